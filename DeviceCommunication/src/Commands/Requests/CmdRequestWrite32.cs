/*
 * Puts the 32-bit target address in bytes 4-7 and the 32-bit value in bytes 8-11 of the request
 * frame.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DeviceCommunication.Commands.Requests.Inputs;

namespace DeviceCommunication.Commands.Requests
{
    class CmdRequestWrite32 : CmdRequest
    {
        public CmdRequestWrite32(ICommandInput commandInput)
            : base(commandInput)
        {
        }

        protected override void FillRequestData(ref byte[] data)
        {
            CmdInputWrite32 tmpCommandInput = (CmdInputWrite32)this.CommandInput;

            Byte[] addressBytes = BitConverter.GetBytes(tmpCommandInput.Address);
            addressBytes.CopyTo(data, 4);

            // All four bytes fill bytes 8-11; for example, 0x12345678 becomes 78 56 34 12 on
            // little-endian. CopyTo throws if the frame is shorter than 12 bytes.
            Byte[] dataBytes = BitConverter.GetBytes(tmpCommandInput.DataToWrite.UInt32);
            dataBytes.CopyTo(data, 8);
        }
    }
}
