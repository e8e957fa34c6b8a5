/*
 * Routes this form's command keystrokes either to caller-supplied delegates or to the standard
 * form handling, depending on which kind of control is active. ProcessCmdKey inspects
 * ActiveControl, and for up-down controls it uses IsEditing to check whether a focused TextBox
 * inside them is being edited. The KeyStrokeProcessor and FocusDefault delegates are stored
 * through properties, and any key the delegate does not claim falls through to base processing.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IncircuitScope
{
  public class DummyWindowChannelSettings : System.Windows.Forms.Form
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // DummyWindowChannelSettings
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(284, 262);
      this.Name = "DummyWindowChannelSettings";
      this.Text = "Form1";
      this.ResumeLayout(false);

    }

    public DummyWindowChannelSettings()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }
    
    internal DelFocusDefault FocusDefault
    {
      get
      {
        return _focusDefault;
      }
      set
      {
        _focusDefault = value;
      }
    }

    internal DelProcessKeyStroke KeyStrokeProcessor
    {
      get
      {
        return _keyStrokeProcessor;
      }
      set
      {
        _keyStrokeProcessor = value;
      }
    }

    /// <summary>
    /// Depth-first search of the control tree that stops at the first focused TextBox; a control
    /// with no children that is not a focused TextBox yields false.
    /// </summary>
    private bool IsEditing(Control currentCtrl)
    {
      bool isEditing = false;
      if (currentCtrl is TextBox && currentCtrl.Focused) // textbox has the focus
      {
        isEditing = true;
      }
      else // search in sub controls
      {
        foreach (Control childCtrl in currentCtrl.Controls)
        {
          isEditing = IsEditing(childCtrl);
          if (isEditing) // textbox found with the focus so exit
            break;
        }
      }
      return isEditing;
    }

    private DelProcessKeyStroke _keyStrokeProcessor = null;
    private DelFocusDefault _focusDefault = null;

    // Keystrokes to process controls on the parent form
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      bool processCmdKey = false;
      // While a textbox inside an up-down control is being edited, keys go to normal form
      // handling; otherwise the delegate gets them.
      if (this.ActiveControl is UpDownControl.DUDControl || this.ActiveControl is UpDownControl.UpdownBox)
      {
        if (IsEditing(this.ActiveControl)) // allow keystrokes to the textbox
        {
          processCmdKey = base.ProcessCmdKey(ref msg, keyData);
        }
        else
        {
          processCmdKey = this.KeyStrokeProcessor(keyData);
        }
      }
      else if (this.ActiveControl is ComboBox)
      {
        // On an editable DropDown combo, Tab or Return moves focus through FocusDefault and the
        // key is swallowed, returning true even when FocusDefault is null.
        if (keyData == Keys.Tab || keyData == Keys.Return)
        {
          if ((this.ActiveControl as ComboBox).DropDownStyle == ComboBoxStyle.DropDown)
          {
            // move focus to other control
            if (this.FocusDefault != null)
              this.FocusDefault();
            return true; // ignore event
          }
          else
          {
            processCmdKey = this.KeyStrokeProcessor(keyData);
          }
        }
        else if ((this.ActiveControl as ComboBox).DropDownStyle == ComboBoxStyle.DropDownList)
        {
          processCmdKey = this.KeyStrokeProcessor(keyData);
        }
        else
          return base.ProcessCmdKey(ref msg, keyData);
      }
      else if (this.KeyStrokeProcessor != null && (keyData == (Keys.Control | Keys.Tab) || (!(this.ActiveControl is UpDownControl.DUDControl)
          && !(this.ActiveControl is UpDownControl.UpdownBox))))
      {
        processCmdKey = this.KeyStrokeProcessor(keyData);
      }
      // A false result from the delegate still lets the form process the key normally.
      if (!processCmdKey)
        processCmdKey = base.ProcessCmdKey(ref msg, keyData);
      return processCmdKey;
    }
  }
}
