/*
 * Holds serial-port connection parameters as plain get/set properties, with defaults from the
 * constructor. Setters accept any value without range checks.
 */
using System.IO.Ports;
namespace IncircuitScope.Settings {
    public class RS232PortSettings {
        private string _PortName;
        private int _DataBits;
        private int _BaudRate;
        private Parity _Parity;
        private StopBits _StopBits;
        private Handshake _HandShake;
        private string _TimeInteval;

        #region Constructor
        /// <summary>
        /// Parity and Handshake are not assigned here, so they keep their zero enum value, which is
        /// None for both System.IO.Ports types.
        /// </summary>
        public RS232PortSettings() {
            _PortName = "COM1";
            _DataBits = 8;
            _BaudRate = 38400;
            _StopBits = StopBits.One;
            // The interval is kept as display text with its unit, such as "500 msec", not as a
            // number.
            _TimeInteval = "500 msec";
        }
        #endregion

        #region public properties
        public string PortName {
            get { return _PortName; }
            set { _PortName = value; }
        }

        public Parity Parity {
            get { return _Parity; }
            set { _Parity = value; }
        }

        public int DataBits {
            get { return _DataBits; }
            set { _DataBits = value; }
        }

        public int BaudRate {
            get { return _BaudRate; }
            set { _BaudRate = value; }
        }

        public StopBits StopBits {
            get { return _StopBits; }
            set { _StopBits = value; }
        }

        public Handshake Handshake {
            get { return _HandShake; }
            set { _HandShake = value; }
        }

        public string TimeInteval {
            get { return _TimeInteval; }
            set { _TimeInteval = value; }
        }
        #endregion
    }
}
