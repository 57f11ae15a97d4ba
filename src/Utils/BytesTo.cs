/*
 * Turns raw bytes into integers and display strings. The integer helpers take bytes most
 * significant first and add each one shifted into place. The hex helpers write each byte as two
 * uppercase hex digits and a space, and some of them add a line break after a chosen byte.
 */
using System;
using System.Linq;
using System.Text;

namespace Utils
{
    public class BytesTo
    {
        public static Int16 Int16(byte LMB, byte LLB)
        {
            Int16 i16 = 0;
            i16 += LLB;
            // LMB << 8 is an int, and the cast wraps it into Int16, so LMB 0x80 with LLB 0x01
            // gives -32767.
            i16 += (Int16)(LMB << 8);
            return i16;
        }
        public static UInt16 UInt16(byte LMB, byte LLB)
        {
            UInt16 i16 = 0;
            i16 += LLB;
            i16 += (UInt16)(LMB << 8);
            return i16;
        }
        public static Int32 Int32(byte MMB, byte MLB, byte LMB, byte LLB)
        {
            Int32 i32 = 0;
            i32 += LLB;
            i32 += (LMB << 8);
            i32 += (MLB << 16);
            // An MMB of 0x80 or above makes the shift negative, so the sum is the two's-complement
            // value.
            i32 += (MMB << 24);
            return i32;
        }
        public static UInt32 UInt32(byte MMB, byte MLB, byte LMB, byte LLB)
        {
            UInt32 i32 = 0;
            i32 += LLB;
            i32 += (uint)(LMB << 8);
            i32 += (uint)(MLB << 16);
            i32 += (uint)(MMB << 24);
            return i32;
        }
        public static string HexString(byte[] data)
        {
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            foreach (byte b in data)
            {
                // For example, 0x0A becomes "0a " and turns into "0A " after ToUpper.
                s.Append(Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, ' '));
            }
            return s.ToString().ToUpper();
        }
        public static string HexString(byte [] data , char _carry )
        {
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            foreach (byte b in data)
            {
                s.Append(Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, ' '));
                // The break comes after the matching byte's text, so that byte ends its line.
                if (b == _carry) s.Append("\r\n");
            }
            return s.ToString().ToUpper();
        }
        public static string HexString(byte ch)
        {
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            s.Append(Convert.ToString(ch, 16).PadLeft(2, '0').PadRight(3, ' '));
            // Only 0x0A adds a break in this single-byte form.
            if (ch == 0x0A) s.Append("\r\n");
            return s.ToString().ToUpper();
        }
        public static string PlainString(byte[] data)
        {
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            foreach (byte b in data)
            {
                // Each byte becomes the char with the same code, so multi-byte UTF-8 is not
                // decoded.
                s.Append(Convert.ToChar(b));
            }
            return s.ToString();
        }
    }
}
