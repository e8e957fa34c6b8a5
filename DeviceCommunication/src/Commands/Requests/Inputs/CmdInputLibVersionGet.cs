/*
 * Input for the library version query; it adds no fields.
 */
namespace DeviceCommunication.Commands.Requests.Inputs
{
    public class CmdInputLibVersionGet : CommandInput
    {    
    }
}
