/*
 * Draws a channel's cursor as a horizontal line across the plot area in the channel's colour, and
 * declares a static GraphSmoothing flag shared across the process.
 */
using System.Drawing;
using System.Windows.Forms.Design;

namespace OscilloscopeControl
{
    public static class GraphSmoothing
    {
        public static bool Enabled { get; set; }
    }

    internal class ChannelXAxis
    {
        Rectangle oscilloscopeArea;

        Channel channel;
       
        public Rectangle OscilloscopeArea
        {
            get { return oscilloscopeArea; }
            set
            {
                oscilloscopeArea = value;
            }
        }

        public ChannelXAxis(Channel channel)
        {
            this.channel = channel;
        }

        public void Draw(Graphics graphics)
        {
            int halfHeight;
            float highLowDiff;
            int cursorOffsetPixel;
            Point cursorStartPoint, cursorEndPoint;

            halfHeight = OscilloscopeArea.Height / 2;
            highLowDiff = channel.MaximumValue - channel.MinimumValue;
            cursorOffsetPixel = (int)((OscilloscopeArea.Height / highLowDiff) * channel.CursorOffset);

            cursorStartPoint = new Point();
            cursorStartPoint.X = OscilloscopeArea.Left;
            cursorStartPoint.Y = OscilloscopeArea.Bottom - halfHeight + cursorOffsetPixel;
            cursorEndPoint = new Point(OscilloscopeArea.Right, cursorStartPoint.Y);
            using (Pen pen = new Pen(channel.ChannelColor))
                graphics.DrawLine(pen, cursorStartPoint, cursorEndPoint);
        }
    }
}
