/*
 * Defines EventArgs payloads for zoom and checkbox events. Each class only holds the values given
 * to its constructor and exposes them as read-write properties, with no checks or logic. Four
 * classes carry a single unsigned position for zoom 1 to 4. Four more pair an R position with a
 * mouse-up position for the same zoom numbers. MainCheckBoxCheckedArgs pairs an unsigned value
 * with a checked flag.
 */
using System;

namespace OscilloscopeControl
{
    /// <summary>
    /// Carries one unsigned position; a negative int cast to uint in an unchecked context wraps, so
    /// -1 would arrive as 4294967295.
    /// </summary>
    public class Zoom1PositionArgs : EventArgs
    {
        private uint _Zoom1Position;

        public uint Zoom1Position
        {
            get { return _Zoom1Position; }
            set { _Zoom1Position = value; }
        }

        public Zoom1PositionArgs(uint Zoom1Position)
        {
            _Zoom1Position = Zoom1Position;
        }
    }

    /// <summary>
    /// Pairs Zoom1RPosition with Zoom1MouseUpPosition. The setters let a handler change both values
    /// for handlers that run after it, since every handler of one event receives the same object.
    /// </summary>
    public class Zoom1RPositionArgs : EventArgs
    {
        private uint _Zoom1RPosition;
        private uint _Zoom1MouseUpPosition;

        public uint Zoom1RPosition
        {
            get { return _Zoom1RPosition; }
            set { _Zoom1RPosition = value; }
        }

        public uint Zoom1MouseUpPosition
        {
            get { return _Zoom1MouseUpPosition; }
            set { _Zoom1MouseUpPosition = value; }
        }

        public Zoom1RPositionArgs(uint Zoom1RPosition, uint Zoom1MouseUpPosition)
        {
            _Zoom1RPosition = Zoom1RPosition;
            _Zoom1MouseUpPosition = Zoom1MouseUpPosition;
        }
    }

    /// <summary>
    /// Same shape as Zoom1RPositionArgs for zoom 2; the constructor takes the R position first and
    /// the mouse-up position second.
    /// </summary>
    public class Zoom2RPositionArgs : EventArgs
    {
        private uint _Zoom2RPosition;
        private uint _Zoom2MouseUpPosition;

        public uint Zoom2RPosition
        {
            get { return _Zoom2RPosition; }
            set { _Zoom2RPosition = value; }
        }

        public uint Zoom2MouseUpPosition
        {
            get { return _Zoom2MouseUpPosition; }
            set { _Zoom2MouseUpPosition = value; }
        }

        public Zoom2RPositionArgs(uint Zoom2RPosition, uint Zoom2MouseUpPosition)
        {
            _Zoom2RPosition = Zoom2RPosition;
            _Zoom2MouseUpPosition = Zoom2MouseUpPosition;
        }
    }

    /// <summary>
    /// Zoom 3 counterpart, with arguments in the order Zoom3RPosition then Zoom3MouseUpPosition.
    /// </summary>
    public class Zoom3RPositionArgs : EventArgs
    {
        private uint _Zoom3RPosition;
        private uint _Zoom3MouseUpPosition;

        public uint Zoom3RPosition
        {
            get { return _Zoom3RPosition; }
            set { _Zoom3RPosition = value; }
        }

        public uint Zoom3MouseUpPosition
        {
            get { return _Zoom3MouseUpPosition; }
            set { _Zoom3MouseUpPosition = value; }
        }

        public Zoom3RPositionArgs(uint Zoom3RPosition, uint Zoom3MouseUpPosition)
        {
            _Zoom3RPosition = Zoom3RPosition;
            _Zoom3MouseUpPosition = Zoom3MouseUpPosition;
        }
    }

    /// <summary>
    /// Zoom 4 counterpart, with arguments in the order Zoom4RPosition then Zoom4MouseUpPosition.
    /// </summary>
    public class Zoom4RPositionArgs : EventArgs
    {
        private uint _Zoom4RPosition;
        private uint _Zoom4MouseUpPosition;

        public uint Zoom4RPosition
        {
            get { return _Zoom4RPosition; }
            set { _Zoom4RPosition = value; }
        }

        public uint Zoom4MouseUpPosition
        {
            get { return _Zoom4MouseUpPosition; }
            set { _Zoom4MouseUpPosition = value; }
        }

        public Zoom4RPositionArgs(uint Zoom4RPosition, uint Zoom4MouseUpPosition)
        {
            _Zoom4RPosition = Zoom4RPosition;
            _Zoom4MouseUpPosition = Zoom4MouseUpPosition;
        }
    }

    /// <summary>
    /// Single-position counterpart for zoom 2, with no mouse-up value.
    /// </summary>
    public class Zoom2PositionArgs : EventArgs
    {
        private uint _Zoom2Position;

        public uint Zoom2Position
        {
            get { return _Zoom2Position; }
            set { _Zoom2Position = value; }
        }

        public Zoom2PositionArgs(uint Zoom2Position)
        {
            _Zoom2Position = Zoom2Position;
        }
    }

    /// <summary>
    /// Single-position counterpart for zoom 3.
    /// </summary>
    public class Zoom3PositionArgs : EventArgs
    {
        private uint _Zoom3Position;

        public uint Zoom3Position
        {
            get { return _Zoom3Position; }
            set { _Zoom3Position = value; }
        }

        public Zoom3PositionArgs(uint Zoom3Position)
        {
            _Zoom3Position = Zoom3Position;
        }
    }

    /// <summary>
    /// Single-position counterpart for zoom 4.
    /// </summary>
    public class Zoom4PositionArgs : EventArgs
    {
        private uint _Zoom4Position;

        public uint Zoom4Position
        {
            get { return _Zoom4Position; }
            set { _Zoom4Position = value; }
        }

        public Zoom4PositionArgs(uint Zoom4Position)
        {
            _Zoom4Position = Zoom4Position;
        }

    }


    /// <summary>
    /// Pairs an unsigned MainCheckBoxes value with a checked flag. The constructor parameter
    /// MainCheckBox fills MainCheckBoxes, and MainCheckBoxesCheck fills the flag.
    /// </summary>
    public class MainCheckBoxCheckedArgs : EventArgs
    {
        private uint _MainCheckBoxes;

        private bool _MainCheckBoxesCheck;

        public uint MainCheckBoxes
        {
            get { return _MainCheckBoxes; }
            set { _MainCheckBoxes = value; }

        }

        public bool MainCheckBoxesCheck
        {
            get { return _MainCheckBoxesCheck; }
            set { _MainCheckBoxesCheck = value; }

        }

        public MainCheckBoxCheckedArgs(uint MainCheckBox, bool MainCheckBoxesCheck)
        {
            _MainCheckBoxes = MainCheckBox;

            _MainCheckBoxesCheck = MainCheckBoxesCheck;
        }
    }
}
