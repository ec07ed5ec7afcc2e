namespace SPL_Build
{
    partial class CtrlRoutineInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlRoutineInfo));
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtProjectNumber = new System.Windows.Forms.TextBox();
            this.cmdASTM = new System.Windows.Forms.Button();
            this.cmdAMTS = new System.Windows.Forms.Button();
            this.txtFileID = new System.Windows.Forms.TextBox();
            this.cmdSTM = new System.Windows.Forms.Button();
            this.cmdMTS = new System.Windows.Forms.Button();
            this.listMain = new System.Windows.Forms.ListBox();
            this.listSub = new System.Windows.Forms.ListBox();
            this.Panel5 = new System.Windows.Forms.Panel();
            this.Label = new System.Windows.Forms.Label();
            this.LbDown = new System.Windows.Forms.Label();
            this.PnlImage = new System.Windows.Forms.Panel();
            this.PictureBox = new System.Windows.Forms.PictureBox();
            this.Panel6 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.Panel5.SuspendLayout();
            this.PnlImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(719, 456);
            this.panel2.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.txtProjectNumber);
            this.panel3.Controls.Add(this.cmdASTM);
            this.panel3.Controls.Add(this.cmdAMTS);
            this.panel3.Controls.Add(this.txtFileID);
            this.panel3.Controls.Add(this.cmdSTM);
            this.panel3.Controls.Add(this.cmdMTS);
            this.panel3.Controls.Add(this.listMain);
            this.panel3.Controls.Add(this.listSub);
            this.panel3.Controls.Add(this.Panel5);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.txtFileName);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panel8);
            this.panel3.Controls.Add(this.panel9);
            this.panel3.Controls.Add(this.panel28);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(719, 456);
            this.panel3.TabIndex = 4;
            // 
            // txtProjectNumber
            // 
            this.txtProjectNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProjectNumber.Location = new System.Drawing.Point(15, 92);
            this.txtProjectNumber.Name = "txtProjectNumber";
            this.txtProjectNumber.Size = new System.Drawing.Size(79, 20);
            this.txtProjectNumber.TabIndex = 89;
            this.txtProjectNumber.Visible = false;
            // 
            // cmdASTM
            // 
            this.cmdASTM.Image = ((System.Drawing.Image)(resources.GetObject("cmdASTM.Image")));
            this.cmdASTM.Location = new System.Drawing.Point(402, 184);
            this.cmdASTM.Name = "cmdASTM";
            this.cmdASTM.Size = new System.Drawing.Size(25, 23);
            this.cmdASTM.TabIndex = 88;
            this.cmdASTM.UseVisualStyleBackColor = true;
            this.cmdASTM.Click += new System.EventHandler(this.cmdASTM_Click);
            // 
            // cmdAMTS
            // 
            this.cmdAMTS.Image = ((System.Drawing.Image)(resources.GetObject("cmdAMTS.Image")));
            this.cmdAMTS.Location = new System.Drawing.Point(402, 155);
            this.cmdAMTS.Name = "cmdAMTS";
            this.cmdAMTS.Size = new System.Drawing.Size(25, 23);
            this.cmdAMTS.TabIndex = 87;
            this.cmdAMTS.UseVisualStyleBackColor = true;
            this.cmdAMTS.Click += new System.EventHandler(this.cmdAMTS_Click);
            // 
            // txtFileID
            // 
            this.txtFileID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFileID.Location = new System.Drawing.Point(15, 66);
            this.txtFileID.Name = "txtFileID";
            this.txtFileID.Size = new System.Drawing.Size(79, 20);
            this.txtFileID.TabIndex = 86;
            this.txtFileID.Visible = false;
            // 
            // cmdSTM
            // 
            this.cmdSTM.Image = ((System.Drawing.Image)(resources.GetObject("cmdSTM.Image")));
            this.cmdSTM.Location = new System.Drawing.Point(402, 213);
            this.cmdSTM.Name = "cmdSTM";
            this.cmdSTM.Size = new System.Drawing.Size(25, 23);
            this.cmdSTM.TabIndex = 85;
            this.cmdSTM.UseVisualStyleBackColor = true;
            this.cmdSTM.Click += new System.EventHandler(this.cmdSTM_Click);
            // 
            // cmdMTS
            // 
            this.cmdMTS.Image = ((System.Drawing.Image)(resources.GetObject("cmdMTS.Image")));
            this.cmdMTS.Location = new System.Drawing.Point(402, 126);
            this.cmdMTS.Name = "cmdMTS";
            this.cmdMTS.Size = new System.Drawing.Size(25, 23);
            this.cmdMTS.TabIndex = 84;
            this.cmdMTS.UseVisualStyleBackColor = true;
            this.cmdMTS.Click += new System.EventHandler(this.cmdMTS_Click);
            // 
            // listMain
            // 
            this.listMain.FormattingEnabled = true;
            this.listMain.Location = new System.Drawing.Point(113, 66);
            this.listMain.Name = "listMain";
            this.listMain.Size = new System.Drawing.Size(256, 381);
            this.listMain.TabIndex = 83;
            // 
            // listSub
            // 
            this.listSub.FormattingEnabled = true;
            this.listSub.Location = new System.Drawing.Point(460, 66);
            this.listSub.Name = "listSub";
            this.listSub.Size = new System.Drawing.Size(256, 381);
            this.listSub.TabIndex = 82;
            // 
            // Panel5
            // 
            this.Panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Panel5.BackgroundImage")));
            this.Panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Panel5.Controls.Add(this.Label);
            this.Panel5.Controls.Add(this.LbDown);
            this.Panel5.Controls.Add(this.PnlImage);
            this.Panel5.Controls.Add(this.Panel6);
            this.Panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel5.Location = new System.Drawing.Point(1, 1);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new System.Drawing.Size(717, 27);
            this.Panel5.TabIndex = 77;
            // 
            // Label
            // 
            this.Label.BackColor = System.Drawing.Color.Transparent;
            this.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Label.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Label.Location = new System.Drawing.Point(26, 0);
            this.Label.Name = "Label";
            this.Label.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.Label.Size = new System.Drawing.Size(672, 26);
            this.Label.TabIndex = 178;
            this.Label.Text = "Feature Routine information";
            this.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LbDown
            // 
            this.LbDown.BackColor = System.Drawing.Color.Transparent;
            this.LbDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LbDown.Dock = System.Windows.Forms.DockStyle.Right;
            this.LbDown.Image = global::SPL_Build.Properties.Resources.Windows_7__164_;
            this.LbDown.Location = new System.Drawing.Point(698, 0);
            this.LbDown.Name = "LbDown";
            this.LbDown.Size = new System.Drawing.Size(19, 26);
            this.LbDown.TabIndex = 177;
            this.LbDown.Click += new System.EventHandler(this.LbDown_Click);
            // 
            // PnlImage
            // 
            this.PnlImage.BackColor = System.Drawing.Color.Transparent;
            this.PnlImage.Controls.Add(this.PictureBox);
            this.PnlImage.Dock = System.Windows.Forms.DockStyle.Left;
            this.PnlImage.Location = new System.Drawing.Point(0, 0);
            this.PnlImage.Name = "PnlImage";
            this.PnlImage.Padding = new System.Windows.Forms.Padding(1);
            this.PnlImage.Size = new System.Drawing.Size(26, 26);
            this.PnlImage.TabIndex = 59;
            // 
            // PictureBox
            // 
            this.PictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox.Image")));
            this.PictureBox.Location = new System.Drawing.Point(1, 1);
            this.PictureBox.Name = "PictureBox";
            this.PictureBox.Size = new System.Drawing.Size(24, 24);
            this.PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox.TabIndex = 178;
            this.PictureBox.TabStop = false;
            // 
            // Panel6
            // 
            this.Panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.Panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel6.Location = new System.Drawing.Point(0, 26);
            this.Panel6.Name = "Panel6";
            this.Panel6.Size = new System.Drawing.Size(717, 1);
            this.Panel6.TabIndex = 50;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 74;
            this.label2.Text = "Feature name";
            // 
            // txtFileName
            // 
            this.txtFileName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFileName.Location = new System.Drawing.Point(113, 40);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(603, 13);
            this.txtFileName.TabIndex = 71;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(1, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(717, 1);
            this.panel4.TabIndex = 65;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(1, 455);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(717, 1);
            this.panel8.TabIndex = 64;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1, 456);
            this.panel9.TabIndex = 63;
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.panel28.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel28.Location = new System.Drawing.Point(718, 0);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(1, 456);
            this.panel28.TabIndex = 62;
            // 
            // CtrlRoutineInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel2);
            this.Name = "CtrlRoutineInfo";
            this.Size = new System.Drawing.Size(719, 456);
            this.Load += new System.EventHandler(this.CtrlRoutineInfo_Load);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.Panel5.ResumeLayout(false);
            this.PnlImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        internal System.Windows.Forms.Panel panel4;
        internal System.Windows.Forms.Panel panel8;
        internal System.Windows.Forms.Panel panel9;
        internal System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Panel Panel5;
        internal System.Windows.Forms.Label Label;
        internal System.Windows.Forms.Label LbDown;
        internal System.Windows.Forms.Panel PnlImage;
        internal System.Windows.Forms.PictureBox PictureBox;
        internal System.Windows.Forms.Panel Panel6;
        private System.Windows.Forms.Button cmdSTM;
        private System.Windows.Forms.Button cmdMTS;
        private System.Windows.Forms.ListBox listMain;
        private System.Windows.Forms.ListBox listSub;
        private System.Windows.Forms.TextBox txtFileID;
        private System.Windows.Forms.Button cmdASTM;
        private System.Windows.Forms.Button cmdAMTS;
        private System.Windows.Forms.TextBox txtProjectNumber;
    }
}
