/*
 * Holds a list of commands, a completion handler and a response result for a group of commands.
 * Nothing here runs the list or raises the event.
 */
using System;
using System.Collections.Generic;
namespace DeviceCommunication.Commands
{
    internal class CompositeCommand:ICompositeCommand
    {
        #region ICompositeCommand Members

        List<ICommand> _CommandList = new List<ICommand>();
        public List<ICommand> CommandList
        {
            get { return _CommandList; }
        }

        /// <summary>
        /// The public property hands out and replaces the whole delegate, so assigning to it drops
        /// any handler attached before.
        /// </summary>
        private event EventHandler _CommandExecutionFinished;
        /// <summary>
        /// After the implementation of a command will trigger this event
        /// </summary>
        public EventHandler CommandExecutionFinished_Event
        {
            get { return _CommandExecutionFinished; }
            set { _CommandExecutionFinished = value; }
        }

        EResponse CmdResponseType;
        public EResponse ResponseType
        {
            get
            {
                return CmdResponseType;
            }
            set
            {
                CmdResponseType = value;
            }
        }
        #endregion
    }
}
