/*
 * Parses the CPU name reply. On ACK it reads the ASCII name from byte 4 up to the first zero byte,
 * or to the buffer end if there is none. On NAK the shared NAK handler runs, and any other status
 * byte leaves the outcome None.
 */
using System;
using System.Text;
using DeviceCommunication.Commands.Responses.ResponseData;

namespace DeviceCommunication.Commands.Responses
{
    class CmdResponseCPUName : CmdResponseHandler
    {
        public CmdResponseCPUName()
        {
            CmdResponseData = new CmdCPUNameData();
        }

        public override void HandleResponse(ref byte[] receivedData)
        {
            CmdCPUNameData CPUNameData = (CmdCPUNameData)CmdResponseData;

            switch (receivedData[0])
            {
                case ((byte)ERespondByte.ACK):
                    int nameEnd = Array.IndexOf(receivedData, (byte)0, 4);
                    // Example: a zero at index 9 gives a length of 5, so bytes 4 to 8 are read.
                    int CPUNameLength =  (nameEnd != -1 ? nameEnd : receivedData.Length) - 4;
                    CPUNameData.CPUName = System.Text.Encoding.ASCII.GetString(receivedData, 4, CPUNameLength);
                    ResponseType = EResponse.Success;
                    break;
                case ((byte)ERespondByte.NAK):
                    ResponseType = EResponse.NAK;
                    HandleNAKResponse(ref receivedData);
                    break;
                default:
                    ResponseType = EResponse.None;
                    break;
            }
        }

    }
}
