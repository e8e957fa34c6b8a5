/*
 * Parses a ScopeSupport2 reply into the CmdScopeSupport2Data created in the constructor. The first
 * frame byte selects the outcome. ACK fills the fields from fixed offsets and sets Success. NAK
 * sets NAK and passes the frame to the shared NAK handling. Any other value sets None, and
 * CommunicationHandler then sends the command again.
 */
using System;

using DeviceCommunication.Commands.Responses.ResponseData;

namespace DeviceCommunication.Commands.Responses
{
    internal class CmdResponseScopeSupport2 : CmdResponseHandler
    {
        public CmdResponseScopeSupport2() 
        {
            CmdResponseData = new CmdScopeSupport2Data();
        }

        /// <summary>
        /// Handle Response
        /// </summary>
        /// <param name="receivedData">ResponseData bytes</param>
        public override void HandleResponse(ref byte[] receivedData)
        {
            CmdScopeSupport2Data specificData = (CmdScopeSupport2Data)CmdResponseData;
            switch (receivedData[0])
            {
                case ((byte)ERespondByte.ACK):
                    // An ACK frame from CommunicationHandler is 18 bytes (2 header, 1 size, 15
                    // message), so offsets 4 to 11 are in range. Multi-byte fields use machine
                    // byte order: on a little-endian machine, bytes 6 and 7 of 0x10 0x00 give
                    // MaxSample 16.
                    specificData.MaxChannels = receivedData[4];
                    specificData.MinSample = receivedData[5];
                    byte[] maxSampleBytes = new byte[2];
                    maxSampleBytes[0] = receivedData[6];
                    maxSampleBytes[1] = receivedData[7];
                    specificData.MaxSample = BitConverter.ToUInt16(maxSampleBytes, 0);

                    byte[] maxRecordLength = new byte[4];
                    maxRecordLength[0] = receivedData[8];
                    maxRecordLength[1] = receivedData[9];
                    maxRecordLength[2] = receivedData[10];
                    maxRecordLength[3] = receivedData[11];
                    specificData.MaxRecordLength = BitConverter.ToUInt32(maxRecordLength, 0);
                    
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
