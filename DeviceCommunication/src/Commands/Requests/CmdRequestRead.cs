using System;
using DeviceCommunication.Commands.Requests.Inputs;

namespace DeviceCommunication.Commands.Requests
{
   /// <summary>
   /// class data holder that gets created when u want to get data given an address.
   /// </summary>
   internal class CmdRequestRead : CmdRequest
   {
      #region Constructor
      public CmdRequestRead(ICommandInput commandInput)
         :
         base(commandInput)
      {
      }
      #endregion
      #region Private Methods
      /// <summary>
      /// The address goes at offsets 4 to 7 in machine byte order; input.Address is assumed to be
      /// four bytes wide.
      /// </summary>
      protected override void FillRequestData(ref byte[] TempData)
      {
         // A wrong input type throws here and DataToSend returns null.
         CmdInputRead input = (CmdInputRead)CommandInput;
         byte[] bytesArrDataIn = BitConverter.GetBytes(input.Address);
         TempData[4] = bytesArrDataIn[0];
         TempData[4 + 1] = bytesArrDataIn[1];
         TempData[4 + 2] = bytesArrDataIn[2];
         TempData[4 + 3] = bytesArrDataIn[3];
      }
      #endregion
   }
}
