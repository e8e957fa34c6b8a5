/*
 * Holds the CPU name from a reply; it is an empty string, not null, until it is set.
 */
namespace DeviceCommunication.Commands.Responses.ResponseData
{
    public class CmdCPUNameData:ICmdResponseData
    {
        #region CmdResponseData Members

        public string CPUName
        {
            get { return _CPUName; }
            set { _CPUName = value; }
        }
        private string _CPUName = "";
        #endregion
    }
}
