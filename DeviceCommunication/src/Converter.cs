/*
 * Converts between byte arrays and 16- and 32-bit unsigned integers in a chosen byte order. Every
 * method relies on BitConverter, which uses the host's byte order. The big-endian branches reverse
 * bytes by hand around that call, which gives true big-endian only on a little-endian host. The
 * other branch simply keeps the host order.
 */
using System;
using System.Text;
namespace DeviceCommunication
{
   internal class Converter
   {
      #region Public Methods
      /// <summary>
      /// converts from Byte[] to UInt32
      /// </summary>
      /// <param name="Value"></param>
      /// <param name="StartIndex"></param>
      /// <param name="BigEndian"></param>
      /// <returns></returns>
      public static UInt32 ConvertByteArrToUInt32(byte[] Value, int StartIndex, bool BigEndian)
      {
         UInt32 valueUInt32 = 0;
         // Worked example: bytes 0x12, 0x34, 0x56, 0x78 give 0x12345678 here, and 0x78563412 in
         // the else branch on a little-endian host.
         if (BigEndian)
         {
            byte[] temp = new byte[4];
            // Reads StartIndex to StartIndex+3, so the array needs at least four bytes from
            // StartIndex or this throws IndexOutOfRangeException.
            temp[0] = Value[StartIndex + 3];
            temp[1] = Value[StartIndex + 2];
            temp[2] = Value[StartIndex + 1];
            temp[3] = Value[StartIndex];
            valueUInt32 = BitConverter.ToUInt32(temp, 0);
         }
         else
         {
            // BitConverter throws if fewer than four bytes remain after StartIndex.
            valueUInt32 = BitConverter.ToUInt32(Value, StartIndex);
         }
         return valueUInt32;
      }

      public static byte[] ConvertUInt16ToByteArr(
          UInt16 Value,
          Boolean BigEndian)
      {
         byte[] Result = new byte[2];
         if (BigEndian)
         {
            byte[] ResultTemp = BitConverter.GetBytes(Value);
            // Swapping the two bytes turns 0x1234 into {0x12, 0x34} on a little-endian host.
            Result[0] = ResultTemp[1];
            Result[1] = ResultTemp[0];
         }
         else
         {
            Result = BitConverter.GetBytes(Value);
         }
         return Result;
      }

      public static byte[] ConvertUInt32ToByteArr(UInt32 Value, Boolean BigEndian)
      {
         byte[] Result = new byte[4];
         if (BigEndian)
         {
            byte[] ResultTemp = BitConverter.GetBytes(Value);
            // Reverses all four bytes: 0x12345678 becomes {0x12, 0x34, 0x56, 0x78} on a
            // little-endian host.
            Result[0] = ResultTemp[3];
            Result[1] = ResultTemp[2];
            Result[2] = ResultTemp[1];
            Result[3] = ResultTemp[0];
         }
         else
         {
            Result = BitConverter.GetBytes(Value);
         }
         return Result;
      }

      #endregion


   }
}
