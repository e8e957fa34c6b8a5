/*
 * Request type whose FillRequestData override adds nothing; the constructor passes the command
 * input straight to the base constructor.
 */
using DeviceCommunication.Commands.Requests.Inputs;

namespace DeviceCommunication.Commands.Requests
{
    internal class CmdRequestScopeVersionGet : CmdRequest
    {
        public CmdRequestScopeVersionGet(ICommandInput commandInput) : base(commandInput) { }
        protected override void FillRequestData(ref byte[] TempData) { }
    }
}
