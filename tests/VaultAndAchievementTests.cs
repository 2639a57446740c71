/*
 * Covers the vault, payments, game requests, achievements and partner tagging for a signed-in
 * player. Each test signs a user in first so that calls carry that user's token. Results are read
 * both from replies and from the service's own records, such as FindUser and PartnerTriggers.
 * MarkPaid lets a test change a purchase's state between calls. A second SignIn switches users to
 * show data seen by a recipient or another player.
 */
using System.Collections.Generic;
using System.Linq;
using PlayerIOClient.Internal;
using Xunit;
using static PlayerIOClient.Tests.Service;
using Item = PlayerIOClient.Internal.PlayerIOChannel.cloudVaultUnlockItem;
using Vault = PlayerIOClient.Internal.PlayerIOChannel.VaultContents;

namespace PlayerIOClient.Tests
{
    public class VaultAndAchievementTests
    {
        /// <summary>
        /// Turns item keys into unlock items, one for each key, so a repeated key yields repeated
        /// items.
        /// </summary>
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
                // Crediting 100 and then debiting 30 leaves 70. Debiting 71 then fails, and the
                // message names the balance of 70.
                Await<Vault>((ok, error) => channel.PayVaultCredit(100, "gift", ok, error));
                Await<Vault>((ok, error) => channel.PayVaultDebit(30, "fee", ok, error));
                var refreshed = Await<Vault>((ok, error) => channel.PayVaultRefresh(null, ok, error));
                Assert.Equal(70, refreshed.Coins);
                Assert.Contains("70", Fails<Vault>((ok, error) => channel.PayVaultDebit(71, "too much", ok, error)).Message);

                // Buying a sword drops the balance from 70 to 20, which matches the -50 buy entry
                // in the history.
                var bought = Await<Vault>((ok, error) => channel.PayVaultBuy(Items("sword"), true, ok, error));
                Assert.Equal(20, bought.Coins);
                // Give adds two potions after the sword without charging coins, and the vault
                // version differs from the one after the purchase.
                var given = Await<Vault>((ok, error) => channel.PayVaultGive(Items("potion", "potion"), ok, error));
                Assert.Equal(new[] { "sword", "potion", "potion" }, given.Items.Select(i => i.ItemKey));
                Assert.NotEqual(bought.Version, given.Version);
                // Consuming the ids of items 0 and 1 removes the sword and one potion, leaving a
                // single potion.
                var consumed = Await<Vault>((ok, error) => channel.PayVaultConsume(new List<string> { given.Items[0].Id, given.Items[1].Id }, ok, error));
                Assert.Equal(new[] { "potion" }, consumed.Items.Select(i => i.ItemKey));

