/*
 * Puts the 32-bit target address in bytes 4-7 and the 16-bit value in bytes 8-9 of the request
 * frame.
 */
using System;
using System.Text;
using DeviceCommunication.Commands.Requests.Inputs;

namespace DeviceCommunication.Commands.Requests
{
    class CmdRequestWrite16 : CmdRequest
    {
        public CmdRequestWrite16(ICommandInput commandInput)
            : base(commandInput)
        {
        }

        protected override void FillRequestData(ref byte[] data)
        {
            CmdInputWrite16 tmpCommandInput = (CmdInputWrite16)this.CommandInput;

            Byte[] addressBytes = BitConverter.GetBytes(tmpCommandInput.Address);
            addressBytes.CopyTo(data, 4);

            // Only two bytes are copied, so bytes 10-11 keep what the frame held; 0x1234 is
            // written as 34 12 on little-endian.
            Byte[] dataBytes = BitConverter.GetBytes(tmpCommandInput.DataToWrite.UInt16);
            dataBytes.CopyTo(data, 8);
        }
    }
}
