/*
 * Parses the scope version reply into one reused CmdScopeVersionData. An ACK fills five fields
 * from bytes 4 to 8, a NAK stores the error code from byte 4, and anything else sets the response
 * type to None.
 */
namespace DeviceCommunication.Commands.Responses
{
    using System;
   using global::DeviceCommunication.Commands.Responses.ResponseData;
    /// <summary>
    /// This class Handles Response for Scope Version.
    /// </summary>
   internal class CmdResponseScopeVersion : CmdResponseHandler
   {
      /// <summary>
      /// This is default constructor
      /// </summary>
      public CmdResponseScopeVersion()

      {
         CmdResponseData = new CmdScopeVersionData();
      }
      #region ICmdResponse Members

      public override void HandleResponse( ref byte[] receivedData )
      {
         // The cast runs before the first byte is checked, so it happens for every frame, whatever
         // its kind.
         CmdScopeVersionData cmdScopeVersionData = (CmdScopeVersionData)CmdResponseData;
         switch (receivedData[0])
         {
            case ((byte)ERespondByte.ACK):

               
                 // Bytes 4 to 8 map in order to software minor, software major, hardware version,
                 // model number and max channel count; a frame shorter than 9 bytes throws here.
                 cmdScopeVersionData.SWMinorVersion = receivedData[4];
                 cmdScopeVersionData.SWMajorVersion = receivedData[5];
                 cmdScopeVersionData.HWVersion = receivedData[6];
                 cmdScopeVersionData.HWModelNumber = receivedData[7];
                 cmdScopeVersionData.WatchMAxChannelNumber = receivedData[8];

                  this.ResponseType = EResponse.Success;
                  break;
            case ((byte)ERespondByte.NAK):
                  this.ResponseType = EResponse.NAK;
                  this.HandleNAKResponse(ref receivedData);
                  break;
            // Fields set by an earlier ACK keep their values when an unknown first byte arrives.
            default:
                  this.ResponseType = EResponse.None;
                  break;
         }

      }


      #endregion
   }
}
