using SPL_Build.Properties;

namespace SPL_Build
{
    public partial class FrmMain : System.Windows.Forms.Form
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

        #region Windows Forms Designer Support Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.Panel5 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Panel9 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.Panel13 = new System.Windows.Forms.Panel();
            this.TSMain = new System.Windows.Forms.ToolStrip();
            this.PrintPreviewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.HelpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.Panel18 = new System.Windows.Forms.Panel();
            this.Panel17 = new System.Windows.Forms.Panel();
            this.Panel16 = new System.Windows.Forms.Panel();
            this.Panel15 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.Panel14 = new System.Windows.Forms.Panel();
            this.StatusStrip = new System.Windows.Forms.StatusStrip();
            this.ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Panel22 = new System.Windows.Forms.Panel();
            this.Panel21 = new System.Windows.Forms.Panel();
            this.Panel20 = new System.Windows.Forms.Panel();
            this.Panel19 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.TreeSPL = new System.Windows.Forms.TreeView();
            this.TreeMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MnNew = new System.Windows.Forms.ToolStripMenuItem();
            this.MnUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.MnDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.MnStrip1 = new System.Windows.Forms.ToolStripSeparator();
            this.MnImport = new System.Windows.Forms.ToolStripMenuItem();
            this.MnActive = new System.Windows.Forms.ToolStripMenuItem();
            this.MnStrip2 = new System.Windows.Forms.ToolStripSeparator();
            this.MnRoutineInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.MnStrip3 = new System.Windows.Forms.ToolStripSeparator();
            this.MnVeriant = new System.Windows.Forms.ToolStripMenuItem();
            this.MnStrip4 = new System.Windows.Forms.ToolStripSeparator();
            this.MnExpand = new System.Windows.Forms.ToolStripMenuItem();
            this.MnCollapse = new System.Windows.Forms.ToolStripMenuItem();
            this.ImageList = new System.Windows.Forms.ImageList(this.components);
            this.panel37 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.Label = new System.Windows.Forms.Label();
            this.PnlImage = new System.Windows.Forms.Panel();
            this.PictureBox = new System.Windows.Forms.PictureBox();
            this.panel36 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.OpenFile = new System.Windows.Forms.OpenFileDialog();
            this.MainShowPanel = new System.Windows.Forms.Panel();
            this.ctrlEmpty1 = new CtrlEmpty();
            this.Panel13.SuspendLayout();
            this.TSMain.SuspendLayout();
            this.Panel14.SuspendLayout();
            this.StatusStrip.SuspendLayout();
            this.panel11.SuspendLayout();
            this.TreeMenu.SuspendLayout();
            this.panel27.SuspendLayout();
            this.PnlImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).BeginInit();
            this.MainShowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel5
            // 
            this.Panel5.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.Panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel5.Location = new System.Drawing.Point(0, 0);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new System.Drawing.Size(1200, 1);
            this.Panel5.TabIndex = 38;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 563);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1200, 1);
            this.panel1.TabIndex = 39;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(1199, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1, 562);
            this.panel2.TabIndex = 40;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 562);
            this.panel3.TabIndex = 41;
            // 
            // Panel9
            // 
            this.Panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel9.Location = new System.Drawing.Point(1, 1);
            this.Panel9.Name = "Panel9";
            this.Panel9.Size = new System.Drawing.Size(1198, 3);
            this.Panel9.TabIndex = 42;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(1, 560);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1198, 3);
            this.panel4.TabIndex = 43;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(1196, 4);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(3, 556);
            this.panel6.TabIndex = 44;
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(1, 4);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(3, 556);
            this.panel7.TabIndex = 45;
            // 
            // Panel13
            // 
            this.Panel13.BackColor = System.Drawing.Color.White;
            this.Panel13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Panel13.BackgroundImage")));
            this.Panel13.Controls.Add(this.TSMain);
            this.Panel13.Controls.Add(this.Panel18);
            this.Panel13.Controls.Add(this.Panel17);
            this.Panel13.Controls.Add(this.Panel16);
            this.Panel13.Controls.Add(this.Panel15);
            this.Panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel13.Location = new System.Drawing.Point(4, 4);
            this.Panel13.Name = "Panel13";
            this.Panel13.Size = new System.Drawing.Size(1192, 25);
            this.Panel13.TabIndex = 46;
            // 
            // TSMain
            // 
            this.TSMain.BackColor = System.Drawing.Color.Transparent;
            this.TSMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TSMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TSMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintPreviewToolStripButton,
            this.ToolStripSeparator2,
            this.HelpToolStripButton});
            this.TSMain.Location = new System.Drawing.Point(1, 1);
            this.TSMain.Name = "TSMain";
            this.TSMain.Size = new System.Drawing.Size(1190, 23);
            this.TSMain.TabIndex = 39;
            this.TSMain.Text = "ToolStrip";
            // 
            // PrintPreviewToolStripButton
            // 
            this.PrintPreviewToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PrintPreviewToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintPreviewToolStripButton.Image")));
            this.PrintPreviewToolStripButton.ImageTransparentColor = System.Drawing.Color.Black;
            this.PrintPreviewToolStripButton.Name = "PrintPreviewToolStripButton";
            this.PrintPreviewToolStripButton.Size = new System.Drawing.Size(23, 20);
            this.PrintPreviewToolStripButton.Text = "Print Preview";
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // HelpToolStripButton
            // 
            this.HelpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HelpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("HelpToolStripButton.Image")));
            this.HelpToolStripButton.ImageTransparentColor = System.Drawing.Color.Black;
            this.HelpToolStripButton.Name = "HelpToolStripButton";
            this.HelpToolStripButton.Size = new System.Drawing.Size(23, 20);
            this.HelpToolStripButton.Text = "Help";
            // 
            // Panel18
            // 
            this.Panel18.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.Panel18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel18.Location = new System.Drawing.Point(1, 24);
            this.Panel18.Name = "Panel18";
            this.Panel18.Size = new System.Drawing.Size(1190, 1);
            this.Panel18.TabIndex = 37;
            // 
            // Panel17
            // 
            this.Panel17.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.Panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel17.Location = new System.Drawing.Point(1, 0);
            this.Panel17.Name = "Panel17";
            this.Panel17.Size = new System.Drawing.Size(1190, 1);
            this.Panel17.TabIndex = 36;
            // 
            // Panel16
            // 
            this.Panel16.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.Panel16.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel16.Location = new System.Drawing.Point(1191, 0);
            this.Panel16.Name = "Panel16";
            this.Panel16.Size = new System.Drawing.Size(1, 25);
            this.Panel16.TabIndex = 35;
            // 
            // Panel15
            // 
            this.Panel15.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.Panel15.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel15.Location = new System.Drawing.Point(0, 0);
            this.Panel15.Name = "Panel15";
            this.Panel15.Size = new System.Drawing.Size(1, 25);
            this.Panel15.TabIndex = 34;
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(4, 29);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1192, 3);
            this.panel8.TabIndex = 47;
            // 
            // Panel14
            // 
            this.Panel14.BackColor = System.Drawing.Color.White;
            this.Panel14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Panel14.BackgroundImage")));
            this.Panel14.Controls.Add(this.StatusStrip);
            this.Panel14.Controls.Add(this.Panel22);
            this.Panel14.Controls.Add(this.Panel21);
            this.Panel14.Controls.Add(this.Panel20);
            this.Panel14.Controls.Add(this.Panel19);
            this.Panel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel14.Location = new System.Drawing.Point(4, 536);
            this.Panel14.Name = "Panel14";
            this.Panel14.Size = new System.Drawing.Size(1192, 24);
            this.Panel14.TabIndex = 48;
            // 
            // StatusStrip
            // 
            this.StatusStrip.BackColor = System.Drawing.Color.Transparent;
            this.StatusStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.StatusStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripStatusLabel1});
            this.StatusStrip.Location = new System.Drawing.Point(1, 1);
            this.StatusStrip.Name = "StatusStrip";
            this.StatusStrip.Size = new System.Drawing.Size(1190, 22);
            this.StatusStrip.TabIndex = 38;
            this.StatusStrip.Text = "StatusStrip";
            // 
            // ToolStripStatusLabel1
            // 
            this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
            this.ToolStripStatusLabel1.Size = new System.Drawing.Size(65, 17);
            this.ToolStripStatusLabel1.Text = "Login : SPL";
            // 
            // Panel22
            // 
            this.Panel22.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.Panel22.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel22.Location = new System.Drawing.Point(1, 23);
            this.Panel22.Name = "Panel22";
            this.Panel22.Size = new System.Drawing.Size(1190, 1);
            this.Panel22.TabIndex = 37;
            // 
            // Panel21
            // 
            this.Panel21.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.Panel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel21.Location = new System.Drawing.Point(1, 0);
            this.Panel21.Name = "Panel21";
            this.Panel21.Size = new System.Drawing.Size(1190, 1);
            this.Panel21.TabIndex = 36;
            // 
            // Panel20
            // 
            this.Panel20.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.Panel20.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel20.Location = new System.Drawing.Point(1191, 0);
            this.Panel20.Name = "Panel20";
            this.Panel20.Size = new System.Drawing.Size(1, 24);
            this.Panel20.TabIndex = 35;
            // 
            // Panel19
            // 
            this.Panel19.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.Panel19.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel19.Location = new System.Drawing.Point(0, 0);
            this.Panel19.Name = "Panel19";
            this.Panel19.Size = new System.Drawing.Size(1, 24);
            this.Panel19.TabIndex = 34;
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(4, 533);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1192, 3);
            this.panel10.TabIndex = 49;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.TreeSPL);
            this.panel11.Controls.Add(this.panel37);
            this.panel11.Controls.Add(this.panel27);
            this.panel11.Controls.Add(this.panel25);
            this.panel11.Controls.Add(this.panel24);
            this.panel11.Controls.Add(this.panel23);
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel11.Location = new System.Drawing.Point(4, 32);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(324, 501);
            this.panel11.TabIndex = 50;
            // 
            // TreeSPL
            // 
            this.TreeSPL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TreeSPL.ContextMenuStrip = this.TreeMenu;
            this.TreeSPL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeSPL.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TreeSPL.FullRowSelect = true;
            this.TreeSPL.ImageIndex = 0;
            this.TreeSPL.ImageList = this.ImageList;
            this.TreeSPL.Location = new System.Drawing.Point(1, 31);
            this.TreeSPL.Name = "TreeSPL";
            this.TreeSPL.SelectedImageIndex = 0;
            this.TreeSPL.Size = new System.Drawing.Size(322, 469);
            this.TreeSPL.TabIndex = 77;
            this.TreeSPL.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeSPL_AfterLabelEdit);
            this.TreeSPL.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeSPL_AfterSelect);
            // 
            // TreeMenu
            // 
            this.TreeMenu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TreeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnNew,
            this.MnUpdate,
            this.MnDelete,
            this.MnStrip1,
            this.MnImport,
            this.MnActive,
            this.MnStrip2,
            this.MnRoutineInfo,
            this.MnStrip3,
            this.MnVeriant,
            this.MnStrip4,
            this.MnExpand,
            this.MnCollapse});
            this.TreeMenu.Name = "ContextMenuStrip1";
            this.TreeMenu.Size = new System.Drawing.Size(182, 226);
            // 
            // MnNew
            // 
            this.MnNew.BackColor = System.Drawing.Color.Transparent;
            this.MnNew.Image = ((System.Drawing.Image)(resources.GetObject("MnNew.Image")));
            this.MnNew.Name = "MnNew";
            this.MnNew.Size = new System.Drawing.Size(181, 22);
            this.MnNew.Text = "Add";
            this.MnNew.Visible = false;
            this.MnNew.Click += new System.EventHandler(this.MnNew_Click);
            // 
            // MnUpdate
            // 
            this.MnUpdate.BackColor = System.Drawing.Color.Transparent;
            this.MnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("MnUpdate.Image")));
            this.MnUpdate.Name = "MnUpdate";
            this.MnUpdate.Size = new System.Drawing.Size(181, 22);
            this.MnUpdate.Text = "Update";
            this.MnUpdate.Visible = false;
            this.MnUpdate.Click += new System.EventHandler(this.MnUpdate_Click);
            // 
            // MnDelete
            // 
            this.MnDelete.BackColor = System.Drawing.Color.Transparent;
            this.MnDelete.Image = ((System.Drawing.Image)(resources.GetObject("MnDelete.Image")));
            this.MnDelete.Name = "MnDelete";
            this.MnDelete.Size = new System.Drawing.Size(181, 22);
            this.MnDelete.Text = "Delete";
            this.MnDelete.Visible = false;
            this.MnDelete.Click += new System.EventHandler(this.MnDelete_Click);
            // 
            // MnStrip1
            // 
            this.MnStrip1.Name = "MnStrip1";
            this.MnStrip1.Size = new System.Drawing.Size(178, 6);
            this.MnStrip1.Visible = false;
            // 
            // MnImport
            // 
            this.MnImport.Image = ((System.Drawing.Image)(resources.GetObject("MnImport.Image")));
            this.MnImport.Name = "MnImport";
            this.MnImport.Size = new System.Drawing.Size(181, 22);
            this.MnImport.Text = "Import feature ";
            this.MnImport.Visible = false;
            this.MnImport.Click += new System.EventHandler(this.MnImport_Click);
            // 
            // MnActive
            // 
            this.MnActive.Image = ((System.Drawing.Image)(resources.GetObject("MnActive.Image")));
            this.MnActive.Name = "MnActive";
            this.MnActive.Size = new System.Drawing.Size(181, 22);
            this.MnActive.Text = "Active feature";
            this.MnActive.Visible = false;
            this.MnActive.Click += new System.EventHandler(this.MnActive_Click);
            // 
            // MnStrip2
            // 
            this.MnStrip2.Name = "MnStrip2";
            this.MnStrip2.Size = new System.Drawing.Size(178, 6);
            this.MnStrip2.Visible = false;
            // 
            // MnRoutineInfo
            // 
            this.MnRoutineInfo.Image = ((System.Drawing.Image)(resources.GetObject("MnRoutineInfo.Image")));
            this.MnRoutineInfo.Name = "MnRoutineInfo";
            this.MnRoutineInfo.Size = new System.Drawing.Size(181, 22);
            this.MnRoutineInfo.Text = "Routine information";
            this.MnRoutineInfo.Visible = false;
            this.MnRoutineInfo.Click += new System.EventHandler(this.MnRoutineInfo_Click);
            // 
            // MnStrip3
            // 
            this.MnStrip3.Name = "MnStrip3";
            this.MnStrip3.Size = new System.Drawing.Size(178, 6);
            this.MnStrip3.Visible = false;
            // 
            // MnVeriant
            // 
            this.MnVeriant.Image = ((System.Drawing.Image)(resources.GetObject("MnVeriant.Image")));
            this.MnVeriant.Name = "MnVeriant";
            this.MnVeriant.Size = new System.Drawing.Size(181, 22);
            this.MnVeriant.Text = "Variant derivation";
            this.MnVeriant.Visible = false;
            this.MnVeriant.Click += new System.EventHandler(this.MnVeriant_Click);
            // 
            // MnStrip4
            // 
            this.MnStrip4.Name = "MnStrip4";
            this.MnStrip4.Size = new System.Drawing.Size(178, 6);
            // 
            // MnExpand
            // 
            this.MnExpand.Image = Resources.plus_blue;
            this.MnExpand.Name = "MnExpand";
            this.MnExpand.Size = new System.Drawing.Size(181, 22);
            this.MnExpand.Text = "Expand";
            this.MnExpand.Click += new System.EventHandler(this.MnExpand_Click);
            // 
            // MnCollapse
            // 
            this.MnCollapse.Image = Resources.minus_blue;
            this.MnCollapse.Name = "MnCollapse";
            this.MnCollapse.Size = new System.Drawing.Size(181, 22);
            this.MnCollapse.Text = "Collapse";
            this.MnCollapse.Click += new System.EventHandler(this.MnCollapse_Click);
            // 
            // ImageList
            // 
            this.ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
            this.ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList.Images.SetKeyName(0, "SPL");
            this.ImageList.Images.SetKeyName(1, "Project");
            this.ImageList.Images.SetKeyName(2, "Module");
            this.ImageList.Images.SetKeyName(3, "SubModule");
            this.ImageList.Images.SetKeyName(4, "File");
            this.ImageList.Images.SetKeyName(5, "SubFile");
            this.ImageList.Images.SetKeyName(6, "Feature");
            this.ImageList.Images.SetKeyName(7, "SubFeature");
            this.ImageList.Images.SetKeyName(8, "Routine");
            this.ImageList.Images.SetKeyName(9, "SubRoutine");
            // 
            // panel37
            // 
            this.panel37.BackColor = System.Drawing.Color.White;
            this.panel37.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel37.Location = new System.Drawing.Point(1, 28);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(322, 3);
            this.panel37.TabIndex = 76;
            // 
            // panel27
            // 
            this.panel27.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel27.BackgroundImage")));
            this.panel27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel27.Controls.Add(this.Label);
            this.panel27.Controls.Add(this.PnlImage);
            this.panel27.Controls.Add(this.panel36);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel27.Location = new System.Drawing.Point(1, 1);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(322, 27);
            this.panel27.TabIndex = 75;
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
            this.Label.Size = new System.Drawing.Size(296, 26);
            this.Label.TabIndex = 178;
            this.Label.Text = "Traceability tree";
            this.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // panel36
            // 
            this.panel36.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.panel36.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel36.Location = new System.Drawing.Point(0, 26);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(322, 1);
            this.panel36.TabIndex = 50;
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel25.Location = new System.Drawing.Point(1, 500);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(322, 1);
            this.panel25.TabIndex = 45;
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel24.Location = new System.Drawing.Point(1, 0);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(322, 1);
            this.panel24.TabIndex = 44;
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel23.Location = new System.Drawing.Point(323, 0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(1, 501);
            this.panel23.TabIndex = 43;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1, 501);
            this.panel12.TabIndex = 42;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(328, 32);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 501);
            this.splitter1.TabIndex = 51;
            this.splitter1.TabStop = false;
            // 
            // OpenFile
            // 
            this.OpenFile.DefaultExt = "xml";
            this.OpenFile.FileName = "OpenFile";
            this.OpenFile.RestoreDirectory = true;
            this.OpenFile.Title = "Browse XML Files";
            // 
            // MainShowPanel
            // 
            this.MainShowPanel.Controls.Add(this.ctrlEmpty1);
            this.MainShowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainShowPanel.Location = new System.Drawing.Point(331, 32);
            this.MainShowPanel.Name = "MainShowPanel";
            this.MainShowPanel.Size = new System.Drawing.Size(865, 501);
            this.MainShowPanel.TabIndex = 52;
            // 
            // ctrlEmpty1
            // 
            this.ctrlEmpty1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlEmpty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlEmpty1.Location = new System.Drawing.Point(0, 0);
            this.ctrlEmpty1.Name = "ctrlEmpty1";
            this.ctrlEmpty1.Size = new System.Drawing.Size(865, 501);
            this.ctrlEmpty1.TabIndex = 0;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1200, 564);
            this.Controls.Add(this.MainShowPanel);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.Panel14);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.Panel13);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Panel9);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Panel5);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Software Product Line - friendlyMapper";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Panel13.ResumeLayout(false);
            this.Panel13.PerformLayout();
            this.TSMain.ResumeLayout(false);
            this.TSMain.PerformLayout();
            this.Panel14.ResumeLayout(false);
            this.Panel14.PerformLayout();
            this.StatusStrip.ResumeLayout(false);
            this.StatusStrip.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.TreeMenu.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.PnlImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).EndInit();
            this.MainShowPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        internal System.Windows.Forms.Panel Panel5;
        internal System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.Panel panel3;
        internal System.Windows.Forms.Panel Panel9;
        internal System.Windows.Forms.Panel panel4;
        internal System.Windows.Forms.Panel panel6;
        internal System.Windows.Forms.Panel panel7;
        internal System.Windows.Forms.Panel Panel13;
        internal System.Windows.Forms.ToolStrip TSMain;
        internal System.Windows.Forms.ToolStripButton PrintPreviewToolStripButton;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
        internal System.Windows.Forms.ToolStripButton HelpToolStripButton;
        internal System.Windows.Forms.Panel Panel18;
        internal System.Windows.Forms.Panel Panel17;
        internal System.Windows.Forms.Panel Panel16;
        internal System.Windows.Forms.Panel Panel15;
        internal System.Windows.Forms.Panel panel8;
        internal System.Windows.Forms.Panel Panel14;
        internal System.Windows.Forms.StatusStrip StatusStrip;
        internal System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel1;
        internal System.Windows.Forms.Panel Panel22;
        internal System.Windows.Forms.Panel Panel21;
        internal System.Windows.Forms.Panel Panel20;
        internal System.Windows.Forms.Panel Panel19;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        internal System.Windows.Forms.Panel panel25;
        internal System.Windows.Forms.Panel panel23;
        internal System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Splitter splitter1;
        internal System.Windows.Forms.ContextMenuStrip TreeMenu;
        internal System.Windows.Forms.ToolStripMenuItem MnNew;
        internal System.Windows.Forms.ToolStripMenuItem  MnUpdate;
        internal System.Windows.Forms.ToolStripMenuItem MnDelete;
        internal System.Windows.Forms.ImageList ImageList;
        private System.Windows.Forms.ToolStripSeparator MnStrip1;
        private System.Windows.Forms.ToolStripMenuItem MnExpand;
        private System.Windows.Forms.ToolStripMenuItem MnCollapse;
        
        internal System.Windows.Forms.TreeView TreeSPL;
        private System.Windows.Forms.Panel panel37;
        internal System.Windows.Forms.Panel panel27;
        internal System.Windows.Forms.Label Label;
        internal System.Windows.Forms.Panel PnlImage;
        internal System.Windows.Forms.PictureBox PictureBox;
        internal System.Windows.Forms.Panel panel36;
        internal System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.ToolStripSeparator MnStrip3;
        private System.Windows.Forms.ToolStripMenuItem MnImport;
        private System.Windows.Forms.OpenFileDialog OpenFile;
        private System.Windows.Forms.ToolStripMenuItem MnActive;
        private System.Windows.Forms.ToolStripSeparator MnStrip2;
        private System.Windows.Forms.ToolStripMenuItem MnRoutineInfo;
        private System.Windows.Forms.Panel MainShowPanel;
        private CtrlEmpty ctrlEmpty1;
        private System.Windows.Forms.ToolStripMenuItem MnVeriant;
        private System.Windows.Forms.ToolStripSeparator MnStrip4;
    }
}
