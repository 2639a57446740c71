using System.Collections.Generic;
using System.Linq;
using PlayerIOClient.Internal;
using Xunit;
using static PlayerIOClient.Tests.Service;
using Item = PlayerIOClient.Internal.PlayerIOChannel.cloudVaultUnlockItem;
using Vault = PlayerIOClient.Internal.PlayerIOChannel.identifier328;

namespace PlayerIOClient.Tests
{
    public class VaultAndAchievementTests
    {
        static List<Item> Items(params string[] keys)
        {
            return keys.Select(key => new Item { ItemKey = key }).ToList();
        }

        [Fact]
        public void CoinsAndItemsMoveThroughTheVault()
        {
            using (var service = new Service()) {
                var channel = service.Channel;
                service.SignIn("ann");
                Await<Vault>((ok, error) => channel.PayVaultCredit(100, "gift", ok, error));
                Await<Vault>((ok, error) => channel.PayVaultDebit(30, "fee", ok, error));
                var refreshed = Await<Vault>((ok, error) => channel.PayVaultRefresh(null, ok, error));
                Assert.Equal(70, refreshed.identifier330);
                Assert.Contains("70", Fails<Vault>((ok, error) => channel.PayVaultDebit(71, "too much", ok, error)).Message);

                var bought = Await<Vault>((ok, error) => channel.PayVaultBuy(Items("sword"), true, ok, error));
                Assert.Equal(20, bought.identifier330);
                var given = Await<Vault>((ok, error) => channel.PayVaultGive(Items("potion", "potion"), ok, error));
                Assert.Equal(new[] { "sword", "potion", "potion" }, given.identifier331.Select(i => i.ItemKey));
                Assert.NotEqual(bought.identifier329, given.identifier329);
                var consumed = Await<Vault>((ok, error) => channel.PayVaultConsume(new List<string> { given.identifier331[0].Id, given.identifier331[1].Id }, ok, error));
                Assert.Equal(new[] { "potion" }, consumed.identifier331.Select(i => i.ItemKey));

                var history = Await<List<PlayerIOChannel.identifier315>>((ok, error) => channel.PayVaultReadHistory(0, 10, ok, error));
                Assert.Equal(new[] { "consume", "give", "buy", "debit", "credit" }, history.Select(h => h.identifier317));
                Assert.Equal(new[] { 0, 0, -50, -30, 100 }, history.Select(h => h.identifier316));
            }
        }

        [Fact]
        public void PurchasesCompleteOnlyOncePaid()
        {
            using (var service = new Service()) {
                var channel = service.Channel;
                service.SignIn("ann");
                var coins = Await<Dictionary<string, string>>((ok, error) => channel.PayVaultPaymentInfo("paypal", new Dictionary<string, string> { { "coinamount", "500" } }, null, ok, error));
                Assert.Equal("500", coins["price"]);
                var items = Await<Dictionary<string, string>>((ok, error) => channel.PayVaultPaymentInfo("paypal", null, Items("sword", "shield"), ok, error));
                Assert.Equal("298", items["price"]);

                Assert.Contains("unpaid", Fails<PlayerIOChannel.VaultInventoryPaymentOutput>((ok, error) => channel.PayVaultUsePaymentInfo("paypal", coins, ok, error)).Message);
                service.Web.MarkPaid(coins["purchaseid"]);
                var used = Await<PlayerIOChannel.VaultInventoryPaymentOutput>((ok, error) => channel.PayVaultUsePaymentInfo("paypal", coins, ok, error));
                Assert.Equal(500, used.VaultContents.identifier330);
                Assert.Equal("paid", KeyValuePairConverter.Convert(used.ProviderResults)["status"]);
                Assert.NotNull(Fails<PlayerIOChannel.VaultInventoryPaymentOutput>((ok, error) => channel.PayVaultUsePaymentInfo("paypal", coins, ok, error)));
            }
        }

