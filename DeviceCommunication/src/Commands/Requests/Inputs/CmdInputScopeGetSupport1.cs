/*
 * An empty input type; the factory still stamps its command type on it.
 */
namespace DeviceCommunication.Commands.Requests.Inputs
{
    public class CmdInputScopeGetSupport1 : CommandInput
    {

    }
}
