/*
 * Parses a data-transfer reply, which is recognised by an STX first byte rather than ACK. The size
 * field in bytes 2-5, the data type in byte 6 and the whole received array are stored in the
 * CmdRequestDataTransferData made in the constructor. NAK and other first bytes leave that data
 * unchanged.
 */
using System;
using DeviceCommunication.Commands.Responses.ResponseData;

namespace DeviceCommunication.Commands.Responses
{
    class CmdResponseRequestDataTransfer : CmdResponseHandler
    {
        public CmdResponseRequestDataTransfer()
        {
            CmdResponseData = new CmdRequestDataTransferData();
        }

        public override void HandleResponse(ref byte[] receivedData)
        {
            CmdRequestDataTransferData tmpCmdResponseData = (CmdRequestDataTransferData)CmdResponseData;
            switch (receivedData[0])
            {
                case ((byte)ERespondByte.STX):                   
                    ResponseType = EResponse.Success;
                    Byte[] tempSize = new Byte[4];
                    tempSize[0] = receivedData[2];
                    tempSize[1] = receivedData[3];
                    tempSize[2] = receivedData[4];
                    tempSize[3] = receivedData[5];
                    // Four is subtracted from the size field; for example, a field of 0C 00 00 00
                    // (12) gives a DataSize of 8.
                    tmpCmdResponseData.DataSize = BitConverter.ToUInt32(tempSize, 0) - 4;
                    // Byte 6 is cast straight to EDataTypes with no range check, so an undefined
                    // code passes through as it is.
                    tmpCmdResponseData.DataType = (EDataTypes)receivedData[6];
                    tmpCmdResponseData.RawData = receivedData;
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
