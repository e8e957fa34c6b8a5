/*
 * Maps numeric communication error codes to two text descriptions through one shared instance
 * reached via ErrorTable. The private constructor builds an empty in-memory table with an integer
 * ID column and two description columns. LoadErrorCodes then fills that table from an XML file
 * beside the executable. Lookups take the first row whose ID matches and fall back to a generic
 * message when both descriptions are blank, so they still return text if loading failed or never
 * ran.
 */
namespace DeviceCommunication
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    public class CommunicationErrorHandler
    {
        /// <summary>
        /// Created when the class is first used; the constructor is private, so this is the only
        /// instance.
        /// </summary>
        private static CommunicationErrorHandler _CommunicationErrorHandler = new CommunicationErrorHandler();
        private DataColumn Description1;
        private DataColumn Description2;
        private DataColumn ErrorCodeID;
        private DataSet dataSetErrorCodes;
        private DataTable dataTableErrorCodes;

        private CommunicationErrorHandler()
        {
            this.dataSetErrorCodes = new DataSet();
            this.dataTableErrorCodes = new DataTable();
            this.ErrorCodeID = new DataColumn();
            this.Description1 = new DataColumn();
            this.Description2 = new DataColumn();
            this.dataSetErrorCodes.DataSetName = "NewDataSet";
            this.dataSetErrorCodes.Tables.AddRange(new DataTable[] { this.dataTableErrorCodes });
            this.dataTableErrorCodes.Columns.AddRange(new DataColumn[] { this.ErrorCodeID, this.Description1, this.Description2 });
            this.dataTableErrorCodes.TableName = "Errors";
            this.ErrorCodeID.ColumnName = "ErrorCodeID";
            // This is an integer column, so the select filter compares IDs numerically.
            this.ErrorCodeID.DataType = typeof(int);
            this.Description1.ColumnName = "Description1";
            this.Description2.ColumnName = "Description2";
        }

        public void GetErrorDescriptionFromID(uint ID, out string Description1, out string Description2)
        {
            Description1 = "";
            Description2 = "";
            // ID 17 builds the filter ErrorCodeID=17, and an ID with no row yields an empty array.
            DataRow[] rowArray = _CommunicationErrorHandler.dataTableErrorCodes.Select("ErrorCodeID=" + ID);
            if (rowArray.Length > 0)
            {
                Description1 = rowArray[0]["Description1"].ToString();
                Description2 = rowArray[0]["Description2"].ToString();
            }
            Description1 = Description1.Trim();
            Description2 = Description2.Trim();
            if ((Description1 == "") && (Description2 == ""))
            {
                Description1 = "Unknown Error With Error Code = " + ID;
            }
        }

        public void LoadErrorCodes()
        {
            try
            {
                string appPath = Application.StartupPath + "\\Errorxml.xml";
                this.dataSetErrorCodes.Tables[0].ReadXml(appPath);
            }
            catch (Exception exception)
            {
                // Load errors are only shown in a message box, which leaves the table as it was.
                MessageBox.Show(exception.ToString());
            }
        }

        public static CommunicationErrorHandler ErrorTable
        {
            get
            {
                return _CommunicationErrorHandler;
            }
        }
    }
}
