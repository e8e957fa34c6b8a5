/*
 * Draws an eight-channel oscilloscope screen on a Windows Forms user control, and turns mouse
 * drags on it into cursor, trigger and zoom-window positions. On each paint, OnPaint calls Draw.
 * Draw recomputes the plot rectangle from the margins and works out which stored sample indices
 * are visible, using the run state, Position, ActiveRecords and the scroll bar. It then draws the
 * grid, axes, the other channels, cursors and trigger markers, and draws the active channel last.
 * The mouse handlers share flag fields with each other: MouseDown picks what to drag, partly by
 * reading the screen colour under the pointer and matching it against the colours Draw used for
 * its markers; MouseMove turns the pointer into record indices or values and raises the matching
 * event; MouseUp clears every flag. The Position, ActiveRecords and RecordLength setters clamp one
 * another so that the shown window stays inside the record.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Linq;

namespace OscilloscopeControl
{
    /// <summary>
    /// Represents a control that simulates an oscilloscope display.
    /// </summary>
    public class Oscilloscope : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Text and colour are set by the ActiveChannelIndex setter, so the label must exist before
        /// that setter first runs.
        /// </summary>
        private Label lbActivelChannel;
        private Button btnNextChannel;
        private Button btnPrevChannel;
        /// <summary>
        /// Draw sets its Maximum and Value on every paint, and the Scroll handler feeds its
        /// position back into startPixelNumber. The constructor, Start, Stop and Reset all keep it
        /// hidden.
        /// </summary>
        private HScrollBar oscilloscopeHScrollBar;

        /// <summary>
        /// Each private event field is exposed through a property of plain EventHandler type, so
        /// assigning the property sets the whole delegate. MouseMove raises these events with a
        /// null sender and a specific args object.
        /// </summary>
        private event EventHandler _TriggerLevelChanged_Event;
        /// <summary>
        /// Raised by MouseMove during a trigger-level drag, with a TriggerLevelArgs holding the new
        /// TriggerLevel.
        /// </summary>
        public EventHandler TriggerLevelChanged_Event
        {
            get { return _TriggerLevelChanged_Event; }
            set { _TriggerLevelChanged_Event = value; }
        }
        private event EventHandler _TriggerPositionChanged_Event;
        /// <summary>
        /// Raised by MouseMove during a trigger-position drag, with a TriggerPositionArgs holding
        /// TriggerPositionRecordIndex after Position has been added.
        /// </summary>
        public EventHandler TriggerPositionChanged_Event
        {
            get { return _TriggerPositionChanged_Event; }
            set { _TriggerPositionChanged_Event = value; }
        }
        private event EventHandler _Zoom1PositionChanged_Event;
        /// <summary>
        /// Raised while zoom window 1 is dragged by its frame or left handle, with a
        /// Zoom1PositionArgs holding Zoom1PositionRecord.
        /// </summary>
        public EventHandler Zoom1PositionChanged_Event
        {
            get { return _Zoom1PositionChanged_Event; }
            set { _Zoom1PositionChanged_Event = value; }
        }
        private event EventHandler _Zoom1RPositionChanged_Event;
        /// <summary>
        /// Raised while the right-hand handle of zoom window 1 is dragged. Zoom1MouseUpPosition is
        /// passed as both values of the Zoom1RPositionArgs.
        /// </summary>
        public EventHandler Zoom1RPositionChanged_Event
        {
            get { return _Zoom1RPositionChanged_Event; }
            set { _Zoom1RPositionChanged_Event = value; }
        }
        private event EventHandler _Zoom2RPositionChanged_Event;
        /// <summary>
        /// Raised while the right-hand handle of zoom window 2 is dragged. The args hold
        /// Zoom2RPositionRecord and then Zoom2MouseUpPosition.
        /// </summary>
        public EventHandler Zoom2RPositionChanged_Event
        {
            get { return _Zoom2RPositionChanged_Event; }
            set { _Zoom2RPositionChanged_Event = value; }
        }
        private event EventHandler _Zoom3RPositionChanged_Event;
        /// <summary>
        /// Same pattern as window 2, using Zoom3RPositionRecord and Zoom3MouseUpPosition.
        /// </summary>
        public EventHandler Zoom3RPositionChanged_Event
        {
            get { return _Zoom3RPositionChanged_Event; }
            set { _Zoom3RPositionChanged_Event = value; }
        }
        private event EventHandler _Zoom4RPositionChanged_Event;
        /// <summary>
        /// Same pattern as window 2, using Zoom4RPositionRecord and Zoom4MouseUpPosition.
        /// </summary>
        public EventHandler Zoom4RPositionChanged_Event
        {
            get { return _Zoom4RPositionChanged_Event; }
            set { _Zoom4RPositionChanged_Event = value; }
        }
        private event EventHandler _Zoom2PositionChanged_Event;
        /// <summary>
        /// Raised while zoom window 2 is dragged by its frame or left handle, carrying
        /// Zoom2PositionRecord.
        /// </summary>
        public EventHandler Zoom2PositionChanged_Event
        {
            get { return _Zoom2PositionChanged_Event; }
            set { _Zoom2PositionChanged_Event = value; }
        }
        private event EventHandler _Zoom3PositionChanged_Event;
        /// <summary>
        /// Raised while zoom window 3 is dragged by its frame or left handle, carrying
        /// Zoom3PositionRecord.
        /// </summary>
        public EventHandler Zoom3PositionChanged_Event
        {
            get { return _Zoom3PositionChanged_Event; }
            set { _Zoom3PositionChanged_Event = value; }
        }
        private event EventHandler _Zoom4PositionChanged_Event;
        /// <summary>
        /// Raised while zoom window 4 is dragged by its frame or left handle, carrying
        /// Zoom4PositionRecord.
        /// </summary>
        public EventHandler Zoom4PositionChanged_Event
        {
            get { return _Zoom4PositionChanged_Event; }
            set { _Zoom4PositionChanged_Event = value; }
        }

        /// <summary>
        /// ZoomSelectedWindow and MoveSelectedZoomWindow forward to callbacks of these types. The
        /// int direction those methods receive converts implicitly to the float parameter.
        /// </summary>
        public delegate void DelResizeZoom(float sec);
        public delegate void DelMoveZoomWindow(float sec);

        private DelResizeZoom _resizeZoom;
        private DelMoveZoomWindow _moveZoomWindow;

        /// <summary>
        /// Must be assigned before ZoomSelectedWindow is called, because invoking a null delegate
        /// throws NullReferenceException.
        /// </summary>
        public DelResizeZoom ResizeZoom
        {
            get { return _resizeZoom; }
            set { _resizeZoom = value; }
        }
        /// <summary>
        /// Must be assigned before MoveSelectedZoomWindow is called, for the same reason as
        /// ResizeZoom.
        /// </summary>
        public DelMoveZoomWindow MoveZoomWindow
        {
            get { return _moveZoomWindow; }
            set { _moveZoomWindow = value; }
        }

        /// <summary>
        /// When true, the control ignores presses on the trigger-position marker and the zoom
        /// handles, skips drawing zoom frames, and Stop leaves it Running. Every access to
        /// OscilloscopeZoomingPanel is guarded by this flag, so a sub-window may leave that panel
        /// null.
        /// </summary>
        private bool _IsSubWindow;
        public bool IsSubWindow
        {
            set { _IsSubWindow = value; }
            get { return _IsSubWindow; }
        }

        /// <summary>
        /// Start positions of zoom windows 1 to 4, in records, with index 0 for window 1.
        /// DrawPositionRectangles reads them. The getter returns the array itself, so callers fill
        /// it in place.
        /// </summary>
        private double[] _PositionMainWindows = new double[4];
        public double[] PositionMainWindows
        {
            get { return _PositionMainWindows; }
        }

        /// <summary>
        /// Widths of zoom windows 1 to 4, in records. DrawPositionRectangles scales them to pixels
        /// the same way as PositionMainWindows.
        /// </summary>
        private double[] _ActiveRecordLength = new double[4];
        public double[] ActiveRecordLength
        {
            get
            {
                return _ActiveRecordLength;
            }
        }

        /// <summary>
        /// Record index shown at the left edge of the plot. The cursor, trigger and sample-range
        /// calculations subtract or add it to move between absolute record indices and
        /// plot-relative ones.
        /// </summary>
        double _Position;
        public double Position
        {
            get { return _Position; }
            // Clamps the value against RecordLength and then shrinks ActiveRecords so that the
            // window still ends inside the record. Example: with RecordLength 2048 and
            // ActiveRecords 1024, setting 3000 stores 2047, and ActiveRecords becomes 2048 − 2047
            // = 1. A value equal to RecordLength passes the first check unchanged.
            set
            {
                _Position = value;

                if (_Position > RecordLength)
                    _Position = RecordLength - 1;
                if (ActiveRecords + Position > RecordLength)
                    ActiveRecords = RecordLength - Position;
            }
        }

        /// <summary>
        /// Number of records spread across the plot width. The field starts at 0 and gets its first
        /// real value from the RecordLength setter.
        /// </summary>
        double _ActiveRecords;
        public double ActiveRecords
        {
            get { return _ActiveRecords; }
            // Keeps Position + ActiveRecords ≤ RecordLength. Example: Position 1500, value 1024,
            // RecordLength 2048 gives 2048 − 1500 = 548. The recursive assignment runs the setter
            // once more, where the check is false, so it stops there.
            set
            {
                _ActiveRecords = value;

                if (ActiveRecords + Position > RecordLength)
                    ActiveRecords = RecordLength - Position;

            }
        }



        /// <summary>
        /// Shown after "TIME/DIV:" in the header exactly as given. The control never parses it.
        /// </summary>
        string _TimePerDiv = "";

        public string TimePerDiv
        {
            get { return _TimePerDiv; }
            set { _TimePerDiv = value; }
        }
        /// <summary>
        /// A value on the trigger channel's MinimumValue–MaximumValue scale. MouseMove sets it from
        /// a drag, DrawTriggerLevel places its marker from it, and the header prints it through
        /// TimeDataScale.GetMetricStringFromDouble.
        /// </summary>
        double _TriggerLevel;
        public double TriggerLevel
        {
            get { return _TriggerLevel; }
            set { _TriggerLevel = value; }
        }
        /// <summary>
        /// Shown after "TRG MODE:" in the header exactly as given.
        /// </summary>
        string _TriggerType = "";
        public string TriggerType
        {
            get { return _TriggerType; }
            set { _TriggerType = value; }
        }
        /// <summary>
        /// Index into Channels of the trigger channel, so it must stay below 8. The header prints
        /// it plus one, so 0 shows as "CH1".
        /// </summary>
        byte _TriggerSource;
        public byte TriggerSource
        {
            get { return _TriggerSource; }
            set { _TriggerSource = value; }
        }
        /// <summary>
        /// When true, DrawTriggerLevel is skipped, level drags are refused, and the header shows
        /// "EXT" in white instead of the channel number and level.
        /// </summary>
        bool _EXTTrigger;
        public bool EXTTrigger
        {
            get { return _EXTTrigger; }
            set { _EXTTrigger = value; }
        }
        byte triggerMode;
        public byte TriggerMode
        {
            get { return triggerMode; }
            set { triggerMode = value; }
        }
        /// <summary>
        /// Chooses the header arrow: 0 rising, 1 falling, 2 both. Any other value adds nothing to
        /// the text.
        /// </summary>
        byte _TriggerEdge;
        public byte TriggerEdge
        {
            get { return _TriggerEdge; }
            set { _TriggerEdge = value; }
        }
        /// <summary>
        /// Written by the TriggerPositionRecordIndex setter and shown after "TRG POS:" in the
        /// header.
        /// </summary>
        string _TriggerPosition = "";
        public string TriggerPosition
        {
            get { return _TriggerPosition; }
            set { _TriggerPosition = value; }
        }

        /// <summary>
        /// Receives, per channel, the min and max of the drawn values and the cursor readings from
        /// DrawChannelWave. While it is null, that reporting is skipped and the trace is still
        /// drawn.
        /// </summary>
        OscilloscopeChannelData _OscilloscopeChannelData;
        public OscilloscopeChannelData OscilloscopeChannelData
        {
            get { return _OscilloscopeChannelData; }
            set { _OscilloscopeChannelData = value; }
        }
        /// <summary>
        /// Supplies ActiveZoomWindow and CheckBoxStatus. It must be set whenever IsSubWindow is
        /// false, because MouseDown and DrawPositionRectangles dereference it in that case.
        /// </summary>
        OscilloscopeZoomingPanel _OscilloscopeZoomingPanel;
        public OscilloscopeZoomingPanel OscilloscopeZoomingPanel
        {
            get { return _OscilloscopeZoomingPanel; }
            set { _OscilloscopeZoomingPanel = value; }
        }

        /// <summary>
        /// Absolute record index of vertical cursor A. Position is subtracted when it is turned
        /// into a pixel and added back when it is set from the mouse.
        /// </summary>
        int _cursorARecordIndex;
        public int CursorARecordIndex
        {
            get { return _cursorARecordIndex; }
            set { _cursorARecordIndex = value; }
        }
        /// <summary>
        /// Absolute record index of vertical cursor B, handled exactly like cursor A.
        /// </summary>
        int _cursorBRecordIndex;
        public int CursorBRecordIndex
        {
            get { return _cursorBRecordIndex; }
            set { _cursorBRecordIndex = value; }
        }


        /// <summary>
        /// A value on a vertical scale running from +5 × MaxValuePerDiv at the plot top to −5 ×
        /// MaxValuePerDiv at the bottom, with 0 at the middle. DrawChannelWave converts it into
        /// channel units.
        /// </summary>
        double _cursorCRecordIndex;
        public double CursorCRecordIndex
        {
            get { return _cursorCRecordIndex; }
            set { _cursorCRecordIndex = value; }
        }

        /// <summary>
        /// Same scale and handling as CursorCRecordIndex, for the second horizontal cursor.
        /// </summary>
        double _cursorDRecordIndex;
        public double CursorDRecordIndex
        {
            get { return _cursorDRecordIndex; }
            set { _cursorDRecordIndex = value; }
        }

        /// <summary>
        /// Per-record factor for time readouts: record count × Sample × 1e-6 is shown as seconds.
        /// With the default 20, 1024 records read as 0.02048 s.
        /// </summary>
        uint _Sample = 20;
        public uint Sample
        {
            get { return _Sample; }
            set { _Sample = value; }
        }

        /// <summary>
        /// DrawChannelWave keeps every (Skip + 1)-th drawn point. Example: with 0 it keeps all
        /// points; with 2 and ten points it keeps indices 0, 3, 6 and 9.
        /// </summary>
        private int skip;
        public int Skip
        {
            set { skip = value; }
            get { return skip; }
        }

        /// <summary>
        /// Stays 0 until Draw has called MaxValDiv. The cursor C and D pixel conversions and the
        /// DrawChannelWave cursor values divide by or scale with it.
        /// </summary>
        double MaxValuePerDiv;

        uint triggerPositionRecordNumber;
        public uint TriggerPositionRecordIndex
        {
            get
            {
                return triggerPositionRecordNumber;
            }
            // Besides storing the index, the setter rebuilds the TriggerPosition text from index ×
            // Sample / 1,000,000. Example: 1024 × 20 / 1e6 = 0.02048 goes to
            // TimeDataScale.GetTimeStringFromDouble.
            set
            {
                triggerPositionRecordNumber = value;
                TriggerPosition = TimeDataScale.GetTimeStringFromDouble(((double)triggerPositionRecordNumber * (double)Sample) / 1000000);

            }
        }

        /// <summary>
        /// Pointer position in records, relative to the plot's left edge, written by MouseMove
        /// while zoom window 1 is dragged by its frame or left handle.
        /// </summary>
        private uint zoom1PositionRecord;

        public uint Zoom1PositionRecord
        {
            get { return zoom1PositionRecord; }
            set
            {
                zoom1PositionRecord = value;
            }
        }


        private uint zoom1RPositionRecord;

        public uint Zoom1RPositionRecord
        {
            get { return zoom1RPositionRecord; }
            set { zoom1RPositionRecord = value; }
        }

        /// <summary>
        /// Written by MouseMove while the right-hand handle of zoom window 2 is dragged. Like the
        /// other zoom indices, it is measured from the plot's left edge without Position.
        /// </summary>
        private uint zoom2RPositionRecord;

        public uint Zoom2RPositionRecord
        {
            get { return zoom2RPositionRecord; }
            set { zoom2RPositionRecord = value; }
        }
        private uint zoom3RPositionRecord;

        public uint Zoom3RPositionRecord
        {
            get { return zoom3RPositionRecord; }
            set { zoom3RPositionRecord = value; }
        }
        private uint zoom4RPositionRecord;

        public uint Zoom4RPositionRecord
        {
            get { return zoom4RPositionRecord; }
            set { zoom4RPositionRecord = value; }
        }

        /// <summary>
        /// Written by MouseMove while the right-hand handle of zoom window 1 is dragged, and passed
        /// as both values of Zoom1RPositionArgs.
        /// </summary>
        private uint zoom1MouseUpPosition;

        public uint Zoom1MouseUpPosition
        {
            get { return zoom1MouseUpPosition; }
            set { zoom1MouseUpPosition = value; }
        }

        /// <summary>
        /// Only read here, as the second value of Zoom2RPositionArgs. Its value comes from whoever
        /// sets the property; windows 3 and 4 follow the same pattern.
        /// </summary>
        private uint zoom2MouseUpPosition;

        public uint Zoom2MouseUpPosition
        {
            get { return zoom2MouseUpPosition; }
            set { zoom2MouseUpPosition = value; }
        }
        private uint zoom3MouseUpPosition;

        public uint Zoom3MouseUpPosition
        {
            get { return zoom3MouseUpPosition; }
            set { zoom3MouseUpPosition = value; }
        }
        private uint zoom4MouseUpPosition;

        public uint Zoom4MouseUpPosition
        {
            get { return zoom4MouseUpPosition; }
            set { zoom4MouseUpPosition = value; }
        }

        /// <summary>
        /// Written by MouseMove while zoom window 2 is dragged by its frame or left handle. Windows
        /// 3 and 4 have matching fields below.
        /// </summary>
        private uint zoom2PositionRecord;

        public uint Zoom2PositionRecord
        {
            get { return zoom2PositionRecord; }
            set
            {
                zoom2PositionRecord = value;
            }
        }
        private uint zoom3PositionRecord;

        public uint Zoom3PositionRecord
        {
            get { return zoom3PositionRecord; }
            set
            {
                zoom3PositionRecord = value;
            }
        }
        private uint zoom4PositionRecord;

        public uint Zoom4PositionRecord
        {
            get { return zoom4PositionRecord; }
            set
            {
                zoom4PositionRecord = value;
            }
        }


        byte triggerChannelNumber;

        public byte TriggerChannelNumber
        {
            get { return triggerChannelNumber; }
            set
            {
                triggerChannelNumber = value;
            }
        }

        uint recordStart;

        public uint RecordStart
        {
            get { return recordStart; }
            set
            {
                recordStart = value;
            }
        }



        /// <summary>
        /// Each flag is true from a MouseDown on that window's right-hand handle colour until
        /// MouseUp. MouseDown first clears all four, so only the handle under the current press can
        /// be active.
        /// </summary>
        bool _Zoom1RStatus, _Zoom2RStatus, _Zoom3RStatus, _Zoom4RStatus;

        public bool Zoom1RStatus
        {
            get { return _Zoom1RStatus; }
            set { _Zoom1RStatus = value; }
        }
        public bool Zoom2RStatus
        {
            get { return _Zoom2RStatus; }
            set { _Zoom2RStatus = value; }
        }
        public bool Zoom3RStatus
        {
            get { return _Zoom3RStatus; }
            set { _Zoom3RStatus = value; }
        }
        public bool Zoom4RStatus
        {
            get { return _Zoom4RStatus; }
            set { _Zoom4RStatus = value; }
        }


        /// <summary>
        /// Set by MouseDown when the pressed pixel has the trigger marker's colour, and cleared by
        /// MouseUp. While it is true, left-button MouseMove drags the trigger position.
        /// </summary>
        bool _MoveTrigerPosition;

        public bool MoveTrigerPosition
        {
            get { return _MoveTrigerPosition; }
            set { _MoveTrigerPosition = value; }
        }

        /// <summary>
        /// One flag each for cursors A, B, C and D. MouseDown sets at most one of them, the nearest
        /// enabled cursor, and MouseUp clears them. The array must keep four elements, since both
        /// handlers index 0 to 3.
        /// </summary>
        bool[] _CursorMove = new bool[4];

        public bool[] CursorMove
        {
            get { return _CursorMove; }
            set { _CursorMove = value; }
        }
        /// <summary>
        /// Set by MouseDown on a pixel of the trigger channel's colour, or by the fallback press
        /// right of the plot, and cleared by MouseUp.
        /// </summary>
        bool _MoveTrigerLevel;

        public bool MoveTrigerLevel
        {
            get { return _MoveTrigerLevel; }
            set { _MoveTrigerLevel = value; }
        }

        /// <summary>
        /// Total records per channel window. Position, ActiveRecords, the zoom frames and the
        /// running-state sample range are all measured against it.
        /// </summary>
        private uint recordLength = 2048;

        public uint RecordLength
        {
            get
            {
                return recordLength;
            }
            // Steps run in order: floor the length at 10, pull Position back inside it, shrink
            // ActiveRecords so the window fits, then fill ActiveRecords if it is still 0. Example:
            // on a fresh control, setting 2048 leaves Position 0 and raises ActiveRecords from 0
            // to 2048.
            set
            {

                recordLength = value;
                // Values below 10 become 10, so 0 or 5 both store 10.
                if (recordLength < 10)
                    recordLength = 10;
                if (_Position > RecordLength)
                    _Position = RecordLength - 1;
                if (ActiveRecords + Position > RecordLength)
                    ActiveRecords = RecordLength - Position;
                // Only the first time, while ActiveRecords still holds its initial 0, or after a
                // shrink to exactly 0, does the window widen to the whole record.
                if (ActiveRecords == 0)
                    ActiveRecords = RecordLength;
            }
        }

        private float samplingTime = 1.0f;

        public float SamplingTime
        {
            get { return samplingTime; }
            set { samplingTime = value; }
        }

        /// <summary>
        /// Used for the horizontal axis line. Setting it repaints the control.
        /// </summary>
        private Color xAxisColor = Color.Lime;

        public Color XAxisColor
        {
            get { return xAxisColor; }
            set
            {
                xAxisColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Draw assigns this from the active channel's colour on every paint, so a value set from
        /// outside lasts only until the next paint. Unlike the other colour setters, it does not
        /// invalidate.
        /// </summary>
        private Color yAxisColor = Color.Lime;

        public Color YAxisColor
        {
            get { return yAxisColor; }
            set
            {
                yAxisColor = value;
            }
        }

        /// <summary>
        /// Pen colour for the plot border and the dotted grid in GridLinesDraw. Setting it repaints
        /// the control.
        /// </summary>
        private Color gridlineColor = Color.LimeGreen;

        public Color GridlineColor
        {
            get { return gridlineColor; }
            set
            {
                gridlineColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Fill colour of the plot rectangle in GridLinesDraw. Setting it repaints the control.
        /// </summary>
        private Color oscilloscopeAreaColor = Color.White;

        public Color OscilloscopeAreaColor
        {
            get { return oscilloscopeAreaColor; }
            set
            {
                oscilloscopeAreaColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Recomputed from the client size and the margins by CalculateOscilloscopeArea on every
        /// Draw and Resize. The mouse handlers read the last stored value.
        /// </summary>
        private Rectangle oscilloscopeArea;

        public Rectangle OscilloscopeArea
        {
            get { return oscilloscopeArea; }
            set
            {
                oscilloscopeArea = value;
            }
        }

        /// <summary>
        /// Always eight channels, built in the constructor. Several loops in Draw, DrawOffsetArrows
        /// and the channel stepping methods use the literal 8 instead of Length.
        /// </summary>
        private Channel[] _Channels;

        public Channel[] Channels
        {
            get { return _Channels; }
        }

        /// <summary>
        /// GridLinesDraw and DrawXAxisValues divide the plot width by this to get the vertical grid
        /// spacing and the label steps.
        /// </summary>
        private int numberOfXDivisions = 10;

        public int NumberOfXDivisions
        {
            get
            {
                return numberOfXDivisions;
            }
            set
            {
                numberOfXDivisions = value;
            }
        }

        private int numberOfYDivisions = 10;

        public int NumberOfYDivisions
        {
            get
            {
                return numberOfYDivisions;
            }
            set
            {
                numberOfYDivisions = value;
            }
        }

        /// <summary>
        /// The four margin properties are private and reject negative values with
        /// ArgumentException. Start and Stop change the bottom margin through its setter, which
        /// also repaints.
        /// </summary>
        private int oscilloscopeMarginLeft = 50;

        private int OscilloscopeMarginLeft
        {
            get { return oscilloscopeMarginLeft; }
            set
            {
                if (value < 0)
                    throw new ArgumentException("Invalid property value. Margin cannot be negative.");
                oscilloscopeMarginLeft = value;
                this.Invalidate();
            }
        }

        private int oscilloscopeMarginTop = 50;

        private int OscilloscopeMarginTop
        {
            get { return oscilloscopeMarginTop; }
            set
            {
                if (value < 0)
                    throw new ArgumentException("Invalid property value. Margin cannot be negative.");
                oscilloscopeMarginTop = value;
                this.Invalidate();
            }
        }

        private int oscilloscopeMarginRight = 50;

        private int OscilloscopeMarginRight
        {
            get { return oscilloscopeMarginRight; }
            set
            {
                if (value < 0)
                    throw new ArgumentException("Invalid property value. Margin cannot be negative.");
                oscilloscopeMarginRight = value;
                this.Invalidate();
            }
        }

        private int oscilloscopeMarginBottom = 30;

        private int OscilloscopeMarginBottom
        {
            get { return oscilloscopeMarginBottom; }
            set
            {
                if (value < 0)
                    throw new ArgumentException("Invalid property value. Margin cannot be negative.");
                oscilloscopeMarginBottom = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Draw takes the running sample-range branch only for Running. Stopped and Reset both take
        /// the scroll-back branch.
        /// </summary>
        OscilloscopeState currentState;

        public OscilloscopeState CurrentState
        {
            get { return currentState; }
        }

        int activeChannelIndex;

        public int ActiveChannelIndex
        {
            get { return activeChannelIndex; }
            // Wraps out-of-range values, then shows the new index on the label in that channel's
            // colour. Example: −1 becomes 7 and 8 becomes 0. Any value ≥ 8 goes to 0, and any
            // negative value goes to 7.
            set
            {
                activeChannelIndex = value;
                if (activeChannelIndex < 0)
                    activeChannelIndex = Channels.Length - 1;
                if (activeChannelIndex >= Channels.Length)
                    activeChannelIndex = 0;
                lbActivelChannel.Text = "Active Channel #" + (activeChannelIndex + 1).ToString();
                lbActivelChannel.ForeColor = Channels[activeChannelIndex].ChannelColor;
            }
        }

        /// <summary>
        /// Indexes Channels directly, so it relies on the wrapping in the ActiveChannelIndex setter
        /// to stay in range.
        /// </summary>
        public Channel ActiveChannel
        {
            get { return Channels[activeChannelIndex]; }
        }

        /// <summary>
        /// Frame-drag flags for zoom windows 1 to 4 at indices 0 to 3. MouseDown sets one from a
        /// frame colour and MouseUp clears all of them.
        /// </summary>
        bool[] _ZoomWindowMove = new bool[4];

        public bool[] ZoomWindowMove
        {
            get { return _ZoomWindowMove; }
            set { _ZoomWindowMove = value; }
        }

        /// <summary>
        /// Set to true by MouseMove while the trigger position is dragged.
        /// </summary>
        bool _TriggerPositionChange = false;

        public bool TriggerPositionChange
        {
            get { return _TriggerPositionChange; }
            set { _TriggerPositionChange = value; }
        }

        /// <summary>
        /// Inclusive range of indices into each channel's Points list, computed by Draw.
        /// DrawChannelWave, DrawXAxisValues and Stop read them; the Scroll handler and Reset write
        /// them.
        /// </summary>
        int endPixelNumber;
        int startPixelNumber;



        /// <summary>
        /// Initializes a new instance of the <see cref="Oscilloscope"/> class.
        /// </summary>
        public Oscilloscope()
        {
            // Each channel gets its index and this control. The array must exist before the
            // ActiveChannelIndex assignment at the end, which reads Channels[0].ChannelColor.
            _Channels = new Channel[]{
                                       new Channel(0,this), new Channel(1,this),
                                       new Channel(2,this), new Channel(3,this),
                                       new Channel(4,this), new Channel(5,this),
                                       new Channel(6,this), new Channel(7,this)
                                   };

            // Creates the label, the buttons and the scroll bar used below, and hooks up the
            // mouse, resize, click and scroll handlers.
            InitializeComponent();

            //This turns on double buffering which paints the control smoothly and avoids flicker
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Applies the SetStyle flags, so painting goes only through OnPaint into a buffer.
            UpdateStyles();

            //We calculate this now so that the client can immediately access it if necessary,
            //      for example, to get the total area of the oscilloscope area (including channel points etc.)
            OscilloscopeArea = new Rectangle(ClientRectangle.Left + oscilloscopeMarginLeft,
                                                ClientRectangle.Top + oscilloscopeMarginTop,
                                                ClientRectangle.Width - oscilloscopeMarginRight - oscilloscopeMarginLeft,
                                                ClientRectangle.Height - oscilloscopeMarginBottom - oscilloscopeMarginTop);


            // The scroll bar starts empty and hidden; Draw sizes it once data arrives.
            oscilloscopeHScrollBar.Maximum = 0;
            oscilloscopeHScrollBar.Value = 0;
            oscilloscopeHScrollBar.Visible = false;

            // Going through the setter writes "Active Channel #1" in channel 0's colour to the
            // label.
            ActiveChannelIndex = 0;
        }

        /// <summary>
        /// Standard designer disposal; the components container is disposed only when it is not
        /// null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout for an 890 × 494 control with a black background. The scroll bar is
        /// docked at the bottom and the channel buttons and label are anchored top-right.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbActivelChannel = new System.Windows.Forms.Label();
            this.btnNextChannel = new System.Windows.Forms.Button();
            this.btnPrevChannel = new System.Windows.Forms.Button();
            this.oscilloscopeHScrollBar = new System.Windows.Forms.HScrollBar();
            this.SuspendLayout();
            // 
            // lbActivelChannel
            // 
            this.lbActivelChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbActivelChannel.AutoSize = true;
            this.lbActivelChannel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbActivelChannel.ForeColor = System.Drawing.Color.White;
            this.lbActivelChannel.Location = new System.Drawing.Point(642, 0);
            this.lbActivelChannel.Name = "lbActivelChannel";
            this.lbActivelChannel.Size = new System.Drawing.Size(0, 15);
            this.lbActivelChannel.TabIndex = 33;
            // 
            // btnNextChannel
            // 
            this.btnNextChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextChannel.BackColor = System.Drawing.Color.DimGray;
            this.btnNextChannel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextChannel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNextChannel.ForeColor = System.Drawing.Color.White;
            this.btnNextChannel.Location = new System.Drawing.Point(836, 1);
            this.btnNextChannel.Name = "btnNextChannel";
            this.btnNextChannel.Size = new System.Drawing.Size(46, 24);
            this.btnNextChannel.TabIndex = 32;
            this.btnNextChannel.Text = "&Next";
            this.btnNextChannel.UseVisualStyleBackColor = false;
            this.btnNextChannel.Click += new System.EventHandler(this.btnNextChannel_Click);
            // 
            // btnPrevChannel
            // 
            this.btnPrevChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrevChannel.BackColor = System.Drawing.Color.DimGray;
            this.btnPrevChannel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevChannel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrevChannel.ForeColor = System.Drawing.Color.White;
            this.btnPrevChannel.Location = new System.Drawing.Point(789, 1);
            this.btnPrevChannel.Name = "btnPrevChannel";
            this.btnPrevChannel.Size = new System.Drawing.Size(45, 24);
            this.btnPrevChannel.TabIndex = 31;
            this.btnPrevChannel.Text = "&Prev";
            this.btnPrevChannel.UseVisualStyleBackColor = false;
            this.btnPrevChannel.Click += new System.EventHandler(this.btnPrevChannel_Click);
            // 
            // oscilloscopeHScrollBar
            // 
            this.oscilloscopeHScrollBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oscilloscopeHScrollBar.Location = new System.Drawing.Point(0, 477);
            this.oscilloscopeHScrollBar.Name = "oscilloscopeHScrollBar";
            this.oscilloscopeHScrollBar.Size = new System.Drawing.Size(890, 17);
            this.oscilloscopeHScrollBar.TabIndex = 30;
            this.oscilloscopeHScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.oscilloscopeHScrollBar_Scroll);
            // 
            // Oscilloscope
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.oscilloscopeHScrollBar);
            this.Controls.Add(this.lbActivelChannel);
            this.Controls.Add(this.btnNextChannel);
            this.Controls.Add(this.btnPrevChannel);
            this.Name = "Oscilloscope";
            this.Size = new System.Drawing.Size(890, 494);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Oscilloscope_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Oscilloscope_MouseDown);
            this.Resize += new System.EventHandler(this.Oscilloscope_Resize);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Oscilloscope_MouseUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Called once per Draw, after the non-active channels are drawn and before the cursors. It
        /// fixes the half-range of the C/D cursor scale at 5 × this value.
        /// </summary>
        private void MaxValDiv()
        {
            MaxValuePerDiv = 5000000000;
        }

        /// <summary>
        /// Left presses inside the plot pick the nearest enabled cursor. Outside the plot, the
        /// colour of the screen pixel under the pointer chooses the trigger marker, a zoom frame or
        /// handle, or the trigger level. Right presses only pick cursors. Each path sets flags that
        /// MouseMove acts on and MouseUp clears.
        /// </summary>
        private void Oscilloscope_MouseDown(object sender, MouseEventArgs e)
        {
            // Clears the right-handle flags first, so that only a flag chosen by this press can be
            // true.
            Zoom1RStatus = Zoom2RStatus = Zoom3RStatus = Zoom4RStatus = false;

            if (e.Button == MouseButtons.Left)
            {
                // Remembers the active zoom window so the control repaints at the end only if this
                // press changed it.
                int previousZoomWindow = 0;
                if (!IsSubWindow)
                    previousZoomWindow = this.OscilloscopeZoomingPanel.ActiveZoomWindow;
                // PointToScreen is needed because CopyFromScreen takes screen coordinates. The
                // colour read back is compared with the exact RGB values used for the markers in
                // DrawTriggerPosition and DrawPositionRectangles.
                Color clickedPointColor = GetPixel(this.PointToScreen(e.Location));

                #region Cursors

                // Inside the plot, cursor picking wins and no colour branch is tried. The
                // colour-matched markers sit outside the rectangle: the trigger position marker
                // above it, the zoom handles below it, the level marker at its right edge.
                if (e.X >= OscilloscopeArea.X && e.X <= OscilloscopeArea.Right &&
                    e.Y >= OscilloscopeArea.Y && e.Y <= OscilloscopeArea.Bottom)
                {
                    // Integer pixel position of cursor A. Example: width 790, Position 0,
                    // ActiveRecords 2048, index 1024 gives 790 × 1024 / 2048 = 395, plus Left 50 =
                    // 445. The product is taken in int before dividing. ActiveRecords is 0 until
                    // RecordLength is set: at least 1 is taken, as the integer division by 0
                    // throws.
                    int cursorAX = (OscilloscopeArea.Width * (CursorARecordIndex - (int)Position) / Math.Max((int)ActiveRecords, 1)) + OscilloscopeArea.Left;
                    // Clamped to the plot's edges, the same places where DrawCursorA pins an
                    // off-screen cursor, so pressing at an edge can grab a cursor that lies beyond
                    // it.
                    cursorAX = Math.Min(Math.Max(cursorAX, OscilloscopeArea.Left), OscilloscopeArea.Right);

                    int cursorBX = (OscilloscopeArea.Width * (CursorBRecordIndex - (int)Position) / Math.Max((int)ActiveRecords, 1)) + OscilloscopeArea.Left;
                    cursorBX = Math.Min(Math.Max(cursorBX, OscilloscopeArea.Left), OscilloscopeArea.Right);

                    // Inverse of the MouseMove conversion: value 5 × MaxValuePerDiv maps to Top, 0
                    // to the middle, −5 × MaxValuePerDiv to Bottom. Example: with Height 414 and
                    // value 0, cursorCY = Top + 207.
                    int cursorCY = (int)((OscilloscopeArea.Height * ((MaxValuePerDiv * 5) - CursorCRecordIndex) / (MaxValuePerDiv * 10)) + OscilloscopeArea.Top);
                    int cursorDY = (int)((OscilloscopeArea.Height * ((MaxValuePerDiv * 5) - CursorDRecordIndex) / (MaxValuePerDiv * 10)) + OscilloscopeArea.Top);

                    // Horizontal distances for A and B are compared directly with vertical
                    // distances for C and D. Example: a press 3 px right of A and 5 px below C
                    // picks A.
                    int[] distances = new int[] { Math.Abs(cursorAX - e.X), Math.Abs(cursorBX - e.X), Math.Abs(cursorCY - e.Y), Math.Abs(cursorDY - e.Y) };
                    int minDistance = int.MaxValue;
                    int nearestCursor = -1;

                    // Enable flags come from the static CurSorStatus, so a cursor that is not
                    // drawn cannot be grabbed.
                    bool[] status = new bool[]{ 
                                                CurSorStatus.CurSorASelect,
                                                CurSorStatus.CurSorBSelect,
                                                CurSorStatus.CurSorCSelect,
                                                CurSorStatus.CurSorDSelect};

                    // Only cursors switched on in CurSorStatus take part. With the strict
                    // comparison, a tie goes to the earlier cursor in A, B, C, D order. If none is
                    // enabled, nearestCursor stays -1 and the loop below clears every CursorMove flag.
                    for (int i = 0; i < distances.Length; i++)
                    {
                        if (minDistance > distances[i] && status[i])
                        {
                            minDistance = distances[i];
                            nearestCursor = i;
                        }
                    }

                    // Exactly one flag matches nearestCursor, or none when it is −1, so a new pick
                    // replaces any earlier one.
                    for (int i = 0; i < CursorMove.Length; i++)
                        CursorMove[i] = (nearestCursor == i);
                }
                else if (clickedPointColor.R == 1 && clickedPointColor.G == 255 && clickedPointColor.B == 1)
                {
                    if (!IsSubWindow)
                        this.MoveTrigerPosition = true;
                }
                else if (clickedPointColor.R == 255 && clickedPointColor.G == 0 && clickedPointColor.B == 0)
                {
                    if (!IsSubWindow)
                    {
                        this.ZoomWindowMove[0] = true;
                        this.OscilloscopeZoomingPanel.ActiveZoomWindow = 1;
                    }
                }
                else if (clickedPointColor.R == 255 && clickedPointColor.G == 0 && clickedPointColor.B == 1)
                {
                    if (!IsSubWindow)
                    {
                        this.OscilloscopeZoomingPanel.ActiveZoomWindow = 1;
                        this.Zoom1RStatus = true;
                    }
                }
                else if (clickedPointColor.R == 0 && clickedPointColor.G == 255 && clickedPointColor.B == 255)
                {
                    if (!IsSubWindow)
                    {
                        this.ZoomWindowMove[1] = true;
                        this.OscilloscopeZoomingPanel.ActiveZoomWindow = 2;
                    }
                }
                else if (clickedPointColor.R == 17 && clickedPointColor.G == 255 && clickedPointColor.B == 255)
                {
                    if (!IsSubWindow)
                    {
                        this.Zoom2RStatus = true;
                        this.OscilloscopeZoomingPanel.ActiveZoomWindow = 2;
                    }
                }
                else if (clickedPointColor.R == 0 && clickedPointColor.G == 255 && clickedPointColor.B == 2)
                {
                    if (!IsSubWindow)
                    {
                        this.ZoomWindowMove[2] = true;
                        this.OscilloscopeZoomingPanel.ActiveZoomWindow = 3;
                    }
                }
                else if (clickedPointColor.R == 6 && clickedPointColor.G == 253 && clickedPointColor.B == 25)
                {
                    if (!IsSubWindow)
                    {
                        this.Zoom3RStatus = true;
                        this.OscilloscopeZoomingPanel.ActiveZoomWindow = 3;
                    }
                }
                else if (clickedPointColor.R == 255 && clickedPointColor.G == 255 && clickedPointColor.B == 0)
                {
                    if (!IsSubWindow)
                    {
                        this.ZoomWindowMove[3] = true;
                        this.OscilloscopeZoomingPanel.ActiveZoomWindow = 4;
                    }
                }
                else if (clickedPointColor.R == 255 && clickedPointColor.G == 255 && clickedPointColor.B == 23)
                {
                    if (!IsSubWindow)
                    {
                        this.Zoom4RStatus = true;
                        this.OscilloscopeZoomingPanel.ActiveZoomWindow = 4;
                    }
                }

                //Move the trigger level
                else if (clickedPointColor.Equals(Channels[TriggerSource].ChannelColor))
                {
                    if (!EXTTrigger)
                        MoveTrigerLevel = true;
                }
                //If the trigger level line is being drawn in its default position (ie. half its range), clicking anywhere in the oscilloscope area near the trigger level position will allow to move it there
                else if (!EXTTrigger &&
                            (TriggerLevel < Channels[TriggerSource].MinimumValue || TriggerLevel > Channels[TriggerSource].MaximumValue))
                {
                    //Only move the trigger level if we are clicking within the oscilloscope height, right of its area
                    if (e.Y >= OscilloscopeArea.Top && e.Y <= OscilloscopeArea.Bottom && e.X >= OscilloscopeArea.Right)
                    {
                        // When the level is outside the channel's range, DrawTriggerLevel draws no
                        // marker to press on. Calling MouseMove with this press's args applies the
                        // new level at once; it works because e.Button is Left, which is the
                        // branch MouseMove checks.
                        MoveTrigerLevel = true;
                        Oscilloscope_MouseMove(sender, e);
                    }
                }

                #endregion

                // A change of active zoom window needs a repaint so the 3 px frame moves to the
                // new window.
                if (!IsSubWindow && previousZoomWindow != this.OscilloscopeZoomingPanel.ActiveZoomWindow)
                    this.Invalidate();
            }

            #region Right Button Event

            // Right presses repeat only the cursor pick. Zoom and trigger markers ignore them, and
            // MouseMove's right-button branch moves cursors only.
            if (e.Button == MouseButtons.Right)
            {
                #region Cursors

                if (e.X >= OscilloscopeArea.X && e.X <= OscilloscopeArea.Right &&
                                       e.Y >= OscilloscopeArea.Y && e.Y <= OscilloscopeArea.Bottom)
                {
                    int cursorAX = (OscilloscopeArea.Width * (CursorARecordIndex - (int)Position) / Math.Max((int)ActiveRecords, 1)) + OscilloscopeArea.Left;
                    cursorAX = Math.Min(Math.Max(cursorAX, OscilloscopeArea.Left), OscilloscopeArea.Right);

                    int cursorBX = (OscilloscopeArea.Width * (CursorBRecordIndex - (int)Position) / Math.Max((int)ActiveRecords, 1)) + OscilloscopeArea.Left;
                    cursorBX = Math.Min(Math.Max(cursorBX, OscilloscopeArea.Left), OscilloscopeArea.Right);

                    int cursorCY = (int)((OscilloscopeArea.Height * ((MaxValuePerDiv * 5) - CursorCRecordIndex) / (MaxValuePerDiv * 10)) + OscilloscopeArea.Top);
                    int cursorDY = (int)((OscilloscopeArea.Height * ((MaxValuePerDiv * 5) - CursorDRecordIndex) / (MaxValuePerDiv * 10)) + OscilloscopeArea.Top);

                    int[] distances = new int[] { Math.Abs(cursorAX - e.X), Math.Abs(cursorBX - e.X), Math.Abs(cursorCY - e.Y), Math.Abs(cursorDY - e.Y) };
                    int minDistance = int.MaxValue;
                    int nearestCursor = -1;

                    bool[] status = new bool[]{ CurSorStatus.CurSorASelect,
                                            CurSorStatus.CurSorBSelect,
                                            CurSorStatus.CurSorCSelect,
                                            CurSorStatus.CurSorDSelect};

                    for (int i = 0; i < distances.Length; i++)
                    {
                        if (minDistance > distances[i] && status[i])
                        {
                            minDistance = distances[i];
                            nearestCursor = i;
                        }
                    }

                    for (int i = 0; i < CursorMove.Length; i++)
                        CursorMove[i] = (nearestCursor == i);
                }
                #endregion
            }

            #endregion Right Button Event
        }

        /// <summary>
        /// Skips painting while hidden. Any exception from Draw is caught and dropped, so a partly
        /// drawn frame is shown and base.OnPaint still raises the Paint event afterwards.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!this.Visible)
                return;
            Graphics graphics = e.Graphics;
            try
            {
                Draw(graphics);
            }
            catch (NullReferenceException) { }
            catch { }
            base.OnPaint(e);
        }

        /// <summary>
        /// Public, so it can draw on any Graphics given to it. Order: header, clip, a fallback to
        /// an enabled channel, grid and axes, the visible sample range, the active channel's
        /// cursor, the other channels, MaxValDiv, cursors and trigger markers, arrows, the active
        /// channel on top, and finally the zoom frames.
        /// </summary>
        public void Draw(Graphics graphics)
        {
            //We first set up the coordinate parameters and store them. 
            //We calculate these now so that on the next run we can immediately access the total area of the oscilloscope area
            //(including channel points etc.)
            graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // Recomputed on every paint, so client size or margin changes take effect even without
            // a Resize event.
            CalculateOscilloscopeArea();

            //We can only draw anything if the oscilloscope area has a positive size, otherwise we would get 
            //	ArgumentException's when trying to draw inside it, due to the fact that the oscilloscope would know 
            //	what to do with 0 size areas.  
            if (OscilloscopeArea.Width == 0 || OscilloscopeArea.Height == 0)
                return;

            // Drawn before the clip is set, because the header text lies in the top and bottom
            // margins.
            DrawWindowHeader(graphics);

            //We set up the graphics so that the drawing does not affect things outside of the oscilloscope area
            graphics.SetClip(new Rectangle(OscilloscopeArea.X, OscilloscopeArea.Y, OscilloscopeArea.Width + 1, OscilloscopeArea.Height + 1));

            //We want to ensure that we will always use an active channel, if at all possible. Thus, if the active channel is not enabled, we will loop though them and select one that is. If no channels are
            //	enabled then we continue on with the graph anyways.
            if (ActiveChannel != null && !ActiveChannel.Enabled)
            {
                // Picks the lowest-numbered enabled channel. The setter also updates the label;
                // when none is enabled, the active channel stays as it was.
                for (int i = 0; i < 8; i++)
                {
                    if (Channels[i].Enabled)
                    {
                        ActiveChannelIndex = i;
                        break;
                    }
                }
            }

            //Next we draw the basic graph items
            GridLinesDraw(graphics);

            // Keeps the vertical axis in the active channel's colour. The assignment does not
            // invalidate, so it does not schedule another paint.
            YAxisColor = ActiveChannel.ChannelColor;
            AxisLinesDraw(graphics);

            if (currentState == OscilloscopeState.Running)
            {
                // While running, the window ends ActiveRecords + Position records into the newest
                // RecordLength samples. Example: CurrentPixelNumber 5000, RecordLength 2048,
                // ActiveRecords 1024, Position 512 gives end = 5000 − 512 = 4488.
                endPixelNumber = ActiveChannel.CurrentPixelNumber - (int)(RecordLength - (ActiveRecords + Position));
                startPixelNumber = (int)Position;

                // With the same numbers, 5000 > 1536, so start = (5000 − 2048) + 512 = 3464,
                // giving exactly 1024 records up to 4488. Before that much data exists, start
                // stays at Position.
                if (ActiveChannel.CurrentPixelNumber > (Position + ActiveRecords))
                    startPixelNumber = (int)(ActiveChannel.CurrentPixelNumber - RecordLength) + (int)Position;

                //This was edited in to fix a problem with axes display at the very beginning of a session
                if (startPixelNumber >= endPixelNumber)
                {
                    endPixelNumber = startPixelNumber;

                    // With no samples in the range, the scroll bar is emptied so that Stop starts
                    // from 0.
                    oscilloscopeHScrollBar.Maximum = 0;
                    oscilloscopeHScrollBar.Value = 0;
                }
                else
                {
                    // Tracks the start of the live window, so that after Stop the user can scroll
                    // back from where the display stopped.
                    oscilloscopeHScrollBar.Maximum = startPixelNumber;
                    oscilloscopeHScrollBar.Value = startPixelNumber;
                }
            }
            else
            {
                // When not running, the default window is the last ActiveRecords samples. Example:
                // CurrentPixelNumber 5000, ActiveRecords 1024 gives start 3976 and end 5000. With
                // fewer samples than ActiveRecords, start stays 0.
                startPixelNumber = 0;
                endPixelNumber = ActiveChannel.CurrentPixelNumber;

                if (ActiveChannel.CurrentPixelNumber > ActiveRecords)
                    startPixelNumber = (int)(ActiveChannel.CurrentPixelNumber - ActiveRecords);

                //This was edited in to fix a problem with axes display at the very beginning of a session
                if (startPixelNumber >= endPixelNumber)
                    endPixelNumber = startPixelNumber;


                // User scrolling can reach at most Maximum − LargeChange + 1, here
                // startPixelNumber + 1. With the default LargeChange of 10 and start 3976, Maximum
                // is 3986.
                oscilloscopeHScrollBar.Maximum = startPixelNumber + oscilloscopeHScrollBar.LargeChange;

                // The scroll bar Value replaces the latest window's start when it is lower, which
                // also overrides what the Scroll handler wrote. Example: Value 2000 gives start
                // 2000, and the end is then capped at 2000 + 1024 = 3024.
                if (oscilloscopeHScrollBar.Value < startPixelNumber)
                    startPixelNumber = oscilloscopeHScrollBar.Value;

                //We can only show a certain amount of data based on the current 'pixel per data point' (or reverse) ratio in the graph
                if (endPixelNumber > startPixelNumber + ActiveRecords)
                    endPixelNumber = (int)(startPixelNumber + ActiveRecords);
            }

            //Now we can draw the channel points. 
            //We draw the main trace on the last run, so that it will be on top of the other channels

            graphics.SetClip(OscilloscopeArea);

            // The channel cursor draws against the plot rectangle, so it gets this paint's
            // recomputed area first.
            ActiveChannel.ChannelCursor.OscilloscopeArea = OscilloscopeArea;
            ActiveChannel.ChannelCursor.Draw(graphics);

            for (int i = 0; i < Channels.Length; i++)
            {
                if (i != ActiveChannelIndex)
                    DrawChannelWave(graphics, i);
            }

            // Must run before DrawCursorC and DrawCursorD, which divide by MaxValuePerDiv. The
            // active channel's DrawChannelWave below also uses it for its C/D cursor readings.
            MaxValDiv();

            //Next we draw in the trigger Position
            DrawCursorA(graphics);
            DrawCursorB(graphics);
            DrawCursorC(graphics);
            DrawCursorD(graphics);
            DrawTriggerPosition(graphics);
            if (!EXTTrigger)
                DrawTriggerLevel(graphics);

            DrawOffsetArrows(graphics);

            // Clip extends 1 px past the plot, because GetPixelFromValue can return points exactly
            // on Right and Bottom, which a clip of OscilloscopeArea alone would cut off.
            graphics.ResetClip();
            graphics.SetClip(new Rectangle(OscilloscopeArea.X, OscilloscopeArea.Y, OscilloscopeArea.Width + 1, OscilloscopeArea.Height + 1));

            // Drawn after the cursors, markers and other channels, so the active trace stays on
            // top of them.
            DrawChannelWave(graphics, ActiveChannelIndex);





            // Drawn last so zoom frames and their handles cover everything else. That also keeps
            // their colours readable by GetPixel in MouseDown.
            DrawPositionRectangles(graphics);

        }

        /// <summary>
        /// For each enabled channel, puts an arrow left of the plot at the height where value 0
        /// falls. Example: Min −5, Max 5, Height 400 gives Y + 40 × 5 = Y + 200, the middle. If 0
        /// lies outside the channel's range, the arrow is skipped.
        /// </summary>
        private void DrawOffsetArrows(Graphics graphics)
        {
            graphics.SetClip(ClientRectangle);

            for (int i = 0; i < 8; i++)
            {
                if (Channels[i].Enabled)
                {
                    int offset = OscilloscopeArea.Y + (int)(((double)(OscilloscopeArea.Bottom - OscilloscopeArea.Y) / (double)(Channels[i].MaximumValue - Channels[i].MinimumValue)) * (Channels[i].MaximumValue));
                    if (offset >= OscilloscopeArea.Y && offset <= OscilloscopeArea.Bottom)
                    {

                        StringFormat format = new StringFormat();
                        format.Trimming = StringTrimming.Character;
                        format.FormatFlags = StringFormatFlags.NoWrap;
                        format.Alignment = StringAlignment.Center;
                        format.LineAlignment = StringAlignment.Center;

                        string arrow = "→";

                        Brush b = new SolidBrush(Channels[i].ChannelColor);
                        SizeF SizeOfCursorText = graphics.MeasureString(arrow, this.Font, OscilloscopeArea.Width);
                        RectangleF rectText = new RectangleF(OscilloscopeArea.X - SizeOfCursorText.Width, offset - (SizeOfCursorText.Height / 2), SizeOfCursorText.Width, this.Font.Height);
                        graphics.DrawString(arrow, this.Font, b, rectText, format);

                        b.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Lays the header out in four columns across the top margin at X, X + W/5, X + 2W/5 and X
        /// + 3W/5, and the Δt/Δf readouts in the bottom margin. Example: W 790 gives offset 158.
        /// </summary>
        private void DrawWindowHeader(Graphics graphics)
        {
            StringFormat format = new StringFormat();
            format.Trimming = StringTrimming.Character;
            format.FormatFlags = StringFormatFlags.NoWrap;
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            Font textFont = new Font(this.Font.FontFamily, 9, FontStyle.Regular);

            //Time/Div
            string txtXDivs = "TIME/DIV:" + TimePerDiv;
            int offset = (int)((float)OscilloscopeArea.Width / 5);

            SizeF textSize = graphics.MeasureString(txtXDivs, textFont, OscilloscopeArea.Width);
            // Centres the text in the top margin and 5 px higher. With margin 50 and text height
            // 15, the rectangle top is Y − 25 − 7.5 − 5 = Y − 37.5.
            RectangleF rect1 = new RectangleF(OscilloscopeArea.X, OscilloscopeArea.Y - oscilloscopeMarginTop / 2 - (textSize.Height / 2) - 5, textSize.Width, textFont.Height);
            Brush b = new SolidBrush(Color.Lime);

            graphics.DrawString(txtXDivs, textFont, b, rect1, format);

            //Trigger Mode
            string txtTriggerMode = "TRG MODE:" + TriggerType;

            textSize = graphics.MeasureString(txtTriggerMode, textFont, OscilloscopeArea.Width);
            rect1 = new RectangleF(OscilloscopeArea.X + offset, OscilloscopeArea.Y - oscilloscopeMarginTop / 2 - (textSize.Height / 2) - 5, textSize.Width, textFont.Height);

            graphics.DrawString(txtTriggerMode, textFont, b, rect1, format);

            //Trigger Source
            string txtTriggerSource = "";
            // Builds text such as "CH3 ↑  1.5" for TriggerSource 2 with a rising edge, or "EXT ↓ "
            // for an external trigger.
            if (!EXTTrigger)
                txtTriggerSource = "CH" + (TriggerSource + 1) + " ";
            else
                txtTriggerSource = "EXT ";
            switch (TriggerEdge)
            {
                case 0: //rising edge
                    txtTriggerSource += "↑ ";
                    break;
                case 1: //falling edge
                    txtTriggerSource += "↓ ";
                    break;
                case 2: //both
                    txtTriggerSource += "↕ ";
                    break;
            }

            // The trigger source brush stays in b and is reused for the TRG POS text, so both
            // appear in the trigger channel's colour, or in white for EXT.
            if (!EXTTrigger)
            {
                b = new SolidBrush(Channels[TriggerSource].ChannelColor);
                txtTriggerSource += " " + TimeDataScale.GetMetricStringFromDouble(TriggerLevel);
            }
            else
                b = new SolidBrush(Color.White);

            textSize = graphics.MeasureString(txtTriggerSource, textFont, OscilloscopeArea.Width);
            rect1 = new RectangleF(OscilloscopeArea.X + (offset * 2), OscilloscopeArea.Y - oscilloscopeMarginTop / 2 - (textSize.Height / 2) - 5, textSize.Width, textFont.Height);

            graphics.DrawString(txtTriggerSource, textFont, b, rect1, format);

            //Trigger Position
            string txtTriggerPosition = "TRG POS:" + TriggerPosition;
            textSize = graphics.MeasureString(txtTriggerPosition, textFont, OscilloscopeArea.Width);
            rect1 = new RectangleF(OscilloscopeArea.X + (offset * 3), OscilloscopeArea.Y - oscilloscopeMarginTop / 2 - (textSize.Height / 2) - 5, textSize.Width, textFont.Height);

            graphics.DrawString(txtTriggerPosition, textFont, b, rect1, format);


            // Δt and Δf are shown only when both vertical cursors are enabled. They are signed,
            // since B may lie left of A.
            b = new SolidBrush(Color.Orange);
            if (CurSorStatus.CurSorASelect && CurSorStatus.CurSorBSelect)
            {
                // Example: B 1500, A 1000, Sample 20 gives 500 × 20 × 1e-6 = 0.01, shown as
                // "0.010000 s". Δf below is then 100 Hz.
                double dataDeltaTime = (CursorBRecordIndex - CursorARecordIndex) * (long)Sample * 1e-6;
                string txtdeltaTime = "Δt: " + dataDeltaTime.ToString("N6") + " s";
                textSize = graphics.MeasureString(txtdeltaTime, textFont, OscilloscopeArea.Width);
                // Aligns the text with the bottom of the bottom margin, which Start sets to 25 and
                // Stop to 40.
                rect1 = new RectangleF(OscilloscopeArea.X, OscilloscopeArea.Bottom + (oscilloscopeMarginBottom - textFont.Height), textSize.Width, textFont.Height);
                graphics.DrawString(txtdeltaTime, textFont, b, rect1, format);


                string txtdeltaFrequency = ("Δf: " + (1 / dataDeltaTime).ToString("N6") + " Hz");
                textSize = graphics.MeasureString(txtdeltaFrequency, textFont, OscilloscopeArea.Width);
                rect1 = new RectangleF(OscilloscopeArea.X + offset, OscilloscopeArea.Bottom + (oscilloscopeMarginBottom - textFont.Height), textSize.Width, textFont.Height);
                graphics.DrawString(txtdeltaFrequency, textFont, b, rect1, format);
            }
            textFont.Dispose();
        }
        /// <summary>
        /// For each zoom window enabled in the panel, draws a frame and two handle glyphs. The
        /// frame is placed with Width / RecordLength pixels per record, so the frames map the whole
        /// record onto the plot whatever Position is.
        /// </summary>
        private void DrawPositionRectangles(Graphics graphics)
        {
            if (!IsSubWindow)
            {
                //Draw Zoom Windows

                Rectangle rec = OscilloscopeArea;

                if (this.OscilloscopeZoomingPanel.CheckBoxStatus(1))
                {
                    // Example: W 790, RecordLength 2048, position 512, length 256 gives X = 0.3857
                    // × 512 + 50 = 247 and width 98.
                    rec.X = (int)(OscilloscopeArea.Width / (float)RecordLength * (float)(PositionMainWindows[0]) + OscilloscopeMarginLeft);
                    rec.Width = (int)(OscilloscopeArea.Width / (float)RecordLength * (float)(ActiveRecordLength[0]));

                    // A frame running past the plot's right edge is cut to end there. If it starts
                    // beyond that edge, its width becomes zero or less and the next check sets it
                    // to 1.
                    if (rec.Right > OscilloscopeArea.Right)
                        if (OscilloscopeArea.Right - rec.X > 0 || OscilloscopeArea.Right < rec.Right)
                            rec.Width = OscilloscopeArea.Right - rec.X;

                    if (rec.Width <= 0)
                        rec.Width = 1;

                    // The active zoom window is drawn at 3 px, the others at 1.5 px.
                    Pen p = new Pen(Color.FromArgb(255, 0, 0), (this.OscilloscopeZoomingPanel.ActiveZoomWindow == 1) ? 3f : 1.5f);
                    p.DashStyle = DashStyle.Solid;
                    graphics.DrawRectangle(p, rec);

                    p.Dispose();

                    // Widens the clip because the handles are drawn below the plot rectangle.
                    graphics.SetClip(this.ClientRectangle);

                    StringFormat format = new StringFormat();
                    format.Trimming = StringTrimming.Character;
                    format.FormatFlags = StringFormatFlags.NoWrap;
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;

                    // The left handle is a Webdings glyph in the frame colour. Its centre is at
                    // rec.Height + 55, so with the default top margin of 50 it sits 5 px below the
                    // plot.
                    Font textFont = new Font("Webdings", 20f, FontStyle.Bold);
                    string txt = "5";
                    Brush b = new SolidBrush(Color.FromArgb(255, 0, 0));

                    SizeF SizeOfRectText = graphics.MeasureString(txt, textFont, OscilloscopeArea.Width);
                    RectangleF rectText = new RectangleF(rec.X - 17, rec.Height + 55 - SizeOfRectText.Height / 2, SizeOfRectText.Width, textFont.Height);
                    graphics.DrawString(txt, textFont, b, rectText, format);

                    b.Dispose();

                    StringFormat format2 = new StringFormat();
                    format2.Trimming = StringTrimming.Character;
                    format2.FormatFlags = StringFormatFlags.NoWrap;
                    format2.Alignment = StringAlignment.Center;
                    format2.LineAlignment = StringAlignment.Center;

                    Font textFont2 = new Font("Webdings", 20f, FontStyle.Bold);
                    string txt2 = "5";
                    // The right handle uses a colour one step away from the frame, (255, 0, 1), so
                    // MouseDown can tell a right-handle drag from a move.
                    Brush b2 = new SolidBrush(Color.FromArgb(255, 0, 1));

                    SizeF SizeOfRectText2 = graphics.MeasureString(txt2, textFont2, OscilloscopeArea.Width);
                    // Reuses the first glyph's measured size; both glyphs use the same font and
                    // text, so they have the same size.
                    RectangleF rectText2 = new RectangleF(rec.Right - 17, rec.Height + 55 - SizeOfRectText.Height / 2, SizeOfRectText.Width, textFont.Height);
                    graphics.DrawString(txt2, textFont2, b2, rectText2, format2);

                    b2.Dispose();
                    textFont.Dispose();
                    textFont2.Dispose();
                }

                if (this.OscilloscopeZoomingPanel.CheckBoxStatus(2))
                {
                    rec.X = (int)(OscilloscopeArea.Width / (float)RecordLength * (float)(PositionMainWindows[1]) + OscilloscopeMarginLeft);
                    rec.Width = (int)(OscilloscopeArea.Width / (float)RecordLength * (float)(ActiveRecordLength[1]));

                    if (rec.Right > OscilloscopeArea.Right)
                        if (OscilloscopeArea.Right - rec.X > 0 || OscilloscopeArea.Right < rec.Right)
                            rec.Width = OscilloscopeArea.Right - rec.X;

                    if (rec.Width <= 0)
                        rec.Width = 1;

                    // Window 2 follows window 1's layout with frame and left-handle colour (0,
                    // 255, 255).
                    Pen p = new Pen(Color.FromArgb(0, 255, 255), (this.OscilloscopeZoomingPanel.ActiveZoomWindow == 2) ? 3f : 1.5f);
                    p.DashStyle = DashStyle.Solid;
                    graphics.DrawRectangle(p, rec);

                    p.Dispose();

                    graphics.SetClip(this.ClientRectangle);

                    StringFormat format = new StringFormat();
                    format.Trimming = StringTrimming.Character;
                    format.FormatFlags = StringFormatFlags.NoWrap;
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;

                    Font textFont = new Font("Webdings", 20f, FontStyle.Bold);
                    string txt = "5";
                    Brush b = new SolidBrush(Color.FromArgb(0, 255, 255));
                    SizeF SizeOfRectText = graphics.MeasureString(txt, textFont, OscilloscopeArea.Width);
                    RectangleF rectText = new RectangleF(rec.X - 17, rec.Height + 55 - SizeOfRectText.Height / 2, SizeOfRectText.Width, textFont.Height);
                    graphics.DrawString(txt, textFont, b, rectText, format);
                    b.Dispose();

                    StringFormat format2 = new StringFormat();
                    format2.Trimming = StringTrimming.Character;
                    format2.FormatFlags = StringFormatFlags.NoWrap;
                    format2.Alignment = StringAlignment.Center;
                    format2.LineAlignment = StringAlignment.Center;

                    Font textFont2 = new Font("Webdings", 20f, FontStyle.Bold);
                    string txt2 = "5";
                    // (17, 255, 255) marks window 2's right handle for MouseDown.
                    Brush b2 = new SolidBrush(Color.FromArgb(17, 255, 255));
                    SizeF SizeOfRectText2 = graphics.MeasureString(txt2, textFont2, OscilloscopeArea.Width);
                    RectangleF rectText2 = new RectangleF(rec.Right - 17, rec.Height + 55 - SizeOfRectText.Height / 2, SizeOfRectText.Width, textFont.Height);
                    graphics.DrawString(txt2, textFont2, b2, rectText2, format2);
                    b2.Dispose();
                    textFont.Dispose();
                    textFont2.Dispose();
                }

                if (this.OscilloscopeZoomingPanel.CheckBoxStatus(3))
                {
                    rec.X = (int)(OscilloscopeArea.Width / (float)RecordLength * (float)(PositionMainWindows[2]) + OscilloscopeMarginLeft);
                    rec.Width = (int)(OscilloscopeArea.Width / (float)RecordLength * (float)(ActiveRecordLength[2]));

                    if (rec.Right > OscilloscopeArea.Right)
                        if (OscilloscopeArea.Right - rec.X > 0 || OscilloscopeArea.Right < rec.Right)
                            rec.Width = OscilloscopeArea.Right - rec.X;

                    if (rec.Width <= 0)
                        rec.Width = 1;

                    // Window 3 follows the same layout with frame and left-handle colour (0, 255,
                    // 2).
                    Pen p = new Pen(Color.FromArgb(0, 255, 2), (this.OscilloscopeZoomingPanel.ActiveZoomWindow == 3) ? 3f : 1.5f);
                    p.DashStyle = DashStyle.Solid;
                    graphics.DrawRectangle(p, rec);

                    p.Dispose();

                    graphics.SetClip(this.ClientRectangle);

                    StringFormat format = new StringFormat();
                    format.Trimming = StringTrimming.Character;
                    format.FormatFlags = StringFormatFlags.NoWrap;
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;

                    Font textFont = new Font("Webdings", 20f, FontStyle.Bold);
                    string txt = "5";
                    Brush b = new SolidBrush(Color.FromArgb(0, 255, 2));
                    SizeF SizeOfRectText = graphics.MeasureString(txt, textFont, OscilloscopeArea.Width);
                    RectangleF rectText = new RectangleF(rec.X - 17, rec.Height + 55 - SizeOfRectText.Height / 2, SizeOfRectText.Width, textFont.Height);
                    graphics.DrawString(txt, textFont, b, rectText, format);

                    b.Dispose();

                    StringFormat format2 = new StringFormat();
                    format2.Trimming = StringTrimming.Character;
                    format2.FormatFlags = StringFormatFlags.NoWrap;
                    format2.Alignment = StringAlignment.Center;
                    format2.LineAlignment = StringAlignment.Center;

                    Font textFont2 = new Font("Webdings", 20f, FontStyle.Bold);
                    string txt2 = "5";
                    // (6, 253, 25) marks window 3's right handle for MouseDown.
                    Brush b2 = new SolidBrush(Color.FromArgb(6, 253, 25));
                    SizeF SizeOfRectText2 = graphics.MeasureString(txt2, textFont2, OscilloscopeArea.Width);
                    RectangleF rectText2 = new RectangleF(rec.Right - 17, rec.Height + 55 - SizeOfRectText.Height / 2, SizeOfRectText.Width, textFont.Height);
                    graphics.DrawString(txt2, textFont2, b2, rectText2, format2);

                    b2.Dispose();
                    textFont.Dispose();
                    textFont2.Dispose();
                }

                if (this.OscilloscopeZoomingPanel.CheckBoxStatus(4))
                {
                    rec.X = (int)(OscilloscopeArea.Width / (float)RecordLength * (float)(PositionMainWindows[3]) + OscilloscopeMarginLeft);
                    rec.Width = (int)(OscilloscopeArea.Width / (float)RecordLength * (float)(ActiveRecordLength[3]));

                    if (rec.Right > OscilloscopeArea.Right)
                        if (OscilloscopeArea.Right - rec.X > 0 || OscilloscopeArea.Right < rec.Right)
                            rec.Width = OscilloscopeArea.Right - rec.X;

                    if (rec.Width <= 0)
                        rec.Width = 1;

                    // Window 4 follows the same layout with frame and left-handle colour (255,
                    // 255, 0).
                    Pen p = new Pen(Color.FromArgb(255, 255, 0), (this.OscilloscopeZoomingPanel.ActiveZoomWindow == 4) ? 3f : 1.5f);
                    p.DashStyle = DashStyle.Solid;
                    graphics.DrawRectangle(p, rec);

                    p.Dispose();

                    graphics.SetClip(this.ClientRectangle);

                    StringFormat format = new StringFormat();
                    format.Trimming = StringTrimming.Character;
                    format.FormatFlags = StringFormatFlags.NoWrap;
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;

                    Font textFont = new Font("Webdings", 20f, FontStyle.Bold);
                    string txt = "5";
                    Brush b = new SolidBrush(Color.FromArgb(255, 255, 0));
                    SizeF SizeOfRectText = graphics.MeasureString(txt, textFont, OscilloscopeArea.Width);
                    RectangleF rectText = new RectangleF(rec.X - 17, rec.Height + 55 - SizeOfRectText.Height / 2, SizeOfRectText.Width, textFont.Height);
                    graphics.DrawString(txt, textFont, b, rectText, format);
                    b.Dispose();

                    StringFormat format2 = new StringFormat();
                    format2.Trimming = StringTrimming.Character;
                    format2.FormatFlags = StringFormatFlags.NoWrap;
                    format2.Alignment = StringAlignment.Center;
                    format2.LineAlignment = StringAlignment.Center;

                    Font textFont2 = new Font("Webdings", 20f, FontStyle.Bold);
                    string txt2 = "5";
                    // (255, 255, 23) marks window 4's right handle for MouseDown.
                    Brush b2 = new SolidBrush(Color.FromArgb(255, 255, 23));
                    SizeF SizeOfRectText2 = graphics.MeasureString(txt2, textFont2, OscilloscopeArea.Width);
                    RectangleF rectText2 = new RectangleF(rec.Right - 17, rec.Height + 55 - SizeOfRectText.Height / 2, SizeOfRectText.Width, textFont.Height);
                    graphics.DrawString(txt2, textFont2, b2, rectText2, format2);

                    b2.Dispose();
                    textFont.Dispose();
                    textFont2.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns 2 raised to the given number, parsed from text. Example: "3" gives 8, so
        /// DrawChannelWave scales samples by 1/8.
        /// </summary>
        private double GetScaleValue(string Scalevalue)
        {
            return Math.Pow(2, Convert.ToDouble(Scalevalue));
        }

        /// <summary>
        /// Draws one channel of the signal graph, known as a channel.
        /// </summary>
        /// <param name="graphics">The graphics surface to draw upon.</param>
        private void DrawChannelWave(Graphics graphics, int iIndex)
        {
            // Any exception while drawing one channel is caught and dropped, so the remaining
            // channels are still drawn.
            try
            {
                Channel currentChannel = Channels[iIndex];
                // Example: a Scale of 2 gives scaleValue 0.25. Every drawn sample, min and max,
                // and the A/B cursor readings are multiplied by it.
                float scaleValue = 1f / (float)GetScaleValue(Channels[iIndex].Scale.ToString());

                // Disabled or empty channels return here, so neither min/max nor cursor values are
                // reported for them.
                if (!currentChannel.Enabled || currentChannel.Points.Count == 0)
                    return;

                int startPixelNumber = 0, endPixelNumber = 0;
                // Both branches do the same thing: take Draw's shared range and cap both ends at
                // this channel's CurrentPixelNumber, so a channel with fewer samples reads only
                // what it has.
                if (currentState == OscilloscopeState.Running)
                {
                    startPixelNumber = this.startPixelNumber;
                    endPixelNumber = this.endPixelNumber;


                    if (currentChannel.CurrentPixelNumber < startPixelNumber)
                        startPixelNumber = currentChannel.CurrentPixelNumber;
                    if (currentChannel.CurrentPixelNumber < endPixelNumber)
                        endPixelNumber = currentChannel.CurrentPixelNumber;
                }
                else
                {
                    startPixelNumber = this.startPixelNumber;
                    endPixelNumber = this.endPixelNumber;

                    if (currentChannel.CurrentPixelNumber < startPixelNumber)
                        startPixelNumber = currentChannel.CurrentPixelNumber;
                    if (currentChannel.CurrentPixelNumber < endPixelNumber)
                        endPixelNumber = currentChannel.CurrentPixelNumber;
                }

                float value = 0;
                // The range is inclusive, so start 3976 and end 5000 give 1025 points.
                List<Point> screenPoints = new List<Point>(endPixelNumber - startPixelNumber + 1);
                List<float> valuePoints = new List<float>(endPixelNumber - startPixelNumber + 1);

                int xIndex = 0;

                for (int i = startPixelNumber; i < endPixelNumber + 1; i++)
                {
                    // The index is capped at Count − 1, so if the range runs past the list, the
                    // last sample repeats.
                    value = currentChannel.Points[Math.Min(i, currentChannel.Points.Count - 1)];
                    float scaledValue = value;

                    scaledValue *= scaleValue;

                    valuePoints.Add(scaledValue);
                    // xIndex restarts at 0 for each channel, so the first sample of the range
                    // always lands at the plot's left edge.
                    Point point = GetPixelFromValue(currentChannel, xIndex, scaledValue);
                    xIndex++;
                    screenPoints.Add(point);
                }
                double minOfChanneldata = 0;
                double maxOfChanneldata = 0;

                // Reports the extremes of the scaled values in the visible range only, not of the
                // whole record.
                if (valuePoints.Count > 0 && OscilloscopeChannelData != null)
                {
                    minOfChanneldata = valuePoints.Min();
                    maxOfChanneldata = valuePoints.Max();

                    OscilloscopeChannelData.SetChannelValueMin(iIndex, minOfChanneldata);
                    OscilloscopeChannelData.SetChannelValueMax(iIndex, maxOfChanneldata);
                }

                if (OscilloscopeChannelData != null)
                {
                    // Cursor readings are produced only for channels whose IsCursorActive is set.
                    // A disabled cursor reports 0 with a false flag.
                    if (currentChannel.IsCursorActive)
                    {
                        if (CurSorStatus.CurSorASelect)
                        {
                            // Reads the sample at cursor A's absolute record index, capped at the
                            // last sample, and scales it the same way as the trace.
                            value = currentChannel.Points[Math.Min(CursorARecordIndex, currentChannel.Points.Count - 1)];
                            OscilloscopeChannelData.SetCursorValueA(iIndex, value * scaleValue, true);
                        }
                        else
                        {
                            OscilloscopeChannelData.SetCursorValueA(iIndex, 0, false);
                        }

                        if (CurSorStatus.CurSorBSelect)
                        {
                            value = currentChannel.Points[Math.Min(CursorBRecordIndex, currentChannel.Points.Count - 1)];
                            OscilloscopeChannelData.SetCursorValueB(iIndex, value * scaleValue, true);
                        }
                        else
                        {
                            OscilloscopeChannelData.SetCursorValueB(iIndex, 0, false);
                        }

                        // All three branches below give C × (ValuePerDivision / MaxValuePerDiv) −
                        // Offset. Example: C = MaxValuePerDiv, ValuePerDivision 0.5, Offset 0.2
                        // gives 0.3; with Offset −0.2, −(−0.2 − 0.5) = 0.7.
                        if (CurSorStatus.CurSorCSelect)
                        {
                            if (valuePoints.Count > 0)
                            {
                                double cursorValue = 0;
                                if (Channels[iIndex].Offset > 0)
                                {
                                    cursorValue = (CursorCRecordIndex * (Channels[iIndex].ValuePerDivision / MaxValuePerDiv)) - Channels[iIndex].Offset;
                                }
                                else if (Channels[iIndex].Offset < 0)
                                {
                                    cursorValue = -1 * (Channels[iIndex].Offset - (CursorCRecordIndex * (Channels[iIndex].ValuePerDivision / MaxValuePerDiv)));
                                }
                                else
                                {
                                    cursorValue = (CursorCRecordIndex * (Channels[iIndex].ValuePerDivision / MaxValuePerDiv));
                                }

                                OscilloscopeChannelData.SetCursorValueC(iIndex, cursorValue, true);
                            }
                            else
                                OscilloscopeChannelData.SetCursorValueC(iIndex, 0, false);
                        }
                        else
                        {
                            OscilloscopeChannelData.SetCursorValueC(iIndex, 0, false);
                        }

                        // Cursor D uses the same conversion as cursor C.
                        if (CurSorStatus.CurSorDSelect)
                        {
                            if (valuePoints.Count > 0)
                            {
                                double cursorValue = 0;
                                if (Channels[iIndex].Offset > 0)
                                {
                                    cursorValue = (CursorDRecordIndex * (Channels[iIndex].ValuePerDivision / MaxValuePerDiv)) - Channels[iIndex].Offset;
                                }
                                else if (Channels[iIndex].Offset < 0)
                                {
                                    cursorValue = -1 * (Channels[iIndex].Offset - (CursorDRecordIndex * (Channels[iIndex].ValuePerDivision / MaxValuePerDiv)));
                                }
                                else
                                {
                                    cursorValue = (CursorDRecordIndex * (Channels[iIndex].ValuePerDivision / MaxValuePerDiv));
                                }

                                OscilloscopeChannelData.SetCursorValueD(iIndex, cursorValue, true);
                            }
                            else
                                OscilloscopeChannelData.SetCursorValueD(iIndex, 0, false);
                        }
                        else
                        {
                            OscilloscopeChannelData.SetCursorValueD(iIndex, 0, false);
                        }
                    }
                }

                #region Square dot line

                // With smoothing on, points are joined by straight segments. With it off, a corner
                // point (next X, current Y) is inserted between each pair, so n points become 2n −
                // 1 and the trace steps.
                Point[] lastDrawnPoints = null;
                if (GraphSmoothing.Enabled)
                {
                    if (screenPoints.Count > 0)
                    {
                        lastDrawnPoints = new Point[screenPoints.Count];
                        for (int iCnt = 0; iCnt < screenPoints.Count; iCnt++)
                        {
                            lastDrawnPoints[iCnt] = screenPoints[iCnt];
                        }
                    }
                }
                else
                {
                    int pointIndex = 0;
                    if (screenPoints.Count > 0)
                    {
                        lastDrawnPoints = new Point[screenPoints.Count * 2 - 1];
                        for (int i = 0; i < screenPoints.Count - 1; i++)
                        {
                            lastDrawnPoints[pointIndex] = screenPoints[i];
                            // Example: (0,10), (1,20), (2,15) becomes (0,10), (1,10), (1,20),
                            // (2,20), (2,15).
                            lastDrawnPoints[pointIndex + 1] = new Point(screenPoints[i + 1].X, screenPoints[i].Y);
                            pointIndex = pointIndex + 2;
                        }
                        lastDrawnPoints[pointIndex] = screenPoints[screenPoints.Count - 1];
                    }
                }
                #endregion Square dot line

                #region GSM
                // Graphics.DrawLines needs at least two points, so a single point is not drawn.
                if (lastDrawnPoints != null && lastDrawnPoints.Length > 1)
                {
                    List<Point> pointsAfterSkip = new List<Point>(lastDrawnPoints.Length / (Skip + 1));
                    for (int i = 0; i < lastDrawnPoints.Length; i = i + Skip + 1)
                    {
                        pointsAfterSkip.Add(lastDrawnPoints[i]);
                    }

                    // The active channel is drawn 0.25 px thicker than the others.
                    if (iIndex == ActiveChannelIndex)
                    {
                        using (Pen pen = new Pen(currentChannel.ChannelColor, 1.75f))
                            graphics.DrawLines(pen, pointsAfterSkip.ToArray());
                    }
                    else
                    {
                        using (Pen pen = new Pen(currentChannel.ChannelColor, 1.5f))
                            graphics.DrawLines(pen, pointsAfterSkip.ToArray());
                    }

                }
                #endregion
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws the chart x and y axis lines.
        /// </summary>
        /// <param name="graphics">Graphics surface.</param>
        private void AxisLinesDraw(Graphics graphics)
        {
            //We unclip the current clip, since the axis would have become corrupted if we didn't
            graphics.SetClip(ClientRectangle);

            //Draw Y axis line and arrow endcap
            Pen yAxisLine = new Pen(new SolidBrush(YAxisColor), 2);
            // The vertical axis runs along the plot's left edge from bottom to top, with the arrow
            // at the top.
            yAxisLine.EndCap = LineCap.ArrowAnchor;
            RectangleF rect = (RectangleF)OscilloscopeArea;
            graphics.DrawLine(yAxisLine, rect.Left, rect.Bottom, rect.Left, rect.Top);

            //Draw X axis and arrow endcap
            yAxisLine.Color = XAxisColor;
            yAxisLine.EndCap = LineCap.ArrowAnchor;
            // The same pen, recoloured, draws the horizontal axis through the vertical middle.
            // Example: Top 50, Height 414 gives y = 257.
            graphics.DrawLine(yAxisLine, rect.Left, (rect.Top + rect.Height / 2), rect.Right, (rect.Top + rect.Height / 2));

            yAxisLine.Dispose();
        }

        /// <summary>
        /// Fills the plot, draws its solid border, then dotted grid lines at equal steps. It leaves
        /// the clip set to the plot for Draw to replace.
        /// </summary>
        private void GridLinesDraw(Graphics Graphics)
        {
            Pen p = new Pen(GridlineColor);
            p.DashStyle = DashStyle.Dash;
            Brush b = new SolidBrush(OscilloscopeAreaColor);
            Graphics.FillRectangle(b, OscilloscopeArea);

            //Draw the border
            p.DashStyle = DashStyle.Solid;
            Graphics.DrawRectangle(p, OscilloscopeArea);

            //Line pattern
            p.DashStyle = DashStyle.Dot;
            // A dash pattern of 1 on and 10 off, in units of pen width, gives the sparse dots.
            p.DashPattern = new float[] { 1, 10 };

            //Draw the horizontal lines
            Graphics.SetClip(OscilloscopeArea);
            // Example: Height 414 with 10 divisions gives a step of 41.4, so lines fall at 0, 41,
            // 82 and so on, truncated to ints.
            double YStep = (double)OscilloscopeArea.Height / (double)NumberOfYDivisions;
            for (double y = 0.0; y <= OscilloscopeArea.Height; y += YStep)
                Graphics.DrawLine(p, OscilloscopeArea.Left, (int)(OscilloscopeArea.Top + y), OscilloscopeArea.Right, (int)(OscilloscopeArea.Top + y));

            //Draw the vertical lines
            double XStep = (double)OscilloscopeArea.Width / (double)NumberOfXDivisions;
            for (double x = 0.0; x <= OscilloscopeArea.Width; x += XStep)
                Graphics.DrawLine(p, (int)(OscilloscopeArea.Left + x), OscilloscopeArea.Bottom, (int)(OscilloscopeArea.Left + x), OscilloscopeArea.Top);

            p.Dispose();
            b.Dispose();
        }

        /// <summary>
        /// Example: the designer size 890 × 494 with margins 50/50/50/30 gives (50, 50, 790, 414).
        /// The docked scroll bar lies inside ClientRectangle, so it is not subtracted.
        /// </summary>
        private void CalculateOscilloscopeArea()
        {
            OscilloscopeArea = new Rectangle(ClientRectangle.Left + oscilloscopeMarginLeft,
                                                ClientRectangle.Top + oscilloscopeMarginTop,
                                                ClientRectangle.Width - oscilloscopeMarginRight - oscilloscopeMarginLeft,
                                                ClientRectangle.Height - oscilloscopeMarginBottom - oscilloscopeMarginTop);
        }

        /// <summary>
        /// Maps a value linearly from MinimumValue at Bottom to MaximumValue at Top, clamped to the
        /// plot, and maps xIndex at Width / ActiveRecords pixels per record from Left.
        /// </summary>
        private Point GetPixelFromValue(Channel channel, int XinValue, float YinValue)
        {
            float scale = channel.MaximumValue - channel.MinimumValue;
            float diff = (YinValue - channel.MinimumValue) / scale;

            // Example: Min −5, Max 5, value 2.5, Height 414, Bottom 464 gives diff 0.75, so y =
            // 464 − 310 = 154.
            int pixelYValue = OscilloscopeArea.Bottom - (int)(diff * OscilloscopeArea.Height);
            if (pixelYValue < OscilloscopeArea.Y)
                pixelYValue = OscilloscopeArea.Y;
            else if (pixelYValue > OscilloscopeArea.Bottom)
                pixelYValue = OscilloscopeArea.Bottom;

            // Example: Width 790, ActiveRecords 2048, xIndex 1024 gives 395 px, so x = 445.
            float pixelsPerDataPoint = OscilloscopeArea.Width / (float)ActiveRecords;
            int pixelXValue = OscilloscopeArea.Left + (int)(pixelsPerDataPoint * XinValue);

            return new Point(pixelXValue, pixelYValue);
        }


        /// <summary>
        /// Only the first true flag is served, in a fixed order: cursors A to D, trigger position,
        /// zoom windows with their right handles, then trigger level. The right button moves only
        /// cursors.
        /// </summary>
        private void Oscilloscope_MouseMove(object sender, MouseEventArgs e)
        {



            if (e.Button == MouseButtons.Left)
            {


                if (CursorMove[0])
                {
                    int valuePoint = Math.Min(Math.Max(e.X, OscilloscopeArea.Left), OscilloscopeArea.Right);


                    // Inverse of MouseDown's cursor pixel formula. Example: x 445, Left 50, Width
                    // 790, ActiveRecords 2048, Position 0 gives 2048 × 395 / 790 = 1024.
                    CursorARecordIndex = (int)(Math.Round(ActiveRecords * (valuePoint - OscilloscopeArea.Left) / OscilloscopeArea.Width) + Position);

                    this.Invalidate();
                }
                else if (CursorMove[1])
                {
                    int valuePoint = Math.Min(Math.Max(e.X, OscilloscopeArea.Left), OscilloscopeArea.Right);


                    CursorBRecordIndex = (int)(Math.Round(ActiveRecords * (valuePoint - OscilloscopeArea.Left) / OscilloscopeArea.Width) + Position);

                    this.Invalidate();
                }
                else if (CursorMove[2])
                {
                    // The pointer is clamped first, so the value stays within ±5 × MaxValuePerDiv.
                    int valuePoint = Math.Min(Math.Max(e.Y, OscilloscopeArea.Top), OscilloscopeArea.Bottom);

                    // Example: Height 414 and a pointer 207 px below Top gives 5M − 10M × 0.5 = 0,
                    // where M is MaxValuePerDiv.
                    CursorCRecordIndex = (MaxValuePerDiv * 5) - (MaxValuePerDiv * 10 * (valuePoint - OscilloscopeArea.Top) / OscilloscopeArea.Height);

                    this.Invalidate();
                }
                else if (CursorMove[3])
                {
                    int valuePoint = Math.Min(Math.Max(e.Y, OscilloscopeArea.Top), OscilloscopeArea.Bottom);

                    CursorDRecordIndex = (MaxValuePerDiv * 5) - (MaxValuePerDiv * 10 * (valuePoint - OscilloscopeArea.Top) / OscilloscopeArea.Height);

                    this.Invalidate();
                }
                else if (MoveTrigerPosition)
                {
                    if (!IsSubWindow)
                    {
                        // Set before the index changes, so it is already true when the event
                        // handler runs.
                        this.TriggerPositionChange = true;

                        int valuePoint = Math.Min(Math.Max(e.X, OscilloscopeArea.Left), OscilloscopeArea.Right);

                        double PixelsPerDataPoint = (float)OscilloscopeArea.Width / (float)ActiveRecords;

                        // Adding half a record's width before the truncating cast rounds to the
                        // nearest record. Example: width 790, ActiveRecords 2048 gives 0.3857 px
                        // per record. A mouse at 445 gives (395 + 0.19) / 0.3857 = 1024.5,
                        // truncated to 1024. valuePoint is first clamped to the area, so the
                        // result is never negative before the uint cast. Position is added back,
                        // as DrawTriggerPosition subtracts it.
                        TriggerPositionRecordIndex = (uint)((((float)(valuePoint - oscilloscopeMarginLeft) + (PixelsPerDataPoint / 2)) /
                            (float)(PixelsPerDataPoint)) + Position);
                        if (TriggerPositionChanged_Event != null)
                            TriggerPositionChanged_Event(null, new TriggerPositionArgs(TriggerPositionRecordIndex));

                        // Refresh repaints at once rather than later, so the marker follows the
                        // pointer during the drag.
                        this.Refresh();
                    }
                }
                else if (ZoomWindowMove[0])
                {
                    if (!IsSubWindow)
                    {
                        int valuePoint = Math.Min(Math.Max(e.X, OscilloscopeArea.Left), OscilloscopeArea.Right);

                        double PixelsPerDataPoint = (float)OscilloscopeArea.Width / (float)ActiveRecords;

                        // Uses the same half-record rounding as the trigger, but Position is not
                        // added, so the index counts from the plot's left edge.
                        Zoom1PositionRecord = (uint)(((float)(valuePoint - oscilloscopeMarginLeft) + (PixelsPerDataPoint / 2)) /
                            (float)(PixelsPerDataPoint));

                        if (Zoom1PositionChanged_Event != null)
                            Zoom1PositionChanged_Event(null, new Zoom1PositionArgs(Zoom1PositionRecord));
                        this.Refresh();
                    }
                }
                else if (Zoom1RStatus)
                {
                    if (!IsSubWindow)
                    {
                        int valuePoint = Math.Min(Math.Max(e.X, OscilloscopeArea.Left), OscilloscopeArea.Right);

                        double PixelsPerDataPoint = (float)OscilloscopeArea.Width / (float)ActiveRecords;

                        Zoom1MouseUpPosition = (uint)(((float)(valuePoint - oscilloscopeMarginLeft) + (PixelsPerDataPoint / 2)) /
                            (float)(PixelsPerDataPoint));

                        // Zoom1MouseUpPosition, just computed, is passed as both values of the
                        // args.
                        if (Zoom1RPositionChanged_Event != null)
                            Zoom1RPositionChanged_Event(null, new Zoom1RPositionArgs(Zoom1MouseUpPosition, Zoom1MouseUpPosition));

                        this.Refresh();
                    }
                }
                else if (ZoomWindowMove[1])
                {
                    if (!IsSubWindow)
                    {
                        int valuePoint = Math.Min(Math.Max(e.X, OscilloscopeArea.Left), OscilloscopeArea.Right);

                        double PixelsPerDataPoint = (float)OscilloscopeArea.Width / (float)ActiveRecords;

                        Zoom2PositionRecord = (uint)(((float)(valuePoint - oscilloscopeMarginLeft) + (PixelsPerDataPoint / 2)) /
                            (float)(PixelsPerDataPoint));

                        if (Zoom2PositionChanged_Event != null)
                            Zoom2PositionChanged_Event(null, new Zoom2PositionArgs(Zoom2PositionRecord));

                        this.Refresh();
                    }
                }
                else if (Zoom2RStatus)
                {
                    if (!IsSubWindow)
                    {
                        int valuePoint = Math.Min(Math.Max(e.X, OscilloscopeArea.Left), OscilloscopeArea.Right);

                        double PixelsPerDataPoint = (float)OscilloscopeArea.Width / (float)ActiveRecords;

                        Zoom2RPositionRecord = (uint)(((float)(valuePoint - oscilloscopeMarginLeft) + (PixelsPerDataPoint / 2)) /
                            (float)(PixelsPerDataPoint));

                        // The args pair the dragged index with Zoom2MouseUpPosition, which this
                        // handler does not change.
                        if (Zoom2RPositionChanged_Event != null)
                            Zoom2RPositionChanged_Event(null, new Zoom2RPositionArgs(Zoom2RPositionRecord, Zoom2MouseUpPosition));
                        this.Refresh();
                    }
                }
                else if (ZoomWindowMove[2])
                {
                    if (!IsSubWindow)
                    {
                        int valuePoint = Math.Min(Math.Max(e.X, OscilloscopeArea.Left), OscilloscopeArea.Right);

                        double PixelsPerDataPoint = (float)OscilloscopeArea.Width / (float)ActiveRecords;

                        Zoom3PositionRecord = (uint)(((float)(valuePoint - oscilloscopeMarginLeft) + (PixelsPerDataPoint / 2)) /
                            (float)(PixelsPerDataPoint));
                        if (Zoom3PositionChanged_Event != null)
                            Zoom3PositionChanged_Event(null, new Zoom3PositionArgs(Zoom3PositionRecord));

                        this.Refresh();
                    }
                }
                else if (Zoom3RStatus)
                {
                    if (!IsSubWindow)
                    {
                        int valuePoint = Math.Min(Math.Max(e.X, OscilloscopeArea.Left), OscilloscopeArea.Right);

                        double PixelsPerDataPoint = (float)OscilloscopeArea.Width / (float)ActiveRecords;

                        Zoom3RPositionRecord = (uint)(((float)(valuePoint - oscilloscopeMarginLeft) + (PixelsPerDataPoint / 2)) /
                            (float)(PixelsPerDataPoint));

                        if (Zoom3RPositionChanged_Event != null)
                            Zoom3RPositionChanged_Event(null, new Zoom3RPositionArgs(Zoom3RPositionRecord, Zoom3MouseUpPosition));

                        this.Refresh();
                    }
                }
                else if (ZoomWindowMove[3])
                {
                    if (!IsSubWindow)
                    {
                        // The statements are in a different order from windows 1 to 3, but the
                        // result is the same.
                        double PixelsPerDataPoint = (float)OscilloscopeArea.Width / (float)ActiveRecords;
                        int valuePoint = Math.Min(Math.Max(e.X, OscilloscopeArea.Left), OscilloscopeArea.Right);

                        Zoom4PositionRecord = (uint)(((float)(valuePoint - oscilloscopeMarginLeft) + (PixelsPerDataPoint / 2)) /
                            (float)(PixelsPerDataPoint));

                        if (Zoom4PositionChanged_Event != null)
                            Zoom4PositionChanged_Event(null, new Zoom4PositionArgs(Zoom4PositionRecord));

                        this.Refresh();
                    }
                }
                else if (Zoom4RStatus)
                {
                    if (!IsSubWindow)
                    {
                        int valuePoint = Math.Min(Math.Max(e.X, OscilloscopeArea.Left), OscilloscopeArea.Right);

                        double PixelsPerDataPoint = (float)OscilloscopeArea.Width / (float)ActiveRecords;

                        Zoom4RPositionRecord = (uint)(((float)(valuePoint - oscilloscopeMarginLeft) + (PixelsPerDataPoint / 2)) /
                            (float)(PixelsPerDataPoint));

                        if (Zoom4RPositionChanged_Event != null)
                            Zoom4RPositionChanged_Event(null, new Zoom4RPositionArgs(Zoom4RPositionRecord, Zoom4MouseUpPosition));

                        this.Refresh();
                    }
                }
                else if (MoveTrigerLevel && !EXTTrigger)
                {
                    int valuePoint = Math.Min(Math.Max(e.Y, OscilloscopeArea.Top), OscilloscopeArea.Bottom);
                    // Inverse of DrawTriggerLevel: Top maps to MaximumValue and Bottom to
                    // MinimumValue. Example: Min −5, Max 5, Height 414, pointer 103.5 px below Top
                    // gives 5 − 10 × 0.25 = 2.5.
                    TriggerLevel = Channels[TriggerSource].MaximumValue - (((Channels[TriggerSource].MaximumValue - Channels[TriggerSource].MinimumValue) * (double)(valuePoint - OscilloscopeArea.Top)) / (double)(OscilloscopeArea.Bottom - OscilloscopeArea.Top));

                    if (TriggerLevelChanged_Event != null)
                        TriggerLevelChanged_Event(null, new TriggerLevelArgs(TriggerLevel));

                    this.Refresh();
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                if (CursorMove[0])
                {
                    int valuePoint = Math.Min(Math.Max(e.X, OscilloscopeArea.Left), OscilloscopeArea.Right);


                    CursorARecordIndex = (int)(Math.Round(ActiveRecords * (valuePoint - OscilloscopeArea.Left) / OscilloscopeArea.Width) + Position);


                    this.Invalidate();
                }
                else if (CursorMove[1])
                {
                    int valuePoint = Math.Min(Math.Max(e.X, OscilloscopeArea.Left), OscilloscopeArea.Right);


                    CursorBRecordIndex = (int)(Math.Round(ActiveRecords * (valuePoint - OscilloscopeArea.Left) / OscilloscopeArea.Width) + Position);

                    this.Invalidate();
                }
                else if (CursorMove[2])
                {
                    int valuePoint = Math.Min(Math.Max(e.Y, OscilloscopeArea.Top), OscilloscopeArea.Bottom);

                    CursorCRecordIndex = (MaxValuePerDiv * 5) - (MaxValuePerDiv * 10 * (valuePoint - OscilloscopeArea.Top) / OscilloscopeArea.Height);
                    this.Invalidate();
                }
                else if (CursorMove[3])
                {
                    int valuePoint = Math.Min(Math.Max(e.Y, OscilloscopeArea.Top), OscilloscopeArea.Bottom);

                    CursorDRecordIndex = (MaxValuePerDiv * 5) - (MaxValuePerDiv * 10 * (valuePoint - OscilloscopeArea.Top) / OscilloscopeArea.Height);
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Starts automatically refreshing the oscilloscope with new data, if it is not currently.
        /// </summary>
        public void Start()
        {
            // Set before the Running check, so it applies even when the control is already
            // running. The setter also repaints.
            OscilloscopeMarginBottom = 25;
            if (currentState == OscilloscopeState.Running)
                return;
            currentState = OscilloscopeState.Running;

            oscilloscopeHScrollBar.Visible = false;
        }

        /// <summary>
        /// Stops automatically refreshing the oscilloscope with new data, if it is doing so.
        /// </summary>
        public void Stop()
        {
            // The larger bottom margin leaves room for the scroll bar row; the setter repaints.
            OscilloscopeMarginBottom = 40;
            if (!IsSubWindow)
            {
                currentState = OscilloscopeState.Stopped;
                oscilloscopeHScrollBar.Visible = false;

                // Same reachability rule as in Draw. The value is the start of the window shown
                // while running, so the stopped view keeps it: Draw takes a lower value for a
                // scroll-back.
                oscilloscopeHScrollBar.Maximum = startPixelNumber + oscilloscopeHScrollBar.LargeChange;
                oscilloscopeHScrollBar.Value = startPixelNumber;
            }
            else
                currentState = OscilloscopeState.Running;
            this.Invalidate();
        }


        /// <summary>
        /// Stops first when running, so the scroll bar is set up before it is emptied. It then
        /// empties every channel's samples and cursor offset; Draw treats Reset like Stopped.
        /// </summary>
        public void Reset()
        {
            if (currentState == OscilloscopeState.Running)
                Stop();
            currentState = OscilloscopeState.Reset;
            startPixelNumber = 0;
            endPixelNumber = 0;
            oscilloscopeHScrollBar.Visible = false;
            oscilloscopeHScrollBar.Maximum = 0;
            // Value equals Maximum, both 0, so the next stopped Draw starts from sample 0.
            oscilloscopeHScrollBar.Value = oscilloscopeHScrollBar.Maximum;
            foreach (Channel channel in Channels)
            {
                channel.CursorOffset = 0;
                channel.Points.Clear();
                channel.CurrentPixelNumber = 0;
            }
            this.Invalidate();
        }



        /// <summary>
        /// Draw overwrites this field on the next paint; only the scroll bar's Value carries over,
        /// through the check in the stopped branch.
        /// </summary>
        private void oscilloscopeHScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            startPixelNumber = e.NewValue;
            this.Invalidate();
        }

        void DrawTriggerPosition(Graphics graphics)
        {
            // A trigger before the first shown record is not drawn.
            if (Position > TriggerPositionRecordIndex)
            {
                return;
            }

            graphics.SetClip(ClientRectangle);

            // Example: Width 790, ActiveRecords 2048, trigger 1024, Position 0 gives 0.3857 × 1024
            // + 50 = 445. A marker outside the plot's width is skipped.
            int offset = (int)(OscilloscopeArea.Width / (float)ActiveRecords *
                (float)(TriggerPositionRecordIndex - Position) + OscilloscopeMarginLeft);
            if (offset < OscilloscopeArea.Left || offset > OscilloscopeArea.Right)
            {
                return;
            }

            //Draw The Trigger
            StringFormat format = new StringFormat();
            format.Trimming = StringTrimming.Character;
            format.FormatFlags = StringFormatFlags.NoWrap;
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            Font textFont = new Font("Webdings", 20f, FontStyle.Bold);
            string txt = "6";
            // MouseDown matches exactly this colour, so the marker can be grabbed only where this
            // glyph's pixels appear above the plot.
            Brush b = new SolidBrush(Color.FromArgb(1, 255, 1));
            SizeF SizeOfText = graphics.MeasureString(txt, textFont, OscilloscopeArea.Width);
            RectangleF rectText = new RectangleF(offset - SizeOfText.Width / 2, OscilloscopeArea.Y - SizeOfText.Height, SizeOfText.Width, textFont.Height);
            graphics.DrawString(txt, textFont, b, rectText, format);
            b.Dispose();
            textFont.Dispose();
        }

        void DrawTriggerLevel(Graphics graphics)
        {
            graphics.SetClip(ClientRectangle);

            // Maps the level linearly onto the plot, with MaximumValue at the top. Example: Min
            // −5, Max 5, Height 414, level 2.5 gives Y + 41.4 × 2.5 = Y + 103.5. A level outside
            // the range draws nothing.
            int offset = OscilloscopeArea.Y + (int)(((double)(OscilloscopeArea.Bottom - OscilloscopeArea.Y) / (double)(Channels[TriggerSource].MaximumValue - Channels[TriggerSource].MinimumValue)) * (Channels[TriggerSource].MaximumValue - TriggerLevel));
            if (offset < OscilloscopeArea.Y || offset > OscilloscopeArea.Bottom)
            {
                return;
            }

            StringFormat format = new StringFormat();
            format.Trimming = StringTrimming.Character;
            format.FormatFlags = StringFormatFlags.NoWrap;
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            Font textFont = new Font("Webdings", 20f, FontStyle.Bold);
            string txt = "3";
            Brush b = new SolidBrush(Channels[TriggerSource].ChannelColor);
            SizeF SizeOfCursorText = graphics.MeasureString(txt, textFont, OscilloscopeArea.Width);
            // Drawn at the plot's right edge in the trigger channel's colour, the colour
            // MouseDown's level-drag branch looks for.
            RectangleF rectText = new RectangleF(OscilloscopeArea.Right - 4, offset - SizeOfCursorText.Height / 2, SizeOfCursorText.Width, textFont.Height);
            graphics.DrawString(txt, textFont, b, rectText, format);


            b.Dispose();
            textFont.Dispose();
        }

        private void DrawCursorA(Graphics graphics)
        {
            if (CurSorStatus.CurSorASelect)
            {
                graphics.SetClip(ClientRectangle);
                // Same formula as MouseDown uses. Math.Max with 1 prevents the integer division by
                // zero while ActiveRecords is 0.
                int valuePoint = (int)((OscilloscopeArea.Width * (CursorARecordIndex - (int)Position) / Math.Max((int)ActiveRecords, 1)) + OscilloscopeArea.Left);
                string valuePointText = "Ver-A";
                // A cursor outside the shown window is pinned to the nearer edge, and its label
                // gets "<<<" or ">>>" to show the direction.
                if (valuePoint < OscilloscopeArea.Left)
                {
                    valuePoint = OscilloscopeArea.Left;
                    valuePointText = "<<<" + valuePointText;
                }
                else if (valuePoint > OscilloscopeArea.Right)
                {
                    valuePoint = OscilloscopeArea.Right;
                    valuePointText = valuePointText + ">>>";
                }
                Pen cursorPen = new Pen(Color.Orange, 1.5f);
                graphics.DrawLine(cursorPen, valuePoint, OscilloscopeArea.Top - 2, valuePoint, OscilloscopeArea.Bottom + 2);


                StringFormat format = new StringFormat();
                format.Trimming = StringTrimming.Character;
                format.FormatFlags = StringFormatFlags.NoWrap;
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;

                Brush b = new SolidBrush(Color.Orange);
                SizeF SizeOfCursorText = graphics.MeasureString(valuePointText, this.Font, OscilloscopeArea.Width);
                RectangleF rectText = new RectangleF(valuePoint - (SizeOfCursorText.Width / 2), OscilloscopeArea.Y - SizeOfCursorText.Height, SizeOfCursorText.Width, this.Font.Height);
                graphics.DrawString(valuePointText, this.Font, b, rectText, format);

                cursorPen.Dispose();
            }
        }
        private void DrawCursorC(Graphics graphics)
        {
            if (CurSorStatus.CurSorCSelect)
            {
                graphics.SetClip(ClientRectangle);

                Pen cursorPen = new Pen(Color.Orange, 1.5f);
                // Example: Height 414 and a value of 0 gives Top + 207.
                int valuePoint = (int)((OscilloscopeArea.Height * ((MaxValuePerDiv * 5) - CursorCRecordIndex)) / (MaxValuePerDiv * 10)) + OscilloscopeArea.Top;
                StringFormat format = new StringFormat();
                format.Trimming = StringTrimming.Character;
                format.FormatFlags = StringFormatFlags.NoWrap;
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;

                string valuePointText = "Hor-A";

                Brush b = new SolidBrush(Color.Orange);
                SizeF SizeOfCursorText = graphics.MeasureString(valuePointText, this.Font, OscilloscopeArea.Width);
                RectangleF rectText = new RectangleF(OscilloscopeArea.Right, valuePoint - 8, SizeOfCursorText.Width, this.Font.Height);
                graphics.DrawString(valuePointText, this.Font, b, rectText, format);
                // The label is placed right of the plot around valuePoint − 8. The line is drawn 8
                // px down, less half the label's height, from valuePoint.
                graphics.DrawLine(cursorPen, OscilloscopeArea.Left, valuePoint - SizeOfCursorText.Height / 2 + 8, OscilloscopeArea.Right, valuePoint + 8 - SizeOfCursorText.Height / 2);
                b.Dispose();
                cursorPen.Dispose();
            }
        }

        private void DrawCursorD(Graphics graphics)
        {
            if (CurSorStatus.CurSorDSelect)
            {
                graphics.SetClip(ClientRectangle);

                Pen cursorPen = new Pen(Color.Orange, 1.5f);
                int valuePoint = (int)((OscilloscopeArea.Height * ((MaxValuePerDiv * 5) - CursorDRecordIndex)) / (MaxValuePerDiv * 10)) + OscilloscopeArea.Top;
                StringFormat format = new StringFormat();
                format.Trimming = StringTrimming.Character;
                format.FormatFlags = StringFormatFlags.NoWrap;
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;

                string valuePointText = "Hor-B";

                Brush b = new SolidBrush(Color.Orange);
                SizeF SizeOfCursorText = graphics.MeasureString(valuePointText, this.Font, OscilloscopeArea.Width);
                RectangleF rectText = new RectangleF(OscilloscopeArea.Right, valuePoint - 8, SizeOfCursorText.Width, this.Font.Height);
                graphics.DrawString(valuePointText, this.Font, b, rectText, format);
                graphics.DrawLine(cursorPen, OscilloscopeArea.Left, valuePoint - SizeOfCursorText.Height / 2 + 8, OscilloscopeArea.Right, valuePoint + 8 - SizeOfCursorText.Height / 2);
                b.Dispose();
                cursorPen.Dispose();
            }

        }

        /// <summary>
        /// Same as DrawCursorA for cursor B, labelled "Ver-B".
        /// </summary>
        private void DrawCursorB(Graphics graphics)
        {
            if (CurSorStatus.CurSorBSelect)
            {
                graphics.SetClip(ClientRectangle);
                Pen cursorPen = new Pen(Color.Orange, 1.5f);
                int valuePoint = (int)((OscilloscopeArea.Width * (CursorBRecordIndex - (int)Position) / Math.Max((int)ActiveRecords, 1)) + OscilloscopeArea.Left);
                string valuePointText = "Ver-B";
                if (valuePoint < OscilloscopeArea.Left)
                {
                    valuePoint = OscilloscopeArea.Left;
                    valuePointText = "<<<" + valuePointText;
                }
                else if (valuePoint > OscilloscopeArea.Right)
                {
                    valuePoint = OscilloscopeArea.Right;
                    valuePointText = valuePointText + ">>>";
                }

                graphics.DrawLine(cursorPen, valuePoint, OscilloscopeArea.Top - 2, valuePoint, OscilloscopeArea.Bottom + 2);

                StringFormat format = new StringFormat();
                format.Trimming = StringTrimming.Character;
                format.FormatFlags = StringFormatFlags.NoWrap;
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;

                Brush b = new SolidBrush(Color.Orange);
                SizeF SizeOfCursorBText = graphics.MeasureString(valuePointText, this.Font, OscilloscopeArea.Width);
                RectangleF rectText = new RectangleF(valuePoint - SizeOfCursorBText.Width / 2, OscilloscopeArea.Y - SizeOfCursorBText.Height, SizeOfCursorBText.Width, this.Font.Height);
                graphics.DrawString(valuePointText, this.Font, b, rectText, format);

                cursorPen.Dispose();
            }
        }

        /// <summary>
        /// Writes NumberOfYDivisions + 1 labels down the left margin, from the active channel's
        /// maximum at the top to its minimum at the bottom.
        /// </summary>
        private void DrawYAxisValues(Graphics graphics)
        {
            graphics.SetClip(ClientRectangle);
            StringFormat format = new StringFormat();
            format.Trimming = StringTrimming.Character;
            format.FormatFlags = StringFormatFlags.NoWrap;
            format.Alignment = StringAlignment.Far;
            format.LineAlignment = StringAlignment.Center;

            Brush textBrush = new SolidBrush(ActiveChannel.ChannelColor);
            float Yt, Ytspace, Yvalue;

            Yt = OscilloscopeArea.Top - Font.Height / 2;
            // Integer division: Height 414 with 10 divisions gives a label spacing of 41.
            Ytspace = OscilloscopeArea.Height / NumberOfYDivisions;
            Yvalue = 0;
            float yvalueofDivition = (ActiveChannel.MaximumValue - ActiveChannel.MinimumValue) / NumberOfYDivisions;
            for (int Vcounter = NumberOfYDivisions; Vcounter >= 0; Vcounter--)
            {
                RectangleF rect = new RectangleF(this.ClientRectangle.Left, Yt, OscilloscopeMarginLeft - Font.Height / 2, Font.Height);
                float yvalueText = ActiveChannel.MaximumValue - (yvalueofDivition * Yvalue);
                Yvalue++;
                graphics.DrawString(string.Format(System.Globalization.CultureInfo.CurrentUICulture, "{0:G}", yvalueText), this.Font, textBrush, rect, format);

                Yt += Ytspace;
            }

        }

        /// <summary>
        /// Writes NumberOfXDivisions + 1 labels under the plot, each a sample index:
        /// startPixelNumber + k × ActiveRecords / divisions. Example: start 3976, ActiveRecords
        /// 1024 gives 3976, 4078.4 and so on.
        /// </summary>
        private void DrawXAxisValues(Graphics graphics)
        {
            graphics.SetClip(ClientRectangle);
            StringFormat format = new StringFormat();
            format.Trimming = StringTrimming.Character;
            format.FormatFlags = StringFormatFlags.NoWrap;
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            Brush textBrush = new SolidBrush(XAxisColor);
            float Xt, Xspace;
            int Xvalue;


            Xt = OscilloscopeArea.Left;
            // Integer division: Width 790 with 10 divisions gives 79 px between labels.
            Xspace = OscilloscopeArea.Width / NumberOfXDivisions;
            float Xvalue1 = (float)ActiveRecords / numberOfXDivisions;
            for (Xvalue = 0; Xvalue <= numberOfXDivisions; Xvalue++)
            {
                string _Value = string.Format(System.Globalization.CultureInfo.CurrentUICulture, "{0:G}", (Xvalue1 * Xvalue) + startPixelNumber);
                SizeF textSize = graphics.MeasureString(_Value, this.Font, (int)Xspace);
                RectangleF rect = new RectangleF(Xt - (textSize.Width / 2), OscilloscopeArea.Bottom + 4, textSize.Width, Font.Height);
                graphics.DrawString(_Value, this.Font, textBrush, rect, format);
                Xt += Xspace;
            }

        }

        public void PreviousChannel()
        {
            // The setter wraps, so stepping back from 0 goes to 7.
            ActiveChannelIndex--;
            if (!Channels[ActiveChannelIndex].Enabled)
            {
                // Steps back at most eight more times to find an enabled channel. If none is
                // enabled, nine steps in all end one below the start.
                for (int i = 0; i < 8; i++)
                {
                    ActiveChannelIndex--;
                    if (Channels[ActiveChannelIndex].Enabled)
                        break;
                }
            }
            if (currentState != OscilloscopeState.Running)
            {
                this.Invalidate();
            }
        }

        /// <summary>
        /// Mirror of PreviousChannel: it steps forward, and the setter wraps 8 back to 0.
        /// </summary>
        public void NextChannel()
        {
            ActiveChannelIndex++;
            if (!Channels[ActiveChannelIndex].Enabled)
            {
                for (int i = 0; i < 8; i++)
                {
                    ActiveChannelIndex++;
                    if (Channels[ActiveChannelIndex].Enabled)
                        break;
                }

            }
            if (currentState != OscilloscopeState.Running)
            {
                this.Invalidate();
            }
        }

        /// <summary>
        /// Sets the control's background, which shows in the margins around the plot.
        /// </summary>
        public void SetColor(Color BackColor)
        {
            this.BackColor = BackColor;
        }

        /// <summary>
        /// Keeps OscilloscopeArea current for the mouse handlers before the repaint.
        /// </summary>
        private void Oscilloscope_Resize(object sender, EventArgs e)
        {
            CalculateOscilloscopeArea();

            this.Invalidate();
        }

        private void btnNextChannel_Click(object sender, EventArgs e)
        {
            NextChannel();
            this.Invalidate();
        }

        private void btnPrevChannel_Click(object sender, EventArgs e)
        {
            PreviousChannel();
            this.Invalidate();
        }

        /// <summary>
        /// Copies the single screen pixel at a screen position into a 1 × 1 bitmap and reads it
        /// back. The result is whatever is visible there, including any window lying over the
        /// control.
        /// </summary>
        Color GetPixel(Point position)
        {
            using (Bitmap bmp = new Bitmap(1, 1))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.CopyFromScreen(position, new System.Drawing.Point(0, 0), new System.Drawing.Size(1, 1));
                }
                return bmp.GetPixel(0, 0);
            }
        }

        /// <summary>
        /// Clears every drag flag on any button release.
        /// </summary>
        private void Oscilloscope_MouseUp(object sender, MouseEventArgs e)
        {
            ZoomWindowMove[0] = false;
            ZoomWindowMove[1] = false;
            ZoomWindowMove[2] = false;
            ZoomWindowMove[3] = false;
            MoveTrigerPosition = false;
            Zoom1RStatus = false;
            Zoom2RStatus = false;
            Zoom3RStatus = false;
            Zoom4RStatus = false;
            CursorMove[0] = false;
            CursorMove[1] = false;
            CursorMove[2] = false;
            CursorMove[3] = false;
            MoveTrigerLevel = false;
        }

        /// <summary>
        /// Passes the direction to the ResizeZoom callback; the int converts to its float
        /// parameter.
        /// </summary>
        public void ZoomSelectedWindow(int dir)
        {
            ResizeZoom(dir);
        }
        public void MoveSelectedZoomWindow(int dir)
        {
            MoveZoomWindow(dir);
        }

        /// <summary>
        /// Holds a colour as four public ints for serialisation. ToColor rebuilds it with
        /// Color.FromArgb, which throws if any value lies outside 0–255.
        /// </summary>
        public struct SerializableColor
        {
            public int A;
            public int R;
            public int G;
            public int B;

            public SerializableColor(Color color)
            {
                A = color.A;
                R = color.R;
                G = color.G;
                B = color.B;
            }

            public static SerializableColor FromColor(Color color)
            {
                return new SerializableColor(color);
            }

            public Color ToColor()
            {
                return Color.FromArgb(A, R, G, B);
            }
        }
    }
}
