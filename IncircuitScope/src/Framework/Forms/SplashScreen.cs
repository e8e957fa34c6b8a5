using System;
using System.Drawing;
using System.Windows.Forms;

namespace Framework.Forms
{
    /// <summary>
    /// A small borderless window with the product name. It is shown without taking the focus
    /// and closes itself two seconds after it is shown (the timer runs once the message loop
    /// runs).
    /// </summary>
    public class SplashScreen : Form
    {
        private Timer _CloseTimer = new Timer();

        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = Color.FromArgb(227, 239, 255);
            Size = new Size(360, 140);

            Label lblName = new Label();
            lblName.Dock = DockStyle.Fill;
            lblName.TextAlign = ContentAlignment.MiddleCenter;
            lblName.Font = new Font("Calibri", 24F, FontStyle.Bold);
            lblName.Text = "IncircuitScope";
            Controls.Add(lblName);

            _CloseTimer.Interval = 2000;
            _CloseTimer.Tick += new EventHandler(CloseTimer_Tick);
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        public static void ShowSplashScreen()
        {
            SplashScreen splash = new SplashScreen();
            splash.Show();
            splash.Update();
            splash._CloseTimer.Start();
        }

        private void CloseTimer_Tick(object sender, EventArgs e)
        {
            _CloseTimer.Dispose();
            // Dispose, not Close: a Close asked while a message box is open is ignored.
            Dispose();
        }
    }
}
