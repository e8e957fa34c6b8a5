/*
 * Holds one command's settings and results as plain properties: its type, the request to send, the
 * response handler, the input, the outcome, a completion callback and a free-form tag. The setters
 * store values without any checks. CommunicationHandler later casts Request and Response to
 * concrete types and writes ResponseType as the exchange proceeds.
 */
using System;

using DeviceCommunication.Commands.Requests;
using DeviceCommunication.Commands.Requests.Inputs;

using DeviceCommunication.Commands.Responses;

namespace DeviceCommunication.Commands
{
    internal class Command : ICommand, IRootCommand
    {
        protected uint _ResponseSize;

        private event EventHandler _CommandExecutionFinished;

        public uint ResponseSize
        {
            get { return _ResponseSize; }
            set { _ResponseSize = value; }
        }

        #region ICommand Members
        private ECommandType CmdType = ECommandType.None;
        public ECommandType CommandType
        {
            get
            {
                return CmdType;
            }
            set
            {
                CmdType = value;
            }
        }

        /// <summary>
        /// CommunicationHandler casts this to CmdRequest to send its DataToSend bytes; any other
        /// implementation fails that cast, and the run reports CommunicationError.
        /// </summary>
        private ICmdRequest CmdRequest = null;
        public ICmdRequest Request
        {
            get
            {
                return CmdRequest;
            }
            set
            {
                CmdRequest = value;
            }
        }

        /// <summary>
        /// Must be a CmdResponseHandler, which the handler casts to parse replies and to log
        /// ErrorCode.
        /// </summary>
        private ICmdResponse CmdResponse = null;
        public ICmdResponse Response
        {
            get
            {
                return CmdResponse;
            }
            set
            {
                CmdResponse = value;
            }
        }

        private ICommandInput CmdInput = null;
        public ICommandInput CommandInput
        {
            get
            {
                return CmdInput;
            }
            set
            {
                CmdInput = value;
            }
        }

        private EResponse CmdResponseType;

        public EResponse ResponseType
        {
            get { return CmdResponseType; }
            set { CmdResponseType = value; }
        }

        /// <summary>
        /// Raised after the worker finishes, with a CommandArgs whose RootCommand is this command;
        /// exceptions it throws are swallowed.
        /// </summary>
        public EventHandler CommandExecutionFinished_Event
        {
            get { return _CommandExecutionFinished; }
            set { _CommandExecutionFinished = value; }
        }

        private object _Tag = null;

        public object Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }
        #endregion        
    }
}
