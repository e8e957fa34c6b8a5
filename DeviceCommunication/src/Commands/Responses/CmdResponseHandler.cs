/*
 * Base for response parsers: each subclass creates its own result object in its constructor and
 * decodes a received frame in HandleResponse. The parsed outcome is stored in ResponseType and, on
 * a negative reply, ErrorCode, and ResponseData exposes the result object. All three stay readable
 * after parsing.
 */
using DeviceCommunication.Commands.Responses.ResponseData;
using DeviceCommunication.Commands.Responses;

namespace DeviceCommunication.Commands.Responses
{
    internal abstract class CmdResponseHandler : ICmdResponse
    {
   #region Access Methods
      /// <summary>
      /// response data retrived from recieved data.
      /// </summary>
      public ICmdResponseData ResponseData
      {
         get
         {
            return CmdResponseData;
         }
      }
      #endregion

      /// <summary>
      /// Takes the error code from byte 4 of a NAK frame, so the frame must be at least 5 bytes
      /// long.
      /// </summary>
      protected void HandleNAKResponse(ref byte[] receivedData)
      {
         ResponseType = EResponse.NAK;
         ErrorCode = receivedData[4];
      }

        #region ICmdResponse Members
      /// <summary>
      /// Each subclass constructor assigns this before HandleResponse runs; otherwise ResponseData
      /// returns null.
      /// </summary>
      protected ICmdResponseData CmdResponseData;

      public abstract void HandleResponse(ref byte[] receivedData);

      EResponse _ResponseType;
      public EResponse ResponseType
      {
          get { return _ResponseType; }
          set { _ResponseType = value; }
      }

      uint _ErrorCode;

      public uint ErrorCode
      {
          get { return _ErrorCode; }
          set { _ErrorCode = value; }
      }

        #endregion
    }
}
