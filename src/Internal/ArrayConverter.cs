namespace PlayerIOClient.Internal {
    using System;
    using System.Collections.Generic;
    internal static class ArrayConverter {
        /// <summary>
        /// Converts each element of an array into a list.
        /// </summary>
        public static List<TOutput> ConvertAll<TInput, TOutput>(TInput[] array, Converter<TInput, TOutput> converter) {
            return new List<TInput>(array).ConvertAll<TOutput>(converter);
        }
    }

    internal static class BuyItemInfoConverter {
        /// <summary>
        /// The item's named values as property messages holding strings.
        /// </summary>
        public static List<PlayerIOChannel.ObjectProperty> GetProperties(BuyItemInfo item) {
            return KeyValuePairConverter.GetObjectProperties(item.Data);
        }
    }
}
