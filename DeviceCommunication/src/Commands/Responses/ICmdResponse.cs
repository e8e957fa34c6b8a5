/*
 * Result of a command: the outcome, a numeric error code and the parsed reply data.
 */
using DeviceCommunication.Commands.Responses.ResponseData;

namespace DeviceCommunication.Commands.Responses
{
    public interface ICmdResponse
    {
        EResponse ResponseType { get; set; }
        uint ErrorCode { get; set; }
        ICmdResponseData ResponseData { get; }
    }
}
