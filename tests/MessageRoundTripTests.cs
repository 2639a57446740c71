/*
 * Checks every concrete IMessage type with a public parameterless constructor the same way. The
 * test fills it with sample values and sizes it with CalculateSize. It then serializes it and
 * requires the byte count to equal that size. Finally it deserializes into a fresh instance and
 * compares the two recursively, property by property. Theory cases carry type names rather than
 * Type objects, and Find resolves each name again. Sorting by name keeps the case list in a fixed
 * order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using PlayerIOClient.Internal;
using Xunit;

namespace PlayerIOClient.Tests
{
    /// <summary>Every message writes what it sizes, and reads back what it wrote.</summary>
    public class MessageRoundTripTests
    {
        public static IEnumerable<object[]> Messages()
        {
            return typeof(IMessage).Assembly.GetTypes()
                .Where(t => typeof(IMessage).IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface && t.GetConstructor(Type.EmptyTypes) != null)
                .OrderBy(t => t.Name).Select(t => new object[] { t.Name });
        }

        static Type Find(string name)
        {
            // Single throws when two IMessage types share a simple name, even if they are nested
            // in different classes. Every message name must therefore be unique.
            return typeof(IMessage).Assembly.GetTypes().Single(t => t.Name == name && typeof(IMessage).IsAssignableFrom(t));
        }

        static PropertyInfo[] Fields(Type type)
        {
            // Only public read-write instance properties count as fields. Read-only ones are
            // neither filled by Sample nor compared by AssertSame.
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite).ToArray();
        }

        /// <summary>
        /// The counter is shared by all samples and all cases, so every value in one message
        /// differs from the others. A reader that swapped two fields would therefore fail. For
        /// example, with seed at 0, a string field gets "s1" and the next int field gets -2.
        /// </summary>
        static int seed;

        static object Sample(Type type, int depth)
        {
            int n = ++seed;
            if (type == typeof(string)) return "s" + n;
            // Ints and longs are sampled negative, so signed values have to survive the round
            // trip. A uint is at least 301, which needs more than one protobuf varint byte.
            if (type == typeof(int)) return -n;
            if (type == typeof(uint)) return (uint)(n + 300);
            if (type == typeof(long)) return -100000L * n;
            if (type == typeof(bool)) return true;
            if (type == typeof(float)) return n + 0.5f;
            if (type == typeof(double)) return n + 0.25;
            if (type == typeof(byte[])) return new byte[] { 1, (byte)n, 255 };
            // The enum is always given the underlying value 1, whether or not the type defines a
            // member for it.
            if (type.IsEnum) return Enum.ToObject(type, 1);
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) {
                var list = (IList)Activator.CreateInstance(type);
                // Lists get two elements while depth is below 3, and stay empty from depth 3 on.
                if (depth < 3) {
                    list.Add(Sample(type.GetGenericArguments()[0], depth + 1));
                    list.Add(Sample(type.GetGenericArguments()[0], depth + 1));
                }
                return list;
            }
            var message = Activator.CreateInstance(type);
            // Messages at depth 3 keep their default property values. This stops recursion in
            // message types that contain themselves.
            if (depth < 3)
                foreach (var property in Fields(type))
                    property.SetValue(message, Sample(property.PropertyType, depth + 1));
            return message;
        }

        static void AssertSame(object expected, object actual, string path)
        {
            // A byte array is also an IList, so it is excluded here and compared by content in the
            // last branch.
            if (expected is IList list && !(expected is byte[])) {
                // A list read back as null counts as empty. An empty list written at depth 3 and
                // read as null therefore passes, with 0 entries on each side.
                var read = (IList)actual ?? new List<object>();
                Assert.True(list.Count == read.Count, path + ": " + list.Count + " entries written, " + read.Count + " read");
                for (int i = 0; i < list.Count; i++)
                    AssertSame(list[i], read[i], path + "[" + i + "]");
            } else if (expected is IMessage) {
                Assert.True(actual != null, path + " read back as null");
                foreach (var property in Fields(expected.GetType()))
                    AssertSame(property.GetValue(expected), property.GetValue(actual), path + "." + property.Name);
            } else {
                // Equals compares boxed numbers and strings by value, and floats must match
                // exactly. Byte arrays fall through to SequenceEqual.
                Assert.True(Equals(expected, actual) || (expected is byte[] b && b.SequenceEqual((byte[])actual)), path + ": wrote " + expected + ", read " + actual);
            }
        }

        [Theory]
        [MemberData(nameof(Messages))]
        public void WritesWhatItSizesAndReadsBackWhatItWrote(string name)
        {
            var type = Find(name);
            var message = (IMessage)Sample(type, 0);
            // The same key object is handed to both CalculateSize and Serialize.
            object sizeCacheId = new object();
            int size = message.CalculateSize(sizeCacheId);
            var stream = new MemoryStream();
            message.Serialize(new ProtobufWriter(stream), sizeCacheId);
            // Checks the message wrote exactly the byte count that CalculateSize reported for it.
            Assert.Equal(size, (int)stream.Length);
            // Rewinds the stream so the reader starts at the first written byte.
            stream.Position = 0;
            var read = (IMessage)Activator.CreateInstance(type);
            read.Deserialize(new ProtobufReader(stream));
            AssertSame(message, read, name);
        }
    }
}
