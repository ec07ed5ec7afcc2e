/*
 * Loads a hierarchy of items from one database table over OleDb into TreeSPL and lets the user
 * add, rename, delete, activate and import items through a context menu. LoadTree fetches every
 * row once with a stored procedure and LoadSubTree links rows to their parents by ItemRefNumber.
 * TreeSPL_AfterSelect decides which menu entries are visible from the selected node's ItemType and
 * ItemLevel, and sets MProjectNumber, which MnNew_Click and NewItem read later. Each write updates
 * the matching node in place, so the tree stays in step with the table without a reload.
 * MainShowPanel holds one user control at a time, which menu handlers swap and CloseScreen resets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace SPL_Build
{
    public partial class FrmMain : Form
    {
     

        /// <summary>
        /// InitializeComponent builds the controls and wires the Load event to FrmMain_Load, so the
        /// tree is filled only once the form loads.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The tree is built once, when the form loads; later edits change nodes directly instead
        /// of calling LoadTree again.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            LoadTree();
        }

        /// <summary>
        /// Builds a root node that has no database row: ItemNumber 0 and ItemRefNumber -1. Rows
        /// whose ItemRefNumber is 0 become its children. Clearing the nodes first means a second
        /// call rebuilds the tree instead of adding a second root.
        /// </summary>
        private void LoadTree()
        {
            //Remove all Nodes
            TreeSPL.Nodes.Clear();

            //Root
            var RootLeaf = new CTreeNode {
                ItemNumber = 0, ItemRefNumber = -1, ItemID = 0,
                ItemType = 0, ItemLevel = 0, ItemName = "SPL", Text = "SPL",
                Name = "SPL", ImageIndex = 0
            };

            // The whole table is read into this one DataSet and then filtered in memory, so there
            // is one query per load rather than one per node.
            var ds = new DataSet();

            // The connection is never opened explicitly here, because DbDataAdapter.Fill opens a
            // closed connection for the fill and closes it again.
            using (var oleCon = new OleDbConnection(Gnrl.ConStr))
            {
                using (var oleComm = oleCon.CreateCommand())
                {
                    oleComm.CommandType = CommandType.StoredProcedure;
                    oleComm.CommandText = "sps_Get_TreeSPL";
                    // The command waits as long as the connection's connect timeout, which is the
                    // pattern every query in this file uses.
                    oleComm.CommandTimeout = oleCon.ConnectionTimeout;
                    var oledataadp = new OleDbDataAdapter(oleComm);
                    oledataadp.Fill(ds);
                }
            }

            // Interpolating the constant 0 gives the filter ItemRefNumber = '0', which picks the
            // top-level rows that hang directly under the root's ItemNumber 0.
            foreach (DataRow role in ds.Tables[0].Select($"ItemRefNumber = '{0}'"))
            {
                // Each numeric column is read through ToString and int.Parse, so a null or
                // non-numeric value throws and stops the load. ImageIndex comes from ItemLevel, so
                // levels 0 to 9 choose the ImageList icons keyed SPL through SubRoutine. Nodes at
                // this level do not get the red colour for status 0; only LoadSubTree applies it.
                var ModuleLeaf = new CTreeNode
                {
                    ItemNumber = int.Parse(role["ItemNumber"].ToString()),
                    ItemRefNumber = int.Parse(role["ItemRefNumber"].ToString()),
                    ItemID = int.Parse(role["ItemID"].ToString()),
                    ItemType = int.Parse(role["ItemType"].ToString()),
                    ItemLevel = int.Parse(role["ItemLevel"].ToString()),
                    ItemName = role["ItemName"].ToString(),
                    Text = role["ItemName"].ToString(),
                    Name = role["ItemName"].ToString(),
                    ItemStatus = int.Parse(role["ItemStatus"].ToString()),
                    ImageIndex = int.Parse(role["ItemLevel"].ToString())
                };
                RootLeaf.Nodes.Add(ModuleLeaf);
                // The recursion starts from this row's ItemNumber, and so fills the whole subtree
                // under the new node.
                LoadSubTree(ModuleLeaf, ds, int.Parse(role["ItemNumber"].ToString()));
            }

            // The root is attached only after the whole tree has been built. TopNode is then that
            // root, and Expand opens only its first level.
            TreeSPL.Nodes.Add(RootLeaf);
            TreeSPL.TopNode.Expand();
        }

        /// <summary>
        /// Recursive, depth first. It adds every row whose ItemRefNumber equals TItemNumber and
        /// stops when a node has no matching rows. The rows must form a chain with no cycle: a row
        /// that leads back to itself through its parents would recurse until the stack overflows.
        /// </summary>
        private void LoadSubTree(TreeNode TreeLeaf, DataSet DSTree, int TItemNumber)
        {
            foreach (DataRow role in DSTree.Tables[0].Select($"ItemRefNumber = '{TItemNumber}'"))
            {
                var ItemLeaf = new CTreeNode
                {
                    ItemNumber = int.Parse(role["ItemNumber"].ToString()),
                    ItemRefNumber = int.Parse(role["ItemRefNumber"].ToString()),
                    ItemID = int.Parse(role["ItemID"].ToString()),
                    ItemType = int.Parse(role["ItemType"].ToString()),
                    ItemLevel = int.Parse(role["ItemLevel"].ToString()),
                    ItemName = role["ItemName"].ToString(),
                    Text = role["ItemName"].ToString(),
                    Name = role["ItemName"].ToString(),
                    ItemStatus = int.Parse(role["ItemStatus"].ToString()),
                    ImageIndex = int.Parse(role["ItemLevel"].ToString())
                };
                // The value is unboxed directly, so this needs the column to hold an Int32. Status
                // 0 turns the node red, and MnActive_Click turns it black again once it sets the
                // status to 1.
                if ((int)role["ItemStatus"] == 0)
                {
                    ItemLeaf.ForeColor = Color.Red;
                }

                // The children are filled before this node is attached. For example, a row 12
                // under 5 gets all rows whose ItemRefNumber is 12 and then joins node 5.
                LoadSubTree(ItemLeaf, DSTree, int.Parse(role["ItemNumber"].ToString()));
                TreeLeaf.Nodes.Add(ItemLeaf);
            }
        }

        #region Tree Menu Strip Button

        private void MnNew_Click(object sender, EventArgs e)
        {
            // Copies the node's own icon index into SelectedImageIndex, so the selected node does
            // not switch to icon 0, which the designer set for every selected node.
            TreeSPL.SelectedNode.SelectedImageIndex = TreeSPL.SelectedNode.ImageIndex;
            var selectnode = (CTreeNode)TreeSPL.SelectedNode;

            // The non-short-circuit & evaluates both sides, but with bool operands the result is
            // the same as with &&.
            if (selectnode.ItemType == 0 & selectnode.ItemLevel == 0)
            {
                // On the root, AfterSelect has set MProjectNumber to 0, so the new project row is
                // stored with ProjectNumber 0 under the root's ItemNumber 0, with type 1, level 1
                // and status 1.
                NewItem(selectnode, selectnode.ItemNumber, 1, 1, "New project", 1);
            }
            else if (selectnode.ItemType == 5 & selectnode.ItemLevel == 8)
            {
                // ScreenNumber 1 marks that the right panel now shows a detail control; the next
                // AfterSelect sets it back to 0.
                ScreenNumber = 1;
                MainShowPanel.Controls.Clear();
                // ProjectNumber here is the routine's great-grandparent's ItemNumber, which
                // AfterSelect stored, and FileName is the text of the routine's parent node.
                CtrlRoutineInfo ctrRoutine = new CtrlRoutineInfo
                {
                    Dock = DockStyle.Fill,
                    MMain = this,
                    ProjectNumber = MProjectNumber,
                    RoutineID = selectnode.ItemNumber,
                    FileName = selectnode.Parent.Text,
                    MainRoutineNode = selectnode
                };

                MainShowPanel.Controls.Add(ctrRoutine);
            }
        }

        /// <summary>
        /// Label editing is switched on only for this one edit. TreeSPL_AfterLabelEdit switches it
        /// off again, so a plain click cannot start renaming.
        /// </summary>
        private void MnUpdate_Click(object sender, EventArgs e)
        {
            TreeSPL.SelectedNode.SelectedImageIndex = TreeSPL.SelectedNode.ImageIndex;
            var selectnode = (CTreeNode)TreeSPL.SelectedNode;
            TreeSPL.LabelEdit = true;
            if (!selectnode.IsEditing)
            {
                selectnode.BeginEdit();
            }
        }

        private void MnDelete_Click(object sender, EventArgs e)
        {
            //Get the user response (yes or no)
            DialogResult result = MessageBox.Show("Are you sure", "Delete item",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Only Yes goes on; No closes the dialog and leaves both the database and the tree as
            // they are.
            if (result == DialogResult.Yes)
            {
                try
                {
                    // Database rows for the whole subtree are removed before the tree node is
                    // detached, because DeleteNode still reads SelectedNode. A failed delete
                    // keeps the node, so the rows left stay in the tree.
                    DeleteNode(TreeSPL.SelectedNode.Nodes);
                    //delete the item here
                    TreeSPL.SelectedNode.Remove();
                }
                catch (Exception ex)
                {
                    // The error text is shown and nothing is rolled back, so rows deleted before
                    // the failure stay deleted.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void MnImport_Click(object sender, EventArgs e)
        {
            // All work, including error handling, is done in ImportFeature.
            ImportFeature();
        }

        /// <summary>
        /// Only visible for a feature node (type 4, level 7) whose ItemStatus is 0; sets that row's
        /// status to 1 in the database.
        /// </summary>
        private void MnActive_Click(object sender, EventArgs e)
        {
            try
            {
                var selectnode = (CTreeNode)TreeSPL.SelectedNode;
                //Conect DB
                string strSQL = "UPDATE SPL_TreeProjectFileFeatureRoutine SET ItemStatus = 1 WHERE ItemNumber = {0}";
                string strSQLUpdate = string.Format(strSQL, selectnode.ItemNumber);

                using (var oleCon = new OleDbConnection(Gnrl.ConStr))
                {
                    using (var oleComm = oleCon.CreateCommand())
                    {
                        oleComm.CommandType = CommandType.Text;
                        oleComm.CommandText = strSQLUpdate;
                        // The connection must be opened here, because ExecuteNonQuery does not
                        // open it the way Fill does.
                        oleCon.Open();
                        oleComm.CommandTimeout = oleCon.ConnectionTimeout;
                        oleComm.ExecuteNonQuery();
                    }
                }
                // The node's ItemStatus follows the row, so the Active menu item is hidden for it.
                selectnode.ItemStatus = 1;
                // Black replaces the red that LoadSubTree or NewItem gave to nodes with status 0.
                selectnode.ForeColor = Color.Black;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Reached from a project node, so ItemNumber and ItemName are the project's own values.
        /// Whatever control MainShowPanel showed is removed first.
        /// </summary>
        private void MnRoutineInfo_Click(object sender, EventArgs e)
        {
            ScreenNumber = 1;
            var selectnode = (CTreeNode)TreeSPL.SelectedNode;

            MainShowPanel.Controls.Clear();
            var userControl = new CtrlRoutineDif
            {
                Dock = DockStyle.Fill,
                MMain = this,
                ProjectNumber = selectnode.ItemNumber,
                ProjectName = selectnode.ItemName
            };
            MainShowPanel.Controls.Add(userControl);
        }

        /// <summary>
        /// Same pattern as MnRoutineInfo_Click, but it shows CtrlVariantDeraivation for the
        /// selected project.
        /// </summary>
        private void MnVeriant_Click(object sender, EventArgs e)
        {
            ScreenNumber = 1;
            var selectnode = (CTreeNode)TreeSPL.SelectedNode;

            MainShowPanel.Controls.Clear();
            CtrlVariantDeraivation UserControl = new CtrlVariantDeraivation();
            UserControl.Dock = DockStyle.Fill;
            UserControl.MMain = this;
            UserControl.ProjectNumber = selectnode.ItemNumber;
            UserControl.ProjectName = selectnode.ItemName;
            MainShowPanel.Controls.Add(UserControl);
        }

        private void MnExpand_Click(object sender, EventArgs e)
        {
            // ExpandAll and CollapseAll act on the whole tree, not only on the selected node.
            TreeSPL.ExpandAll();
        }

        private void MnCollapse_Click(object sender, EventArgs e)
        {
            TreeSPL.CollapseAll();
        }

        #endregion

        #region Tree View Event

        /// <summary>
        /// Runs after an edit started by MnUpdate_Click. LabelEdit is turned off first, so this
        /// runs again only after the next MnUpdate_Click.
        /// </summary>
        private void TreeSPL_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            TreeSPL.LabelEdit = false;
            e.Node.EndEdit(false);

            // e.Label is null when the user cancels the edit, and then nothing is renamed or
            // written.
            if (e.Label == null) return;
            var treeNode = (CTreeNode)e.Node;
            treeNode.ItemName = e.Label;
            treeNode.Text = e.Label;
            treeNode.Name = e.Label;

            // The node is renamed before the database write, and an exception from UpdateName is
            // not caught here.
            UpdateName(treeNode.ItemNumber, treeNode.ItemName);
        }

        /// <summary>
        /// Hides every context entry and then shows those that fit the selected node's (ItemType,
        /// ItemLevel) pair. The pairs are: (0,0) root, (1,1) project, (4,6) feature container,
        /// (4,7) feature, (5,8) routine, and anything else. Expand and Collapse are never hidden.
        /// It also records the project that owns the selection in MProjectNumber.
        /// </summary>
        private void TreeSPL_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (ScreenNumber == 1)
            {
                ScreenNumber = 0;
            }
            TreeSPL.SelectedNode.SelectedImageIndex = TreeSPL.SelectedNode.ImageIndex;
            var selectnode = (CTreeNode)TreeSPL.SelectedNode;
            // Reset first, so the root and unmatched nodes leave MProjectNumber at 0.
            MProjectNumber = 0;
            MnNew.Visible = false;
            MnUpdate.Visible = false;
            MnDelete.Visible = false;
            MnStrip1.Visible = false;
            MnImport.Visible = false;
            MnActive.Visible = false;
            MnStrip2.Visible = false;
            MnRoutineInfo.Visible = false;
            MnVeriant.Visible = false;
            MnStrip3.Visible = false;
            MnStrip4.Visible = false;

            if (selectnode.ItemType == 0 & selectnode.ItemLevel == 0)
            {
                MnNew.Visible = true;
                MnUpdate.Visible = false;
                MnDelete.Visible = false;
                MnStrip1.Visible = true;
                MnImport.Visible = false;
                MnActive.Visible = false;
                MnStrip2.Visible = false;
                MnRoutineInfo.Visible = false;
                MnVeriant.Visible = false;
                MnStrip3.Visible = false;
                MnStrip4.Visible = false;
                // MnNew's text is set for each case because one menu item serves both "New
                // project" here and "Add routine" on routines.
                MnNew.Text = "New project";
            }
            else if (selectnode.ItemType == 1 & selectnode.ItemLevel == 1)
            {
                // On a project node, MProjectNumber is the project's own ItemNumber.
                MProjectNumber = selectnode.ItemNumber;
                MnNew.Visible = false;
                MnUpdate.Visible = true;
                MnDelete.Visible = true;
                MnStrip1.Visible = true;
                MnImport.Visible = false;
                MnActive.Visible = false;
                MnStrip2.Visible = false;
                MnRoutineInfo.Visible = true;
                MnStrip3.Visible = true;
                MnVeriant.Visible = true;
                MnStrip4.Visible = true;
                MnUpdate.Text = "Rename project";
                MnDelete.Text = "Delete project";
            }
            else if (selectnode.ItemType == 4 & selectnode.ItemLevel == 6)
            {
                // A feature container sits directly under its project, so the parent holds the
                // project number.
                CTreeNode OutputSelectNode = (CTreeNode)selectnode.Parent;

                MProjectNumber = OutputSelectNode.ItemNumber;

                MnNew.Visible = false;
                MnUpdate.Visible = false;
                MnDelete.Visible = false;
                MnStrip1.Visible = false;
                MnImport.Visible = true;
                MnActive.Visible = false;
                MnStrip2.Visible = true;
                MnRoutineInfo.Visible = false;
                MnStrip3.Visible = false;
                MnVeriant.Visible = false;
                MnStrip4.Visible = false;
            }
            else if (selectnode.ItemType == 4 & selectnode.ItemLevel == 7)
            {
                // Path: feature → feature container → project, so the grandparent is the project.
                CTreeNode OutputSelectNode = (CTreeNode)selectnode.Parent.Parent;

                MProjectNumber = OutputSelectNode.ItemNumber;

                MnNew.Visible = false;
                MnUpdate.Visible = false;
                MnDelete.Visible = true;
                MnStrip1.Visible = true;
                MnImport.Visible = false;
                // The Active entry and its separator show only while the feature's status is 0;
                // MnActive_Click sets it to 1, so the entry disappears on the next selection.
                if (selectnode.ItemStatus == 0)
                {
                    MnActive.Visible = true;
                    MnStrip2.Visible = true;
                }
                else
                {
                    MnActive.Visible = false;
                    MnStrip2.Visible = false;
                }
                MnRoutineInfo.Visible = false;
                MnStrip3.Visible = false;
                MnVeriant.Visible = false;
                MnStrip4.Visible = false;
                MnDelete.Text = "Delete Feature";
            }
            else if (selectnode.ItemType == 5 & selectnode.ItemLevel == 8)
            {
                // Path: routine → feature → feature container → project, three levels up, matching
                // how NewItem creates a routine under a feature.
                CTreeNode OutputSelectNode = (CTreeNode)selectnode.Parent.Parent.Parent;

                MProjectNumber = OutputSelectNode.ItemNumber;

                MnNew.Visible = true;
                MnUpdate.Visible = false;
                MnDelete.Visible = false;
                MnStrip1.Visible = true;
                MnImport.Visible = false;
                MnActive.Visible = false;
                MnStrip2.Visible = false;
                MnRoutineInfo.Visible = false;
                MnStrip3.Visible = false;
                MnVeriant.Visible = false;
                MnStrip4.Visible = false;
                // On a routine this entry opens CtrlRoutineInfo in MnNew_Click instead of
                // inserting a row.
                MnNew.Text = "Add routine";

            }

            else
            {
                // Any other pair leaves only Expand and Collapse visible, and MnStrip4 stays
                // hidden.
                MnNew.Visible = false;
                MnUpdate.Visible = false;
                MnDelete.Visible = false;
                MnStrip1.Visible = false;
                MnImport.Visible = false;
                MnActive.Visible = false;
                MnStrip2.Visible = false;
                MnRoutineInfo.Visible = false;
                MnStrip3.Visible = false;
                MnVeriant.Visible = false;
                MnStrip4.Visible = false;
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// OleDb binds parameters by position to the ? marks and ignores their names, so ItemName
        /// must be added before ItemNumber.
        /// </summary>
        private void UpdateName(int ItemNumber, string ItemName)
        {
            //Conect DB
            string strSQLUpdate = "UPDATE SPL_TreeProjectFileFeatureRoutine SET ItemName = ? WHERE ItemNumber = ?";

            using (var oleCon = new OleDbConnection(Gnrl.ConStr))
            {
                using (var oleComm = oleCon.CreateCommand())
                {
                    oleComm.CommandType = CommandType.Text;
                    oleComm.CommandText = strSQLUpdate;
                    oleComm.Parameters.AddWithValue("@ItemName", ItemName);
                    oleComm.Parameters.AddWithValue("@ItemNumber", ItemNumber);
                    oleCon.Open();
                    oleComm.CommandTimeout = oleCon.ConnectionTimeout;
                    oleComm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Inserts an item and one default child, both in the database and in the tree. A project
        /// (1,1) gets a "Feature" container (4,6), and a feature (4,7) gets a "Routine" (5,8).
        /// Example: if the highest ItemNumber is 41, the new item is 42 and its child 43; ItemID
        /// equals ItemNumber for both. The callers here pass only (1,1) or (4,7), so ItemSubLeaf is
        /// always filled.
        /// </summary>
        private void NewItem(TreeNode TreeLeaf, int NItemRefNumber,
            int NItemType, int NItemLevel, string NItemName, int ItemStatus)
        {
            // Numbers come from the database maximum and not from the tree, so they continue after
            // rows the tree does not show.
            int ItemNumber = GetMaxItemNumber() + 1;

            CTreeNode ItemLeaf = new CTreeNode
            {
                ItemNumber = ItemNumber,
                ItemRefNumber = NItemRefNumber,
                ItemType = NItemType,
                ItemLevel = NItemLevel,
                ItemID = ItemNumber,
                ItemName = NItemName,
                Text = NItemName,
                Name = NItemName,
                ItemStatus = ItemStatus,
                ImageIndex = NItemLevel
            };

            CTreeNode ItemSubLeaf = new CTreeNode();
            //The Project
            if (NItemType == 1 & NItemLevel == 1)
            {
                ItemSubLeaf.ItemNumber = ItemNumber + 1;
                ItemSubLeaf.ItemRefNumber = ItemNumber;
                ItemSubLeaf.ItemType = 4;
                ItemSubLeaf.ItemLevel = 6;
                ItemSubLeaf.ItemID = ItemNumber + 1;
                ItemSubLeaf.ItemName = "Feature";

                ItemSubLeaf.Text = "Feature";
                ItemSubLeaf.Name = "Feature";
                ItemSubLeaf.ImageIndex = 6;
            }

            // the file
            if (NItemType == 4 & NItemLevel == 7)
            {
                ItemSubLeaf.ItemNumber = ItemNumber + 1;
                ItemSubLeaf.ItemRefNumber = ItemNumber;
                ItemSubLeaf.ItemType = 5;
                ItemSubLeaf.ItemLevel = 8;
                ItemSubLeaf.ItemID = ItemNumber + 1;
                ItemSubLeaf.ItemName = "Routine";

                ItemSubLeaf.Text = "Routine";
                ItemSubLeaf.Name = "Routine";
                ItemSubLeaf.ImageIndex = 8;
            }

            // The first insert stores the item itself. ProjectNumber is taken from MProjectNumber,
            // so it reflects the node selected when the menu was used.
            using (var oleCon = new OleDbConnection(Gnrl.ConStr))
            {
                using (var oleComm = oleCon.CreateCommand())
                {
                    oleComm.CommandType = CommandType.StoredProcedure;
                    oleComm.CommandText = "sps_InserTree";
                    oleComm.Parameters.AddWithValue("@ItemNumber", ItemNumber);
                    oleComm.Parameters.AddWithValue("@ItemRefNumber", NItemRefNumber);
                    oleComm.Parameters.AddWithValue("@ItemType", NItemType);
                    oleComm.Parameters.AddWithValue("@ItemLevel", NItemLevel);
                    oleComm.Parameters.AddWithValue("@ItemID", ItemNumber);
                    oleComm.Parameters.AddWithValue("@ItemName", NItemName);
                    oleComm.Parameters.AddWithValue("@ItemStatus", ItemStatus);
                    oleComm.Parameters.AddWithValue("@ProjectNumber", MProjectNumber);
                    oleComm.CommandTimeout = oleCon.ConnectionTimeout;
                    oleComm.Connection.Open();
                    oleComm.ExecuteNonQuery();
                }
            }

            // the project
            if (NItemType == 1 & NItemLevel == 1)
            {
                // The second insert stores the child row with status 1 on a separate connection.
                // If it throws, the first row is already stored, and the exception goes to the
                // caller.
                using (var oleCon = new OleDbConnection(Gnrl.ConStr))
                {
                    using (var oleComm = oleCon.CreateCommand())
                    {
                        oleComm.CommandType = CommandType.StoredProcedure;
                        oleComm.CommandText = "sps_InserTree";
                        oleComm.Parameters.AddWithValue("@ItemNumber", ItemNumber + 1);
                        oleComm.Parameters.AddWithValue("@ItemRefNumber", ItemNumber);
                        oleComm.Parameters.AddWithValue("@ItemType", 4);
                        oleComm.Parameters.AddWithValue("@ItemLevel", 6);
                        oleComm.Parameters.AddWithValue("@ItemID", ItemNumber + 1);
                        oleComm.Parameters.AddWithValue("@ItemName", "Feature");
                        oleComm.Parameters.AddWithValue("@ItemStatus", 1);
                        oleComm.Parameters.AddWithValue("@ProjectNumber", MProjectNumber);
                        oleComm.CommandTimeout = oleCon.ConnectionTimeout;
                        oleComm.Connection.Open();
                        oleComm.ExecuteNonQuery();
                    }
                }
            }
            // the file
            else if (NItemType == 4 & NItemLevel == 7)
            {
                using (var oleCon = new OleDbConnection(Gnrl.ConStr))
                {
                    using (var oleComm = oleCon.CreateCommand())
                    {
                        oleComm.CommandType = CommandType.StoredProcedure;
                        oleComm.CommandText = "sps_InserTree";
                        oleComm.Parameters.AddWithValue("@ItemNumber", ItemNumber + 1);
                        oleComm.Parameters.AddWithValue("@ItemRefNumber", ItemNumber);
                        oleComm.Parameters.AddWithValue("@ItemType", 5);
                        oleComm.Parameters.AddWithValue("@ItemLevel", 8);
                        oleComm.Parameters.AddWithValue("@ItemID", ItemNumber + 1);
                        oleComm.Parameters.AddWithValue("@ItemName", "Routine");
                        oleComm.Parameters.AddWithValue("@ItemStatus", 1);
                        oleComm.Parameters.AddWithValue("@ProjectNumber", MProjectNumber);
                        oleComm.CommandTimeout = oleCon.ConnectionTimeout;
                        oleComm.Connection.Open();
                        oleComm.ExecuteNonQuery();
                    }
                }
            }
            
            // The nodes are attached only after every insert has succeeded, so a failed insert
            // leaves the tree unchanged.
            ItemLeaf.Nodes.Add(ItemSubLeaf);
            // A status 0 item is shown red, matching LoadSubTree.
            if (ItemStatus == 0)
            {
                ItemLeaf.ForeColor = Color.Red;
            }
            TreeLeaf.Nodes.Add(ItemLeaf);
            // Expands the parent so the new item is visible at once.
            TreeLeaf.Expand();
        }

        /// <summary>
        /// Called on a feature container (4,6). DataSet.ReadXml infers the tables from the file:
        /// repeated feature elements become the "feature" table, and their name becomes a column.
        /// If that table or column is missing, the resulting exception is caught and its message
        /// shown.
        /// </summary>
        private void ImportFeature()
        {
            try
            {
                // A new dialog replaces the one the designer created, and the filter allows only
                // .xml files.
                OpenFile = new OpenFileDialog
                {
                    Filter = "xml files (*.xml)|*.xml"
                };

                // Show the dialog and get result.
                if (OpenFile.ShowDialog() == DialogResult.OK)
                {
                    string strfilename = OpenFile.FileName;
                    DataSet ds = new DataSet();
                    // Read the output file
                    var settings = new XmlReaderSettings
                    {
                        DtdProcessing = DtdProcessing.Ignore,
                        XmlResolver = null
                    };
                    // DTDs are ignored and no resolver is set, so external references in the file
                    // are not loaded while reading it.
                    using (XmlReader reader = XmlReader.Create(strfilename, settings))
                    {
                        ds.ReadXml(reader);
                    }
 
                    // Insert the output file to tree
                    var selectnode = (CTreeNode)TreeSPL.SelectedNode;

                    // The first import into an empty container adds every feature as active
                    // (status 1). Later imports add only names not yet stored under this
                    // container, as status 0, so they show red until activated. Example: with A
                    // and B stored, a file listing A, C, C adds one inactive C, because the second
                    // C is already in the table when it is checked.
                    if (selectnode.LastNode == null)
                    {
                        foreach (DataRow role in ds.Tables["feature"].Rows)
                        {
                            NewItem(selectnode, selectnode.ItemNumber, 4, 7, role["name"].ToString(), 1);
                        }
                    }
                    else 
                    {
                        foreach (DataRow role in ds.Tables["feature"].Rows)
                        {
                            // ItemID is passed here while ItemNumber is used as the parent
                            // reference; NewItem sets both to the same value for the nodes it
                            // creates.
                            if (IsFeatureNew(selectnode.ItemID, role["name"].ToString()) == 1)
                            {
                                NewItem(selectnode, selectnode.ItemNumber, 4, 7, role["name"].ToString(), 0);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 1 means no feature of this name exists under ParentNumber yet, and 0 means one does.
        /// </summary>
        private int IsFeatureNew(int ParentNumber, string FeatureName)
        {
            // Positional OleDb parameters again: ItemRefNumber fills the first ? and ItemName the
            // second.
            DataSet DS = new DataSet();
            string strSQLSelect = "SELECT * FROM SPL_TreeProjectFileFeatureRoutine WHERE ItemRefNumber = ? AND ItemName = ? AND ItemType = 4 AND ItemLevel = 7";
            using (OleDbConnection oleCon = new OleDbConnection(Gnrl.ConStr))
            {
                using (OleDbCommand oleComm = oleCon.CreateCommand())
                {
                    oleComm.CommandType = CommandType.Text;
                    oleComm.CommandText = strSQLSelect;
                    oleComm.Parameters.AddWithValue("@ItemRefNumber", ParentNumber);
                    oleComm.Parameters.AddWithValue("@ItemName", FeatureName);
                    oleComm.CommandTimeout = oleCon.ConnectionTimeout;
                    OleDbDataAdapter oledataadp = new OleDbDataAdapter(oleComm);
                    oledataadp.Fill(DS);
                }
            }
            // Any matching row, whatever its status, counts as existing.
            if (DS.Tables[0].Rows.Count != 0)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Deletes the rows of every descendant depth first and then the selected node's row. The
        /// final DeleteItem runs at the end of every recursive call, so the selected row's DELETE
        /// repeats once per collection visited; runs after the first match no row. Each delete uses
        /// its own connection, so a failure midway keeps the deletes already done.
        /// </summary>
        private void DeleteNode(TreeNodeCollection TNode)
        {
            foreach (TreeNode eachNode in TNode)
            {
                CTreeNode treeNode = (CTreeNode)eachNode;
                DeleteItem(treeNode.ItemNumber);

                //Recursively
                //Remove each of its children. If a child has children remove that child's children and
                //so on.

                DeleteNode(eachNode.Nodes);
            }

            var selectnode = (CTreeNode)TreeSPL.SelectedNode;

            DeleteItem(selectnode.ItemNumber);
        }

        //Deletes an item from the database
        private void DeleteItem(int ItemNumber)
        {
            //Conect DB
            string strSQL = "DELETE FROM SPL_TreeProjectFileFeatureRoutine WHERE ItemNumber = {0}";
            // The item number is formatted into the statement text; each call opens and closes its
            // own connection.
            string strSQLDelete = string.Format(strSQL, ItemNumber);

            using (OleDbConnection oleCon = new OleDbConnection(Gnrl.ConStr))
            {
                using (OleDbCommand oleComm = oleCon.CreateCommand())
                {
                    oleComm.CommandType = CommandType.Text;
                    oleComm.CommandText = strSQLDelete;
                    oleCon.Open();
                    oleComm.CommandTimeout = oleCon.ConnectionTimeout;
                    oleComm.ExecuteNonQuery();
                }
            }
        }

        private int GetMaxItemNumber()
        {
            DataSet DS = new DataSet();
            using (OleDbConnection oleCon = new OleDbConnection(Gnrl.ConStr))
            {
                using (OleDbCommand oleComm = oleCon.CreateCommand())
                {
                    // The stored procedure is read through an adapter, so Fill opens and closes
                    // the connection itself.
                    oleComm.CommandType = CommandType.StoredProcedure;
                    oleComm.CommandText = "sps_Get_MaxNumber";
                    oleComm.CommandTimeout = oleCon.ConnectionTimeout;
                    OleDbDataAdapter oledataadp = new OleDbDataAdapter(oleComm);
                    oledataadp.Fill(DS);
                }

            }

            // The procedure returns one row whose first column is the highest ItemNumber, or 0
            // when the table is empty.
            return int.Parse(DS.Tables[0].Rows[0][0].ToString());
        }

        /// <summary>
        /// Public and not called in this file. It replaces whatever MainShowPanel shows with a new
        /// CtrlEmpty filling the panel, the same state the designer starts with.
        /// </summary>
        public void CloseScreen()
        {
            MainShowPanel.Controls.Clear();
            CtrlEmpty ctrlEmpty = new CtrlEmpty
            {
                Dock = DockStyle.Fill
            };
            MainShowPanel.Controls.Add(ctrlEmpty);
        }

        #endregion

        /// <summary>
        /// Its ConStr is the connection string used by every database call in this file.
        /// </summary>
        private readonly SPL_General Gnrl = new SPL_General();
        /// <summary>
        /// The ItemNumber of the project that owns the selected node, or 0. It is set only in
        /// TreeSPL_AfterSelect and read when a project or routine screen is opened and when rows
        /// are inserted.
        /// </summary>
        int MProjectNumber = 0;
        /// <summary>
        /// 1 after a menu handler has put a detail control in MainShowPanel; the next selection
        /// sets it back to 0.
        /// </summary>
        int ScreenNumber = 0;
    }
}
