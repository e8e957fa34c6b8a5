/*
 * Response data type whose only content is one unsigned PreCount value with plain accessors.
 */
namespace DeviceCommunication.Commands.Responses.ResponseData
{
    public class CmdTriggerPreCountData : ICmdResponseData
    {
        private uint _PreCount;

        public uint PreCount
        {
            get { return _PreCount; }
            set { _PreCount = value; }
        }
    }
}
