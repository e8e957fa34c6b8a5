/*
 * Decodes the device's reply to a pre-trigger count request: the first byte picks ACK, NAK or
 * anything else, an ACK stores the count in the shared response data object, and a NAK goes to the
 * base NAK handler.
 */
using System;
using DeviceCommunication.Commands.Responses.ResponseData;

namespace DeviceCommunication.Commands.Responses
{
    /// <summary>
    /// Reads the pre-trigger count from bytes 4-7 of an ACK reply.
    /// </summary>
    class CmdResponseTriggerPreCount : CmdResponseHandler
    {
        public CmdResponseTriggerPreCount()
        {
            CmdResponseData = new CmdTriggerPreCountData();
        }

        public override void HandleResponse(ref byte[] receivedData)
        {
            // The cast relies on the constructor's data object; an ACK reply needs at least eight
            // bytes or the read throws.
            CmdTriggerPreCountData tmpCmdResponseData = (CmdTriggerPreCountData)CmdResponseData;
            switch (receivedData[0])
            {
                case ((byte)ERespondByte.ACK):
                    // Four bytes, little-endian, as the set request sends them.
                    tmpCmdResponseData.PreCount = BitConverter.ToUInt32(receivedData, 4);
                    ResponseType = EResponse.Success;
                    break;
                case ((byte)ERespondByte.NAK):
                    ResponseType = EResponse.NAK;
                    HandleNAKResponse(ref receivedData);
                    break;
                default:
                    // Any other first byte leaves PreCount unchanged.
                    ResponseType = EResponse.None;
                    break;
            }
        }
    }
}
