/*
 * Computes the request checksum by XOR-ing every byte and then inverting all eight bits of the
 * result.
 */
using System;

namespace DeviceCommunication
{
   internal class CommunicationUtilities
   {
    
         /// <summary>
         /// For example, {0xA0, 0x00, 0x05} XOR to 0xA5, and 0xA5 ^ 0xFF gives 0x5A; callers leave
         /// the checksum byte zero while computing so it adds nothing.
         /// </summary>
         public static Byte GetCheckSum( byte[] rawData )
         {

            Byte CS = 0;
            foreach (Byte InputData in rawData)
            {
               CS ^= InputData;
            }
            CS ^= 0xff;
            return CS;
         }
     
   }
}
