namespace IncircuitScope
{
    partial class TimeDiv
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gbScale = new System.Windows.Forms.GroupBox();
            this.rdbScale5 = new System.Windows.Forms.RadioButton();
            this.rdbScale2 = new System.Windows.Forms.RadioButton();
            this.rdbScale1 = new System.Windows.Forms.RadioButton();
            this.gbTime = new System.Windows.Forms.GroupBox();
            this.rdbTime100ms = new System.Windows.Forms.RadioButton();
            this.rdbTime100us = new System.Windows.Forms.RadioButton();
            this.rdbTime1ms = new System.Windows.Forms.RadioButton();
            this.rdbTime10ms = new System.Windows.Forms.RadioButton();
            this.rdbTime1us = new System.Windows.Forms.RadioButton();
            this.rdbTime10us = new System.Windows.Forms.RadioButton();
            this.btnClose = new System.Windows.Forms.Button();
            this.gbScale.SuspendLayout();
            this.gbTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbScale
            // 
            this.gbScale.Controls.Add(this.rdbScale5);
            this.gbScale.Controls.Add(this.rdbScale2);
            this.gbScale.Controls.Add(this.rdbScale1);
            this.gbScale.Location = new System.Drawing.Point(13, 13);
            this.gbScale.Name = "gbScale";
            this.gbScale.Size = new System.Drawing.Size(74, 97);
            this.gbScale.TabIndex = 0;
            this.gbScale.TabStop = false;
            this.gbScale.Text = "Scale";
            // 
            // rdbScale5
            // 
            this.rdbScale5.AutoSize = true;
            this.rdbScale5.Location = new System.Drawing.Point(7, 66);
            this.rdbScale5.Name = "rdbScale5";
            this.rdbScale5.Size = new System.Drawing.Size(31, 17);
            this.rdbScale5.TabIndex = 0;
            this.rdbScale5.Text = "5";
            this.rdbScale5.UseVisualStyleBackColor = true;
            this.rdbScale5.CheckedChanged += new System.EventHandler(this.rdbScale_CheckedChanged);
            // 
            // rdbScale2
            // 
            this.rdbScale2.AutoSize = true;
            this.rdbScale2.Location = new System.Drawing.Point(7, 43);
            this.rdbScale2.Name = "rdbScale2";
            this.rdbScale2.Size = new System.Drawing.Size(31, 17);
            this.rdbScale2.TabIndex = 0;
            this.rdbScale2.Text = "2";
            this.rdbScale2.UseVisualStyleBackColor = true;
            this.rdbScale2.CheckedChanged += new System.EventHandler(this.rdbScale_CheckedChanged);
            // 
            // rdbScale1
            // 
            this.rdbScale1.AutoSize = true;
            this.rdbScale1.Checked = true;
            this.rdbScale1.Location = new System.Drawing.Point(7, 20);
            this.rdbScale1.Name = "rdbScale1";
            this.rdbScale1.Size = new System.Drawing.Size(31, 17);
            this.rdbScale1.TabIndex = 0;
            this.rdbScale1.TabStop = true;
            this.rdbScale1.Text = "1";
            this.rdbScale1.UseVisualStyleBackColor = true;
            this.rdbScale1.CheckedChanged += new System.EventHandler(this.rdbScale_CheckedChanged);
            // 
            // gbTime
            // 
            this.gbTime.Controls.Add(this.rdbTime100ms);
            this.gbTime.Controls.Add(this.rdbTime100us);
            this.gbTime.Controls.Add(this.rdbTime1ms);
            this.gbTime.Controls.Add(this.rdbTime10ms);
            this.gbTime.Controls.Add(this.rdbTime1us);
            this.gbTime.Controls.Add(this.rdbTime10us);
            this.gbTime.Location = new System.Drawing.Point(93, 13);
            this.gbTime.Name = "gbTime";
            this.gbTime.Size = new System.Drawing.Size(179, 97);
            this.gbTime.TabIndex = 0;
            this.gbTime.TabStop = false;
            this.gbTime.Text = "Time";
            // 
            // rdbTime100ms
            // 
            this.rdbTime100ms.AutoSize = true;
            this.rdbTime100ms.Location = new System.Drawing.Point(94, 66);
            this.rdbTime100ms.Name = "rdbTime100ms";
            this.rdbTime100ms.Size = new System.Drawing.Size(64, 17);
            this.rdbTime100ms.TabIndex = 0;
            this.rdbTime100ms.Text = "x100 ms";
            this.rdbTime100ms.UseVisualStyleBackColor = true;
            // 
            // rdbTime100us
            // 
            this.rdbTime100us.AutoSize = true;
            this.rdbTime100us.Location = new System.Drawing.Point(6, 66);
            this.rdbTime100us.Name = "rdbTime100us";
            this.rdbTime100us.Size = new System.Drawing.Size(62, 17);
            this.rdbTime100us.TabIndex = 0;
            this.rdbTime100us.Text = "x100 us";
            this.rdbTime100us.UseVisualStyleBackColor = true;
            // 
            // rdbTime1ms
            // 
            this.rdbTime1ms.AutoSize = true;
            this.rdbTime1ms.Location = new System.Drawing.Point(94, 20);
            this.rdbTime1ms.Name = "rdbTime1ms";
            this.rdbTime1ms.Size = new System.Drawing.Size(52, 17);
            this.rdbTime1ms.TabIndex = 0;
            this.rdbTime1ms.Text = "x1 ms";
            this.rdbTime1ms.UseVisualStyleBackColor = true;
            // 
            // rdbTime10ms
            // 
            this.rdbTime10ms.AutoSize = true;
            this.rdbTime10ms.Location = new System.Drawing.Point(94, 43);
            this.rdbTime10ms.Name = "rdbTime10ms";
            this.rdbTime10ms.Size = new System.Drawing.Size(58, 17);
            this.rdbTime10ms.TabIndex = 0;
            this.rdbTime10ms.Text = "x10 ms";
            this.rdbTime10ms.UseVisualStyleBackColor = true;
            // 
            // rdbTime1us
            // 
            this.rdbTime1us.AutoSize = true;
            this.rdbTime1us.Checked = true;
            this.rdbTime1us.Location = new System.Drawing.Point(6, 20);
            this.rdbTime1us.Name = "rdbTime1us";
            this.rdbTime1us.Size = new System.Drawing.Size(50, 17);
            this.rdbTime1us.TabIndex = 0;
            this.rdbTime1us.TabStop = true;
            this.rdbTime1us.Text = "x1 us";
            this.rdbTime1us.UseVisualStyleBackColor = true;
            // 
            // rdbTime10us
            // 
            this.rdbTime10us.AutoSize = true;
            this.rdbTime10us.Location = new System.Drawing.Point(6, 43);
            this.rdbTime10us.Name = "rdbTime10us";
            this.rdbTime10us.Size = new System.Drawing.Size(56, 17);
            this.rdbTime10us.TabIndex = 0;
            this.rdbTime10us.Text = "x10 us";
            this.rdbTime10us.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(105, 121);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // TimeDiv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(284, 151);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gbTime);
            this.Controls.Add(this.gbScale);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TimeDiv";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Time/Division";
            this.Load += new System.EventHandler(this.TimeDiv_Load);
            this.gbScale.ResumeLayout(false);
            this.gbScale.PerformLayout();
            this.gbTime.ResumeLayout(false);
            this.gbTime.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbScale;
        private System.Windows.Forms.GroupBox gbTime;
        private System.Windows.Forms.RadioButton rdbScale5;
        private System.Windows.Forms.RadioButton rdbScale2;
        private System.Windows.Forms.RadioButton rdbScale1;
        private System.Windows.Forms.RadioButton rdbTime100ms;
        private System.Windows.Forms.RadioButton rdbTime100us;
        private System.Windows.Forms.RadioButton rdbTime1ms;
        private System.Windows.Forms.RadioButton rdbTime10ms;
        private System.Windows.Forms.RadioButton rdbTime1us;
        private System.Windows.Forms.RadioButton rdbTime10us;
        private System.Windows.Forms.Button btnClose;
    }
}
