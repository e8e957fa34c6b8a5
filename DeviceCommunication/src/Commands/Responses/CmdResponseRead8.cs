/*
 * Parses an 8-bit read reply: on ACK it copies byte 4 into the result union. On NAK it records the
 * error code, and any other first byte marks the response as None.
 */
namespace DeviceCommunication.Commands.Responses
{
   using System;
   using global::DeviceCommunication.Commands.Responses.ResponseData;

   internal class CmdResponseRead8 : CmdResponseHandler
   {
      #region Constructor
      public CmdResponseRead8()
      {
         CmdResponseData = new CmdRead8Data();
      }
      #endregion

      #region ICmdResponse Members

      public override void HandleResponse(ref byte[] receivedData)
      {
         switch (receivedData[0])
         {
            case ((byte)ERespondByte.ACK):
               CmdRead8Data data = CmdResponseData as CmdRead8Data;
               // Writes into the same CmdRead8Data on every call, so a later ACK overwrites the
               // earlier value.
               data.DataValue.Byte = receivedData[4];

               this.ResponseType = EResponse.Success;
               break;
            case ((byte)ERespondByte.NAK):
               this.ResponseType = EResponse.NAK;
               base.HandleNAKResponse(ref receivedData);
               break;
            default:
               // The data value from an earlier successful parse stays in place.
               this.ResponseType = EResponse.None;
               break;
         }
      }
      #endregion
   }
}
