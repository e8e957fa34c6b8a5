/*
 * Fills a data-transfer request frame: the channel goes in byte 3, the start point in bytes 4-7
 * and the length in bytes 8-11. Each uint uses BitConverter's machine byte order, which is
 * little-endian on Windows.
 */
using System.Text;
using DeviceCommunication.Commands.Requests.Inputs;
using System;

namespace DeviceCommunication.Commands.Requests
{
    class CmdRequestDataTransferRequest : CmdRequest
    {
        public CmdRequestDataTransferRequest(ICommandInput commandInput)
            : base(commandInput)
        {
        }

        protected override void FillRequestData(ref byte[] TempData)
        {
            // The cast throws InvalidCastException if the command was built with any other input
            // type.
            CmdInputDataTransferRequest tmpCommandInput = (CmdInputDataTransferRequest)base.CommandInput;
            TempData[3] = tmpCommandInput.Channel;

            Byte[] startPointBytes = BitConverter.GetBytes(tmpCommandInput.StartPoint);
            TempData[4] = startPointBytes[0];
            TempData[5] = startPointBytes[1];
            TempData[6] = startPointBytes[2];
            TempData[7] = startPointBytes[3];

            // For example, a Length of 256 (0x100) is written as 00 01 00 00; the frame must be at
            // least 12 bytes.
            Byte[] lengthBytes = BitConverter.GetBytes(tmpCommandInput.Length);
            TempData[8] = lengthBytes[0];
            TempData[9] = lengthBytes[1];
            TempData[10] = lengthBytes[2];
            TempData[11] = lengthBytes[3];
        }
    }
}
