/*
 * Checks the message serializer at the wire level: whole messages are serialized to bytes and read
 * back, and hand-built byte streams show how the reader handles a field sent with the wrong wire
 * type and fields it does not know. RoundTrip is the shared path for the first test and the size
 * check reuses the same serialize-then-deserialize pattern, while the middle test feeds raw bytes
 * straight to Deserialize.
 */
using System.Collections.Generic;
using System.IO;
using PlayerIOClient.Internal;
using Xunit;

namespace PlayerIOClient.Tests
{
    public class ProtobufTests
    {
        /// <summary>
        /// Serializes the message to a byte array, wraps it in a new MemoryStream at position 0 and
        /// deserializes it as T. Any field the encoder drops or the decoder misreads then shows up
        /// as a failed assert in the caller.
        /// </summary>
        static T RoundTrip<T>(IMessage message) where T : IMessage, new()
        {
            return MessageSerializer.Deserialize<T>(new MemoryStream(MessageSerializer.Serialize(message)));
        }

        [Fact]
        public void NestedMessagesRepeatedStringsAndPairsRoundTrip()
        {
            // The token holds a non-ASCII character so strings must survive multi-byte encoding.
            // PlayersOnline is negative to exercise signed integers. One segment has an empty
            // value to show an empty string comes back as a present entry.
            var output = RoundTrip<PlayerIOChannel.AuthenticateOutput>(new PlayerIOChannel.AuthenticateOutput {
                Token = "tök", UserId = "u1", ShowBranding = true, PartnerId = "p",
                PlayerInsightState = new PlayerIOChannel.PlayerInsightState {
                    PlayersOnline = -3,
                    Segments = new List<PlayerIOChannel.KeyValuePair> {
                        new PlayerIOChannel.KeyValuePair { Key = "a", Value = "1" },
                        new PlayerIOChannel.KeyValuePair { Key = "b", Value = "" } } } });
            Assert.Equal("tök", output.Token);
            Assert.Equal("u1", output.UserId);
            Assert.True(output.ShowBranding);
            Assert.Equal(-3, output.PlayerInsightState.PlayersOnline);
            // Segments come back as a list of KeyValuePair messages, and
            // KeyValuePairConverter.Convert turns them into a dictionary so both pairs are
            // compared by key.
            Assert.Equal(new Dictionary<string, string> { { "a", "1" }, { "b", "" } }, KeyValuePairConverter.Convert(output.PlayerInsightState.Segments));

            // The converter runs the other way here: a dictionary becomes the repeated pair field
            // before serialization. The repeated string field must also keep its order.
            var args = RoundTrip<PlayerIOChannel.AuthenticateArgs>(new PlayerIOChannel.AuthenticateArgs {
                GameId = "g", PlayerInsightSegments = new List<string> { "x", "y" },
                ClientInfo = KeyValuePairConverter.Convert(new Dictionary<string, string> { { "os", "linux" } }) });
            Assert.Equal(new[] { "x", "y" }, args.PlayerInsightSegments);
            Assert.Equal("linux", KeyValuePairConverter.Convert(args.ClientInfo)["os"]);
            // Auth was never set, so it must come back null rather than as an empty value.
            Assert.Null(args.Auth);
        }

        [Fact]
        public void WrongWireTypeThrowsAndUnknownFieldIsSkipped()
        {
            // field 1 (ErrorCode, a varint) sent as a string
            var wrong = new MemoryStream(new byte[] { 0x0a, 0x01, 0x41 });
            // A known field whose wire type disagrees with its declared type must be rejected
            // rather than read as something else.
            Assert.Throws<ProtocolException.InvalidWireTypeException>(() => MessageSerializer.Deserialize<PlayerIOChannel.Error>(wrong));

            // unknown fields 9 (varint), 10 (fixed64), 11 (string), 12 (fixed32) around field 2
            var bytes = new MemoryStream();
            // The unknown fields come before the known one, so the reader must skip each one by
            // its exact length. If any skip were off, field 2 would be misread and Message would
            // not equal "ok".
            bytes.Write(new byte[] { 0x48, 0x96, 0x01, 0x51, 1, 2, 3, 4, 5, 6, 7, 8, 0x5a, 0x02, 0x68, 0x69, 0x65, 1, 2, 3, 4 });
            bytes.Write(new byte[] { 0x12, 0x02, (byte)'o', (byte)'k' });
            // Rewind after writing; otherwise Deserialize would start at the end of the stream.
            bytes.Position = 0;
            var error = MessageSerializer.Deserialize<PlayerIOChannel.Error>(bytes);
            Assert.Equal("ok", error.Message);
        }

        [Fact]
        public void NegativeInt32TakesTenBytes()
        {
            var bytes = MessageSerializer.Serialize(new PlayerIOChannel.Error { ErrorCode = -1 });
            // Eleven bytes means one tag byte plus ten varint bytes. A negative int32 is
            // sign-extended to 64 bits, and 64 bits need ten 7-bit groups.
            Assert.Equal(11, bytes.Length);
            Assert.Equal(-1, MessageSerializer.Deserialize<PlayerIOChannel.Error>(new MemoryStream(bytes)).ErrorCode);
        }
    }
}
