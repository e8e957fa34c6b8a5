/*
 * Builds the record-length-set request by writing the input's 32-bit record length into bytes 4 to
 * 7 of the 12-byte frame; the base class then adds the header and checksum.
 */
using System;
using DeviceCommunication.Commands.Requests.Inputs;
namespace DeviceCommunication.Commands.Requests
{
    ///<summary>
    /// Class data holder that gets created when user wants to set record length.
    ///</summary>
   internal class CmdRequestRecordLengthSet : CmdRequest
   {
      #region Constructor
      public CmdRequestRecordLengthSet(ICommandInput commandInput)
         :
         base(commandInput)
      {
      }
      #endregion
      #region Private Methods
      protected override void FillRequestData(ref byte[] TempData)
      {
         // A wrong input type throws here, and the base DataToSend catches it and returns null.
         CmdInputRecordLengthSet input = (CmdInputRecordLengthSet)CommandInput;
         // BitConverter uses the host's byte order, so the byte order on the wire follows the
         // machine.
         byte[] byteArrDataIn = BitConverter.GetBytes(input.RecordLength);
         TempData[4] = byteArrDataIn[0];
         TempData[4 + 1] = byteArrDataIn[1];
         TempData[4 + 2] = byteArrDataIn[2];
         TempData[4 + 3] = byteArrDataIn[3];
      }
      #endregion
   }
}
