/*
 * Explicit-layout structs that overlay several views of the same 8, 16 or 32 bits, so a value
 * written as one type can be read as another. Union16 and Union32 also expose low and high halves
 * as nested unions at offsets 0 and 1, or 0 and 2. Which half holds the less significant bits
 * follows the machine's byte order; on little-endian, Union16 of 0x1234 has Union8L.Byte 0x34.
 */
using System;
using System.Runtime.InteropServices;

namespace DeviceCommunication.Union
{
    [StructLayout(LayoutKind.Explicit)]
    public struct Union8
    {
        [FieldOffset(0)]
        public sbyte SByte;

        [FieldOffset(0)]
        public byte Byte;

        public Union8(sbyte  value)
        {
            // A struct constructor must assign every field, so copying the default instance first
            // meets that rule before the chosen view is written.
            this = ZeroValue;
            this.SByte = value;
        }

        public Union8(byte value)
        {
            this = ZeroValue;
            this.Byte = value;
        }

        /// <summary>
        /// The explicit casts just wrap the constructors, so (Union8)(byte)200 reads back as SByte
        /// -56.
        /// </summary>
        public static explicit operator Union8(sbyte value)
        {
            return new Union8(value);
        }

        public static explicit operator Union8(byte value)
        {
            return new Union8(value);
        }

        private static readonly Union8 ZeroValue = new Union8();
    }

    [StructLayout(LayoutKind.Explicit)]
    public struct Union16
    {
        [FieldOffset(0)]
        public Int16 Int16;

        [FieldOffset(0)]
        public UInt16 UInt16;

        [FieldOffset(0)]
        public Union8 Union8L;

        [FieldOffset(1)]
        public Union8 Union8H;

        public Union16(Int16 value)
        {
            this = ZeroValue;
            this.Int16 = value;
        }

        public Union16(UInt16 value)
        {
            this = ZeroValue;
            this.UInt16 = value;
        }

        public static explicit operator Union16(Int16 value)
        {
            return new Union16(value);
        }

        public static explicit operator Union16(UInt16 value)
        {
            return new Union16(value);
        }

        private static readonly Union16 ZeroValue = new Union16();
    }

    [StructLayout(LayoutKind.Explicit)]
    public struct Union32
    {
        [FieldOffset(0)]
        public Int32 Int32;

        [FieldOffset(0)]
        public UInt32 UInt32;

        /// <summary>
        /// Writing Single and reading UInt32 gives the IEEE 754 bit pattern: 1.0f reads back as
        /// 0x3F800000.
        /// </summary>
        [FieldOffset(0)]
        public float Single;

        [FieldOffset(0)]
        public Union16 Union16L;

        /// <summary>
        /// Union16H shares bytes 2 and 3 with the upper half of Int32, UInt32 and Single.
        /// </summary>
        [FieldOffset(2)]
        public Union16 Union16H;

        public Union32(int value)
        {
            this = ZeroValue;
            this.Int32 = value;
        }

        public Union32(uint value)
        {
            this = ZeroValue;
            this.UInt32 = value;
        }

        public Union32(float value)
        {
            this = ZeroValue;
            this.Single = value;
        }

        public static explicit operator Union32(int value)
        {
            return new Union32(value);
        }

        public static explicit operator Union32(uint value)
        {
            return new Union32(value);
        }

        public static explicit operator Union32(float value)
        {
            return new Union32(value);
        }

        private static readonly Union32 ZeroValue = new Union32();
    }
}
