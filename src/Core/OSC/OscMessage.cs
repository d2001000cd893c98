/*
 * Encodes a message to OSC bytes and decodes bytes back. The layout is a padded address, a padded
 * type-tag string that starts with a comma, then each argument's bytes in tag order. Strings are
 * NUL-terminated and padded to four bytes, an int or float takes four big-endian bytes, and a bool
 * lives only in its tag.
 */
using System.Buffers.Binary;
using System.Text;

namespace VRCFaceTracking.Core.OSC;

// An OSC 1.0 message with string, int, float and bool arguments.
public class OscMessage
{
    public OscMessage(string address, params object[] arguments)
    {
        Address = address;
        Arguments = arguments;
    }

    public string Address { get; }

    public object[] Arguments { get; }

    public byte[] Encode()
    {
        var tags = ",";
        var data = new List<byte>();
        foreach (var argument in Arguments)
        {
            // Ints and floats fill these four bytes; strings and bools replace the array.
            var bytes = new byte[4];
            switch (argument)
            {
                case string s:
                    tags += "s";
                    bytes = Padded(s);
                    break;
                case int i:
                    tags += "i";
                    BinaryPrimitives.WriteInt32BigEndian(bytes, i);
                    break;
                case float f:
                    tags += "f";
                    BinaryPrimitives.WriteSingleBigEndian(bytes, f);
                    break;
                case bool b:
                    tags += b ? "T" : "F";
                    // T and F carry no argument bytes.
                    bytes = [];
                    break;
                default:
                    throw new ArgumentException($"OSC can't send a {argument.GetType().Name}");
            }
            data.AddRange(bytes);
        }
        // Example: address "/a" and one int 1 give "/a\0\0", then ",i\0\0", then 00 00 00 01,
        // twelve bytes in all.
        return [.. Padded(Address), .. Padded(tags), .. data];
    }

    public static OscMessage Decode(byte[] data)
    {
        // Every part is a multiple of four bytes, so any other size is rejected before parsing.
        if (data.Length % 4 != 0)
        {
            throw new FormatException("An OSC message's size is a multiple of 4");
        }

        var offset = 0;
        var address = ReadString(data, ref offset);
        var tags = ReadString(data, ref offset);
        // Example: the tag string ",if" reads an int, then a float, from the offset reached after
        // the tags.
        if (!address.StartsWith('/') || !tags.StartsWith(','))
        {
            throw new FormatException("Not an OSC message");
        }

        // Select is lazy and its lambda advances the captured offset, so the arguments are read in
        // tag order only when ToArray runs below.
        var arguments = tags[1..].Select(tag => tag switch
        {
            's' => ReadString(data, ref offset),
            'i' => BinaryPrimitives.ReadInt32BigEndian(Read4(data, ref offset)),
            'f' => BinaryPrimitives.ReadSingleBigEndian(Read4(data, ref offset)),
            'T' => true,
            'F' => (object)false,
            _ => throw new FormatException($"Unsupported OSC type tag '{tag}'"),
        });
        return new OscMessage(address, arguments.ToArray());
    }

    // A NUL-terminated string padded to a multiple of 4 bytes.
    private static byte[] Padded(string s)
    {
        var bytes = Encoding.UTF8.GetBytes(s);
        // Always adds at least one NUL, so the terminator survives: a 4-byte string becomes 8
        // bytes, a 3-byte one 4.
        Array.Resize(ref bytes, (bytes.Length / 4 + 1) * 4);
        return bytes;
    }

    private static string ReadString(byte[] data, ref int offset)
    {
        var end = Array.IndexOf(data, (byte)0, offset);
        if (end < 0)
        {
            throw new FormatException("Unterminated OSC string");
        }
        var s = Encoding.UTF8.GetString(data, offset, end - offset);
        // Skips the terminator and the padding to the next multiple of four; for example, a NUL at
        // 6 moves the offset to 8.
        offset = (end / 4 + 1) * 4;
        return s;
    }

    private static ReadOnlySpan<byte> Read4(byte[] data, ref int offset)
    {
        // Throws instead of reading past the end when an argument is missing.
        if (offset + 4 > data.Length)
        {
            throw new FormatException("Truncated OSC argument");
        }
        offset += 4;
        return data.AsSpan(offset - 4, 4);
    }
}
