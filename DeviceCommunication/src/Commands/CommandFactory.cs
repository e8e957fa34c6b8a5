/*
 * Turns a command input into a ready-to-send command. It picks a request builder and a response
 * parser from the input's command type and attaches both to a fresh Command. The request builder
 * gets the input so it can form the bytes to send, while each parser is built empty and filled
 * when a reply arrives. CommunicationHandler later casts Request to CmdRequest to write its
 * DataToSend, and casts Response to CmdResponseHandler to decode the reply, so every case must
 * pair classes of those kinds.
 */
using DeviceCommunication.Commands.Requests;
using DeviceCommunication.Commands.Requests.Inputs;

using DeviceCommunication.Commands.Responses;


namespace DeviceCommunication.Commands
{
    /// <summary>
    /// Pairs each command type with the request builder and response parser that must match its
    /// reply layout.
    /// </summary>
    internal class CommandFactory : ICommandFactory
    {
        #region ICommandFactory Members
        public ICommand GetCommand(ICommandInput CommandInput)
        {
            // A new Command is made on every call, so each returned command owns its own request,
            // parser and response data.
            ICommand Command = new Command();
            Command.CommandType = CommandInput.CommandType;
            // HandleCompositeCommand logs command.CommandInput.CommandType for each exchange, so
            // the input has to be attached here as well as passed to the builder.
            Command.CommandInput = CommandInput;

            // A new command type needs a case here; without one the factory returns null.
            switch (CommandInput.CommandType)
            {
                case ECommandType.ScopeName:
                    Command.Request = new CmdRequestScopeName(CommandInput);
                    Command.Response = new CmdResponseScopeName();
                    break;

                case ECommandType.ScopeVersionGet:
                    Command.Request = new CmdRequestScopeVersionGet(CommandInput);
                    Command.Response = new CmdResponseScopeVersion();
                    break; 

                case ECommandType.CPUNameGet:
                    Command.Request = new CmdRequestCPUNameGet(CommandInput);
                    Command.Response = new CmdResponseCPUName();
                    break;

                case ECommandType.LibVersionGet:
                    Command.Request = new CmdRequestLibVersionGet(CommandInput);
                    Command.Response = new CmdResponseLibVersion();
                    break;

                // The three read widths share one request builder and differ only in how the reply
                // is parsed.
                case ECommandType.Read8:
                    // Each width still passes the input to the builder, and the input's
                    // CommandType keeps Read8, Read16 and Read32 apart.
                    Command.Request = new CmdRequestRead(CommandInput);
                    Command.Response = new CmdResponseRead8();
                    break;

                case ECommandType.Read16:
                    Command.Request = new CmdRequestRead(CommandInput);
                    Command.Response = new CmdResponseRead16();
                    break;

                case ECommandType.Read32:
                    Command.Request = new CmdRequestRead(CommandInput);
                    Command.Response = new CmdResponseRead32();
                    break;

                // Writes and set commands only need acknowledging, so they all use the default
                // response parser.
                case ECommandType.Write8:
                    Command.Request = new CmdRequestWrite8(CommandInput);
                    Command.Response = new CmdResponseDefault();
                    break;

                case ECommandType.Write16:
                    Command.Request = new CmdRequestWrite16(CommandInput);
                    Command.Response = new CmdResponseDefault();
                    break;

                case ECommandType.Write32:
                    Command.Request = new CmdRequestWrite32(CommandInput);
                    Command.Response = new CmdResponseDefault();
                    break;

                // The two support queries each have their own parser. CmdResponseScopeSupport2
                // reads fixed offsets 4 to 11 of an ACK frame, so for example bytes 0x00 0x10 at
                // offsets 6 and 7 give MaxSample 4096 when read little-endian. A parser paired
                // with the wrong request would read those offsets from an unrelated layout.
                case ECommandType.ScopeGetSupport1:
                    Command.Request = new CmdRequestScopeGetSupport1(CommandInput);
                    Command.Response = new CmdResponseScopeSupport1();
                    break;

                case ECommandType.ScopeGetSupport2:
                    Command.Request = new CmdRequestScopeGetSupport2(CommandInput);
                    Command.Response = new CmdResponseScopeSupport2();
                    break;

                case ECommandType.ScopeChannelSet:
                    Command.Request = new CmdRequestScopeChannelSet(CommandInput);
                    Command.Response = new CmdResponseDefault();
                    break;

                case ECommandType.TriggerSet:
                    Command.Request = new CmdRequestTriggerSet(CommandInput);
                    Command.Response = new CmdResponseDefault();
                    break;

                // The trigger pre-count set only needs an acknowledgement and takes the default
                // parser, while the matching get below pairs with its own parser.
                case ECommandType.TriggerPreCountSet:
                    Command.Request = new CmdRequestTriggerPreCountSet(CommandInput);
                    Command.Response = new CmdResponseDefault();
                    break;

                case ECommandType.TriggerPreCountGet:
                    Command.Request = new CmdRequestTriggerPreCountGet(CommandInput);
                    Command.Response = new CmdResponseTriggerPreCount();
                    break;

                case ECommandType.ScopeStart:
                    Command.Request = new CmdRequestScopeStart(CommandInput);
                    Command.Response = new CmdResponseDefault();
                    break;

                case ECommandType.ScopeStop:
                    Command.Request = new CmdRequestScopeStop(CommandInput);
                    Command.Response = new CmdResponseDefault();
                    break;

                // The parser's name is not ordered like the request's; the pairing is fixed by
                // this case, not by naming.
                case ECommandType.DataTransferRequest:
                    Command.Request = new CmdRequestDataTransferRequest(CommandInput);
                    Command.Response = new CmdResponseRequestDataTransfer();
                    break;

                case ECommandType.ScopeConditionGet:
                    Command.Request = new CmdRequestScopeConditionGet(CommandInput);
                    Command.Response = new CmdResponseScopeConditionGet();
                    break;

                case ECommandType.RecordLengthSet:
                    Command.Request = new CmdRequestRecordLengthSet(CommandInput);
                    Command.Response = new CmdResponseDefault();
                    break;

                case ECommandType.SamplingTimeSet:
                    Command.Request = new CmdRequestSamplingTimeSet(CommandInput);
                    Command.Response = new CmdResponseDefault();
                    break;

                default:
                    // Unknown types yield null, so callers must check before queuing.
                    Command = null;
                    break;
            }
            // Each case above sets both Request and Response, and HandleCompositeCommand reads
            // DataToSend and ErrorCode from them without a null check.
            return Command;
        }

        #endregion
    }
}
