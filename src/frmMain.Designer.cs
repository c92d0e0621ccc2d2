namespace NorviMex
{
    public partial class frmMain
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSW1 = new System.Windows.Forms.Button();
            this.btnSW2 = new System.Windows.Forms.Button();
            this.btnSW3 = new System.Windows.Forms.Button();
            this.btnSW4 = new System.Windows.Forms.Button();
            this.btnSW5 = new System.Windows.Forms.Button();
            this.btnSW6 = new System.Windows.Forms.Button();
            this.btnSW7 = new System.Windows.Forms.Button();
            this.btnSW8 = new System.Windows.Forms.Button();
            this.btnSW9 = new System.Windows.Forms.Button();
            this.btnSW13 = new System.Windows.Forms.Button();
            this.btnSW10 = new System.Windows.Forms.Button();
            this.btnSW14 = new System.Windows.Forms.Button();
            this.btnSW11 = new System.Windows.Forms.Button();
            this.btnSW15 = new System.Windows.Forms.Button();
            this.btnSW12 = new System.Windows.Forms.Button();
            this.btnSW16 = new System.Windows.Forms.Button();
            this.txbComNum = new System.Windows.Forms.TextBox();
            this.txbBaud = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.m_sp1 = new System.IO.Ports.SerialPort(this.components);
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tmr50mS = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "SELRALIN-KEY 4x4 의 상태 실시간 모니터링\r\nhttp://boardmaker.example";
            // 
            // btnSW1
            // 
            this.btnSW1.BackColor = System.Drawing.SystemColors.Control;
            this.btnSW1.Location = new System.Drawing.Point(29, 114);
            this.btnSW1.Name = "btnSW1";
            this.btnSW1.Size = new System.Drawing.Size(50, 50);
            this.btnSW1.TabIndex = 1;
            this.btnSW1.Text = "SW1";
            this.btnSW1.UseVisualStyleBackColor = false;
            // 
            // btnSW2
            // 
            this.btnSW2.Location = new System.Drawing.Point(98, 114);
            this.btnSW2.Name = "btnSW2";
            this.btnSW2.Size = new System.Drawing.Size(50, 50);
            this.btnSW2.TabIndex = 1;
            this.btnSW2.Text = "SW2";
            this.btnSW2.UseVisualStyleBackColor = true;
            // 
            // btnSW3
            // 
            this.btnSW3.Location = new System.Drawing.Point(163, 114);
            this.btnSW3.Name = "btnSW3";
            this.btnSW3.Size = new System.Drawing.Size(50, 50);
            this.btnSW3.TabIndex = 1;
            this.btnSW3.Text = "SW3";
            this.btnSW3.UseVisualStyleBackColor = true;
            // 
            // btnSW4
            // 
            this.btnSW4.Location = new System.Drawing.Point(229, 114);
            this.btnSW4.Name = "btnSW4";
            this.btnSW4.Size = new System.Drawing.Size(50, 50);
            this.btnSW4.TabIndex = 1;
            this.btnSW4.Text = "SW4";
            this.btnSW4.UseVisualStyleBackColor = true;
            // 
            // btnSW5
            // 
            this.btnSW5.Location = new System.Drawing.Point(29, 179);
            this.btnSW5.Name = "btnSW5";
            this.btnSW5.Size = new System.Drawing.Size(50, 50);
            this.btnSW5.TabIndex = 1;
            this.btnSW5.Text = "SW5";
            this.btnSW5.UseVisualStyleBackColor = true;
            // 
            // btnSW6
            // 
            this.btnSW6.Location = new System.Drawing.Point(98, 179);
            this.btnSW6.Name = "btnSW6";
            this.btnSW6.Size = new System.Drawing.Size(50, 50);
            this.btnSW6.TabIndex = 1;
            this.btnSW6.Text = "SW6";
            this.btnSW6.UseVisualStyleBackColor = true;
            // 
            // btnSW7
            // 
            this.btnSW7.Location = new System.Drawing.Point(163, 179);
            this.btnSW7.Name = "btnSW7";
            this.btnSW7.Size = new System.Drawing.Size(50, 50);
            this.btnSW7.TabIndex = 1;
            this.btnSW7.Text = "SW7";
            this.btnSW7.UseVisualStyleBackColor = true;
            // 
            // btnSW8
            // 
            this.btnSW8.Location = new System.Drawing.Point(229, 179);
            this.btnSW8.Name = "btnSW8";
            this.btnSW8.Size = new System.Drawing.Size(50, 50);
            this.btnSW8.TabIndex = 1;
            this.btnSW8.Text = "SW8";
            this.btnSW8.UseVisualStyleBackColor = true;
            // 
            // btnSW9
            // 
            this.btnSW9.Location = new System.Drawing.Point(29, 252);
            this.btnSW9.Name = "btnSW9";
            this.btnSW9.Size = new System.Drawing.Size(50, 50);
            this.btnSW9.TabIndex = 1;
            this.btnSW9.Text = "SW9";
            this.btnSW9.UseVisualStyleBackColor = true;
            // 
            // btnSW13
            // 
            this.btnSW13.Location = new System.Drawing.Point(29, 317);
            this.btnSW13.Name = "btnSW13";
            this.btnSW13.Size = new System.Drawing.Size(50, 50);
            this.btnSW13.TabIndex = 1;
            this.btnSW13.Text = "SW13";
            this.btnSW13.UseVisualStyleBackColor = true;
            // 
            // btnSW10
            // 
            this.btnSW10.Location = new System.Drawing.Point(98, 252);
            this.btnSW10.Name = "btnSW10";
            this.btnSW10.Size = new System.Drawing.Size(50, 50);
            this.btnSW10.TabIndex = 1;
            this.btnSW10.Text = "SW10";
            this.btnSW10.UseVisualStyleBackColor = true;
            // 
            // btnSW14
            // 
            this.btnSW14.Location = new System.Drawing.Point(98, 317);
            this.btnSW14.Name = "btnSW14";
            this.btnSW14.Size = new System.Drawing.Size(50, 50);
            this.btnSW14.TabIndex = 1;
            this.btnSW14.Text = "SW14";
            this.btnSW14.UseVisualStyleBackColor = true;
            // 
            // btnSW11
            // 
            this.btnSW11.Location = new System.Drawing.Point(163, 252);
            this.btnSW11.Name = "btnSW11";
            this.btnSW11.Size = new System.Drawing.Size(50, 50);
            this.btnSW11.TabIndex = 1;
            this.btnSW11.Text = "SW11";
            this.btnSW11.UseVisualStyleBackColor = true;
            // 
            // btnSW15
            // 
            this.btnSW15.Location = new System.Drawing.Point(163, 317);
            this.btnSW15.Name = "btnSW15";
            this.btnSW15.Size = new System.Drawing.Size(50, 50);
            this.btnSW15.TabIndex = 1;
            this.btnSW15.Text = "SW15";
            this.btnSW15.UseVisualStyleBackColor = true;
            // 
            // btnSW12
            // 
            this.btnSW12.Location = new System.Drawing.Point(229, 252);
            this.btnSW12.Name = "btnSW12";
            this.btnSW12.Size = new System.Drawing.Size(50, 50);
            this.btnSW12.TabIndex = 1;
            this.btnSW12.Text = "SW12";
            this.btnSW12.UseVisualStyleBackColor = true;
            // 
            // btnSW16
            // 
            this.btnSW16.Location = new System.Drawing.Point(229, 317);
            this.btnSW16.Name = "btnSW16";
            this.btnSW16.Size = new System.Drawing.Size(50, 50);
            this.btnSW16.TabIndex = 1;
            this.btnSW16.Text = "SW16";
            this.btnSW16.UseVisualStyleBackColor = true;
            // 
            // txbComNum
            // 
            this.txbComNum.Location = new System.Drawing.Point(58, 48);
            this.txbComNum.Name = "txbComNum";
            this.txbComNum.Size = new System.Drawing.Size(89, 21);
            this.txbComNum.TabIndex = 2;
            this.txbComNum.Text = "COM2";
            // 
            // txbBaud
            // 
            this.txbBaud.Location = new System.Drawing.Point(59, 75);
            this.txbBaud.Name = "txbBaud";
            this.txbBaud.Size = new System.Drawing.Size(89, 21);
            this.txbBaud.TabIndex = 2;
            this.txbBaud.Text = "57600";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "COM :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "BAUD :";
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(177, 45);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(87, 21);
            this.btnOpen.TabIndex = 4;
            this.btnOpen.Text = "Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(177, 69);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 21);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tmr50mS
            // 
            this.tmr50mS.Interval = 50;
            this.tmr50mS.Tick += new System.EventHandler(this.TmrRequest);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(325, 384);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txbBaud);
            this.Controls.Add(this.txbComNum);
            this.Controls.Add(this.btnSW16);
            this.Controls.Add(this.btnSW8);
            this.Controls.Add(this.btnSW12);
            this.Controls.Add(this.btnSW4);
            this.Controls.Add(this.btnSW15);
            this.Controls.Add(this.btnSW7);
            this.Controls.Add(this.btnSW11);
            this.Controls.Add(this.btnSW3);
            this.Controls.Add(this.btnSW14);
            this.Controls.Add(this.btnSW6);
            this.Controls.Add(this.btnSW10);
            this.Controls.Add(this.btnSW2);
            this.Controls.Add(this.btnSW13);
            this.Controls.Add(this.btnSW5);
            this.Controls.Add(this.btnSW9);
            this.Controls.Add(this.btnSW1);
            this.Controls.Add(this.label1);
            this.Name = "frmMain";
            this.Text = "SELRALIN KEY 4x4   C# 2008 소스";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSW1;
        private System.Windows.Forms.Button btnSW2;
        private System.Windows.Forms.Button btnSW3;
        private System.Windows.Forms.Button btnSW4;
        private System.Windows.Forms.Button btnSW5;
        private System.Windows.Forms.Button btnSW6;
        private System.Windows.Forms.Button btnSW7;
        private System.Windows.Forms.Button btnSW8;
        private System.Windows.Forms.Button btnSW9;
        private System.Windows.Forms.Button btnSW13;
        private System.Windows.Forms.Button btnSW10;
        private System.Windows.Forms.Button btnSW14;
        private System.Windows.Forms.Button btnSW11;
        private System.Windows.Forms.Button btnSW15;
        private System.Windows.Forms.Button btnSW12;
        private System.Windows.Forms.Button btnSW16;
        private System.Windows.Forms.TextBox txbComNum;
        private System.Windows.Forms.TextBox txbBaud;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.IO.Ports.SerialPort m_sp1;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Timer tmr50mS;
    }
}
