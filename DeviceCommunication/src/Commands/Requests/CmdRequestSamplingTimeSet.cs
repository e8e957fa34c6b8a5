/*
 * Writes the sampling time into bytes 4-7 of the request frame and leaves bytes 0-3 untouched.
 */
using System;
using System.Text;
using DeviceCommunication.Commands.Requests.Inputs;

namespace DeviceCommunication.Commands.Requests
{
    class CmdRequestSamplingTimeSet:CmdRequest
    {
        public CmdRequestSamplingTimeSet(ICommandInput commandInput)
            : base(commandInput)
        {

        }

        protected override void FillRequestData(ref byte[] TempData)
        {
            CmdInputSamplingTimeSet tmpCommandInput = (CmdInputSamplingTimeSet)base.CommandInput;
            // SamplingTime is a uint, so GetBytes gives exactly four bytes; for example, 1000
            // (0x3E8) becomes E8 03 00 00 on little-endian.
            Byte[] samplingTimeBytes = BitConverter.GetBytes(tmpCommandInput.SamplingTime);
            TempData[4] = samplingTimeBytes[0];
            TempData[5] = samplingTimeBytes[1];
            TempData[6] = samplingTimeBytes[2];
            TempData[7] = samplingTimeBytes[3];
        }
    }
}
