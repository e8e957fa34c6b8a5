/*
 * Event payload carrying one double trigger level, set by the constructor but writable by any
 * handler.
 */
using System;
using System.Windows.Forms;

namespace OscilloscopeControl
{
    public class TriggerLevelArgs : EventArgs
    {
        private double _TriggerLevel;

        public double TriggerLevel
        {
            get { return _TriggerLevel; }
            set { _TriggerLevel = value; }
        }

        public TriggerLevelArgs(double triggerLevel)
        {
            _TriggerLevel = triggerLevel;
        }
    }
}
