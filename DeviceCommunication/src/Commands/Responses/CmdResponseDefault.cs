/*
 * Handles replies with no payload: the first byte alone decides the result. ACK gives Success, NAK
 * gives NAK plus the shared NAK handling, and anything else gives None.
 */
namespace DeviceCommunication.Commands.Responses
{
    class CmdResponseDefault : CmdResponseHandler
    {
        public CmdResponseDefault()
        {
        }

        public override void HandleResponse(ref byte[] receivedData)
        {
            switch (receivedData[0])
            {
                case ((byte)ERespondByte.ACK):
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
