/*
 * Command input type with no members beyond those CommandInput defines.
 */
namespace DeviceCommunication.Commands.Requests.Inputs
{
    public class CmdInputScopeStart : CommandInput
    {
    }
}
