/*
 * Creates the input object that matches a given command type.
 */
namespace DeviceCommunication.Commands.Requests.Inputs
{
    public interface ICommandInputFactory
    {
        ICommandInput GetCommandInputData(ECommandType CommandType);
    }
}
