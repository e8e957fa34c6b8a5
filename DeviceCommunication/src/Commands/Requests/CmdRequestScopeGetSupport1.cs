/*
 * Request for the first scope-support query; FillRequestData writes no parameter bytes and leaves
 * the frame as it was.
 */
using DeviceCommunication.Commands.Requests.Inputs;

namespace DeviceCommunication.Commands.Requests
{
    class CmdRequestScopeGetSupport1 : CmdRequest
    {
        public CmdRequestScopeGetSupport1(ICommandInput commandInput)
            : base(commandInput)
        {
        }

        protected override void FillRequestData(ref byte[] TempData)
        {
        }


    }
}
