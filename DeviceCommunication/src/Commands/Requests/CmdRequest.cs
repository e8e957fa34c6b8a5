using DeviceCommunication.Commands.Requests.Inputs;
namespace DeviceCommunication.Commands.Requests
{
   /// <summary>
   /// implemets ICmdRequest to form request data to send
   /// also hold the input information used to formulate request data
   /// </summary>
   internal class CmdRequest : ICmdRequest
   {
      #region Constructor
      /// <summary>
      /// constructor
      /// </summary>
      /// <param name="commandInput"></param>
      public CmdRequest(ICommandInput commandInput)
      {
         CommandInput = commandInput;
      }
      #endregion

      #region Access Methods
      /// <summary>
      /// data that is sent via serial port.
      /// </summary>
      public byte[] DataToSend
      {
         // Builds a fresh 12-byte frame on every read: byte 0 is 0xA0, byte 1 the checksum, byte 2
         // the command type, and the rest is filled by the subclass.
         get
         {
            byte[] tempData = new byte[12];
            try
            {
               tempData[0] = 0xA0;
               tempData[2] = (byte)CommandInput.CommandType;
               // The checksum must be computed last, after the subclass has filled its bytes,
               // since it covers the whole frame.
               this.FillRequestData(ref tempData);
               // Byte 1 is still zero while the checksum is taken, so it does not affect the XOR.
               tempData[1] = CommunicationUtilities.GetCheckSum(tempData);
            }
            catch
            {
               // Any failure, such as a wrong input type in a subclass cast, yields null rather
               // than an exception, so callers must check for null.
               tempData = null;
            }
            return tempData;
         }
      }
      #endregion

      #region Protected Methods
      /// <summary>
      /// Default adds no payload, for commands that send only the command type.
      /// </summary>
      protected virtual void FillRequestData(ref byte[] TempData)
      {

      }




      #endregion
      #region Protected Members
      protected ICommandInput CommandInput;
      #endregion
   }
}
