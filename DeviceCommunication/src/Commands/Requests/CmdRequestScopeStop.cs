/*
 * Scope stop request that has no payload fields, so the override writes nothing into the buffer.
 */
using DeviceCommunication.Commands.Requests.Inputs;

namespace DeviceCommunication.Commands.Requests
{
    class CmdRequestScopeStop : CmdRequest
    {
        public CmdRequestScopeStop(ICommandInput commandInput)
            : base(commandInput)
        {
        }

        protected override void FillRequestData(ref byte[] TempData)
        {
        }
    }
}
