/*
 * Pins the behavior of the BytesTo conversions: big-endian integers, spaced hex text with optional
 * line breaks, and byte-to-char text.
 */
using Utils;
using Xunit;

namespace Tests
{
    public class BytesToTests
    {
        [Fact]
        public void BigEndianBytesBecomeIntegersSignedFormsWrap()
        {
            // FF FE reads big-endian as 0xFFFE: 65534 unsigned, and 65534 - 65536 = -2 signed.
            Assert.Equal(-2, BytesTo.Int16(0xFF, 0xFE));
            Assert.Equal(65534, BytesTo.UInt16(0xFF, 0xFE));
            Assert.Equal(0x0102, BytesTo.Int16(0x01, 0x02));
            // 0x80000001 is 2147483649 unsigned, and 2147483649 - 2^32 = -2147483647 signed.
            Assert.Equal(-2147483647, BytesTo.Int32(0x80, 0, 0, 1));
            Assert.Equal(2147483649u, BytesTo.UInt32(0x80, 0, 0, 1));
            Assert.Equal(0x01020304, BytesTo.Int32(1, 2, 3, 4));
            Assert.Equal(0x01020304u, BytesTo.UInt32(1, 2, 3, 4));
        }

        [Fact]
        public void BytesBecomeHexText()
        {
            Assert.Equal("0A FF ", BytesTo.HexString(new byte[] { 0x0A, 0xFF }));
            Assert.Equal("", BytesTo.HexString(new byte[0]));
            // A CRLF follows only bytes equal to the carry char, so 41 gets none.
            Assert.Equal("0A \r\n41 0A \r\n", BytesTo.HexString(new byte[] { 0x0A, 0x41, 0x0A }, '\n'));
            // The single-byte form breaks the line after 0A even without a carry argument, while
            // 0D gets only its space.
            Assert.Equal("0A \r\n", BytesTo.HexString((byte)0x0A));
            Assert.Equal("0D ", BytesTo.HexString((byte)0x0D));
        }

        [Fact]
        public void BytesBecomeCharsOfTheSameCode()
        {
            // 0xE9 becomes U+00E9, not a UTF-8 decode.
            Assert.Equal("A\u00E9\n", BytesTo.PlainString(new byte[] { 0x41, 0xE9, 0x0A }));
        }
    }
}
