/*
 * Request for the scope name; FillRequestData writes no parameter bytes, so the frame is left as
 * it was.
 */
using DeviceCommunication.Commands.Requests.Inputs;

namespace DeviceCommunication.Commands.Requests
{
    class CmdRequestScopeName : CmdRequest
    {
        public CmdRequestScopeName(ICommandInput commandInput)
            : base(commandInput)
        {
        }

        protected override void FillRequestData(ref byte[] TempData)
        {
        }
    }
}
