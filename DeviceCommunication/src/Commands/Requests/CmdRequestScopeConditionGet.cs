/*
 * Builds the scope-condition request frame: no parameter bytes are written, so the frame holds
 * only the base header, command type and checksum.
 */
using DeviceCommunication.Commands.Requests.Inputs;
namespace DeviceCommunication.Commands.Requests
{
   internal class CmdRequestScopeConditionGet : CmdRequest
   {
      #region Constructor
      public CmdRequestScopeConditionGet (ICommandInput commandInput)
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
