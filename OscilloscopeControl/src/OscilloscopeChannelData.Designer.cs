namespace OscilloscopeControl
{
    partial class OscilloscopeChannelData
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.Grp_Ch8 = new System.Windows.Forms.Panel();
            this.lblChCurD8 = new System.Windows.Forms.Label();
            this.lblChCurC8 = new System.Windows.Forms.Label();
            this.lblCh8Max = new System.Windows.Forms.Label();
            this.lblCh8Min = new System.Windows.Forms.Label();
            this.lblChOffSet8 = new System.Windows.Forms.Label();
            this.lblCh8 = new System.Windows.Forms.Label();
            this.lblChValPerDiv8 = new System.Windows.Forms.Label();
            this.lblChCurA8 = new System.Windows.Forms.Label();
            this.lblChCurB8 = new System.Windows.Forms.Label();
            this.Grp_Ch7 = new System.Windows.Forms.Panel();
            this.lblChCurD7 = new System.Windows.Forms.Label();
            this.lblChCurC7 = new System.Windows.Forms.Label();
            this.lblCh7Max = new System.Windows.Forms.Label();
            this.lblCh7Min = new System.Windows.Forms.Label();
            this.lblChOffSet7 = new System.Windows.Forms.Label();
            this.lblCh7 = new System.Windows.Forms.Label();
            this.lblChValPerDiv7 = new System.Windows.Forms.Label();
            this.lblChCurA7 = new System.Windows.Forms.Label();
            this.lblChCurB7 = new System.Windows.Forms.Label();
            this.Grp_Ch6 = new System.Windows.Forms.Panel();
            this.lblChCurD6 = new System.Windows.Forms.Label();
            this.lblChCurC6 = new System.Windows.Forms.Label();
            this.lblCh6Max = new System.Windows.Forms.Label();
            this.lblCh6Min = new System.Windows.Forms.Label();
            this.lblChOffSet6 = new System.Windows.Forms.Label();
            this.lblCh6 = new System.Windows.Forms.Label();
            this.lblChValPerDiv6 = new System.Windows.Forms.Label();
            this.lblChCurA6 = new System.Windows.Forms.Label();
            this.lblChCurB6 = new System.Windows.Forms.Label();
            this.Grp_Ch5 = new System.Windows.Forms.Panel();
            this.lblChCurD5 = new System.Windows.Forms.Label();
            this.lblChCurC5 = new System.Windows.Forms.Label();
            this.lblCh5Max = new System.Windows.Forms.Label();
            this.lblCh5Min = new System.Windows.Forms.Label();
            this.lblChOffSet5 = new System.Windows.Forms.Label();
            this.lblCh5 = new System.Windows.Forms.Label();
            this.lblChValPerDiv5 = new System.Windows.Forms.Label();
            this.lblChCurA5 = new System.Windows.Forms.Label();
            this.lblChCurB5 = new System.Windows.Forms.Label();
            this.Grp_Ch4 = new System.Windows.Forms.Panel();
            this.lblChCurD4 = new System.Windows.Forms.Label();
            this.lblChCurC4 = new System.Windows.Forms.Label();
            this.lblCh4Max = new System.Windows.Forms.Label();
            this.lblCh4Min = new System.Windows.Forms.Label();
            this.lblChOffSet4 = new System.Windows.Forms.Label();
            this.lblCh4 = new System.Windows.Forms.Label();
            this.lblChValPerDiv4 = new System.Windows.Forms.Label();
            this.lblChCurA4 = new System.Windows.Forms.Label();
            this.lblChCurB4 = new System.Windows.Forms.Label();
            this.Grp_Ch3 = new System.Windows.Forms.Panel();
            this.lblChCurD3 = new System.Windows.Forms.Label();
            this.lblChCurC3 = new System.Windows.Forms.Label();
            this.lblCh3Max = new System.Windows.Forms.Label();
            this.lblCh3Min = new System.Windows.Forms.Label();
            this.lblChOffSet3 = new System.Windows.Forms.Label();
            this.lblCh3 = new System.Windows.Forms.Label();
            this.lblChValPerDiv3 = new System.Windows.Forms.Label();
            this.lblChCurA3 = new System.Windows.Forms.Label();
            this.lblChCurB3 = new System.Windows.Forms.Label();
            this.Grp_Ch2 = new System.Windows.Forms.Panel();
            this.lblChCurD2 = new System.Windows.Forms.Label();
            this.lblChCurC2 = new System.Windows.Forms.Label();
            this.lblCh2Max = new System.Windows.Forms.Label();
            this.lblCh2Min = new System.Windows.Forms.Label();
            this.lblChOffSet2 = new System.Windows.Forms.Label();
            this.lblCh2 = new System.Windows.Forms.Label();
            this.lblChValPerDiv2 = new System.Windows.Forms.Label();
            this.lblChCurB2 = new System.Windows.Forms.Label();
            this.lblChCurA2 = new System.Windows.Forms.Label();
            this.Grp_Ch1 = new System.Windows.Forms.Panel();
            this.lblChCurD1 = new System.Windows.Forms.Label();
            this.lblChCurC1 = new System.Windows.Forms.Label();
            this.lblCh1Max = new System.Windows.Forms.Label();
            this.lblCh1Min = new System.Windows.Forms.Label();
            this.lblChOffSet1 = new System.Windows.Forms.Label();
            this.lblCh1 = new System.Windows.Forms.Label();
            this.lblChValPerDiv1 = new System.Windows.Forms.Label();
            this.lblChCurB1 = new System.Windows.Forms.Label();
            this.lblChCurA1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Grp_Ch8.SuspendLayout();
            this.Grp_Ch7.SuspendLayout();
            this.Grp_Ch6.SuspendLayout();
            this.Grp_Ch5.SuspendLayout();
            this.Grp_Ch4.SuspendLayout();
            this.Grp_Ch3.SuspendLayout();
            this.Grp_Ch2.SuspendLayout();
            this.Grp_Ch1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grp_Ch8
            // 
            this.Grp_Ch8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grp_Ch8.Controls.Add(this.lblChCurD8);
            this.Grp_Ch8.Controls.Add(this.lblChCurC8);
            this.Grp_Ch8.Controls.Add(this.lblCh8Max);
            this.Grp_Ch8.Controls.Add(this.lblCh8Min);
            this.Grp_Ch8.Controls.Add(this.lblChOffSet8);
            this.Grp_Ch8.Controls.Add(this.lblCh8);
            this.Grp_Ch8.Controls.Add(this.lblChValPerDiv8);
            this.Grp_Ch8.Controls.Add(this.lblChCurA8);
            this.Grp_Ch8.Controls.Add(this.lblChCurB8);
            this.Grp_Ch8.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp_Ch8.ForeColor = System.Drawing.Color.Lime;
            this.Grp_Ch8.Location = new System.Drawing.Point(1028, 3);
            this.Grp_Ch8.Name = "Grp_Ch8";
            this.Grp_Ch8.Size = new System.Drawing.Size(126, 155);
            this.Grp_Ch8.TabIndex = 21;
            // 
            // lblChCurD8
            // 
            this.lblChCurD8.AutoSize = true;
            this.lblChCurD8.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurD8.Location = new System.Drawing.Point(3, 136);
            this.lblChCurD8.Name = "lblChCurD8";
            this.lblChCurD8.Size = new System.Drawing.Size(40, 13);
            this.lblChCurD8.TabIndex = 13;
            this.lblChCurD8.Text = "Hor-B : ";
            // 
            // lblChCurC8
            // 
            this.lblChCurC8.AutoSize = true;
            this.lblChCurC8.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurC8.Location = new System.Drawing.Point(3, 119);
            this.lblChCurC8.Name = "lblChCurC8";
            this.lblChCurC8.Size = new System.Drawing.Size(40, 13);
            this.lblChCurC8.TabIndex = 12;
            this.lblChCurC8.Text = "Hor-A : ";
            // 
            // lblCh8Max
            // 
            this.lblCh8Max.AutoSize = true;
            this.lblCh8Max.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh8Max.Location = new System.Drawing.Point(3, 68);
            this.lblCh8Max.Name = "lblCh8Max";
            this.lblCh8Max.Size = new System.Drawing.Size(26, 13);
            this.lblCh8Max.TabIndex = 11;
            this.lblCh8Max.Text = "Max";
            // 
            // lblCh8Min
            // 
            this.lblCh8Min.AutoSize = true;
            this.lblCh8Min.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh8Min.Location = new System.Drawing.Point(3, 51);
            this.lblCh8Min.Name = "lblCh8Min";
            this.lblCh8Min.Size = new System.Drawing.Size(25, 13);
            this.lblCh8Min.TabIndex = 10;
            this.lblCh8Min.Text = "Min";
            // 
            // lblChOffSet8
            // 
            this.lblChOffSet8.AutoSize = true;
            this.lblChOffSet8.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChOffSet8.Location = new System.Drawing.Point(3, 34);
            this.lblChOffSet8.Name = "lblChOffSet8";
            this.lblChOffSet8.Size = new System.Drawing.Size(35, 13);
            this.lblChOffSet8.TabIndex = 7;
            this.lblChOffSet8.Text = "Offset";
            // 
            // lblCh8
            // 
            this.lblCh8.BackColor = System.Drawing.Color.DimGray;
            this.lblCh8.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCh8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh8.ForeColor = System.Drawing.Color.Lime;
            this.lblCh8.Location = new System.Drawing.Point(0, 0);
            this.lblCh8.Name = "lblCh8";
            this.lblCh8.Size = new System.Drawing.Size(124, 14);
            this.lblCh8.TabIndex = 6;
            this.lblCh8.Text = "Ch #8: -";
            this.lblCh8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCh8.UseCompatibleTextRendering = true;
            // 
            // lblChValPerDiv8
            // 
            this.lblChValPerDiv8.AutoSize = true;
            this.lblChValPerDiv8.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChValPerDiv8.Location = new System.Drawing.Point(3, 17);
            this.lblChValPerDiv8.Name = "lblChValPerDiv8";
            this.lblChValPerDiv8.Size = new System.Drawing.Size(40, 13);
            this.lblChValPerDiv8.TabIndex = 4;
            this.lblChValPerDiv8.Text = "Val/Div";
            // 
            // lblChCurA8
            // 
            this.lblChCurA8.AutoSize = true;
            this.lblChCurA8.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurA8.Location = new System.Drawing.Point(3, 85);
            this.lblChCurA8.Name = "lblChCurA8";
            this.lblChCurA8.Size = new System.Drawing.Size(38, 13);
            this.lblChCurA8.TabIndex = 2;
            this.lblChCurA8.Text = "Ver-A : ";
            // 
            // lblChCurB8
            // 
            this.lblChCurB8.AutoSize = true;
            this.lblChCurB8.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurB8.Location = new System.Drawing.Point(3, 102);
            this.lblChCurB8.Name = "lblChCurB8";
            this.lblChCurB8.Size = new System.Drawing.Size(38, 13);
            this.lblChCurB8.TabIndex = 3;
            this.lblChCurB8.Text = "Ver-B : ";
            // 
            // Grp_Ch7
            // 
            this.Grp_Ch7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grp_Ch7.Controls.Add(this.lblChCurD7);
            this.Grp_Ch7.Controls.Add(this.lblChCurC7);
            this.Grp_Ch7.Controls.Add(this.lblCh7Max);
            this.Grp_Ch7.Controls.Add(this.lblCh7Min);
            this.Grp_Ch7.Controls.Add(this.lblChOffSet7);
            this.Grp_Ch7.Controls.Add(this.lblCh7);
            this.Grp_Ch7.Controls.Add(this.lblChValPerDiv7);
            this.Grp_Ch7.Controls.Add(this.lblChCurA7);
            this.Grp_Ch7.Controls.Add(this.lblChCurB7);
            this.Grp_Ch7.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp_Ch7.ForeColor = System.Drawing.Color.Lime;
            this.Grp_Ch7.Location = new System.Drawing.Point(881, 3);
            this.Grp_Ch7.Name = "Grp_Ch7";
            this.Grp_Ch7.Size = new System.Drawing.Size(126, 155);
            this.Grp_Ch7.TabIndex = 22;
            // 
            // lblChCurD7
            // 
            this.lblChCurD7.AutoSize = true;
            this.lblChCurD7.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurD7.Location = new System.Drawing.Point(3, 136);
            this.lblChCurD7.Name = "lblChCurD7";
            this.lblChCurD7.Size = new System.Drawing.Size(40, 13);
            this.lblChCurD7.TabIndex = 13;
            this.lblChCurD7.Text = "Hor-B : ";
            // 
            // lblChCurC7
            // 
            this.lblChCurC7.AutoSize = true;
            this.lblChCurC7.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurC7.Location = new System.Drawing.Point(3, 119);
            this.lblChCurC7.Name = "lblChCurC7";
            this.lblChCurC7.Size = new System.Drawing.Size(40, 13);
            this.lblChCurC7.TabIndex = 12;
            this.lblChCurC7.Text = "Hor-A : ";
            // 
            // lblCh7Max
            // 
            this.lblCh7Max.AutoSize = true;
            this.lblCh7Max.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh7Max.Location = new System.Drawing.Point(3, 68);
            this.lblCh7Max.Name = "lblCh7Max";
            this.lblCh7Max.Size = new System.Drawing.Size(26, 13);
            this.lblCh7Max.TabIndex = 11;
            this.lblCh7Max.Text = "Max";
            // 
            // lblCh7Min
            // 
            this.lblCh7Min.AutoSize = true;
            this.lblCh7Min.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh7Min.Location = new System.Drawing.Point(3, 51);
            this.lblCh7Min.Name = "lblCh7Min";
            this.lblCh7Min.Size = new System.Drawing.Size(25, 13);
            this.lblCh7Min.TabIndex = 10;
            this.lblCh7Min.Text = "Min";
            // 
            // lblChOffSet7
            // 
            this.lblChOffSet7.AutoSize = true;
            this.lblChOffSet7.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChOffSet7.Location = new System.Drawing.Point(3, 34);
            this.lblChOffSet7.Name = "lblChOffSet7";
            this.lblChOffSet7.Size = new System.Drawing.Size(35, 13);
            this.lblChOffSet7.TabIndex = 6;
            this.lblChOffSet7.Text = "Offset";
            // 
            // lblCh7
            // 
            this.lblCh7.BackColor = System.Drawing.Color.DimGray;
            this.lblCh7.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCh7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh7.ForeColor = System.Drawing.Color.Lime;
            this.lblCh7.Location = new System.Drawing.Point(0, 0);
            this.lblCh7.Name = "lblCh7";
            this.lblCh7.Size = new System.Drawing.Size(124, 14);
            this.lblCh7.TabIndex = 5;
            this.lblCh7.Text = "Ch #7: -";
            this.lblCh7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCh7.UseCompatibleTextRendering = true;
            // 
            // lblChValPerDiv7
            // 
            this.lblChValPerDiv7.AutoSize = true;
            this.lblChValPerDiv7.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChValPerDiv7.Location = new System.Drawing.Point(3, 17);
            this.lblChValPerDiv7.Name = "lblChValPerDiv7";
            this.lblChValPerDiv7.Size = new System.Drawing.Size(40, 13);
            this.lblChValPerDiv7.TabIndex = 4;
            this.lblChValPerDiv7.Text = "Val/Div";
            // 
            // lblChCurA7
            // 
            this.lblChCurA7.AutoSize = true;
            this.lblChCurA7.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurA7.Location = new System.Drawing.Point(3, 85);
            this.lblChCurA7.Name = "lblChCurA7";
            this.lblChCurA7.Size = new System.Drawing.Size(38, 13);
            this.lblChCurA7.TabIndex = 2;
            this.lblChCurA7.Text = "Ver-A : ";
            // 
            // lblChCurB7
            // 
            this.lblChCurB7.AutoSize = true;
            this.lblChCurB7.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurB7.Location = new System.Drawing.Point(3, 102);
            this.lblChCurB7.Name = "lblChCurB7";
            this.lblChCurB7.Size = new System.Drawing.Size(38, 13);
            this.lblChCurB7.TabIndex = 3;
            this.lblChCurB7.Text = "Ver-B : ";
            // 
            // Grp_Ch6
            // 
            this.Grp_Ch6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grp_Ch6.Controls.Add(this.lblChCurD6);
            this.Grp_Ch6.Controls.Add(this.lblChCurC6);
            this.Grp_Ch6.Controls.Add(this.lblCh6Max);
            this.Grp_Ch6.Controls.Add(this.lblCh6Min);
            this.Grp_Ch6.Controls.Add(this.lblChOffSet6);
            this.Grp_Ch6.Controls.Add(this.lblCh6);
            this.Grp_Ch6.Controls.Add(this.lblChValPerDiv6);
            this.Grp_Ch6.Controls.Add(this.lblChCurA6);
            this.Grp_Ch6.Controls.Add(this.lblChCurB6);
            this.Grp_Ch6.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp_Ch6.ForeColor = System.Drawing.Color.Lime;
            this.Grp_Ch6.Location = new System.Drawing.Point(734, 3);
            this.Grp_Ch6.Name = "Grp_Ch6";
            this.Grp_Ch6.Size = new System.Drawing.Size(126, 155);
            this.Grp_Ch6.TabIndex = 23;
            // 
            // lblChCurD6
            // 
            this.lblChCurD6.AutoSize = true;
            this.lblChCurD6.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurD6.Location = new System.Drawing.Point(3, 136);
            this.lblChCurD6.Name = "lblChCurD6";
            this.lblChCurD6.Size = new System.Drawing.Size(40, 13);
            this.lblChCurD6.TabIndex = 13;
            this.lblChCurD6.Text = "Hor-B : ";
            // 
            // lblChCurC6
            // 
            this.lblChCurC6.AutoSize = true;
            this.lblChCurC6.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurC6.Location = new System.Drawing.Point(3, 119);
            this.lblChCurC6.Name = "lblChCurC6";
            this.lblChCurC6.Size = new System.Drawing.Size(40, 13);
            this.lblChCurC6.TabIndex = 12;
            this.lblChCurC6.Text = "Hor-A : ";
            // 
            // lblCh6Max
            // 
            this.lblCh6Max.AutoSize = true;
            this.lblCh6Max.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh6Max.Location = new System.Drawing.Point(3, 68);
            this.lblCh6Max.Name = "lblCh6Max";
            this.lblCh6Max.Size = new System.Drawing.Size(26, 13);
            this.lblCh6Max.TabIndex = 11;
            this.lblCh6Max.Text = "Max";
            // 
            // lblCh6Min
            // 
            this.lblCh6Min.AutoSize = true;
            this.lblCh6Min.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh6Min.Location = new System.Drawing.Point(3, 51);
            this.lblCh6Min.Name = "lblCh6Min";
            this.lblCh6Min.Size = new System.Drawing.Size(25, 13);
            this.lblCh6Min.TabIndex = 10;
            this.lblCh6Min.Text = "Min";
            // 
            // lblChOffSet6
            // 
            this.lblChOffSet6.AutoSize = true;
            this.lblChOffSet6.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChOffSet6.Location = new System.Drawing.Point(3, 34);
            this.lblChOffSet6.Name = "lblChOffSet6";
            this.lblChOffSet6.Size = new System.Drawing.Size(35, 13);
            this.lblChOffSet6.TabIndex = 7;
            this.lblChOffSet6.Text = "Offset";
            // 
            // lblCh6
            // 
            this.lblCh6.BackColor = System.Drawing.Color.DimGray;
            this.lblCh6.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCh6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh6.ForeColor = System.Drawing.Color.Lime;
            this.lblCh6.Location = new System.Drawing.Point(0, 0);
            this.lblCh6.Name = "lblCh6";
            this.lblCh6.Size = new System.Drawing.Size(124, 14);
            this.lblCh6.TabIndex = 6;
            this.lblCh6.Text = "Ch #6: -";
            this.lblCh6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCh6.UseCompatibleTextRendering = true;
            // 
            // lblChValPerDiv6
            // 
            this.lblChValPerDiv6.AutoSize = true;
            this.lblChValPerDiv6.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChValPerDiv6.Location = new System.Drawing.Point(3, 17);
            this.lblChValPerDiv6.Name = "lblChValPerDiv6";
            this.lblChValPerDiv6.Size = new System.Drawing.Size(40, 13);
            this.lblChValPerDiv6.TabIndex = 4;
            this.lblChValPerDiv6.Text = "Val/Div";
            // 
            // lblChCurA6
            // 
            this.lblChCurA6.AutoSize = true;
            this.lblChCurA6.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurA6.Location = new System.Drawing.Point(3, 85);
            this.lblChCurA6.Name = "lblChCurA6";
            this.lblChCurA6.Size = new System.Drawing.Size(38, 13);
            this.lblChCurA6.TabIndex = 2;
            this.lblChCurA6.Text = "Ver-A : ";
            // 
            // lblChCurB6
            // 
            this.lblChCurB6.AutoSize = true;
            this.lblChCurB6.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurB6.Location = new System.Drawing.Point(3, 102);
            this.lblChCurB6.Name = "lblChCurB6";
            this.lblChCurB6.Size = new System.Drawing.Size(38, 13);
            this.lblChCurB6.TabIndex = 3;
            this.lblChCurB6.Text = "Ver-B : ";
            // 
            // Grp_Ch5
            // 
            this.Grp_Ch5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grp_Ch5.Controls.Add(this.lblChCurD5);
            this.Grp_Ch5.Controls.Add(this.lblChCurC5);
            this.Grp_Ch5.Controls.Add(this.lblCh5Max);
            this.Grp_Ch5.Controls.Add(this.lblCh5Min);
            this.Grp_Ch5.Controls.Add(this.lblChOffSet5);
            this.Grp_Ch5.Controls.Add(this.lblCh5);
            this.Grp_Ch5.Controls.Add(this.lblChValPerDiv5);
            this.Grp_Ch5.Controls.Add(this.lblChCurA5);
            this.Grp_Ch5.Controls.Add(this.lblChCurB5);
            this.Grp_Ch5.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp_Ch5.ForeColor = System.Drawing.Color.Lime;
            this.Grp_Ch5.Location = new System.Drawing.Point(587, 3);
            this.Grp_Ch5.Name = "Grp_Ch5";
            this.Grp_Ch5.Size = new System.Drawing.Size(126, 155);
            this.Grp_Ch5.TabIndex = 20;
            // 
            // lblChCurD5
            // 
            this.lblChCurD5.AutoSize = true;
            this.lblChCurD5.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurD5.Location = new System.Drawing.Point(3, 136);
            this.lblChCurD5.Name = "lblChCurD5";
            this.lblChCurD5.Size = new System.Drawing.Size(40, 13);
            this.lblChCurD5.TabIndex = 13;
            this.lblChCurD5.Text = "Hor-B : ";
            // 
            // lblChCurC5
            // 
            this.lblChCurC5.AutoSize = true;
            this.lblChCurC5.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurC5.Location = new System.Drawing.Point(3, 119);
            this.lblChCurC5.Name = "lblChCurC5";
            this.lblChCurC5.Size = new System.Drawing.Size(40, 13);
            this.lblChCurC5.TabIndex = 12;
            this.lblChCurC5.Text = "Hor-A : ";
            // 
            // lblCh5Max
            // 
            this.lblCh5Max.AutoSize = true;
            this.lblCh5Max.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh5Max.Location = new System.Drawing.Point(3, 68);
            this.lblCh5Max.Name = "lblCh5Max";
            this.lblCh5Max.Size = new System.Drawing.Size(26, 13);
            this.lblCh5Max.TabIndex = 11;
            this.lblCh5Max.Text = "Max";
            // 
            // lblCh5Min
            // 
            this.lblCh5Min.AutoSize = true;
            this.lblCh5Min.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh5Min.Location = new System.Drawing.Point(3, 51);
            this.lblCh5Min.Name = "lblCh5Min";
            this.lblCh5Min.Size = new System.Drawing.Size(25, 13);
            this.lblCh5Min.TabIndex = 10;
            this.lblCh5Min.Text = "Min";
            // 
            // lblChOffSet5
            // 
            this.lblChOffSet5.AutoSize = true;
            this.lblChOffSet5.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChOffSet5.Location = new System.Drawing.Point(3, 34);
            this.lblChOffSet5.Name = "lblChOffSet5";
            this.lblChOffSet5.Size = new System.Drawing.Size(35, 13);
            this.lblChOffSet5.TabIndex = 7;
            this.lblChOffSet5.Text = "Offset";
            // 
            // lblCh5
            // 
            this.lblCh5.BackColor = System.Drawing.Color.DimGray;
            this.lblCh5.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCh5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh5.ForeColor = System.Drawing.Color.Lime;
            this.lblCh5.Location = new System.Drawing.Point(0, 0);
            this.lblCh5.Name = "lblCh5";
            this.lblCh5.Size = new System.Drawing.Size(124, 14);
            this.lblCh5.TabIndex = 6;
            this.lblCh5.Text = "Ch #5: -";
            this.lblCh5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCh5.UseCompatibleTextRendering = true;
            // 
            // lblChValPerDiv5
            // 
            this.lblChValPerDiv5.AutoSize = true;
            this.lblChValPerDiv5.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChValPerDiv5.Location = new System.Drawing.Point(3, 17);
            this.lblChValPerDiv5.Name = "lblChValPerDiv5";
            this.lblChValPerDiv5.Size = new System.Drawing.Size(40, 13);
            this.lblChValPerDiv5.TabIndex = 4;
            this.lblChValPerDiv5.Text = "Val/Div";
            // 
            // lblChCurA5
            // 
            this.lblChCurA5.AutoSize = true;
            this.lblChCurA5.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurA5.Location = new System.Drawing.Point(3, 85);
            this.lblChCurA5.Name = "lblChCurA5";
            this.lblChCurA5.Size = new System.Drawing.Size(38, 13);
            this.lblChCurA5.TabIndex = 2;
            this.lblChCurA5.Text = "Ver-A : ";
            // 
            // lblChCurB5
            // 
            this.lblChCurB5.AutoSize = true;
            this.lblChCurB5.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurB5.Location = new System.Drawing.Point(3, 102);
            this.lblChCurB5.Name = "lblChCurB5";
            this.lblChCurB5.Size = new System.Drawing.Size(38, 13);
            this.lblChCurB5.TabIndex = 3;
            this.lblChCurB5.Text = "Ver-B : ";
            // 
            // Grp_Ch4
            // 
            this.Grp_Ch4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grp_Ch4.Controls.Add(this.lblChCurD4);
            this.Grp_Ch4.Controls.Add(this.lblChCurC4);
            this.Grp_Ch4.Controls.Add(this.lblCh4Max);
            this.Grp_Ch4.Controls.Add(this.lblCh4Min);
            this.Grp_Ch4.Controls.Add(this.lblChOffSet4);
            this.Grp_Ch4.Controls.Add(this.lblCh4);
            this.Grp_Ch4.Controls.Add(this.lblChValPerDiv4);
            this.Grp_Ch4.Controls.Add(this.lblChCurA4);
            this.Grp_Ch4.Controls.Add(this.lblChCurB4);
            this.Grp_Ch4.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp_Ch4.ForeColor = System.Drawing.Color.Lime;
            this.Grp_Ch4.Location = new System.Drawing.Point(440, 3);
            this.Grp_Ch4.Name = "Grp_Ch4";
            this.Grp_Ch4.Size = new System.Drawing.Size(126, 155);
            this.Grp_Ch4.TabIndex = 18;
            // 
            // lblChCurD4
            // 
            this.lblChCurD4.AutoSize = true;
            this.lblChCurD4.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurD4.Location = new System.Drawing.Point(3, 136);
            this.lblChCurD4.Name = "lblChCurD4";
            this.lblChCurD4.Size = new System.Drawing.Size(40, 13);
            this.lblChCurD4.TabIndex = 13;
            this.lblChCurD4.Text = "Hor-B : ";
            // 
            // lblChCurC4
            // 
            this.lblChCurC4.AutoSize = true;
            this.lblChCurC4.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurC4.Location = new System.Drawing.Point(3, 119);
            this.lblChCurC4.Name = "lblChCurC4";
            this.lblChCurC4.Size = new System.Drawing.Size(40, 13);
            this.lblChCurC4.TabIndex = 12;
            this.lblChCurC4.Text = "Hor-A : ";
            // 
            // lblCh4Max
            // 
            this.lblCh4Max.AutoSize = true;
            this.lblCh4Max.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh4Max.Location = new System.Drawing.Point(3, 68);
            this.lblCh4Max.Name = "lblCh4Max";
            this.lblCh4Max.Size = new System.Drawing.Size(26, 13);
            this.lblCh4Max.TabIndex = 11;
            this.lblCh4Max.Text = "Max";
            // 
            // lblCh4Min
            // 
            this.lblCh4Min.AutoSize = true;
            this.lblCh4Min.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh4Min.Location = new System.Drawing.Point(3, 51);
            this.lblCh4Min.Name = "lblCh4Min";
            this.lblCh4Min.Size = new System.Drawing.Size(25, 13);
            this.lblCh4Min.TabIndex = 10;
            this.lblCh4Min.Text = "Min";
            // 
            // lblChOffSet4
            // 
            this.lblChOffSet4.AutoSize = true;
            this.lblChOffSet4.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChOffSet4.Location = new System.Drawing.Point(3, 34);
            this.lblChOffSet4.Name = "lblChOffSet4";
            this.lblChOffSet4.Size = new System.Drawing.Size(35, 13);
            this.lblChOffSet4.TabIndex = 7;
            this.lblChOffSet4.Text = "Offset";
            // 
            // lblCh4
            // 
            this.lblCh4.BackColor = System.Drawing.Color.DimGray;
            this.lblCh4.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCh4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh4.ForeColor = System.Drawing.Color.Lime;
            this.lblCh4.Location = new System.Drawing.Point(0, 0);
            this.lblCh4.Name = "lblCh4";
            this.lblCh4.Size = new System.Drawing.Size(124, 14);
            this.lblCh4.TabIndex = 6;
            this.lblCh4.Text = "Ch #4: -";
            this.lblCh4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCh4.UseCompatibleTextRendering = true;
            // 
            // lblChValPerDiv4
            // 
            this.lblChValPerDiv4.AutoSize = true;
            this.lblChValPerDiv4.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChValPerDiv4.Location = new System.Drawing.Point(3, 17);
            this.lblChValPerDiv4.Name = "lblChValPerDiv4";
            this.lblChValPerDiv4.Size = new System.Drawing.Size(40, 13);
            this.lblChValPerDiv4.TabIndex = 4;
            this.lblChValPerDiv4.Text = "Val/Div";
            // 
            // lblChCurA4
            // 
            this.lblChCurA4.AutoSize = true;
            this.lblChCurA4.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurA4.Location = new System.Drawing.Point(3, 85);
            this.lblChCurA4.Name = "lblChCurA4";
            this.lblChCurA4.Size = new System.Drawing.Size(38, 13);
            this.lblChCurA4.TabIndex = 2;
            this.lblChCurA4.Text = "Ver-A : ";
            // 
            // lblChCurB4
            // 
            this.lblChCurB4.AutoSize = true;
            this.lblChCurB4.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurB4.Location = new System.Drawing.Point(3, 102);
            this.lblChCurB4.Name = "lblChCurB4";
            this.lblChCurB4.Size = new System.Drawing.Size(38, 13);
            this.lblChCurB4.TabIndex = 3;
            this.lblChCurB4.Text = "Ver-B : ";
            // 
            // Grp_Ch3
            // 
            this.Grp_Ch3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grp_Ch3.Controls.Add(this.lblChCurD3);
            this.Grp_Ch3.Controls.Add(this.lblChCurC3);
            this.Grp_Ch3.Controls.Add(this.lblCh3Max);
            this.Grp_Ch3.Controls.Add(this.lblCh3Min);
            this.Grp_Ch3.Controls.Add(this.lblChOffSet3);
            this.Grp_Ch3.Controls.Add(this.lblCh3);
            this.Grp_Ch3.Controls.Add(this.lblChValPerDiv3);
            this.Grp_Ch3.Controls.Add(this.lblChCurA3);
            this.Grp_Ch3.Controls.Add(this.lblChCurB3);
            this.Grp_Ch3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp_Ch3.ForeColor = System.Drawing.Color.Lime;
            this.Grp_Ch3.Location = new System.Drawing.Point(293, 3);
            this.Grp_Ch3.Name = "Grp_Ch3";
            this.Grp_Ch3.Size = new System.Drawing.Size(126, 155);
            this.Grp_Ch3.TabIndex = 19;
            // 
            // lblChCurD3
            // 
            this.lblChCurD3.AutoSize = true;
            this.lblChCurD3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurD3.Location = new System.Drawing.Point(3, 136);
            this.lblChCurD3.Name = "lblChCurD3";
            this.lblChCurD3.Size = new System.Drawing.Size(40, 13);
            this.lblChCurD3.TabIndex = 13;
            this.lblChCurD3.Text = "Hor-B : ";
            // 
            // lblChCurC3
            // 
            this.lblChCurC3.AutoSize = true;
            this.lblChCurC3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurC3.Location = new System.Drawing.Point(3, 119);
            this.lblChCurC3.Name = "lblChCurC3";
            this.lblChCurC3.Size = new System.Drawing.Size(40, 13);
            this.lblChCurC3.TabIndex = 12;
            this.lblChCurC3.Text = "Hor-A : ";
            // 
            // lblCh3Max
            // 
            this.lblCh3Max.AutoSize = true;
            this.lblCh3Max.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh3Max.Location = new System.Drawing.Point(3, 68);
            this.lblCh3Max.Name = "lblCh3Max";
            this.lblCh3Max.Size = new System.Drawing.Size(26, 13);
            this.lblCh3Max.TabIndex = 11;
            this.lblCh3Max.Text = "Max";
            // 
            // lblCh3Min
            // 
            this.lblCh3Min.AutoSize = true;
            this.lblCh3Min.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh3Min.Location = new System.Drawing.Point(3, 51);
            this.lblCh3Min.Name = "lblCh3Min";
            this.lblCh3Min.Size = new System.Drawing.Size(25, 13);
            this.lblCh3Min.TabIndex = 10;
            this.lblCh3Min.Text = "Min";
            // 
            // lblChOffSet3
            // 
            this.lblChOffSet3.AutoSize = true;
            this.lblChOffSet3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChOffSet3.Location = new System.Drawing.Point(3, 34);
            this.lblChOffSet3.Name = "lblChOffSet3";
            this.lblChOffSet3.Size = new System.Drawing.Size(35, 13);
            this.lblChOffSet3.TabIndex = 7;
            this.lblChOffSet3.Text = "Offset";
            // 
            // lblCh3
            // 
            this.lblCh3.BackColor = System.Drawing.Color.DimGray;
            this.lblCh3.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCh3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh3.ForeColor = System.Drawing.Color.Lime;
            this.lblCh3.Location = new System.Drawing.Point(0, 0);
            this.lblCh3.Name = "lblCh3";
            this.lblCh3.Size = new System.Drawing.Size(124, 14);
            this.lblCh3.TabIndex = 6;
            this.lblCh3.Text = "Ch #3: -";
            this.lblCh3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCh3.UseCompatibleTextRendering = true;
            // 
            // lblChValPerDiv3
            // 
            this.lblChValPerDiv3.AutoSize = true;
            this.lblChValPerDiv3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChValPerDiv3.Location = new System.Drawing.Point(3, 17);
            this.lblChValPerDiv3.Name = "lblChValPerDiv3";
            this.lblChValPerDiv3.Size = new System.Drawing.Size(40, 13);
            this.lblChValPerDiv3.TabIndex = 4;
            this.lblChValPerDiv3.Text = "Val/Div";
            // 
            // lblChCurA3
            // 
            this.lblChCurA3.AutoSize = true;
            this.lblChCurA3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurA3.Location = new System.Drawing.Point(3, 85);
            this.lblChCurA3.Name = "lblChCurA3";
            this.lblChCurA3.Size = new System.Drawing.Size(38, 13);
            this.lblChCurA3.TabIndex = 2;
            this.lblChCurA3.Text = "Ver-A : ";
            // 
            // lblChCurB3
            // 
            this.lblChCurB3.AutoSize = true;
            this.lblChCurB3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurB3.Location = new System.Drawing.Point(3, 102);
            this.lblChCurB3.Name = "lblChCurB3";
            this.lblChCurB3.Size = new System.Drawing.Size(38, 13);
            this.lblChCurB3.TabIndex = 3;
            this.lblChCurB3.Text = "Ver-B : ";
            // 
            // Grp_Ch2
            // 
            this.Grp_Ch2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grp_Ch2.Controls.Add(this.lblChCurD2);
            this.Grp_Ch2.Controls.Add(this.lblChCurC2);
            this.Grp_Ch2.Controls.Add(this.lblCh2Max);
            this.Grp_Ch2.Controls.Add(this.lblCh2Min);
            this.Grp_Ch2.Controls.Add(this.lblChOffSet2);
            this.Grp_Ch2.Controls.Add(this.lblCh2);
            this.Grp_Ch2.Controls.Add(this.lblChValPerDiv2);
            this.Grp_Ch2.Controls.Add(this.lblChCurB2);
            this.Grp_Ch2.Controls.Add(this.lblChCurA2);
            this.Grp_Ch2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp_Ch2.ForeColor = System.Drawing.Color.Lime;
            this.Grp_Ch2.Location = new System.Drawing.Point(146, 3);
            this.Grp_Ch2.Name = "Grp_Ch2";
            this.Grp_Ch2.Size = new System.Drawing.Size(126, 155);
            this.Grp_Ch2.TabIndex = 17;
            // 
            // lblChCurD2
            // 
            this.lblChCurD2.AutoSize = true;
            this.lblChCurD2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurD2.Location = new System.Drawing.Point(3, 136);
            this.lblChCurD2.Name = "lblChCurD2";
            this.lblChCurD2.Size = new System.Drawing.Size(40, 13);
            this.lblChCurD2.TabIndex = 13;
            this.lblChCurD2.Text = "Hor-B : ";
            // 
            // lblChCurC2
            // 
            this.lblChCurC2.AutoSize = true;
            this.lblChCurC2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurC2.Location = new System.Drawing.Point(3, 119);
            this.lblChCurC2.Name = "lblChCurC2";
            this.lblChCurC2.Size = new System.Drawing.Size(40, 13);
            this.lblChCurC2.TabIndex = 12;
            this.lblChCurC2.Text = "Hor-A : ";
            // 
            // lblCh2Max
            // 
            this.lblCh2Max.AutoSize = true;
            this.lblCh2Max.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh2Max.Location = new System.Drawing.Point(3, 68);
            this.lblCh2Max.Name = "lblCh2Max";
            this.lblCh2Max.Size = new System.Drawing.Size(26, 13);
            this.lblCh2Max.TabIndex = 11;
            this.lblCh2Max.Text = "Max";
            // 
            // lblCh2Min
            // 
            this.lblCh2Min.AutoSize = true;
            this.lblCh2Min.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh2Min.Location = new System.Drawing.Point(3, 51);
            this.lblCh2Min.Name = "lblCh2Min";
            this.lblCh2Min.Size = new System.Drawing.Size(25, 13);
            this.lblCh2Min.TabIndex = 10;
            this.lblCh2Min.Text = "Min";
            // 
            // lblChOffSet2
            // 
            this.lblChOffSet2.AutoSize = true;
            this.lblChOffSet2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChOffSet2.Location = new System.Drawing.Point(3, 34);
            this.lblChOffSet2.Name = "lblChOffSet2";
            this.lblChOffSet2.Size = new System.Drawing.Size(35, 13);
            this.lblChOffSet2.TabIndex = 7;
            this.lblChOffSet2.Text = "Offset";
            // 
            // lblCh2
            // 
            this.lblCh2.BackColor = System.Drawing.Color.DimGray;
            this.lblCh2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCh2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh2.ForeColor = System.Drawing.Color.Lime;
            this.lblCh2.Location = new System.Drawing.Point(0, 0);
            this.lblCh2.Name = "lblCh2";
            this.lblCh2.Size = new System.Drawing.Size(124, 14);
            this.lblCh2.TabIndex = 6;
            this.lblCh2.Text = "Ch #2: -";
            this.lblCh2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCh2.UseCompatibleTextRendering = true;
            // 
            // lblChValPerDiv2
            // 
            this.lblChValPerDiv2.AutoSize = true;
            this.lblChValPerDiv2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChValPerDiv2.Location = new System.Drawing.Point(3, 17);
            this.lblChValPerDiv2.Name = "lblChValPerDiv2";
            this.lblChValPerDiv2.Size = new System.Drawing.Size(40, 13);
            this.lblChValPerDiv2.TabIndex = 4;
            this.lblChValPerDiv2.Text = "Val/Div";
            // 
            // lblChCurB2
            // 
            this.lblChCurB2.AutoSize = true;
            this.lblChCurB2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurB2.Location = new System.Drawing.Point(3, 102);
            this.lblChCurB2.Name = "lblChCurB2";
            this.lblChCurB2.Size = new System.Drawing.Size(38, 13);
            this.lblChCurB2.TabIndex = 3;
            this.lblChCurB2.Text = "Ver-B : ";
            // 
            // lblChCurA2
            // 
            this.lblChCurA2.AutoSize = true;
            this.lblChCurA2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurA2.Location = new System.Drawing.Point(3, 85);
            this.lblChCurA2.Name = "lblChCurA2";
            this.lblChCurA2.Size = new System.Drawing.Size(38, 13);
            this.lblChCurA2.TabIndex = 2;
            this.lblChCurA2.Text = "Ver-A : ";
            // 
            // Grp_Ch1
            // 
            this.Grp_Ch1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grp_Ch1.Controls.Add(this.lblChCurD1);
            this.Grp_Ch1.Controls.Add(this.lblChCurC1);
            this.Grp_Ch1.Controls.Add(this.lblCh1Max);
            this.Grp_Ch1.Controls.Add(this.lblCh1Min);
            this.Grp_Ch1.Controls.Add(this.lblChOffSet1);
            this.Grp_Ch1.Controls.Add(this.lblCh1);
            this.Grp_Ch1.Controls.Add(this.lblChValPerDiv1);
            this.Grp_Ch1.Controls.Add(this.lblChCurB1);
            this.Grp_Ch1.Controls.Add(this.lblChCurA1);
            this.Grp_Ch1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp_Ch1.ForeColor = System.Drawing.Color.Lime;
            this.Grp_Ch1.Location = new System.Drawing.Point(3, 3);
            this.Grp_Ch1.Name = "Grp_Ch1";
            this.Grp_Ch1.Size = new System.Drawing.Size(126, 155);
            this.Grp_Ch1.TabIndex = 16;
            // 
            // lblChCurD1
            // 
            this.lblChCurD1.AutoSize = true;
            this.lblChCurD1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurD1.Location = new System.Drawing.Point(3, 136);
            this.lblChCurD1.Name = "lblChCurD1";
            this.lblChCurD1.Size = new System.Drawing.Size(40, 13);
            this.lblChCurD1.TabIndex = 11;
            this.lblChCurD1.Text = "Hor-B : ";
            // 
            // lblChCurC1
            // 
            this.lblChCurC1.AutoSize = true;
            this.lblChCurC1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurC1.Location = new System.Drawing.Point(3, 119);
            this.lblChCurC1.Name = "lblChCurC1";
            this.lblChCurC1.Size = new System.Drawing.Size(40, 13);
            this.lblChCurC1.TabIndex = 10;
            this.lblChCurC1.Text = "Hor-A : ";
            // 
            // lblCh1Max
            // 
            this.lblCh1Max.AutoSize = true;
            this.lblCh1Max.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh1Max.Location = new System.Drawing.Point(3, 68);
            this.lblCh1Max.Name = "lblCh1Max";
            this.lblCh1Max.Size = new System.Drawing.Size(26, 13);
            this.lblCh1Max.TabIndex = 9;
            this.lblCh1Max.Text = "Max";
            // 
            // lblCh1Min
            // 
            this.lblCh1Min.AutoSize = true;
            this.lblCh1Min.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh1Min.Location = new System.Drawing.Point(3, 51);
            this.lblCh1Min.Name = "lblCh1Min";
            this.lblCh1Min.Size = new System.Drawing.Size(25, 13);
            this.lblCh1Min.TabIndex = 8;
            this.lblCh1Min.Text = "Min";
            // 
            // lblChOffSet1
            // 
            this.lblChOffSet1.AutoSize = true;
            this.lblChOffSet1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChOffSet1.Location = new System.Drawing.Point(3, 34);
            this.lblChOffSet1.Name = "lblChOffSet1";
            this.lblChOffSet1.Size = new System.Drawing.Size(35, 13);
            this.lblChOffSet1.TabIndex = 7;
            this.lblChOffSet1.Text = "Offset";
            // 
            // lblCh1
            // 
            this.lblCh1.BackColor = System.Drawing.Color.DimGray;
            this.lblCh1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCh1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh1.ForeColor = System.Drawing.Color.Lime;
            this.lblCh1.Location = new System.Drawing.Point(0, 0);
            this.lblCh1.Name = "lblCh1";
            this.lblCh1.Size = new System.Drawing.Size(124, 14);
            this.lblCh1.TabIndex = 6;
            this.lblCh1.Text = "Ch #1: - ";
            this.lblCh1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCh1.UseCompatibleTextRendering = true;
            // 
            // lblChValPerDiv1
            // 
            this.lblChValPerDiv1.AutoSize = true;
            this.lblChValPerDiv1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChValPerDiv1.Location = new System.Drawing.Point(3, 17);
            this.lblChValPerDiv1.Name = "lblChValPerDiv1";
            this.lblChValPerDiv1.Size = new System.Drawing.Size(40, 13);
            this.lblChValPerDiv1.TabIndex = 4;
            this.lblChValPerDiv1.Text = "Val/Div";
            // 
            // lblChCurB1
            // 
            this.lblChCurB1.AutoSize = true;
            this.lblChCurB1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurB1.Location = new System.Drawing.Point(3, 102);
            this.lblChCurB1.Name = "lblChCurB1";
            this.lblChCurB1.Size = new System.Drawing.Size(38, 13);
            this.lblChCurB1.TabIndex = 3;
            this.lblChCurB1.Text = "Ver-B : ";
            // 
            // lblChCurA1
            // 
            this.lblChCurA1.AutoSize = true;
            this.lblChCurA1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChCurA1.Location = new System.Drawing.Point(3, 85);
            this.lblChCurA1.Name = "lblChCurA1";
            this.lblChCurA1.Size = new System.Drawing.Size(38, 13);
            this.lblChCurA1.TabIndex = 2;
            this.lblChCurA1.Text = "Ver-A : ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Lime;
            this.label1.Location = new System.Drawing.Point(20, 162);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(284, 26);
            this.label1.TabIndex = 24;
            this.label1.Text = "Cursor Movement (Oscilloscope Graph Area)\r\nMouse Left/Right Click: Move Cursor Hor-A,Hor-B,Ver-A,Ver-B";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Lime;
            this.label2.Location = new System.Drawing.Point(324, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(300, 26);
            this.label2.TabIndex = 25;
            this.label2.Text = "Trigger Position (Area Above Oscilloscope Graph Area)\r\nMouse Left Click: Trigger Position Move (For Main Window Only)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Lime;
            this.label3.Location = new System.Drawing.Point(639, 162);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(250, 26);
            this.label3.TabIndex = 25;
            this.label3.Text = "Trigger Level (Area Right to Oscilloscope Graph Area)\r\nMouse Left Click: Trigger Level Move";
            // 
            // OscilloscopeChannelData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Grp_Ch8);
            this.Controls.Add(this.Grp_Ch7);
            this.Controls.Add(this.Grp_Ch6);
            this.Controls.Add(this.Grp_Ch5);
            this.Controls.Add(this.Grp_Ch4);
            this.Controls.Add(this.Grp_Ch3);
            this.Controls.Add(this.Grp_Ch2);
            this.Controls.Add(this.Grp_Ch1);
            this.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "OscilloscopeChannelData";
            this.Size = new System.Drawing.Size(1287, 190);
            this.Grp_Ch8.ResumeLayout(false);
            this.Grp_Ch8.PerformLayout();
            this.Grp_Ch7.ResumeLayout(false);
            this.Grp_Ch7.PerformLayout();
            this.Grp_Ch6.ResumeLayout(false);
            this.Grp_Ch6.PerformLayout();
            this.Grp_Ch5.ResumeLayout(false);
            this.Grp_Ch5.PerformLayout();
            this.Grp_Ch4.ResumeLayout(false);
            this.Grp_Ch4.PerformLayout();
            this.Grp_Ch3.ResumeLayout(false);
            this.Grp_Ch3.PerformLayout();
            this.Grp_Ch2.ResumeLayout(false);
            this.Grp_Ch2.PerformLayout();
            this.Grp_Ch1.ResumeLayout(false);
            this.Grp_Ch1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel Grp_Ch8;
        private System.Windows.Forms.Label lblCh8;
        private System.Windows.Forms.Label lblChValPerDiv8;
        private System.Windows.Forms.Label lblChCurA8;
        private System.Windows.Forms.Label lblChCurB8;
        private System.Windows.Forms.Panel Grp_Ch7;
        private System.Windows.Forms.Label lblCh7;
        private System.Windows.Forms.Label lblChValPerDiv7;
        private System.Windows.Forms.Label lblChCurA7;
        private System.Windows.Forms.Label lblChCurB7;
        private System.Windows.Forms.Panel Grp_Ch6;
        private System.Windows.Forms.Label lblCh6;
        private System.Windows.Forms.Label lblChValPerDiv6;
        private System.Windows.Forms.Label lblChCurA6;
        private System.Windows.Forms.Label lblChCurB6;
        private System.Windows.Forms.Panel Grp_Ch5;
        private System.Windows.Forms.Label lblCh5;
        private System.Windows.Forms.Label lblChValPerDiv5;
        private System.Windows.Forms.Label lblChCurA5;
        private System.Windows.Forms.Label lblChCurB5;
        private System.Windows.Forms.Panel Grp_Ch4;
        private System.Windows.Forms.Label lblCh4;
        private System.Windows.Forms.Label lblChValPerDiv4;
        private System.Windows.Forms.Label lblChCurA4;
        private System.Windows.Forms.Label lblChCurB4;
        private System.Windows.Forms.Panel Grp_Ch3;
        private System.Windows.Forms.Label lblCh3;
        private System.Windows.Forms.Label lblChValPerDiv3;
        private System.Windows.Forms.Label lblChCurA3;
        private System.Windows.Forms.Label lblChCurB3;
        private System.Windows.Forms.Panel Grp_Ch2;
        private System.Windows.Forms.Label lblCh2;
        private System.Windows.Forms.Label lblChValPerDiv2;
        private System.Windows.Forms.Label lblChCurB2;
        private System.Windows.Forms.Label lblChCurA2;
        private System.Windows.Forms.Panel Grp_Ch1;
        private System.Windows.Forms.Label lblCh1;
        private System.Windows.Forms.Label lblChValPerDiv1;
        private System.Windows.Forms.Label lblChCurB1;
        private System.Windows.Forms.Label lblChCurA1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblChOffSet8;
        private System.Windows.Forms.Label lblChOffSet7;
        private System.Windows.Forms.Label lblChOffSet6;
        private System.Windows.Forms.Label lblChOffSet5;
        private System.Windows.Forms.Label lblChOffSet4;
        private System.Windows.Forms.Label lblChOffSet3;
        private System.Windows.Forms.Label lblChOffSet2;
        private System.Windows.Forms.Label lblChOffSet1;
        private System.Windows.Forms.Label lblCh1Max;
        private System.Windows.Forms.Label lblCh1Min;
        private System.Windows.Forms.Label lblCh8Max;
        private System.Windows.Forms.Label lblCh8Min;
        private System.Windows.Forms.Label lblCh7Max;
        private System.Windows.Forms.Label lblCh7Min;
        private System.Windows.Forms.Label lblCh6Max;
        private System.Windows.Forms.Label lblCh6Min;
        private System.Windows.Forms.Label lblCh5Max;
        private System.Windows.Forms.Label lblCh5Min;
        private System.Windows.Forms.Label lblCh4Max;
        private System.Windows.Forms.Label lblCh4Min;
        private System.Windows.Forms.Label lblCh3Max;
        private System.Windows.Forms.Label lblCh3Min;
        private System.Windows.Forms.Label lblCh2Max;
        private System.Windows.Forms.Label lblCh2Min;
        private System.Windows.Forms.Label lblChCurD8;
        private System.Windows.Forms.Label lblChCurC8;
        private System.Windows.Forms.Label lblChCurD7;
        private System.Windows.Forms.Label lblChCurC7;
        private System.Windows.Forms.Label lblChCurD6;
        private System.Windows.Forms.Label lblChCurC6;
        private System.Windows.Forms.Label lblChCurD5;
        private System.Windows.Forms.Label lblChCurC5;
        private System.Windows.Forms.Label lblChCurD4;
        private System.Windows.Forms.Label lblChCurC4;
        private System.Windows.Forms.Label lblChCurD3;
        private System.Windows.Forms.Label lblChCurC3;
        private System.Windows.Forms.Label lblChCurD2;
        private System.Windows.Forms.Label lblChCurC2;
        private System.Windows.Forms.Label lblChCurD1;
        private System.Windows.Forms.Label lblChCurC1;
    }
}
