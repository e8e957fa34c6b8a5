/*
 * Maps a command type to a new, empty input object of the matching class and stamps that command
 * type onto it, so the caller can fill its fields and pass it to a request. Read8, Read16 and
 * Read32 share the single CmdInputRead class and are told apart only by the stamped CommandType.
 * None, and any enum value without a case, returns null.
 */
namespace DeviceCommunication.Commands.Requests.Inputs
{
    class CommandInputFactory : ICommandInputFactory
    {
        #region ICommandInputFactory Members

        /// <summary>
        /// Each call builds a fresh instance, so two commands never share input state. For example,
        /// Write16 gives a new CmdInputWrite16 whose CommandType is Write16, while None gives null.
        /// </summary>
        public ICommandInput GetCommandInputData(ECommandType CommandType)
        {
            ICommandInput tempCommandInputData = null;
            switch (CommandType)
            {
                case ECommandType.ScopeName:
                    tempCommandInputData = new CmdInputScopeName();
                    break;

                // The three read widths share one input class, so the width lives only in the
                // CommandType set below; changing that property afterwards changes which read the
                // input describes.
                case ECommandType.Read8:
                case ECommandType.Read16:
                case ECommandType.Read32:
                    tempCommandInputData = new CmdInputRead();
                    break;

                case ECommandType.ScopeVersionGet:
                    tempCommandInputData = new CmdInputScopeVersionGet();
                    break;
                   
                case ECommandType.CPUNameGet:                
                    tempCommandInputData = new CmdInputCPUNameGet();
                    break;

                case ECommandType.ScopeGetSupport1:
                    tempCommandInputData = new CmdInputScopeGetSupport1();
                    break;

                case ECommandType.ScopeGetSupport2:
                    tempCommandInputData = new CmdInputScopeGetSupport2();
                    break;

                case ECommandType.ScopeChannelSet:
                    tempCommandInputData = new CmdInputScopeChannelSet();
                    break;

                case ECommandType.TriggerSet:
                    tempCommandInputData = new CmdInputTriggerSet();
                    break;

                case ECommandType.TriggerPreCountSet:
                    tempCommandInputData = new CmdInputTriggerPreCountSet();
                    break;

                case ECommandType.TriggerPreCountGet:
                    tempCommandInputData = new CmdInputTriggerPreCountGet();
                    break;

                case ECommandType.ScopeStart:
                    tempCommandInputData = new CmdInputScopeStart();
                    break;

                case ECommandType.ScopeStop:
                    tempCommandInputData = new CmdInputScopeStop();
                    break;

                case ECommandType.DataTransferRequest:
                    tempCommandInputData = new CmdInputDataTransferRequest();
                    break;

                case ECommandType.ScopeConditionGet:
                    tempCommandInputData = new CmdInputScopeConditionGet();
                    break;

                case ECommandType.RecordLengthSet:
                    tempCommandInputData = new CmdInputRecordLengthSet();
                    break;

                case ECommandType.SamplingTimeSet:
                    tempCommandInputData = new CmdInputSamplingTimeSet();
                    break;


                case ECommandType.LibVersionGet:
                    tempCommandInputData = new CmdInputLibVersionGet();
                    break;

                case ECommandType.Write8:
                    tempCommandInputData = new CmdInputWrite8();
                    break;
                case ECommandType.Write16:
                    tempCommandInputData = new CmdInputWrite16();
                    break;
                case ECommandType.Write32:
                    tempCommandInputData = new CmdInputWrite32();
                    break;

                // None is listed on its own but, like any unlisted value, leaves the result null.
                case ECommandType.None:
                    break;
            }

            // The null check stops None and unmapped types from throwing here; callers get null
            // back instead and must test for it before use.
            if (tempCommandInputData != null)
            {
                tempCommandInputData.CommandType = CommandType;
            }
            return tempCommandInputData;
        }

        #endregion
    }
}
