/*
 * Parses a scope-name reply. On ACK, everything from byte 4 to the end of the array is decoded as
 * ASCII into the stored name; NAK and other first bytes leave the name as it was.
 */
using System.Text;
using DeviceCommunication.Commands.Responses.ResponseData;

namespace DeviceCommunication.Commands.Responses
{
    class CmdResponseScopeName : CmdResponseHandler
    {
        public CmdResponseScopeName()
        {
            CmdResponseData = new CmdScopeNameData();
        }

        public override void HandleResponse(ref byte[] receivedData)
        {
            CmdScopeNameData tmpCmdResponseData = (CmdScopeNameData)CmdResponseData;
            switch (receivedData[0])
            {
                case ((byte)ERespondByte.ACK):
                    // The length comes from the array rather than from a field in the frame, so
                    // any trailing bytes end up in the name; a 4-byte ACK reply gives an empty
                    // string.
                    tmpCmdResponseData.ScopeName = System.Text.Encoding.ASCII.GetString(receivedData, 4, receivedData.Length - 4);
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
