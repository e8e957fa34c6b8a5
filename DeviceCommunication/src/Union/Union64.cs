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
		/// Offset 4 gives the high half, bytes 4 to 7.
		/// </summary>
		[FieldOffset(4)]
		public Union32 Union32H;
	}
}
