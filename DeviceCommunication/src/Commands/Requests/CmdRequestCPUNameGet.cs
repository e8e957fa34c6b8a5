/*
 * Builds the CPU-name request frame: the override adds no parameter bytes, so the frame carries
 * only the base header, command type and checksum.
 */
using DeviceCommunication.Commands.Requests.Inputs;
namespace DeviceCommunication.Commands.Requests
{

   internal class CmdRequestCPUNameGet : CmdRequest
   {
      #region Constructor
      public CmdRequestCPUNameGet(ICommandInput commandInput)
         :
         base(commandInput)
      {
      }
      #endregion
      #region Private Methods
      protected override void FillRequestData(ref byte[] TempData)
      {
      }
      #endregion
   }
}
