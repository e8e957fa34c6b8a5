/*
 * Parses a scope-condition reply. On ACK, byte 4 is stored as the condition in the
 * CmdScopeConditionGetData made in the constructor and the result is Success. NAK runs the shared
 * NAK handling, and any other first byte gives None.
 */
using DeviceCommunication.Commands.Responses.ResponseData;

namespace DeviceCommunication.Commands.Responses
{
    class CmdResponseScopeConditionGet : CmdResponseHandler
    {
        public CmdResponseScopeConditionGet()
        {
            CmdResponseData = new CmdScopeConditionGetData();
        }

        public override void HandleResponse(ref byte[] receivedData)
        {
            // The cast runs before the switch, so it is evaluated on every reply, including NAK.
            CmdScopeConditionGetData tmpCmdResponseData = (CmdScopeConditionGetData)CmdResponseData;
            switch (receivedData[0])
            {
                case ((byte)ERespondByte.ACK):
                    // Only this one byte is read, so an ACK reply must be at least 5 bytes long.
                    tmpCmdResponseData.ScopeCondition = receivedData[4];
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
