/*
 * A blank user control that fills itself with a white panel framed by one-pixel blue lines on
 * every edge, under a 27-pixel header strip with a stretched background image; it has layout only
 * and no behavior.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SPL_Build
{
    public class CtrlEmpty : UserControl
    {
        private Panel panel2;
        private Panel panel3;
        internal Panel panel4;
        internal Panel panel8;
        internal Panel panel9;
        internal Panel panel28;
        internal Panel Panel5;
        internal Panel Panel6;
        internal Panel panel1;
        internal Panel panel7;
        private IContainer components = null;

        public CtrlEmpty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Frees the designer component container, if one exists, before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CtrlEmpty));
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.Panel5 = new Panel();
            this.panel1 = new Panel();
            this.panel7 = new Panel();
            this.Panel6 = new Panel();
            this.panel4 = new Panel();
            this.panel8 = new Panel();
            this.panel9 = new Panel();
            this.panel28 = new Panel();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.Panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(719, 456);
            this.panel2.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.White;
            this.panel3.Controls.Add(this.Panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panel8);
            this.panel3.Controls.Add(this.panel9);
            this.panel3.Controls.Add(this.panel28);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(719, 456);
            this.panel3.TabIndex = 4;
            // 
            // Panel5
            // 
            this.Panel5.BackgroundImageLayout = ImageLayout.Stretch;
            this.Panel5.Controls.Add(this.panel1);
            this.Panel5.Controls.Add(this.Panel6);
            this.Panel5.Dock = DockStyle.Top;
            this.Panel5.Location = new Point(1, 1);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new Size(717, 27);
            this.Panel5.TabIndex = 77;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(717, 27);
            this.panel1.TabIndex = 78;
            // 
            // panel7
            // 
            this.panel7.BackColor = Color.FromArgb(101, 147, 207);
            this.panel7.Dock = DockStyle.Bottom;
            this.panel7.Location = new Point(0, 26);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(717, 1);
            this.panel7.TabIndex = 50;
            // 
            // Panel6
            // 
            this.Panel6.BackColor = Color.FromArgb(101, 147, 207);
            this.Panel6.Dock = DockStyle.Bottom;
            this.Panel6.Location = new Point(0, 26);
            this.Panel6.Name = "Panel6";
            this.Panel6.Size = new Size(717, 1);
            this.Panel6.TabIndex = 50;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(101, 147, 207);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(1, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(717, 1);
            this.panel4.TabIndex = 65;
            // 
            // panel8
            // 
            this.panel8.BackColor = Color.FromArgb(101, 147, 207);
            this.panel8.Dock = DockStyle.Bottom;
            this.panel8.Location = new Point(1, 455);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(717, 1);
            this.panel8.TabIndex = 64;
            // 
            // panel9
            // 
            this.panel9.BackColor = Color.FromArgb(101, 147, 207);
            this.panel9.Dock = DockStyle.Left;
            this.panel9.Location = new Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(1, 456);
            this.panel9.TabIndex = 63;
            // 
            // panel28
            // 
            this.panel28.BackColor = Color.FromArgb(101, 147, 207);
            this.panel28.Dock = DockStyle.Right;
            this.panel28.Location = new Point(718, 0);
            this.panel28.Name = "panel28";
            this.panel28.Size = new Size(1, 456);
            this.panel28.TabIndex = 62;
            // 
            // CtrlEmpty
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.panel2);
            this.Name = "CtrlEmpty";
            this.Size = new Size(719, 456);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.Panel5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
