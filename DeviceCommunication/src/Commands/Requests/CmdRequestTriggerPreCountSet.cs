using System;
using System.Text;
using DeviceCommunication.Commands.Requests.Inputs;

namespace DeviceCommunication.Commands.Requests
{
    class CmdRequestTriggerPreCountSet : CmdRequest
    {
        public CmdRequestTriggerPreCountSet(ICommandInput commandInput)
            : base(commandInput)
        {
        }

        /// <summary>
        /// The count goes in bytes 4-7, little-endian on Windows; the read-back handler reads the
        /// same four bytes.
        /// </summary>
        protected override void FillRequestData(ref byte[] TempData)
        {
            CmdInputTriggerPreCountSet tmpCommandInput = (CmdInputTriggerPreCountSet)base.CommandInput;

            Byte[] preTriggerCountBytes = BitConverter.GetBytes(tmpCommandInput.PreTriggerCount);
            TempData[4] = preTriggerCountBytes[0];
            TempData[5] = preTriggerCountBytes[1];
            TempData[6] = preTriggerCountBytes[2];
            TempData[7] = preTriggerCountBytes[3];
        }
    }
}
