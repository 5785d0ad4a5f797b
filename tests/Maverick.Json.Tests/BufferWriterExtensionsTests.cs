/*
 * Checks that WriteString output matches Encoding.GetBytes, throws on null and writes nothing for
 * empty text.
 */
using System;
using System.Buffers;
using System.Linq;
using System.Text;
using Xunit;

namespace Maverick.Json.Tests
{
    public class BufferWriterExtensionsTests
    {
        [Fact]
        public void WriteStringTakesSeveralSpans()
        {
            // Each repeat holds 1-, 2-, 3- and 4-byte UTF-8 characters (10 bytes), so the value
            // encodes to 1000 bytes.
            var value = string.Concat(Enumerable.Repeat("aé€😀", 100));
            // Capacity 8 is far below 1000 bytes, so the writer has to grow.
            var writer = new ArrayBufferWriter<byte>(8);
            writer.WriteString(value, Encoding.UTF8);
            Assert.Equal(Encoding.UTF8.GetBytes(value), writer.WrittenSpan.ToArray());
        }

        [Fact]
        public void WriteStringRejectsNullAndSkipsEmpty()
        {
            var writer = new ArrayBufferWriter<byte>();
            Assert.Throws<ArgumentNullException>(() => writer.WriteString(null, Encoding.UTF8));
            writer.WriteString("", Encoding.UTF8);
            Assert.Equal(0, writer.WrittenCount);
        }
    }
}
