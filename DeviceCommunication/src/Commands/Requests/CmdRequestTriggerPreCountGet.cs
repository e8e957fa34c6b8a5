using DeviceCommunication.Commands.Requests.Inputs;
namespace DeviceCommunication.Commands.Requests
{
   /// <summary>
   /// This command instructs the BOX command to get the pre trigger time.
   /// </summary>
   internal class CmdRequestTriggerPreCountGet : CmdRequest
   {
      #region Constructor
      public CmdRequestTriggerPreCountGet(ICommandInput commandInput)
         :
         base(commandInput)
      {
      }
      #endregion
      #region Private Methods
      /// <summary>
      /// Frame carries only the header and checksum.
      /// </summary>
      protected override void FillRequestData(ref byte[] TempData)
      {
          //nothing to send with the request.
      }
      #endregion
   }
}
