/*
 * Fills a scope channel setup request: the channel number goes to byte 4, the variable type to
 * byte 5 and the address to bytes 8 to 11, while bytes 6 and 7 are not written.
 */
using System;
using System.Text;
using DeviceCommunication.Commands.Requests.Inputs;

namespace DeviceCommunication.Commands.Requests
{
    class CmdRequestScopeChannelSet : CmdRequest
    {
        public CmdRequestScopeChannelSet(ICommandInput commandInput)
            : base(commandInput)
        {
        }

        protected override void FillRequestData(ref byte[] TempData)
        {
            CmdInputScopeChannelSet Input = (CmdInputScopeChannelSet)CommandInput;
            TempData[4] = Input.CHNumber;
            TempData[5] = Input.VarType;
            // BitConverter uses host byte order, so on a little-endian machine byte 8 receives the
            // lowest address byte.
            byte[] Address = BitConverter.GetBytes(Input.Address);
            TempData[8] = Address[0];
            TempData[9] = Address[1];
            TempData[10] = Address[2];
            TempData[11] = Address[3];
        }
    }
}