        [Fact]
        public void RequestsReachTheirRecipientsUntilDeleted()
        {
            using (var service = new Service()) {
                var channel = service.Channel;
                service.SignIn("ann");
                Await((ok, error) => channel.GameRequestsSend("invite", new Dictionary<string, string> { { "room", "r1" } }, new List<string> { "bob" }, ok, error));
                service.SignIn("bob");
                var waiting = Await<PlayerIOChannel.RequestMessages>((ok, error) => channel.GameRequestsRefresh(null, ok, error)).Requests.Single();
                Assert.Equal("ann", waiting.SenderUserId);
                Assert.Equal("r1", KeyValuePairConverter.Convert(waiting.Data)["room"]);
                var left = Await<PlayerIOChannel.RequestMessages_fill>((ok, error) => channel.GameRequestsDelete(new List<string> { waiting.Id }, ok, error));
                Assert.Null(left.Requests);
                Assert.Null(Await<PlayerIOChannel.RequestMessages>((ok, error) => channel.GameRequestsRefresh(null, ok, error)).Requests);
            }
        }

        [Fact]
        public void ProgressCompletesAnAchievementOnce()
        {
            using (var service = new Service()) {
                var channel = service.Channel;
                service.SignIn("ann");
                var set = Await<PlayerIOChannel.identifier487>((ok, error) => channel.AchievementsProgressSet("collector", 4, ok, error));
                Assert.Equal(4u, set.identifier488.identifier473);
                Assert.False(set.identifier489);
                var added = Await<PlayerIOChannel.identifier494>((ok, error) => channel.AchievementsProgressAdd("collector", 7, ok, error));
                Assert.Equal(10u, added.identifier495.identifier473);
                Assert.True(added.identifier496);
                Assert.False(Await<PlayerIOChannel.identifier494>((ok, error) => channel.AchievementsProgressAdd("collector", 1, ok, error)).identifier496);
                var maxed = Await<PlayerIOChannel.identifier501>((ok, error) => channel.AchievementsProgressMax("veteran", 40, ok, error));
                Assert.Equal(40u, Await<PlayerIOChannel.identifier501>((ok, error) => channel.AchievementsProgressMax("veteran", 12, ok, error)).identifier502.identifier473);
                Assert.True(Await<PlayerIOChannel.identifier507>((ok, error) => channel.AchievementsProgressComplete("firstwin", ok, error)).identifier509);
                Assert.False(Await<PlayerIOChannel.identifier507>((ok, error) => channel.AchievementsProgressComplete("firstwin", ok, error)).identifier509);
                Assert.NotNull(Fails<PlayerIOChannel.identifier507>((ok, error) => channel.AchievementsProgressComplete("nothing", ok, error)));

                var refreshed = Await<PlayerIOChannel.identifier464>((ok, error) => channel.AchievementsRefresh(null, ok, error));
                Assert.Equal(new uint[] { 1, 10, 40 }, refreshed.identifier466.Select(a => a.identifier473));
                service.SignIn("bob");
                var loaded = Await<List<PlayerIOChannel.identifier480>>((ok, error) => channel.AchievementsLoad(new List<string> { "ann" }, ok, error)).Single();
                Assert.Equal("ann", loaded.identifier481);
                Assert.Equal(new uint[] { 1, 10, 40 }, loaded.identifier482.Select(a => a.identifier473));
            }
        }

        [Fact]
        public void PartnerPayRecordsTriggersForTheTaggedPartner()
        {
            using (var service = new Service()) {
                var channel = service.Channel;
                service.SignIn("ann");
                Await((ok, error) => channel.PartnerPaySetTag("acme", ok, error));
                Assert.Equal("acme", service.Web.FindUser("ann").PartnerId);
                Await((ok, error) => channel.PartnerPayTrigger("level", 3, ok, error));
                var trigger = service.Web.PartnerTriggers.Single();
                Assert.Equal(("acme", "ann", "level", 3u), (trigger.PartnerId, trigger.UserId, trigger.Key, trigger.Count));
            }
        }
    }
}
