// Stand-in for the game web service (not the real service): each user's coin vault, the purchases
// a payment provider would take, and partner pay. A billing stand-in: no purchase is paid until a
// test's own call marks it paid.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using PlayerIOClient;
using PlayerIOClient.Internal;
using Vault = PlayerIOClient.Internal.PlayerIOChannel.VaultContents;
using HistoryEntry = PlayerIOClient.Internal.PlayerIOChannel.PayVaultHistoryEntry;

namespace WebService
{
    public partial class User
    {
        public int Coins;
        public int VaultVersion = 1;
        public List<PlayerIOChannel.cloudVaultItem> Items = new List<PlayerIOChannel.cloudVaultItem>();
        public List<HistoryEntry> History = new List<HistoryEntry>();
    }

    /// <summary>A purchase a payment provider was asked about; it completes only once paid.</summary>
    public class Purchase
    {
        public string Id;
        public string UserId;
        public string Provider;
        public int Coins;
        public List<PlayerIOChannel.cloudVaultUnlockItem> Items;
        public int Cents;
        public bool Paid;
        public bool Completed;
    }

    public class PriceList
    {
        public class Item
        {
            public string itemKey { get; set; }
            public int coins { get; set; }
            public int cents { get; set; }
        }

        public string currency { get; set; }
        public int centsPerCoin { get; set; }
        public List<Item> items { get; set; }

        public Item Find(string itemKey)
        {
            return items.FirstOrDefault(item => item.itemKey == itemKey) ?? throw new ServiceError(ErrorCode.GeneralError, "No price for item " + itemKey);
        }
    }

    public class PartnerTrigger
    {
        public string PartnerId;
        public string UserId;
        public string Key;
        public uint Count;
    }

    public partial class GameWebService
    {
        public readonly PriceList Prices = Data<PriceList>("prices.json");
        public readonly Dictionary<string, Purchase> Purchases = new Dictionary<string, Purchase>();

        /// <summary>What partner pay was triggered with, in order.</summary>
        public readonly List<PartnerTrigger> PartnerTriggers = new List<PartnerTrigger>();

        internal static T Data<T>(string name)
        {
            using (Stream stream = typeof(GameWebService).Assembly.GetManifestResourceStream(name))
                return JsonSerializer.Deserialize<T>(stream);
        }

        /// <summary>Stand-in only, for a test's own call: the payment provider has taken the money for this purchase.</summary>
        public void MarkPaid(string purchaseId)
        {
            lock (gate)
                Purchases[purchaseId].Paid = true;
        }

        static Vault Contents(User user)
        {
            return new Vault { Version = user.VaultVersion.ToString(), Coins = user.Coins, Items = new List<PlayerIOChannel.cloudVaultItem>(user.Items) };
        }

        static Vault Changed(User user, int amount, string type, string reason, IEnumerable<string> itemKeys = null)
        {
            user.VaultVersion++;
            user.History.Insert(0, new HistoryEntry { Amount = amount, Type = type, Timestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), ItemKeys = itemKeys?.ToList(), Reason = reason });
            return Contents(user);
        }

