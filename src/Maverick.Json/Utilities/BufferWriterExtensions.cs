/*
 * Encodes a string into a byte buffer writer in chunks: each pass converts as many characters as
 * the writer's span holds, until the encoder reports that all input was used.
 */
using System;
using System.Buffers;
using System.Text;

namespace Maverick.Json
{
    internal static class BufferWriterExtensions
    {
        public static unsafe void WriteString(this IBufferWriter<byte> writer, string value, Encoding encoding)
        {
            if (value is null) throw new ArgumentNullException(nameof(value));
            // An empty string writes nothing and never asks the writer for space.
            if (value.Length == 0) return;
            var encoder = encoding.GetEncoder();
            var value_span = value.AsSpan();
            do
            {
                var buffer = writer.GetSpan(6);
                fixed (char* vptr = &value_span.GetPinnableReference())
                fixed (byte* bufferptr = &buffer.GetPinnableReference())
                {
                    encoder.Convert(vptr, value_span.Length,
                        bufferptr, buffer.Length, true, out var charsUsed, out var bytesUsed, out var completed);
                    writer.Advance(bytesUsed);
                    if (completed) break;
                    // Otherwise the next pass starts after the characters already converted.
                    value_span = value_span.Slice(charsUsed);
                }
            } while (true);
        }
    }
}
