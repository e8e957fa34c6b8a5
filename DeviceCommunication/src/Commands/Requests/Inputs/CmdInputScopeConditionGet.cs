namespace DeviceCommunication.Commands.Requests.Inputs
{
    ///<summary>
    /// get scope status.
    ///</summary>
   public class CmdInputScopeConditionGet : CommandInput
   {
   }
}
