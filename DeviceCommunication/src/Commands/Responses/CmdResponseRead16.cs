/*
 * Parses a 16-bit read reply. The first byte selects ACK, NAK or neither, and an ACK stores the
 * value held in bytes 4 and 5.
 */
namespace DeviceCommunication.Commands.Responses
{
   using System;
   using global::DeviceCommunication.Commands.Responses.ResponseData;

   internal class CmdResponseRead16 : CmdResponseHandler
   {
      #region Constructor
      public CmdResponseRead16()
      {
         CmdResponseData = new CmdRead16Data();
      }
      #endregion

      #region ICmdResponse Members

      public override void HandleResponse(ref byte[] receivedData)
      {
         // An empty array throws IndexOutOfRangeException here, since nothing catches it.
         switch (receivedData[0])
         {
            case ((byte)ERespondByte.ACK):
               CmdRead16Data data = CmdResponseData as CmdRead16Data;
               // BitConverter reads in host byte order; for example, bytes 0x34, 0x12 at 4 and 5
               // give 0x1234 on a little-endian host.
               data.DataValue.UInt16 = BitConverter.ToUInt16(receivedData, 4);
               ResponseType = EResponse.Success;
               break;
            case ((byte)ERespondByte.NAK):
               ResponseType = EResponse.NAK;
               base.HandleNAKResponse(ref receivedData);
               break;
            // Any first byte other than ACK or NAK leaves the old data untouched and sets None.
            default:
               ResponseType = EResponse.None;
               break;
         }
      }
      #endregion
   }
}
