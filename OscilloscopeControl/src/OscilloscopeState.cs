using System.Windows.Forms;

namespace OscilloscopeControl
{
    /// <summary>
    /// Enums
    /// </summary>
    // Oscilloscope state enum
    public enum OscilloscopeState { Reset, Running, Stopped }
}