        static void AddItems(User user, List<PlayerIOChannel.cloudVaultUnlockItem> items)
        {
            foreach (var item in items)
                user.Items.Add(new PlayerIOChannel.cloudVaultItem { Id = Guid.NewGuid().ToString("N"), ItemKey = item.ItemKey, PurchaseDate = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), Properties = item.Payload });
        }

        static List<PlayerIOChannel.cloudVaultUnlockItem> ItemsOf(List<PlayerIOChannel.cloudVaultUnlockItem> items)
        {
            return items ?? new List<PlayerIOChannel.cloudVaultUnlockItem>();
        }

        void RegisterVault()
        {
            On<PlayerIOChannel.PayVaultReadHistoryArgs, PlayerIOChannel.PayVaultReadHistoryOutput>(160, (request, input) => {
                IEnumerable<HistoryEntry> page = request.User.History;
                if (input.PageSize > 0)
                    page = page.Skip((int)(input.Page * input.PageSize)).Take((int)input.PageSize);
                return new PlayerIOChannel.PayVaultReadHistoryOutput { Entries = page.ToList() };
            });
            On<PlayerIOChannel.cloudVaultLoadArgs, PlayerIOChannel.cloudVaultLoadOutput>(163, (request, input) =>
                new PlayerIOChannel.cloudVaultLoadOutput { VaultContents = Contents(request.User) });
            On<PlayerIOChannel.cloudVaultLoadMultipleArgs, PlayerIOChannel.cloudVaultLoadMultipleOutput>(166, (request, input) => {
                User user = request.User;
                var ids = input.Ids ?? new List<string>();
                var consumed = user.Items.Where(item => ids.Contains(item.Id)).ToList();
                if (consumed.Count != ids.Distinct().Count())
                    throw new ServiceError(ErrorCode.GeneralError, "No such items in the vault");
                user.Items.RemoveAll(consumed.Contains);
                return new PlayerIOChannel.cloudVaultLoadMultipleOutput { VaultContents = Changed(user, 0, "consume", null, consumed.Select(item => item.ItemKey)) };
            });
            On<PlayerIOChannel.cloudVaultEarnArgs, PlayerIOChannel.cloudVaultEarnOutput>(169, (request, input) => {
                User user = request.User;
                user.Coins += (int)input.Amount;
                return new PlayerIOChannel.cloudVaultEarnOutput { VaultContents = Changed(user, (int)input.Amount, "credit", input.Reason) };
            });
            On<PlayerIOChannel.cloudVaultSpendArgs, PlayerIOChannel.cloudVaultSpendOutput>(172, (request, input) => {
                User user = request.User;
                if (input.Amount > user.Coins)
                    throw new ServiceError(ErrorCode.GeneralError, "Cannot debit " + input.Amount + " coins from a balance of " + user.Coins);
                user.Coins -= (int)input.Amount;
                return new PlayerIOChannel.cloudVaultSpendOutput { VaultContents = Changed(user, -(int)input.Amount, "debit", input.Reason) };
            });
            On<PlayerIOChannel.cloudVaultUnlockArgs, PlayerIOChannel.cloudVaultUnlockOutput>(175, (request, input) => {
                User user = request.User;
                var items = ItemsOf(input.Items);
                int price = items.Sum(item => Prices.Find(item.ItemKey).coins);
                if (price > user.Coins)
                    throw new ServiceError(ErrorCode.GeneralError, "The items cost " + price + " coins; the balance is " + user.Coins);
                user.Coins -= price;
                if (input.StoreItems)
                    AddItems(user, items);
                return new PlayerIOChannel.cloudVaultUnlockOutput { VaultContents = Changed(user, -price, "buy", null, items.Select(item => item.ItemKey)) };
            });
            On<PlayerIOChannel.cloudVaultUnlockedArgs, PlayerIOChannel.VaultBuyOutput>(178, (request, input) => {
                User user = request.User;
                var items = ItemsOf(input.Items);
                AddItems(user, items);
                return new PlayerIOChannel.VaultBuyOutput { VaultContents = Changed(user, 0, "give", null, items.Select(item => item.ItemKey)) };
            });
            On<PlayerIOChannel.VaultBuyPaymentInput, PlayerIOChannel.VaultBuyPaymentOutput>(181, (request, input) => {
                var arguments = KeyValuePairConverter.Convert(input.ProviderArguments);
                var purchase = new Purchase { Id = Guid.NewGuid().ToString("N"), UserId = request.User.UserId, Provider = input.Provider, Items = ItemsOf(input.Items) };
                if (arguments.TryGetValue("coinamount", out string coins)) {
                    purchase.Coins = int.Parse(coins);
                    purchase.Cents = purchase.Coins * Prices.centsPerCoin;
                } else {
                    if (purchase.Items.Count == 0)
                        throw new ServiceError(ErrorCode.GeneralError, "Nothing to buy");
                    purchase.Cents = purchase.Items.Sum(item => Prices.Find(item.ItemKey).cents);
                }
                Purchases[purchase.Id] = purchase;
                arguments["purchaseid"] = purchase.Id;
                arguments["provider"] = input.Provider;
                arguments["currency"] = Prices.currency;
                arguments["price"] = purchase.Cents.ToString();
                return new PlayerIOChannel.VaultBuyPaymentOutput { ProviderArguments = KeyValuePairConverter.Convert(arguments) };
            });
            On<PlayerIOChannel.VaultInventoryPaymentInput, PlayerIOChannel.VaultInventoryPaymentOutput>(184, (request, input) => {
                User user = request.User;
                KeyValuePairConverter.Convert(input.ProviderArguments).TryGetValue("purchaseid", out string id);
                if (id == null || !Purchases.TryGetValue(id, out Purchase purchase) || purchase.UserId != user.UserId || purchase.Completed)
                    throw new ServiceError(ErrorCode.GeneralError, "No open purchase " + id);
                if (!purchase.Paid)
                    throw new ServiceError(ErrorCode.GeneralError, "Purchase " + id + " is unpaid");
                purchase.Completed = true;
                user.Coins += purchase.Coins;
                AddItems(user, purchase.Items);
                Vault vault = Changed(user, purchase.Coins, "purchase", input.Provider, purchase.Items.Select(item => item.ItemKey));
                user.History[0].ProviderTransactionId = purchase.Id;
                user.History[0].ProviderPrice = purchase.Cents.ToString();
                var results = new Dictionary<string, string> { { "purchaseid", purchase.Id }, { "status", "paid" } };
                return new PlayerIOChannel.VaultInventoryPaymentOutput { ProviderResults = KeyValuePairConverter.Convert(results), VaultContents = vault };
            });
            On<PlayerIOChannel.VaultServiceMessage, PlayerIOChannel.VaultInventoryWantsServiceOutput>(200, (request, input) => {
                User user = request.User;
                PartnerTriggers.Add(new PartnerTrigger { PartnerId = user.PartnerId, UserId = user.UserId, Key = Require(input.Key, "key"), Count = input.Count });
                return new PlayerIOChannel.VaultInventoryWantsServiceOutput();
            });
            On<PlayerIOChannel.PayVaultRefreshInput, PlayerIOChannel.PayVaultRefreshOutput>(203, (request, input) => {
                request.User.PartnerId = Require(input.PartnerId, "partner id");
                return new PlayerIOChannel.PayVaultRefreshOutput();
            });
        }
    }
}
