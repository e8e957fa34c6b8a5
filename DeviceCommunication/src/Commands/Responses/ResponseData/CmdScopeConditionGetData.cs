/*
 * Holds one scope-condition byte, which stays at 255 until a response handler overwrites it.
 */
namespace DeviceCommunication.Commands.Responses.ResponseData
{
   public class CmdScopeConditionGetData : ICmdResponseData
   {
      public byte ScopeCondition
      {
         get { return _ScopeCondition; }
         set { _ScopeCondition = value; }
      }
      // negative by default
      private byte _ScopeCondition = byte.MaxValue;
   }
}
