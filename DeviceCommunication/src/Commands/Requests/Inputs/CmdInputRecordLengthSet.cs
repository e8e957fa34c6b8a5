/*
 * Carries the record length that the record-length-set request writes as four bytes.
 */
namespace DeviceCommunication.Commands.Requests.Inputs
{
    ///<summary>
    /// implements set record length.
    ///</summary>
    public class CmdInputRecordLengthSet : CommandInput
   {
      private uint _RecordLength;

      /// <summary>
      /// Any uint value is accepted as is; nothing here checks its range.
      /// </summary>
      public uint RecordLength
      {
         get { return _RecordLength; }
         set { _RecordLength = value; }
      }
    }
}
