/*
 * Fills the trigger-set frame with channel, edge and mode bytes plus a four-byte trigger level
 * taken from the input's union value.
 */
using System;
using DeviceCommunication.Commands.Requests.Inputs;
namespace DeviceCommunication.Commands.Requests
{
   /// <summary>
   /// trigger set request.
   /// </summary>
   internal class CmdRequestTriggerSet : CmdRequest
   {
      #region Constructor
      public CmdRequestTriggerSet(ICommandInput commandInput)
         :
         base(commandInput)
      {
      }
      #endregion
      #region Private Methods
      protected override void FillRequestData(ref byte[] data)
      {
         // A cast failure is caught in the base DataToSend, which then returns null.
         CmdInputTriggerSet inputTriggerSet = (CmdInputTriggerSet)CommandInput;
         data[4] = inputTriggerSet.CHNumber;
         data[5] = inputTriggerSet.Edge;
         // Byte 7 is not written and stays zero.
         data[6] = inputTriggerSet.Mode;
         byte[] triggerLevelBytes = BitConverter.GetBytes(inputTriggerSet.TriggerLevel.UInt32); // assuming it was formatted to little endian already
         // Copies four bytes into 8 to 11, exactly filling the 12-byte frame, so a longer array
         // would throw.
         triggerLevelBytes.CopyTo(data, 8);
      }
      #endregion
   }
}
