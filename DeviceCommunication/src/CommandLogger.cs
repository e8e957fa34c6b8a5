using System;
using System.Windows.Forms;

namespace DeviceCommunication
{
   /// <summary>
   /// Debug window listing each command sent and the reply received. AddCommandData is called on
   /// the communication worker thread, so the rows are added on the window's own thread.
   /// </summary>
   public static class CommandLogger
   {
      private static Form _LoggerForm;
      private static ListBox _LogList;

      public static void ShowCommandLogger()
      {
         if (_LoggerForm == null || _LoggerForm.IsDisposed)
         {
            _LogList = new ListBox();
            _LogList.Name = "lstCommandLog";
            _LogList.Dock = DockStyle.Fill;
            _LogList.HorizontalScrollbar = true;
            _LoggerForm = new Form();
            _LoggerForm.Name = "CommandLogger";
            _LoggerForm.Text = "Command Logger";
            _LoggerForm.Size = new System.Drawing.Size(640, 400);
            _LoggerForm.Controls.Add(_LogList);
            _LoggerForm.FormClosing += delegate(object sender, FormClosingEventArgs e)
            {
               if (e.CloseReason == CloseReason.UserClosing)
               {
                  e.Cancel = true;
                  _LoggerForm.Hide();
               }
            };
         }
         _LoggerForm.Show();
      }

      public static void HideCommandLogger()
      {
         if (_LoggerForm != null && !_LoggerForm.IsDisposed)
         {
            _LoggerForm.Hide();
         }
      }

      public static void AddCommandData(string title, string sent, string received, uint errorCode)
      {
         Form form = _LoggerForm;
         if (form == null || form.IsDisposed || !form.IsHandleCreated)
         {
            return;
         }
         string error = "Error code: " + errorCode;
         if (errorCode != 0)
         {
            // A refusal carries its code; its text comes from the table loaded from Errorxml.xml.
            string description1, description2;
            CommunicationErrorHandler.ErrorTable.GetErrorDescriptionFromID(errorCode, out description1, out description2);
            error += " " + (description1 + " " + description2).Trim();
         }
         string[] lines = { title, "Sent:     " + sent, "Received: " + received, error };
         try
         {
            form.BeginInvoke((MethodInvoker)delegate
            {
               _LogList.Items.AddRange(lines);
               _LogList.TopIndex = _LogList.Items.Count - 1;
            });
         }
         catch (InvalidOperationException)
         {
            // the window was closed while the row was on its way
         }
      }
   }
}
