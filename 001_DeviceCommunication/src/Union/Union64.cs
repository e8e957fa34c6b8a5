using System;
using System.Runtime.InteropServices;

namespace DeviceCommunication.Union
{
	/// <summary>
	/// All fields overlap, so writing one reinterprets the same 8 bytes as the others.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	public struct Union64
	{
		[FieldOffset(0)]
		public Int64 Int64;

		[FieldOffset(0)]
		public UInt64 UInt64;

		[FieldOffset(0)]
		public double Double;

		[FieldOffset(0)]
		public Union32  Union32L;

		/// <summary>
		/// Offset 4 gives the high half, but the type is Union16, so only bytes 4 and 5 are
		/// covered.
		/// </summary>
		[FieldOffset(4)]
		public Union16 Union32H;
	}
}
