/*
 * Request that starts the scope; FillRequestData writes no parameter bytes, so the frame is left
 * as it was.
 */
using DeviceCommunication.Commands.Requests.Inputs;

namespace DeviceCommunication.Commands.Requests
{
    class CmdRequestScopeStart : CmdRequest
    {
        public CmdRequestScopeStart(ICommandInput commandInput)
            : base(commandInput)
        {

        }

        protected override void FillRequestData(ref byte[] TempData)
        {
        }
    }
}
