/*
 * Parses the first scope support reply. On ACK it reads the same per-type support bits from bytes
 * 6 and 7 as the library version reply, plus a data length from byte 8. NAK goes to the shared
 * handler, and other status bytes give None.
 */
using DeviceCommunication.Commands.Responses.ResponseData;

namespace DeviceCommunication.Commands.Responses
{
    class CmdResponseScopeSupport1 : CmdResponseHandler
    {
        public CmdResponseScopeSupport1()
        {
            CmdResponseData = new CmdScopeSupport1Data();
        }

        public override void HandleResponse(ref byte[] receivedData)
        {
            CmdScopeSupport1Data ScopeSupportData = (CmdScopeSupport1Data)CmdResponseData;

            // Byte 0 is the status byte, and payload bytes are read only on ACK.
            switch (receivedData[0])
            {
                case ((byte)ERespondByte.ACK):
                    // Example: byte 6 = 0x05 marks UINT8 and UINT16 as supported and the other
                    // byte-6 types as unsupported.
                    ScopeSupportData.DoesSupportUINT8 = (receivedData[6] & 0x01) > 0 ? true : false; ;
                    ScopeSupportData.DoesSupportINT8 = (receivedData[6] & 0x02) > 0 ? true : false; ;
                    ScopeSupportData.DoesSupportUINT16 = (receivedData[6] & 0x04) > 0 ? true : false; ;
                    ScopeSupportData.DoesSupportINT16 = (receivedData[6] & 0x08) > 0 ? true : false; ;
                    ScopeSupportData.DoesSupportUINT32 = (receivedData[6] & 0x10) > 0 ? true : false; ;
                    ScopeSupportData.DoesSupportINT32 = (receivedData[6] & 0x20) > 0 ? true : false; ;
                    ScopeSupportData.DoesSupportFLOAT = (receivedData[6] & 0x40) > 0 ? true : false;
                    ScopeSupportData.DoesSupportBOOL = (receivedData[6] & 0x80) > 0 ? true : false;
                    ScopeSupportData.DoesSupportLOGIC = (receivedData[7] & 0x1) > 0 ? true : false;
                    // This is a raw byte, so the length ranges from 0 to 255.
                    ScopeSupportData.DataLength = receivedData[8];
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
