/*
 * Holds the name decoded from a scope-name reply; it is an empty string, not null, until it is
 * set.
 */
namespace DeviceCommunication.Commands.Responses.ResponseData
{
    public class CmdScopeNameData:ICmdResponseData
    {
        public string ScopeName
        {
            get { return _ScopeName; }
            set { _ScopeName = value; }
        }
        private string _ScopeName = "";
    }
}
