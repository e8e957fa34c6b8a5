/*
 * Result container for a data transfer reply, holding the data type, the declared size and the raw
 * received bytes.
 */
namespace DeviceCommunication.Commands.Responses.ResponseData
{
   using System;

   public class CmdRequestDataTransferData : ICmdResponseData
   {
      public EDataTypes DataType
      {
         get { return _DataType; }
         set { _DataType = value; }
      }

      public UInt32 DataSize
      {
         get { return _DataSize; }
         set { _DataSize = value; }
      }

      public byte[] RawData
      {
         get { return _RawData; }
         set { _RawData = value; }
      }

      /// <summary>
      /// The result is always 10, whatever the other properties hold; readers that use it skip that
      /// many leading bytes of RawData.
      /// </summary>
      public UInt16 ActualDataStart
      {
         get
         {
            return 10;
           
         }
      }

      EDataTypes _DataType;

      UInt32 _DataSize;

      /// <summary>
      /// Null until a caller assigns it.
      /// </summary>
      byte[] _RawData;

   }
}
