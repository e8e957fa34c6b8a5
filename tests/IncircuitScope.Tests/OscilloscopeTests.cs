using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OscilloscopeControl;
using Xunit;

namespace IncircuitScope.Tests
{
    /// <summary>
    /// The scope control's own rules (ranges, readouts, the view after Stop, clicks), on controls
    /// made as the program's windows make them.
    /// </summary>
    public class OscilloscopeTests
    {
        [Fact]
        public void MetricTextOfAValueAboveTheLastPrefix()
        {
            Assert.Equal("0", TimeDataScale.GetMetricStringFromDouble(5E15));
        }

        /// <summary>
        /// A zoom window's scope (a sub-window) whose record length was never set.
        /// </summary>
        [Fact]
        public void ClickInThePlotOfAScopeWithoutRecordLength()
        {
            Exception error = AppHost.Alone(() =>
            {
                using (Oscilloscope scope = new Oscilloscope())
                {
                    scope.IsSubWindow = true;
                    MethodInfo onMouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
                    return Record.Exception(() => onMouseDown.Invoke(scope, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 445, 257, 0) }));
                }
            });
            Assert.Null(error);
        }
    }
}
