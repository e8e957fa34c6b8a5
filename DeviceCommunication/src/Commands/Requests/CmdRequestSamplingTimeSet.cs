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

        /// <summary>
        /// The sampling time goes in bytes 4-7 in host (little-endian) order; the buffer needs at
        /// least 8 bytes.
        /// </summary>
        protected override void FillRequestData(ref byte[] TempData)
        {
            CmdInputSamplingTimeSet tmpCommandInput = (CmdInputSamplingTimeSet)base.CommandInput;
            Byte[] smplingTimeBytes = BitConverter.GetBytes(tmpCommandInput.SamplingTime);
            TempData[4] = smplingTimeBytes[0];
            TempData[5] = smplingTimeBytes[1];
            TempData[6] = smplingTimeBytes[2];
            TempData[7] = smplingTimeBytes[3];
        }
    }
}
