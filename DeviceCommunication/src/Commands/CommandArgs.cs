/*
 * Event arguments that carry the command whose run finished to completion callbacks.
 */
using System;

namespace DeviceCommunication.Commands
{
    public class CommandArgs : EventArgs
    {
        private IRootCommand _RootCommand;
        
        public IRootCommand RootCommand
        {
            get { return _RootCommand; }
            set { _RootCommand = value; }
        }
    }
}
