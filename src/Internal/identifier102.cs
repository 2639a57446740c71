namespace PlayerIOClient.Internal {
    using System;
    using System.Collections.Generic;
    internal static class identifier102 {
        /// <summary>
        /// Converts each element of an array into a list.
        /// </summary>
        public static List<TOutput> ConvertAll<TInput, TOutput>(TInput[] array, Converter<TInput, TOutput> converter) {
            return new List<TInput>(array).ConvertAll<TOutput>(converter);
        }
    }

    internal static class identifier855 {
        /// <summary>
        /// The item's named values as property messages holding strings.
        /// </summary>
        public static List<identifier105.identifier228> GetProperties(BuyItemInfo item) {
            return identifier29.GetObjectProperties(item.Data);
        }
    }
}
