/*
 * Shows per-channel readouts in eight fixed panels, one per oscilloscope channel, each holding a
 * heading and labels for scale, offset, min, max and four cursor values. The constructor gathers
 * the designer's labels and panels into parallel arrays, where index 0 is channel 1 and index 7 is
 * channel 8. Every public setter takes that zero-based index and rewrites one label's text.
 * ChannelEnabled records which channels are shown and then repacks the shown panels from left to
 * right.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace OscilloscopeControl
{
    public partial class OscilloscopeChannelData : UserControl
    {
        /// <summary>
        /// These arrays are indexed by the same zero-based channel number; an index outside 0..7
        /// throws IndexOutOfRangeException.
        /// </summary>
        private Label[] lblChannelVariableNames;
        private Label[] lblChannelCursorAs;
        private Label[] lblChannelCursorBs;
        private Label[] lblChannelCursorCs;
        private Label[] lblChannelCursorDs;
        /// <summary>
        /// The value, offset, min and max arrays are public, so callers can also change these
        /// labels directly.
        /// </summary>
        public Label[] lblChValPerDivs;
        public Label[] lblChOffSet;
        public Label[] lblChMin;
        public Label[] lblChMax;
        private Panel[] pnlChannels;
        // Whether each channel's panel is shown. A panel's Enabled cannot tell it: it reads false
        // too while the form is disabled, as Mono disables it while a modal dialog is open.
        private bool[] panelShown = { true, true, true, true, true, true, true, true };

        /// <summary>
        /// InitializeComponent must run first, because the arrays below copy references to the
        /// labels and panels it creates.
        /// </summary>
        public OscilloscopeChannelData()
        {
            InitializeComponent();
            lblChannelVariableNames = new Label[]{lblCh1,lblCh2,lblCh3,lblCh4,lblCh5,lblCh6,lblCh7,lblCh8};
            lblChannelCursorAs = new Label[]{lblChCurA1,lblChCurA2,lblChCurA3,lblChCurA4,lblChCurA5,lblChCurA6,lblChCurA7,lblChCurA8};
            lblChannelCursorBs = new Label[]{lblChCurB1,lblChCurB2,lblChCurB3,lblChCurB4,lblChCurB5,lblChCurB6,lblChCurB7,lblChCurB8};
            lblChannelCursorCs = new Label[] { lblChCurC1, lblChCurC2, lblChCurC3, lblChCurC4, lblChCurC5, lblChCurC6, lblChCurC7, lblChCurC8 };
            lblChannelCursorDs = new Label[] { lblChCurD1, lblChCurD2, lblChCurD3, lblChCurD4, lblChCurD5, lblChCurD6, lblChCurD7, lblChCurD8 };
            lblChValPerDivs = new Label[]{lblChValPerDiv1,lblChValPerDiv2,lblChValPerDiv3,lblChValPerDiv4
                ,lblChValPerDiv5,lblChValPerDiv6,lblChValPerDiv7,lblChValPerDiv8};
            lblChOffSet = new Label[] { lblChOffSet1, lblChOffSet2, lblChOffSet3, lblChOffSet4
                , lblChOffSet5, lblChOffSet6, lblChOffSet7, lblChOffSet8 };
            lblChMin = new Label[]{lblCh1Min,lblCh2Min,lblCh3Min,lblCh4Min
                ,lblCh5Min,lblCh6Min,lblCh7Min,lblCh8Min};
            lblChMax = new Label[]{lblCh1Max,lblCh2Max,lblCh3Max,lblCh4Max
                ,lblCh5Max,lblCh6Max,lblCh7Max,lblCh8Max};
            pnlChannels = new Panel[]{Grp_Ch1,Grp_Ch2,Grp_Ch3,Grp_Ch4
                ,Grp_Ch5,Grp_Ch6,Grp_Ch7,Grp_Ch8};
            
            // Reset all Size
            for (int cnt = 0; cnt < 8; cnt++)
            {
                // Gives every panel the size of channel 1's panel, so the fixed step used in
                // UpdateChannelData fits all of them.
                this.pnlChannels[cnt].Size = this.pnlChannels[0].Size;
            }
        }

        public void SetChannelColor(int channelNumber, Color channelColor)
        {
            pnlChannels[channelNumber].ForeColor = channelColor;
        }
        public void ChannelEnabled(int channelNumber, bool enabled)
        {
            // ResumeLayout(false) below lets the moves made by UpdateChannelData take effect
            // without forcing an immediate layout pass.
            this.SuspendLayout();
            pnlChannels[channelNumber].Enabled = enabled;
            panelShown[channelNumber] = enabled;
            pnlChannels[channelNumber].Visible = enabled;
            UpdateChannelData();
            this.ResumeLayout(false);
        }
        public void SetChannelVariableName(int channelNumber, string variableName)
        {
            // The label shows a one-based number, so index 0 with "Vout" gives "Ch #1: Vout".
            this.lblChannelVariableNames[channelNumber].Text = "Ch #" + (channelNumber+1).ToString() + ": " + variableName;
        }
        public void SetChannelValuePerDivision(int channelNumber, double valuePerDivision)
        {
            this.lblChValPerDivs[channelNumber].Text = "Val/Div: " + TimeDataScale.GetMetricStringFromDouble(valuePerDivision);
        }
        public void SetChannelOffSet(int channelNumber, double OffSet)
        {
            // Unlike the other readouts, the offset uses the double's default ToString, with no
            // metric or exponent formatting.
            this.lblChOffSet[channelNumber].Text = "OffSet: " + OffSet;
        }
        public void SetChannelValueMin(int channelNumber, object valueMin)
        {
            // The "E" format gives six decimals in the UI culture, so 1234.5 shows as
            // "1.234500E+003" in an invariant-like culture.
            this.lblChMin[channelNumber].Text = "Min: " + String.Format(CultureInfo.CurrentUICulture, "{0:E}", valueMin);
        }
        public void SetChannelValueMax(int channelNumber, object valueMax)
        {
            this.lblChMax[channelNumber].Text = "Max: " + String.Format(CultureInfo.CurrentUICulture, "{0:E}", valueMax);
        }
        /// <summary>
        /// Cursors A and B appear as "Ver-A" and "Ver-B"; when Show is false, only the prefix is
        /// kept and the value is dropped.
        /// </summary>
        public void SetCursorValueA(int channelNumber, double CursorA, bool Show)
        {
            if (Show)
            {
                this.lblChannelCursorAs[channelNumber].Text = "Ver-A : " + String.Format(CultureInfo.CurrentUICulture, "{0:E}", CursorA);
            }
            else
            {
                this.lblChannelCursorAs[channelNumber].Text = "Ver-A : ";
            }
        }
        public void SetCursorValueB(int channelNumber, double CursorB, bool Show)
        {
            if (Show)
            {
                this.lblChannelCursorBs[channelNumber].Text = "Ver-B : " + String.Format(CultureInfo.CurrentUICulture, "{0:E}", CursorB);
            }
            else
            {
                this.lblChannelCursorBs[channelNumber].Text = "Ver-B : ";
            }
        }
        /// <summary>
        /// Cursors C and D appear as "Hor-A" and "Hor-B", in the lower two label rows of each
        /// panel.
        /// </summary>
        public void SetCursorValueC(int channelNumber, double CursorC, bool Show)
        {
            if (Show)
            {
                this.lblChannelCursorCs[channelNumber].Text = "Hor-A : " + String.Format(CultureInfo.CurrentUICulture, "{0:E}", CursorC);
            }
            else
            {
                this.lblChannelCursorCs[channelNumber].Text = "Hor-A : ";
            }
        }
        public void SetCursorValueD(int channelNumber, double CursorD, bool Show)
        {
            if (Show)
            {
                this.lblChannelCursorDs[channelNumber].Text = "Hor-B : " + String.Format(CultureInfo.CurrentUICulture, "{0:E}", CursorD);
            }
            else
            {
                this.lblChannelCursorDs[channelNumber].Text = "Hor-B : ";
            }
        }

        /// <summary>
        /// Packs the shown panels from x = 21 in steps of panel width plus 6 (126 + 6 = 132). If
        /// channel 2 is hidden, channel 1 goes to 21, channel 3 to 153 and channel 4 to 285. Hidden
        /// panels keep their old Left.
        /// </summary>
        private void UpdateChannelData()
        {
            int nextLeft = 21;
            int step = this.pnlChannels[0].Size.Width + 6;
            for (int cnt = 0; cnt < 8; cnt++)
            {
                // panelShown, not Visible, decides whether a panel is placed; Visible is rewritten
                // from it here.
                if (this.panelShown[cnt])
                {
                    this.pnlChannels[cnt].Visible = true;
                    this.pnlChannels[cnt].Left = nextLeft;
                    nextLeft = nextLeft + step;
                }
                else
                {
                    this.pnlChannels[cnt].Visible = false;
                }
            }
        }

        public void SetColor(Color BackColor)
         
        {
            // Only the control's own background changes. The panels set no BackColor, so they
            // follow their parent's background, while their ForeColor stays per channel.
            this.BackColor = BackColor;
           
        }

    }
}
