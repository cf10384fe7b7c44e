/*
 * Lets the same bytes be read or written as four single bytes, a 32-bit unsigned or signed
 * integer, a float, two 16-bit halves, or a year, month and day date. Every field is placed by
 * explicit offset over shared storage, so writing through one view changes what the others read.
 */
using System;
using System.Runtime.InteropServices;

namespace BrameNex
{
    [StructLayout(LayoutKind.Explicit)]
    public struct BusBuffer
    {
        [FieldOffset(0)]
        public byte Byte0;
        [FieldOffset(1)]
        public byte Byte1;
        [FieldOffset(2)]
        public byte Byte2;
        [FieldOffset(3)]
        public byte Byte3;
        /// <summary>
        /// On a little-endian machine Byte0 is the low byte. For example, Byte0 = 0x01 and Byte1 =
        /// 0x02 with the rest zero give asLong = 0x0201 = 513.
        /// </summary>
        [FieldOffset(0)]
        public UInt32 asLong;
        [FieldOffset(0)]
        public Int32 asSignedLong;
        [FieldOffset(0)]
        public float asfloat;
        [FieldOffset(0)]
        public Int16 assignedshort0;
        [FieldOffset(2)]
        public Int16 assignedshort1;
        [FieldOffset(0)]
        public UInt16 asunsignedshort0;
        [FieldOffset(2)]
        public UInt16 asunsignedshort1;
        /// <summary>
        /// The year uses the same two bytes as asunsignedshort0, and month and day sit in Byte2 and
        /// Byte3.
        /// </summary>
        [FieldOffset(0)]
        public UInt16 asdateyear;
        [FieldOffset(2)]
        public byte asdatemonth;
        [FieldOffset(3)]
        public byte asdateday;
        [FieldOffset(0)]
        public char Char0;
        [FieldOffset(1)]
        public char Char1;
        [FieldOffset(2)]
        public char Char2;
        [FieldOffset(3)]
        public char Char3;
    }
}
