/*
 * Holds the display settings and sample list of one oscilloscope channel and keeps its parent
 * Oscilloscope in step with them. Setters that change the vertical range, colour or enabled state
 * call the parent's Invalidate to request a repaint. Several setters also forward the new value,
 * keyed by channel number, to the parent's OscilloscopeChannelData when that object exists. The
 * range is derived: ValuePerDivision and Offset recompute MinimumValue and MaximumValue, and
 * CursorOffset then narrows them. Each channel owns a ChannelXAxis that draws its cursor line from
 * these values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace OscilloscopeControl
{
    /// <summary>
    /// Represents a single channel of the oscilloscope.
    /// </summary>
    public class Channel
    {
        private Oscilloscope parentOscilloscope;
        private float currentYValue;
        private bool isEnabled;

        private String yAxisName = "";
        /// <summary>
        /// Until ValuePerDivision or Offset is set, the range stays at these values, not at the -5
        /// to 5 that the defaults of 1 per division and Offset 0 would give.
        /// </summary>
        private float minimumValue = -100F;
        private float maximumValue = 100F;
        private Color channelColor = Color.Green;

        /// <summary>
        /// SetChannelDataList swaps in the caller's own list object, and Points returns it
        /// uncopied, so samples added on either side are seen by both.
        /// </summary>
        private List<float> points = new List<float>();

        /// <summary>
        /// Four flags; the property hands out this array itself, so callers can change entries in
        /// place.
        /// </summary>
        private bool[] _DisplayZoomRectangle = new bool[4];

        private float valuePerDivision = 1;
        /// <summary>
        /// Separate from offset below: OffSetValue only stores and forwards this value and never
        /// moves the visible range.
        /// </summary>
        private float offSetValue = 1;
        private String variableName = String.Empty;

        private bool isCursorActive = false;

        private int channelNumber;

        private bool graphSmoothing = false;

        private float cursorOffset = 0;

        private ChannelXAxis channelXAxisLine;

        private int currentPixelNumber = 0;

        private double scale = 0.5;
        private double offset = 0;

        private int position = 0;

        private bool isChannelActive = false;

        public bool IsCursorActive
        {
            get { return isCursorActive; }
            set
            {
                isCursorActive = value;
            }
        }

        public int ChannelNumber
        {
            get { return channelNumber; }
            set
            {
                channelNumber = value;
            }
        }

        public bool GraphSmoothing
        {
            get { return graphSmoothing; }
            set
            {
                graphSmoothing = value;
            }
        }

        public void SetChannelDataList(ref List<float> channelDataList)
        {
            this.points = channelDataList;
        }

        public bool[] DisplayZoomRectangle
        {
            get { return _DisplayZoomRectangle; }
            set { _DisplayZoomRectangle = value; }
        }

        public int CurrentPixelNumber
        {
            get { return currentPixelNumber; }
            set { currentPixelNumber = value; }
        }        

        public float ValuePerDivision
        {
            get { return valuePerDivision; }
            set
            {
                // Stored first because the range formula reads this field; each of the two range
                // assignments then requests its own repaint.
                valuePerDivision = value;


                // The visible range covers 10 divisions centred on minus Offset, as the Offset
                // setter places it. For example, 2 per division with Offset 5 gives -15 to 5.
                MinimumValue = (float)(-((this.valuePerDivision * 5)) - (float)Offset);
                MaximumValue = (float)((this.valuePerDivision * 5) - (float)Offset);

                if (parentOscilloscope.OscilloscopeChannelData != null)
                    parentOscilloscope.OscilloscopeChannelData.SetChannelValuePerDivision(channelNumber, valuePerDivision);
            }
        }

        public float OffSetValue
        {
            get { return offSetValue; }
            set
            {
                // This setter and Offset both send to SetChannelOffSet for this channel, so the
                // channel data holds whichever of the two was set last.
                offSetValue = value;

                if (parentOscilloscope.OscilloscopeChannelData != null)
                    parentOscilloscope.OscilloscopeChannelData.SetChannelOffSet(channelNumber, offSetValue);
            }
        }

        public String VariableName
        {
            get { return variableName; }
            set
            {
                variableName = value;

                if (parentOscilloscope.OscilloscopeChannelData != null)
                    parentOscilloscope.OscilloscopeChannelData.SetChannelVariableName(channelNumber, value);

                
            }
        }

        /// <summary>
        /// Scale and Position only store their values and have no side effects here.
        /// </summary>
        public double Scale
        {
            get { return scale; }
            set
            {
                scale = value;
            }
        }

        public double Offset
        {
            get { return offset; }
            set
            {
                offset = value;
                // Same formula as ValuePerDivision, so setting either one discards any
                // CursorOffset narrowing. For example, 1 per division with Offset -3 gives -2 to
                // 8.
                MinimumValue = (float)(-((this.valuePerDivision * 5)) - (float)Offset);
                MaximumValue = (float)((this.valuePerDivision * 5) - (float)Offset);

                if (parentOscilloscope.OscilloscopeChannelData != null)
                    parentOscilloscope.OscilloscopeChannelData.SetChannelOffSet(channelNumber, Offset);
            }
        }

        public int Position
        {
            get { return position; }
            set
            {
                position = value;                
            }
        }

        

        public bool IsChannelActive
        {
            get { return isChannelActive; }
            set { isChannelActive = value; }
        }

        /// <summary>
        /// Nothing here keeps this below MaximumValue, but ChannelXAxis.Draw divides by their
        /// difference, so the range must not be empty.
        /// </summary>
        public float MinimumValue
        {
            get { return minimumValue; }
            set
            {
                minimumValue = value;
                parentOscilloscope.Invalidate();
            }
        }

        public float MaximumValue
        {
            get { return maximumValue; }
            set
            {
                maximumValue = value;
                parentOscilloscope.Invalidate();
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether or not this channel is enabled for display in an oscilloscope.
        /// </summary>
        public bool Enabled
        {
            get { return isEnabled; }
            set
            {
                isEnabled = value;
                if (parentOscilloscope.OscilloscopeChannelData != null)
                    parentOscilloscope.OscilloscopeChannelData.ChannelEnabled(ChannelNumber, value);

                parentOscilloscope.Invalidate();
            }
        }

        public String YAxisName
        {
            get { return yAxisName; }
            set { yAxisName = value; }
        }

        public Color ChannelColor
        {
            get { return channelColor; }
            set
            {
                channelColor = value;
                if (parentOscilloscope.OscilloscopeChannelData != null)
                    parentOscilloscope.OscilloscopeChannelData.SetChannelColor(ChannelNumber, value);

                // Assigns ActiveChannelIndex its current value, so any work in its setter runs
                // again with the index unchanged.
                parentOscilloscope.ActiveChannelIndex = parentOscilloscope.ActiveChannelIndex;
                parentOscilloscope.Invalidate();
            }
        }

        internal float CursorOffset
        {
            get { return cursorOffset; }
            set
            {
                cursorOffset = value;
                // Writes the fields directly, so only the single Invalidate below is called. Each
                // call narrows the current range by the new value, not by the change: from -5 to
                // 5, setting 1 gives -4 to 4, and setting 1 again gives -3 to 3.
                maximumValue -= cursorOffset;
                minimumValue += cursorOffset;
                parentOscilloscope.Invalidate();
            }
        }

        internal ChannelXAxis ChannelCursor
        {
            get { return channelXAxisLine; }
        }

        public List<float> Points
        {
            get { return points; }
        }

        /// <summary>
        /// Creates a new channel for an oscilloscope.
        /// </summary>
        public Channel(int channelNumber, Oscilloscope parentOscilloscope)
        {
           // Most setters dereference the parent, so a non-null Oscilloscope must be passed. The
           // cursor line is built last and keeps a reference back to this channel.
           ChannelNumber = channelNumber;
            this.parentOscilloscope = parentOscilloscope;
            channelXAxisLine = new ChannelXAxis(this);
        }
    }
}
