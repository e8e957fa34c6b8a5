/*
 * Builds a command object from the input that describes it.
 */
using DeviceCommunication.Commands.Requests.Inputs;

namespace DeviceCommunication.Commands
{
    public interface ICommandFactory
    {
        ICommand GetCommand(ICommandInput CommandInput);
    }
}
