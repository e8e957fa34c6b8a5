/*
 * Checks rules of the Oscilloscope control on instances made inside AppHost.Alone, so each control
 * is created and used on the shared Windows Forms thread while no program runs. Every lambda
 * builds its controls in using blocks and hands back only plain values (ranges, label text, an
 * exception), which the assertions check after the thread has answered. A scope is linked to a
 * channel-data panel or zooming panel only where a test reads their labels.
 */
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
        public void OffsetShiftsTheRangeTheSameInEitherOrder()
        {
            float[][] ranges = AppHost.Alone(() =>
            {
                using (Oscilloscope scope = new Oscilloscope())
                {
                    // Channel 0 gets its offset before its scale and channel 1 the reverse, so
                    // equal ranges show that the order of the two assignments does not matter.
                    scope.Channels[0].Offset = 5;
                    scope.Channels[0].ValuePerDivision = 2;
                    scope.Channels[1].ValuePerDivision = 2;
                    scope.Channels[1].Offset = 5;
                    // Only the first two channels are compared, each as a {minimum, maximum} pair.
                    return scope.Channels.Take(2).Select(c => new[] { c.MinimumValue, c.MaximumValue }).ToArray();
                }
            });
            // Ten divisions of 2 around minus the offset, as the cursor readouts count it.
            Assert.Equal(new[] { -15f, 5f }, ranges[0]);
            Assert.Equal(new[] { -15f, 5f }, ranges[1]);
        }

        [Fact]
        public void AssignedOffSetValueIsShown()
        {
            string shown = AppHost.Alone(() =>
            {
                using (Oscilloscope scope = new Oscilloscope())
                using (OscilloscopeChannelData data = new OscilloscopeChannelData())
                {
                    // The panel is linked before the offset changes; the text read is label 2, the
                    // one paired with channel 2.
                    scope.OscilloscopeChannelData = data;
                    scope.Channels[2].OffSetValue = 3;
                    return data.lblChOffSet[2].Text;
                }
            });
            Assert.Equal("OffSet: 3", shown);
        }

        [Fact]
        public void MetricTextOfAValueAboveTheLastPrefix()
        {
            // 5E15 lies beyond the largest metric prefix, and the expected text for it is "0".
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
                    // OnMouseDown is protected on Control, so it is reached by reflection; Invoke
                    // wraps what it throws, and Record.Exception keeps that as a returned value
                    // instead of letting Alone rethrow it.
                    MethodInfo onMouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
                    return Record.Exception(() => onMouseDown.Invoke(scope, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 445, 257, 0) }));
                }
            });
            Assert.Null(error);
        }

        /// <summary>
        /// The rough window's scope with more samples than it shows: after Stop it shows the same
        /// newest samples as while running (the Min readout tells which).
        /// </summary>
        [Fact]
        public void StopKeepsTheNewestSamplesInView()
        {
            string[] shown = AppHost.Alone(() =>
            {
                using (Oscilloscope scope = new Oscilloscope())
                using (OscilloscopeChannelData data = new OscilloscopeChannelData())
                using (OscilloscopeZoomingPanel zooms = new OscilloscopeZoomingPanel())
                using (Bitmap bitmap = new Bitmap(scope.Width, scope.Height))
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    scope.OscilloscopeChannelData = data;
                    scope.OscilloscopeZoomingPanel = zooms;
                    scope.RecordLength = 100;
                    // Each sample equals its index, 0 to 299, so three record lengths are stored
                    // and the Min readout identifies which samples are drawn.
                    List<float> samples = Enumerable.Range(0, 300).Select(i => (float)i).ToList();
                    scope.Channels[0].SetChannelDataList(ref samples);
                    scope.Channels[0].CurrentPixelNumber = samples.Count;
                    scope.Channels[0].Enabled = true;
                    scope.Start();
                    // The readout is taken after a Draw both while running and after Stop, so the
                    // two texts compare like with like.
                    scope.Draw(graphics);
                    string running = data.lblChMin[0].Text;
                    scope.Stop();
                    scope.Draw(graphics);
                    return new[] { running, data.lblChMin[0].Text };
                }
            });
            Assert.Equal(shown[0], shown[1]);
        }
    }
}
