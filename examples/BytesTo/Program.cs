/*
 * Parses each argument as one hex byte and prints what each BytesTo call returns, so the
 * conversions can be checked by hand. The integer forms read only the first two or four bytes.
 */
using System;
using System.Linq;
using Utils;

// Prints what each BytesTo call gives for the bytes given in hex, e.g. FF FE 0A 41.
static class Program
{
    static void Main(string[] args)
    {
        // Convert.ToByte with base 16 throws on text that is not hex or is above FF, so "FF" gives
        // 255 but "100" fails.
        byte[] b = args.Select(a => Convert.ToByte(a, 16)).ToArray();
        // The length guards keep the fixed indexes in range when too few bytes are given.
        if (b.Length >= 2) Console.WriteLine("Int16: {0}  UInt16: {1}", BytesTo.Int16(b[0], b[1]), BytesTo.UInt16(b[0], b[1]));
        if (b.Length >= 4) Console.WriteLine("Int32: {0}  UInt32: {1}", BytesTo.Int32(b[0], b[1], b[2], b[3]), BytesTo.UInt32(b[0], b[1], b[2], b[3]));
        Console.WriteLine("HexString: [{0}]", BytesTo.HexString(b));
        // Given '\n', a line break follows every 0A byte.
        Console.WriteLine("HexString, carry \\n: [{0}]", BytesTo.HexString(b, '\n'));
        if (b.Length >= 1) Console.WriteLine("HexString of the first byte: [{0}]", BytesTo.HexString(b[0]));
        Console.WriteLine("PlainString: [{0}]", BytesTo.PlainString(b));
    }
}
