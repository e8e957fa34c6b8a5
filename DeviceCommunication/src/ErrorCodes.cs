  /*
   * Static table that pairs numeric device error IDs with message text and a type string. Entries
   * live in one static array shared by every instance, and the constructor does no setup. A
   * UInt16-keyed dictionary of the same struct is created per instance. The shown code never reads
   * from or adds to it.
   */
  using System;
using System.Collections.Generic;

namespace DeviceCommunication
{
   internal class ErrorCodes
   {
       #region Members

      /// <summary>
      /// Plain value type, so copies taken from the array or dictionary are independent of the
      /// stored entry.
      /// </summary>
      private struct ErrorCode
      {
        public int ID;
        public string ErrorMessage;
        public string ErrorType;
        public ErrorCode(int id, string errorMessage, string errorType)
        {
          ID = id;
          ErrorMessage = errorMessage;
          ErrorType = errorType;
        }
      }
      /// <summary>
      /// IDs are not contiguous: 9 is absent and 20 is followed by 128. An entry's position in the
      /// array therefore differs from its ID, and a lookup has to compare the ID field instead of
      /// indexing. IDs 136 and 139 carry the same message.
      /// </summary>
      private static ErrorCode[] err = {
         new ErrorCode(0, "Reserved", ""),
         new ErrorCode(1, "Check sum error in PC->Scope", ""),
         new ErrorCode(2, "USB receive buffer overflow", ""),
         new ErrorCode(3, "USB buffer underflow", ""),
         new ErrorCode(4, "usb_ixr exceed 12", ""),
         new ErrorCode(5, "First Byte not 0xA0", ""),
         new ErrorCode(6, "Unimplemented command", ""),
         new ErrorCode(7, "Undefined command", ""),
         new ErrorCode(8, "Timeout error (BOX)", ""),
         new ErrorCode(10, "Check sum error in Scope -> CPU", ""),
         new ErrorCode(11, "Undefined command in Scope->CPU", ""),
         new ErrorCode(12, "Parameter out of range command 34", ""),
         new ErrorCode(13, "Parameter out of range command 35", ""),
         new ErrorCode(14, "Parameter out of range command 36", ""),
         new ErrorCode(15, "Parameter out of range command 42", ""),
         new ErrorCode(16, "Parameter out of range command 43", ""),
         new ErrorCode(17, "Scope_run_state is not STOP (com in 38)", ""),
         new ErrorCode(18, "Scope_run_state is not STOP (com in 40)", ""),
         new ErrorCode(19, "Request data length is too long (com in 40)", ""),
         new ErrorCode(20, "Request data channel number is too big (com in 40)", ""),
         new ErrorCode(128, "Reserved", ""),
         new ErrorCode(129, "Check sum error in Scope to Target", ""),
         new ErrorCode(132, "Not defined command (in Target)", ""),
         new ErrorCode(136, "Check sum error CPU to Scope", ""),
         new ErrorCode(137, "Invalid data1 parameter in command 34 Type value is invalid", ""),
         new ErrorCode(138, "Invalid data2 parameter in command 35 Channel number is invalid", ""),
         new ErrorCode(139, "Check sum error CPU to Scope", ""),
         new ErrorCode(140, "Error in return code from Target CPU", ""),
         new ErrorCode(141, "Error in first byte", ""),
         new ErrorCode(144, "Error rx_cnt >12 ", ""),
      };
      #endregion
      #region Constructors
      public ErrorCodes()
      {

      }
      /// <summary>
      /// Its key is UInt16 while ErrorCode.ID is int, so filling it from the array would need a
      /// conversion.
      /// </summary>
      private Dictionary<UInt16, ErrorCode> _DictErrIDVsErrorCdes = new Dictionary<UInt16, ErrorCode>();
      #endregion
   }
}
