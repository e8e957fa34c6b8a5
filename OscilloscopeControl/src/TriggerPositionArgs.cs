/*
 * Carries an unsigned trigger position as event data; the constructor stores it in a private
 * field, which the public setter can later overwrite.
 */
using System;

namespace OscilloscopeControl
{
    // Class to hold args for trigger position event
    public class TriggerPositionArgs : EventArgs
    {
        private uint _TriggerPosition;
        public uint TriggerPosition
        {
            get { return _TriggerPosition; }
            set { _TriggerPosition = value; }
        }

        public TriggerPositionArgs(uint triggerPosition)
        {
            _TriggerPosition = triggerPosition;
        }
    }
}
