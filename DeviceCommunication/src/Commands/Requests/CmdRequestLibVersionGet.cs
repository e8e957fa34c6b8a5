/*
 * Request for the library version; FillRequestData writes no parameter bytes, so the frame is left
 * as it was.
 */
using DeviceCommunication.Commands.Requests.Inputs;

namespace DeviceCommunication.Commands.Requests
{
    class CmdRequestLibVersionGet:CmdRequest
    {
        public CmdRequestLibVersionGet(ICommandInput commandInput)
            : base(commandInput)
        {
        }

        protected override void FillRequestData(ref byte[] TempData)
        {
        }
    }
}
