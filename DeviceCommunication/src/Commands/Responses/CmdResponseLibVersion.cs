/*
 * Parses the library version reply. On ACK it builds a version string with byte 5 before byte 4,
 * and it reads per-type support flags from bytes 6 and 7. NAK goes to the shared NAK handler, and
 * any other first byte sets the outcome None.
 */
using System;
using DeviceCommunication.Commands.Responses.ResponseData;

namespace DeviceCommunication.Commands.Responses
{
    class CmdResponseLibVersion : CmdResponseHandler
    {  
        public CmdResponseLibVersion()
        {
            CmdResponseData = new CmdLibVersionData();
        }

        public override void HandleResponse(ref byte[] receivedData)
        {
            CmdLibVersionData LibData = (CmdLibVersionData)CmdResponseData;

            switch (receivedData[0])
            {
                case ((byte)ERespondByte.ACK):
                    // Byte 5 comes first, so byte 5 = 2 and byte 4 = 10 give "2.10".
                    LibData.Version = receivedData[5].ToString() + "." + receivedData[4].ToString();
                    // Bit n of byte 6 matches EDataTypes value n, from UINT8 at bit 0 to BOOL at
                    // bit 7; LOGIC, which is value 8, moves to bit 0 of byte 7.
                    LibData.DoesSupportUINT8 = (receivedData[6] & 0x01) > 0 ? true : false; ;
                    LibData.DoesSupportINT8 = (receivedData[6] & 0x02) > 0 ? true : false; ;
                    LibData.DoesSupportUINT16 = (receivedData[6] & 0x04) > 0 ? true : false; ;
                    LibData.DoesSupportINT16 = (receivedData[6] & 0x08) > 0 ? true : false; ;
                    LibData.DoesSupportUINT32 = (receivedData[6] & 0x10) > 0 ? true : false; ;
                    LibData.DoesSupportINT32 = (receivedData[6] & 0x20) > 0 ? true : false; ;
                    // Example: byte 6 = 0x41 sets only UINT8 and FLOAT among the byte-6 types.
                    LibData.DoesSupportFLOAT = (receivedData[6] & 0x40) > 0 ? true : false;
                    LibData.DoesSupportBOOL = (receivedData[6] & 0x80) > 0 ? true : false;
                    LibData.DoesSupportLOGIC = (receivedData[7] & 0x1) > 0 ? true : false;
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
