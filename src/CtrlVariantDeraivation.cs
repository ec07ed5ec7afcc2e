/*
 * Lets the user pick features of one project and list the routines that sit two levels below each
 * picked feature in the SPL_TreeProjectFileFeatureRoutine table. On Load, the control shows
 * ProjectName and ProjectNumber and fills the checked list with the project's feature names.
 * Clicking the "Get Routine" button clears the ListView, runs one nested query per checked
 * feature, and adds one ListView group per feature holding its routine names. ProjectNumber and
 * ProjectName are read only when the queries run and at Load, so they must be set before the
 * control loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace SPL_Build
{
    public class CtrlVariantDeraivation : UserControl
    {
        private Panel panel2;
        private Panel panel3;
        internal Panel panel4;
        internal Panel panel8;
        internal Panel panel9;
        internal Panel panel28;
        private TextBox txtProjectName;
        private TextBox txtProjectNumber;
        private Label label3;
        internal Panel Panel5;
        internal Label Label;
        internal Label LbDown;
        internal Panel PnlImage;
        internal PictureBox PictureBox;
        internal Panel Panel6;
        private Splitter splitter1;
        private Panel panel1;
        internal Panel panel7;
        internal Label LbMainTitele;
        internal Panel panel10;
        internal Label label1;
        internal Panel Panel15;
        internal Panel panel11;
        internal Panel panel12;
        internal Panel panel13;
        internal Panel panel14;
        private ColumnHeader RName;
        private Label label2;
        private CheckedListBox chckFeatureList;
        internal Button cmdNew;
        private ListView ListView1;
        private IContainer components = null;

        /// <summary>
        /// Supplies ConStr, the connection string each query opens a new connection with.
        /// </summary>
        SPL_General Gnrl = new SPL_General();
        /// <summary>
        /// Formatted straight into both query strings; left at 0 it matches project number 0.
        /// </summary>
        public int ProjectNumber = 0;
        public string ProjectName = "";
        /// <summary>
        /// Target of CloseScreen when LbDown is clicked; its initializer creates a new FrmMain when
        /// this control is constructed.
        /// </summary>
        public FrmMain MMain = new FrmMain();

        #region Initialize
        public CtrlVariantDeraivation()
        {
            InitializeComponent();
        }
        #endregion
        #region Form Events
        private void CtrlVariantDeraivation_Load(object sender, EventArgs e)
        {
            ListView1.Items.Clear();
            chckFeatureList.Items.Clear();
            txtProjectName.Text = ProjectName;
            txtProjectNumber.Text = ProjectNumber.ToString();
            LoadFeature();
        }
        /// <summary>
        /// Selects feature rows (ItemType 4, ItemLevel 7) of the current project; GROUP BY ItemName
        /// makes each name appear once, so two rows named "Login" give one checkbox.
        /// </summary>
        private void LoadFeature()
        {
            chckFeatureList.Items.Clear();
            string InCom = "SELECT ItemName FROM SPL_TreeProjectFileFeatureRoutine WHERE " +
               "ProjectNumber = {0} AND ItemType = {1} AND ItemLevel = {2} GROUP BY ItemName;";
            string SqlCommand = string.Format(InCom, ProjectNumber, 4, 7);
            DataSet ds = new DataSet();
            using (OleDbConnection dataConnection = new OleDbConnection(Gnrl.ConStr))
            {
                using (OleDbCommand dataCommand = dataConnection.CreateCommand())
                {
                    dataCommand.CommandType = CommandType.Text;
                    dataCommand.CommandText = SqlCommand;
                    dataCommand.CommandTimeout = dataConnection.ConnectionTimeout;
                    OleDbDataAdapter adapter = new OleDbDataAdapter(dataCommand);
                    adapter.Fill(ds);
                }
            }
            foreach (DataRow DrEmp in ds.Tables[0].Rows)
            {
                chckFeatureList.Items.Add(DrEmp["ItemName"].ToString());
            }
        }
        private void LoadRoutine(string FeatureName, string GetRoutine)
        {
            DataSet ds = new DataSet();
            using (OleDbConnection dataConnection = new OleDbConnection(Gnrl.ConStr))
            {
                using (OleDbCommand dataCommand = dataConnection.CreateCommand())
                {
                    dataCommand.CommandType = CommandType.Text;
                    dataCommand.CommandText = GetRoutine;
                    dataCommand.Parameters.AddWithValue("@ItemName", FeatureName);
                    dataCommand.CommandTimeout = dataConnection.ConnectionTimeout;
                    OleDbDataAdapter adapter = new OleDbDataAdapter(dataCommand);
                    adapter.Fill(ds);
                }
            }
            ListViewGroup groups = new ListViewGroup(FeatureName);
            //Add the group to the ListView.
            ListView1.Groups.Add(groups);
            foreach (DataRow DrEmp in ds.Tables[0].Rows)
            {
                ListView1.Items.Add(new ListViewItem(new string[] { DrEmp["ItemName"].ToString() }, groups));
            }
        }
        #endregion
        #region Control Events
        private void LbDown_Click(object sender, EventArgs e)
        {
            MMain.CloseScreen();
        }
        #endregion

        /// <summary>
        /// Groups and items are cleared first so repeated clicks do not pile up results. The query
        /// walks down two ItemRefNumber links: feature F (ItemNumber 10) → row with ItemRefNumber
        /// 10 (ItemNumber 20) → routine R with ItemRefNumber 20 yields "R". A routine reached from
        /// two checked features appears under both groups.
        /// </summary>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            ListView1.Groups.Clear();
            ListView1.Items.Clear();
            foreach (object itemChecked in chckFeatureList.CheckedItems)
            {
                string GetRoutine;
                GetRoutine = "SELECT ItemName FROM SPL_TreeProjectFileFeatureRoutine " +
                    "WHERE ItemRefNumber IN (SELECT ItemNumber FROM SPL_TreeProjectFileFeatureRoutine WHERE " +
                    "ItemRefNumber IN (SELECT ItemNumber FROM SPL_TreeProjectFileFeatureRoutine " +
                    "WHERE ProjectNumber = " + ProjectNumber.ToString() + " AND ItemType = 4 AND " +
                    "ItemLevel = 7 AND ItemName = ?)) GROUP BY ItemName;";
                LoadRoutine(itemChecked.ToString(), GetRoutine);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Top panel3 (408 px) holds the feature list and button, a splitter sits below it, and
        /// panel1 fills the rest with the routine ListView; the Load, cmdNew.Click and LbDown.Click
        /// handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CtrlVariantDeraivation));
            this.panel2 = new Panel();
            this.panel1 = new Panel();
            this.ListView1 = new ListView();
            this.RName = new ColumnHeader();
            this.panel7 = new Panel();
            this.LbMainTitele = new Label();
            this.panel10 = new Panel();
            this.label1 = new Label();
            this.Panel15 = new Panel();
            this.panel11 = new Panel();
            this.panel12 = new Panel();
            this.panel13 = new Panel();
            this.panel14 = new Panel();
            this.splitter1 = new Splitter();
            this.panel3 = new Panel();
            this.cmdNew = new Button();
            this.label2 = new Label();
            this.chckFeatureList = new CheckedListBox();
            this.Panel5 = new Panel();
            this.Label = new Label();
            this.LbDown = new Label();
            this.PnlImage = new Panel();
            this.PictureBox = new PictureBox();
            this.Panel6 = new Panel();
            this.label3 = new Label();
            this.txtProjectNumber = new TextBox();
            this.txtProjectName = new TextBox();
            this.panel4 = new Panel();
            this.panel8 = new Panel();
            this.panel9 = new Panel();
            this.panel28 = new Panel();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel3.SuspendLayout();
            this.Panel5.SuspendLayout();
            this.PnlImage.SuspendLayout();
            ((ISupportInitialize)(this.PictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.splitter1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(927, 594);
            this.panel2.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ListView1);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.panel11);
            this.panel1.Controls.Add(this.panel12);
            this.panel1.Controls.Add(this.panel13);
            this.panel1.Controls.Add(this.panel14);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 411);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(927, 183);
            this.panel1.TabIndex = 7;
            // 
            // ListView1
            // 
            this.ListView1.BorderStyle = BorderStyle.None;
            this.ListView1.Columns.AddRange(new ColumnHeader[] { this.RName });
            this.ListView1.Dock = DockStyle.Fill;
            this.ListView1.HeaderStyle = ColumnHeaderStyle.None;
            this.ListView1.HideSelection = false;
            this.ListView1.Location = new Point(1, 27);
            this.ListView1.Name = "ListView1";
            this.ListView1.Size = new Size(925, 155);
            this.ListView1.TabIndex = 0;
            this.ListView1.UseCompatibleStateImageBehavior = false;
            this.ListView1.View = View.Details;
            // 
            // RName
            // 
            this.RName.Text = "Routine name";
            this.RName.Width = 900;
            // 
            // panel7
            // 
            this.panel7.BackgroundImage = ((Image)(resources.GetObject("panel7.BackgroundImage")));
            this.panel7.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel7.Controls.Add(this.LbMainTitele);
            this.panel7.Controls.Add(this.panel10);
            this.panel7.Controls.Add(this.Panel15);
            this.panel7.Dock = DockStyle.Top;
            this.panel7.Location = new Point(1, 1);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(925, 26);
            this.panel7.TabIndex = 196;
            // 
            // LbMainTitele
            // 
            this.LbMainTitele.BackColor = Color.Transparent;
            this.LbMainTitele.Dock = DockStyle.Fill;
            this.LbMainTitele.Font = new Font("Tahoma", 8F);
            this.LbMainTitele.ForeColor = Color.MidnightBlue;
            this.LbMainTitele.Location = new Point(0, 0);
            this.LbMainTitele.Name = "LbMainTitele";
            this.LbMainTitele.Padding = new Padding(3, 0, 0, 0);
            this.LbMainTitele.Size = new Size(900, 25);
            this.LbMainTitele.TabIndex = 61;
            this.LbMainTitele.Text = "Routine list";
            this.LbMainTitele.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel10
            // 
            this.panel10.BackColor = Color.Transparent;
            this.panel10.Controls.Add(this.label1);
            this.panel10.Dock = DockStyle.Right;
            this.panel10.Location = new Point(900, 0);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new Padding(3);
            this.panel10.Size = new Size(25, 25);
            this.panel10.TabIndex = 59;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Cursor = Cursors.Hand;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Image = global::SPL_Build.Properties.Resources.Expand_large;
            this.label1.Location = new Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(19, 19);
            this.label1.TabIndex = 176;
            // 
            // Panel15
            // 
            this.Panel15.BackColor = Color.FromArgb(101, 147, 207);
            this.Panel15.Dock = DockStyle.Bottom;
            this.Panel15.Location = new Point(0, 25);
            this.Panel15.Name = "Panel15";
            this.Panel15.Size = new Size(925, 1);
            this.Panel15.TabIndex = 54;
            // 
            // panel11
            // 
            this.panel11.BackColor = Color.FromArgb(101, 147, 207);
            this.panel11.Dock = DockStyle.Left;
            this.panel11.Location = new Point(0, 1);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(1, 181);
            this.panel11.TabIndex = 191;
            // 
            // panel12
            // 
            this.panel12.BackColor = Color.FromArgb(101, 147, 207);
            this.panel12.Dock = DockStyle.Right;
            this.panel12.Location = new Point(926, 1);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(1, 181);
            this.panel12.TabIndex = 190;
            // 
            // panel13
            // 
            this.panel13.BackColor = Color.FromArgb(101, 147, 207);
            this.panel13.Dock = DockStyle.Bottom;
            this.panel13.Location = new Point(0, 182);
            this.panel13.Name = "panel13";
            this.panel13.Size = new Size(927, 1);
            this.panel13.TabIndex = 189;
            // 
            // panel14
            // 
            this.panel14.BackColor = Color.FromArgb(101, 147, 207);
            this.panel14.Dock = DockStyle.Top;
            this.panel14.Location = new Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new Size(927, 1);
            this.panel14.TabIndex = 188;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = Color.White;
            this.splitter1.Dock = DockStyle.Top;
            this.splitter1.Location = new Point(0, 408);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new Size(927, 3);
            this.splitter1.TabIndex = 6;
            this.splitter1.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.White;
            this.panel3.Controls.Add(this.cmdNew);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.chckFeatureList);
            this.panel3.Controls.Add(this.Panel5);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.txtProjectNumber);
            this.panel3.Controls.Add(this.txtProjectName);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panel8);
            this.panel3.Controls.Add(this.panel9);
            this.panel3.Controls.Add(this.panel28);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(927, 408);
            this.panel3.TabIndex = 4;
            // 
            // cmdNew
            // 
            this.cmdNew.Cursor = Cursors.Hand;
            this.cmdNew.FlatStyle = FlatStyle.Flat;
            this.cmdNew.ForeColor = SystemColors.ControlText;
            this.cmdNew.Image = ((Image)(resources.GetObject("cmdNew.Image")));
            this.cmdNew.ImageAlign = ContentAlignment.BottomRight;
            this.cmdNew.Location = new Point(113, 374);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new Size(95, 24);
            this.cmdNew.TabIndex = 88;
            this.cmdNew.Text = "Get Routine";
            this.cmdNew.TextAlign = ContentAlignment.MiddleLeft;
            this.cmdNew.Click += new EventHandler(this.cmdNew_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 66);
            this.label2.Name = "label2";
            this.label2.Size = new Size(67, 13);
            this.label2.TabIndex = 83;
            this.label2.Text = "Feature list : ";
            // 
            // chckFeatureList
            // 
            this.chckFeatureList.BorderStyle = BorderStyle.FixedSingle;
            this.chckFeatureList.FormattingEnabled = true;
            this.chckFeatureList.Location = new Point(113, 66);
            this.chckFeatureList.Name = "chckFeatureList";
            this.chckFeatureList.Size = new Size(449, 302);
            this.chckFeatureList.TabIndex = 82;
            // 
            // Panel5
            // 
            this.Panel5.BackgroundImage = ((Image)(resources.GetObject("Panel5.BackgroundImage")));
            this.Panel5.BackgroundImageLayout = ImageLayout.Stretch;
            this.Panel5.Controls.Add(this.Label);
            this.Panel5.Controls.Add(this.LbDown);
            this.Panel5.Controls.Add(this.PnlImage);
            this.Panel5.Controls.Add(this.Panel6);
            this.Panel5.Dock = DockStyle.Top;
            this.Panel5.Location = new Point(1, 1);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new Size(925, 27);
            this.Panel5.TabIndex = 81;
            // 
            // Label
            // 
            this.Label.BackColor = Color.Transparent;
            this.Label.Dock = DockStyle.Fill;
            this.Label.Font = new Font("Tahoma", 8F);
            this.Label.ForeColor = Color.MidnightBlue;
            this.Label.Location = new Point(26, 0);
            this.Label.Name = "Label";
            this.Label.Padding = new Padding(3, 0, 0, 0);
            this.Label.Size = new Size(880, 26);
            this.Label.TabIndex = 178;
            this.Label.Text = "Variant derivation";
            this.Label.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LbDown
            // 
            this.LbDown.BackColor = Color.Transparent;
            this.LbDown.Cursor = Cursors.Hand;
            this.LbDown.Dock = DockStyle.Right;
            this.LbDown.Image = global::SPL_Build.Properties.Resources.Windows_7__164_;
            this.LbDown.Location = new Point(906, 0);
            this.LbDown.Name = "LbDown";
            this.LbDown.Size = new Size(19, 26);
            this.LbDown.TabIndex = 177;
            this.LbDown.Click += new EventHandler(this.LbDown_Click);
            // 
            // PnlImage
            // 
            this.PnlImage.BackColor = Color.Transparent;
            this.PnlImage.Controls.Add(this.PictureBox);
            this.PnlImage.Dock = DockStyle.Left;
            this.PnlImage.Location = new Point(0, 0);
            this.PnlImage.Name = "PnlImage";
            this.PnlImage.Padding = new Padding(1);
            this.PnlImage.Size = new Size(26, 26);
            this.PnlImage.TabIndex = 59;
            // 
            // PictureBox
            // 
            this.PictureBox.BackgroundImageLayout = ImageLayout.Center;
            this.PictureBox.Dock = DockStyle.Fill;
            this.PictureBox.Image = ((Image)(resources.GetObject("PictureBox.Image")));
            this.PictureBox.Location = new Point(1, 1);
            this.PictureBox.Name = "PictureBox";
            this.PictureBox.Size = new Size(24, 24);
            this.PictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureBox.TabIndex = 178;
            this.PictureBox.TabStop = false;
            // 
            // Panel6
            // 
            this.Panel6.BackColor = Color.FromArgb(101, 147, 207);
            this.Panel6.Dock = DockStyle.Bottom;
            this.Panel6.Location = new Point(0, 26);
            this.Panel6.Name = "Panel6";
            this.Panel6.Size = new Size(925, 1);
            this.Panel6.TabIndex = 50;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 44);
            this.label3.Name = "label3";
            this.label3.Size = new Size(78, 13);
            this.label3.TabIndex = 77;
            this.label3.Text = "Project name : ";
            // 
            // txtProjectNumber
            // 
            this.txtProjectNumber.BorderStyle = BorderStyle.FixedSingle;
            this.txtProjectNumber.Location = new Point(482, 40);
            this.txtProjectNumber.Name = "txtProjectNumber";
            this.txtProjectNumber.Size = new Size(80, 20);
            this.txtProjectNumber.TabIndex = 72;
            this.txtProjectNumber.Visible = false;
            // 
            // txtProjectName
            // 
            this.txtProjectName.BorderStyle = BorderStyle.None;
            this.txtProjectName.Location = new Point(113, 44);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new Size(449, 13);
            this.txtProjectName.TabIndex = 71;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(101, 147, 207);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(1, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(925, 1);
            this.panel4.TabIndex = 65;
            // 
            // panel8
            // 
            this.panel8.BackColor = Color.FromArgb(101, 147, 207);
            this.panel8.Dock = DockStyle.Bottom;
            this.panel8.Location = new Point(1, 407);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(925, 1);
            this.panel8.TabIndex = 64;
            // 
            // panel9
            // 
            this.panel9.BackColor = Color.FromArgb(101, 147, 207);
            this.panel9.Dock = DockStyle.Left;
            this.panel9.Location = new Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(1, 408);
            this.panel9.TabIndex = 63;
            // 
            // panel28
            // 
            this.panel28.BackColor = Color.FromArgb(101, 147, 207);
            this.panel28.Dock = DockStyle.Right;
            this.panel28.Location = new Point(926, 0);
            this.panel28.Name = "panel28";
            this.panel28.Size = new Size(1, 408);
            this.panel28.TabIndex = 62;
            // 
            // CtrlVariantDeraivation
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.panel2);
            this.Name = "CtrlVariantDeraivation";
            this.Size = new Size(927, 594);
            this.Load += new EventHandler(this.CtrlVariantDeraivation_Load);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.Panel5.ResumeLayout(false);
            this.PnlImage.ResumeLayout(false);
            ((ISupportInitialize)(this.PictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
