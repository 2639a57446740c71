using System.Collections.Generic;

namespace PlayerIOClient
{
    /// <summary>
    /// An item to buy: its key in the price list, and named values stored with the bought item.
    /// </summary>
    public class BuyItemInfo
    {
        private string _itemKey;
        private Dictionary<string, string> _data;

        public string ItemKey {
            get { return _itemKey; }
            private set { _itemKey = value; }
        }

        public Dictionary<string, string> Data {
            get { return _data; }
            private set { _data = value; }
        }

        public BuyItemInfo(string itemKey)
        {
            ItemKey = itemKey;
            Data = new Dictionary<string, string>();
        }

        public BuyItemInfo Set(string key, string value)
        {
            Data[key] = value;
            return this;
        }
    }
}
