/*
 * Encodes args[1] with the encoding named by args[0] and prints the written bytes as hex.
 */
#:project ../src/Maverick.Json/Maverick.Json.csproj
using System.Buffers;
using System.Text;
using Maverick.Json;

var writer = new ArrayBufferWriter<byte>();
writer.WriteString(args[1], Encoding.GetEncoding(args[0]));
Console.WriteLine(Convert.ToHexString(writer.WrittenSpan));