                // History comes newest first, with signed coin amounts. Give and consume move no
                // coins, so they record 0.
                var history = Await<List<PlayerIOChannel.PayVaultHistoryEntry>>((ok, error) => channel.PayVaultReadHistory(0, 10, ok, error));
                Assert.Equal(new[] { "consume", "give", "buy", "debit", "credit" }, history.Select(h => h.Type));
                Assert.Equal(new[] { 0, 0, -50, -30, 100 }, history.Select(h => h.Amount));
            }
        }

        [Fact]
        public void PurchasesCompleteOnlyOncePaid()
        {
            using (var service = new Service()) {
                var channel = service.Channel;
                service.SignIn("ann");
                // A coin purchase of 500 is priced at 500, and sword plus shield together at 298.
                // The reply's purchaseid later identifies the coin purchase.
                var coins = Await<Dictionary<string, string>>((ok, error) => channel.PayVaultPaymentInfo("paypal", new Dictionary<string, string> { { "coinamount", "500" } }, null, ok, error));
                Assert.Equal("500", coins["price"]);
                var items = Await<Dictionary<string, string>>((ok, error) => channel.PayVaultPaymentInfo("paypal", null, Items("sword", "shield"), ok, error));
                Assert.Equal("298", items["price"]);

                // Using the payment info before the service marks the purchase paid fails with an
                // unpaid message. After MarkPaid it credits 500 coins and reports the provider
                // status as paid. Using the same info a third time fails.
                Assert.Contains("unpaid", Fails<PlayerIOChannel.VaultInventoryPaymentOutput>((ok, error) => channel.PayVaultUsePaymentInfo("paypal", coins, ok, error)).Message);
                service.Web.MarkPaid(coins["purchaseid"]);
                var used = Await<PlayerIOChannel.VaultInventoryPaymentOutput>((ok, error) => channel.PayVaultUsePaymentInfo("paypal", coins, ok, error));
                Assert.Equal(500, used.VaultContents.Coins);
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
                // After the switch to bob, his refresh shows ann's request and its data. Deleting
                // it by id leaves Requests null rather than empty, both in the delete reply and on
                // the next refresh.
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
                // Set stores 4 without completing. Adding 7 would give 11 but progress reads 10,
                // so progress stops at that value, and CompletedNow is true on the call that
                // reaches it.
                var set = Await<PlayerIOChannel.AchievementsProgressSetOutput>((ok, error) => channel.AchievementsProgressSet("collector", 4, ok, error));
                Assert.Equal(4u, set.Achievement.Progress);
                Assert.False(set.CompletedNow);
                var added = Await<PlayerIOChannel.AchievementsProgressAddOutput>((ok, error) => channel.AchievementsProgressAdd("collector", 7, ok, error));
                Assert.Equal(10u, added.Achievement.Progress);
                Assert.True(added.CompletedNow);
                // Adding again keeps progress at its cap and reports no new completion.
                Assert.False(Await<PlayerIOChannel.AchievementsProgressAddOutput>((ok, error) => channel.AchievementsProgressAdd("collector", 1, ok, error)).CompletedNow);
                // Max keeps the larger value, so 40 followed by 12 leaves 40.
                var maxed = Await<PlayerIOChannel.AchievementsProgressMaxOutput>((ok, error) => channel.AchievementsProgressMax("veteran", 40, ok, error));
                Assert.Equal(40u, Await<PlayerIOChannel.AchievementsProgressMaxOutput>((ok, error) => channel.AchievementsProgressMax("veteran", 12, ok, error)).Achievement.Progress);
                // Complete reports CompletedNow only the first time, and an unknown achievement
                // fails.
                Assert.True(Await<PlayerIOChannel.AchievementsProgressCompleteOutput>((ok, error) => channel.AchievementsProgressComplete("firstwin", ok, error)).CompletedNow);
                Assert.False(Await<PlayerIOChannel.AchievementsProgressCompleteOutput>((ok, error) => channel.AchievementsProgressComplete("firstwin", ok, error)).CompletedNow);
                Assert.NotNull(Fails<PlayerIOChannel.AchievementsProgressCompleteOutput>((ok, error) => channel.AchievementsProgressComplete("nothing", ok, error)));

                // ann's refresh shows progress of 1, 10 and 40. bob then loads ann's achievements
                // by user id and sees the same values.
                var refreshed = Await<PlayerIOChannel.AchievementsRefreshOutput>((ok, error) => channel.AchievementsRefresh(null, ok, error));
                Assert.Equal(new uint[] { 1, 10, 40 }, refreshed.Achievements.Select(a => a.Progress));
                service.SignIn("bob");
                var loaded = Await<List<PlayerIOChannel.AchievementsProgress>>((ok, error) => channel.AchievementsLoad(new List<string> { "ann" }, ok, error)).Single();
                Assert.Equal("ann", loaded.UserId);
                Assert.Equal(new uint[] { 1, 10, 40 }, loaded.Achievements.Select(a => a.Progress));
            }
        }

        [Fact]
        public void PartnerPayRecordsTriggersForTheTaggedPartner()
        {
            using (var service = new Service()) {
                var channel = service.Channel;
                service.SignIn("ann");
                // The tag is stored on ann's user record. The later trigger is recorded with that
                // partner, her user id, the key and the count.
                Await((ok, error) => channel.PartnerPaySetTag("acme", ok, error));
                Assert.Equal("acme", service.Web.FindUser("ann").PartnerId);
                Await((ok, error) => channel.PartnerPayTrigger("level", 3, ok, error));
                var trigger = service.Web.PartnerTriggers.Single();
                Assert.Equal(("acme", "ann", "level", 3u), (trigger.PartnerId, trigger.UserId, trigger.Key, trigger.Count));
            }
        }
    }
}
