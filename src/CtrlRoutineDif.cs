/*
 * Shows a project's routines in a list and adds new ones to the database. On Load the project name
 * is copied into its text box and LoadRoutine fills the list from SPL_Routine. The Add button
 * inserts one trimmed name for ProjectNumber and appends it to the list without reloading. The
 * title bar's close mark hands control back to MMain, so MMain must be set before that mark is
 * clicked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace SPL_Build
{
    /// <summary>
    /// Lists a project's routines (SPL_Routine rows whose ProjectID is ProjectNumber) and adds new
    /// ones. Set ProjectNumber and ProjectName before the control loads.
    /// </summary>
    public class CtrlRoutineDif : UserControl
    {
        private Panel panel2;
        private Panel panel3;
        internal Panel panel4;
        internal Panel panel8;
        internal Panel panel9;
        internal Panel panel28;
        private TextBox txtProjectName;
        private Label label3;
        internal Panel Panel5;
        internal Label Label;
        internal Label LbDown;
        internal Panel PnlImage;
        internal PictureBox PictureBox;
        internal Panel Panel6;
        private Label label2;
        private ListBox listRoutine;
        private Label label4;
        private TextBox txtRoutineName;
        internal Button cmdAdd;
        private IContainer components = null;

        /// <summary>
        /// Each instance reads the "SPL" connection string when it is constructed, and every query
        /// here opens its own connection with it.
        /// </summary>
        SPL_General Gnrl = new SPL_General();
        /// <summary>
        /// Used both to filter the listed routines and to stamp inserted ones, so left at 0 it
        /// reads and writes under project 0.
        /// </summary>
        public int ProjectNumber = 0;
        public string ProjectName = "";
        public FrmMain MMain;

        #region Initialize
        public CtrlRoutineDif()
        {
            InitializeComponent();
        }
        #endregion
        #region Form Events
        /// <summary>
        /// Load fires once, so later changes to ProjectName or ProjectNumber are not picked up.
        /// </summary>
        private void CtrlRoutineDif_Load(object sender, EventArgs e)
        {
            txtProjectName.Text = ProjectName;
            LoadRoutine();
        }
        private void LoadRoutine()
        {
            // Clearing first keeps a second call from doubling the entries.
            listRoutine.Items.Clear();
            DataSet ds = new DataSet();
            // There is no Open call: the adapter's Fill opens the closed connection and closes it
            // again when done.
            using (OleDbConnection dataConnection = new OleDbConnection(Gnrl.ConStr))
            {
                using (OleDbCommand dataCommand = dataConnection.CreateCommand())
                {
                    dataCommand.CommandType = CommandType.Text;
                    dataCommand.CommandText = "SELECT RoutineName FROM SPL_Routine WHERE ProjectID = ? ORDER BY RoutineID";
                    // The name is only a label; the one '?' marker takes this value.
                    dataCommand.Parameters.AddWithValue("@ProjectID", ProjectNumber);
                    dataCommand.CommandTimeout = dataConnection.ConnectionTimeout;
                    OleDbDataAdapter adapter = new OleDbDataAdapter(dataCommand);
                    adapter.Fill(ds);
                }
            }
            foreach (DataRow DrEmp in ds.Tables[0].Rows)
            {
                listRoutine.Items.Add(DrEmp["RoutineName"].ToString());
            }
        }
        #endregion
        #region Control Events
        private void LbDown_Click(object sender, EventArgs e)
        {
            MMain.CloseScreen();
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            string RoutineName = txtRoutineName.Text.Trim();
            // Whitespace-only input stores nothing, while "  Cart " is stored and listed as
            // "Cart". Duplicate names are not checked.
            if (RoutineName == "") return;

            using (OleDbConnection dataConnection = new OleDbConnection(Gnrl.ConStr))
            {
                using (OleDbCommand dataCommand = dataConnection.CreateCommand())
                {
                    dataCommand.CommandType = CommandType.Text;
                    dataCommand.CommandText = "INSERT INTO SPL_Routine (RoutineName, ProjectID) VALUES (?, ?)";
                    dataCommand.Parameters.AddWithValue("@RoutineName", RoutineName);
                    dataCommand.Parameters.AddWithValue("@ProjectID", ProjectNumber);
                    // Unlike Fill, ExecuteNonQuery needs the connection already open.
                    dataConnection.Open();
                    dataCommand.CommandTimeout = dataConnection.ConnectionTimeout;
                    dataCommand.ExecuteNonQuery();
                }
            }
            // Reached only if the insert did not throw. The list is extended locally, so rows
            // added elsewhere show up only in a newly opened screen.
            listRoutine.Items.Add(RoutineName);
            txtRoutineName.Clear();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a white panel framed by four one-pixel blue panels docked to its edges. A title
        /// strip on top holds an icon, a caption and the right-docked close mark LbDown.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CtrlRoutineDif));
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.cmdAdd = new Button();
            this.txtRoutineName = new TextBox();
            this.label4 = new Label();
            this.listRoutine = new ListBox();
            this.label2 = new Label();
            this.Panel5 = new Panel();
            this.Label = new Label();
            this.LbDown = new Label();
            this.PnlImage = new Panel();
            this.PictureBox = new PictureBox();
            this.Panel6 = new Panel();
            this.label3 = new Label();
            this.txtProjectName = new TextBox();
            this.panel4 = new Panel();
            this.panel8 = new Panel();
            this.panel9 = new Panel();
            this.panel28 = new Panel();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.Panel5.SuspendLayout();
            this.PnlImage.SuspendLayout();
            ((ISupportInitialize)(this.PictureBox)).BeginInit();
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
            this.panel3.Controls.Add(this.cmdAdd);
            this.panel3.Controls.Add(this.txtRoutineName);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.listRoutine);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.Panel5);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.txtProjectName);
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
            // cmdAdd
            // 
            this.cmdAdd.Cursor = Cursors.Hand;
            this.cmdAdd.FlatStyle = FlatStyle.Flat;
            this.cmdAdd.ForeColor = SystemColors.ControlText;
            this.cmdAdd.Location = new Point(467, 374);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new Size(95, 24);
            this.cmdAdd.TabIndex = 88;
            this.cmdAdd.Text = "Add routine";
            this.cmdAdd.Click += new EventHandler(this.cmdAdd_Click);
            // 
            // txtRoutineName
            // 
            this.txtRoutineName.BorderStyle = BorderStyle.FixedSingle;
            this.txtRoutineName.Location = new Point(113, 376);
            this.txtRoutineName.Name = "txtRoutineName";
            this.txtRoutineName.Size = new Size(348, 20);
            this.txtRoutineName.TabIndex = 87;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 379);
            this.label4.Name = "label4";
            this.label4.Size = new Size(82, 13);
            this.label4.TabIndex = 86;
            this.label4.Text = "Routine name : ";
            // 
            // listRoutine
            // 
            this.listRoutine.FormattingEnabled = true;
            this.listRoutine.Location = new Point(113, 66);
            this.listRoutine.Name = "listRoutine";
            this.listRoutine.Size = new Size(449, 302);
            this.listRoutine.TabIndex = 82;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 66);
            this.label2.Name = "label2";
            this.label2.Size = new Size(67, 13);
            this.label2.TabIndex = 83;
            this.label2.Text = "Routine list : ";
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
            this.Panel5.Size = new Size(717, 27);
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
            this.Label.Size = new Size(672, 26);
            this.Label.TabIndex = 178;
            this.Label.Text = "Routine information";
            this.Label.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LbDown
            // 
            this.LbDown.BackColor = Color.Transparent;
            this.LbDown.Cursor = Cursors.Hand;
            this.LbDown.Dock = DockStyle.Right;
            this.LbDown.Image = global::SPL_Build.Properties.Resources.Windows_7__164_;
            this.LbDown.Location = new Point(698, 0);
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
            this.Panel6.Size = new Size(717, 1);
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
            // CtrlRoutineDif
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.panel2);
            this.Name = "CtrlRoutineDif";
            this.Size = new Size(719, 456);
            this.Load += new EventHandler(this.CtrlRoutineDif_Load);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.Panel5.ResumeLayout(false);
            this.PnlImage.ResumeLayout(false);
            ((ISupportInitialize)(this.PictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
