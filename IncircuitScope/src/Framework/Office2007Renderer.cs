/*
 * Supplies ToolStripProfessionalRenderer with a private color table that overrides the gradients
 * and borders of tool strips, the menu strip and the status strip, plus the hover and pressed
 * colors of buttons. An instance is used like any other ToolStripRenderer, and the base class does
 * all the drawing with these colors.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Framework.Utilities
{
    /// <summary>
    /// The professional tool strip renderer with light blue bars and amber highlighted buttons.
    /// </summary>
    public class Office2007Renderer : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// Passing the color table to the base constructor is the only setup; every strip drawn by
        /// this renderer takes its colors from that table.
        /// </summary>
        public Office2007Renderer() : base(new Office2007ColorTable())
        {
        }

        /// <summary>
        /// Only the colors overridden here change; every other color comes from the
        /// ProfessionalColorTable defaults.
        /// </summary>
        private class Office2007ColorTable : ProfessionalColorTable
        {
            public override Color ToolStripGradientBegin { get { return Color.FromArgb(227, 239, 255); } }
            public override Color ToolStripGradientMiddle { get { return Color.FromArgb(218, 234, 253); } }
            public override Color ToolStripGradientEnd { get { return Color.FromArgb(177, 211, 255); } }
            public override Color ToolStripBorder { get { return Color.FromArgb(111, 157, 217); } }
            /// <summary>
            /// Begin and End are equal, so the menu bar is painted as a flat fill rather than a
            /// gradient.
            /// </summary>
            public override Color MenuStripGradientBegin { get { return Color.FromArgb(191, 219, 255); } }
            public override Color MenuStripGradientEnd { get { return Color.FromArgb(191, 219, 255); } }
            public override Color StatusStripGradientBegin { get { return Color.FromArgb(227, 239, 255); } }
            public override Color StatusStripGradientEnd { get { return Color.FromArgb(173, 209, 255); } }
            /// <summary>
            /// The selected colors apply while the pointer is over a button: a gradient from Begin
            /// to End, framed by ButtonSelectedBorder.
            /// </summary>
            public override Color ButtonSelectedGradientBegin { get { return Color.FromArgb(255, 245, 204); } }
            public override Color ButtonSelectedGradientEnd { get { return Color.FromArgb(255, 219, 117); } }
            public override Color ButtonSelectedBorder { get { return Color.FromArgb(255, 189, 105); } }
            /// <summary>
            /// The pressed colors replace the selected ones while the button is held down, so
            /// hovering and pressing look different.
            /// </summary>
            public override Color ButtonPressedGradientBegin { get { return Color.FromArgb(252, 151, 61); } }
            public override Color ButtonPressedGradientEnd { get { return Color.FromArgb(255, 184, 94); } }
        }
    }
}
