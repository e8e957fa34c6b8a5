/*
 * Parses a 32-bit read reply. On ACK it reads bytes 4-7 into the CmdRead32Data made in the
 * constructor and sets Success; NAK and other first bytes set NAK or None and leave the data
 * untouched.
 */
using System;
using DeviceCommunication.Commands.Responses.ResponseData;

namespace DeviceCommunication.Commands.Responses
{
    class CmdResponseRead32 : CmdResponseHandler
    {
        public CmdResponseRead32()
        {
            CmdResponseData = new CmdRead32Data();
        }

        public override void HandleResponse(ref byte[] receivedData)
        {
            switch (receivedData[0])
            {
                case ((byte)ERespondByte.ACK):
                    CmdRead32Data tmpCmdResponseData = CmdResponseData as CmdRead32Data;
                    // BitConverter reads in machine order, so bytes 78 56 34 12 give 0x12345678 on
                    // little-endian; the reply must be at least 8 bytes long.
                    tmpCmdResponseData.DataValue.UInt32 = BitConverter.ToUInt32(receivedData, 4);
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
