/*
 * Contract for a single command: it carries its type code, source input, request and response
 * objects, and an untyped caller tag beside the root members.
 */
using DeviceCommunication.Commands.Requests;
using DeviceCommunication.Commands.Requests.Inputs;
using DeviceCommunication.Commands.Responses;

namespace DeviceCommunication.Commands
{
    public interface ICommand: IRootCommand
    {
        ECommandType CommandType { get; set; }
        ICommandInput CommandInput { get; set; }
        ICmdRequest Request { get; set; }
        ICmdResponse Response { get; set; }
        object Tag { get; set; }
    }
}
