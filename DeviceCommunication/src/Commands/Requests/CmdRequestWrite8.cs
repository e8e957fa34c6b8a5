/*
 * Fills an 8-bit write request: the address goes to bytes 4 to 7 and the value byte to byte 8.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DeviceCommunication.Commands.Requests.Inputs;

namespace DeviceCommunication.Commands.Requests
{
    class CmdRequestWrite8 : CmdRequest
    {
        public CmdRequestWrite8(ICommandInput commandInput) : base(commandInput)
        {
        }

        protected override void FillRequestData(ref byte[] data)
        {
            CmdInputWrite8 Input = (CmdInputWrite8)CommandInput;
            byte[] Address = BitConverter.GetBytes(Input.Address);
            // A uint converts to four bytes, so address 0x1234 on a little-endian machine writes
            // 34 12 00 00.
            Address.CopyTo(data, 4);
            data[8] = Input.DataToWrite.Byte;
        }
    }
}
