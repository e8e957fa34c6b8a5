using DeviceCommunication.Commands.Responses.ResponseData;

namespace DeviceCommunication.Commands.Responses
{
    /// <summary>
    /// Reads the pre-trigger count from byte 4 of an ACK reply.
    /// </summary>
    class CmdResponseTriggerPreCount : CmdResponseHandler
    {
        public CmdResponseTriggerPreCount()
        {
            CmdResponseData = new CmdTriggerPreCountData();
        }

        public override void HandleResponse(ref byte[] receivedData)
        {
            CmdTriggerPreCountData tmpCmdResponseData = (CmdTriggerPreCountData)CmdResponseData;
            switch (receivedData[0])
            {
                case ((byte)ERespondByte.ACK):
                    // Takes one byte only, so the result is 0-255 even though the set request
                    // sends four bytes.
                    tmpCmdResponseData.PreCount = receivedData[4];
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
