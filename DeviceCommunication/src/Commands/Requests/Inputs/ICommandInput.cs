/*
 * Input data identified by the command type it belongs to.
 */
namespace DeviceCommunication.Commands.Requests.Inputs
{
    public interface ICommandInput
    {
        ECommandType CommandType { get; set; }
    }
}
