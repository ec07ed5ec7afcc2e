/*
 * A user control that moves a project's routines between two lists and keeps the database rows and
 * a tree node's children in step with them. The left list holds routines with no tree row under
 * the current routine, and the right list holds those linked under it as level 9, type 5 rows. On
 * Load, when RoutineID is positive, MainRoutine and SubRoutine fill the two lists. Moving names
 * right inserts a row through a stored procedure and adds a CTreeNode under MainRoutineNode;
 * moving them left deletes the rows and removes the matching child node. Callers set
 * ProjectNumber, RoutineID, FileName and MainRoutineNode before Load, since the lists are filled
 * only then.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SPL_Build
{
    public partial class CtrlRoutineInfo : UserControl
    {
        /// <summary>
        /// Supplies ConStr; each query opens its own short-lived connection from it.
        /// </summary>
        SPL_General Gnrl = new SPL_General();

        /// <summary>
        /// Gets one child per routine moved right and loses one per routine moved left, so it must
        /// be set before any move button is used.
        /// </summary>
        public CTreeNode MainRoutineNode;

        /// <summary>
        /// ProjectNumber and RoutineID are read by the queries each time they run, and all three
        /// values are copied into the text boxes once, on Load.
        /// </summary>
        public int ProjectNumber = 0;
        public int RoutineID = 0;
        public string FileName = "";

        /// <summary>
        /// Unless the caller replaces it, this is a new FrmMain built with the control, and
        /// LbDown_Click closes the screen through it.
        /// </summary>
        public FrmMain MMain = new FrmMain();
        public string FileNumber = null;

        public CtrlRoutineInfo()
        {
            InitializeComponent();
        }

        private void CtrlRoutineInfo_Load(object sender, EventArgs e)
        {
            txtProjectNumber.Text = ProjectNumber.ToString();
            txtFileID.Text = RoutineID.ToString();
            txtFileName.Text = FileName;

            // With RoutineID at its default of 0, no rows are queried and both lists stay empty.
            if (RoutineID > 0)
            {
                MainRoutine();
                SubRoutine();
            }
        }

        /// <summary>
        /// The NOT IN subquery excludes a routine if it has any tree row under RoutineID, whatever
        /// that row's level or type.
        /// </summary>
        private void MainRoutine()
        {
            DataSet MyDataSet = new DataSet();
            string mySQL = "SELECT SPL_Routine.RoutineID, SPL_Routine.RoutineName " +
                            "FROM SPL_Routine " +
                            "WHERE SPL_Routine.RoutineID Not In " +
                            "(SELECT ItemID FROM SPL_TreeProjectFileFeatureRoutine WHERE ItemRefNumber = ?) " +
                            "AND SPL_Routine.ProjectID = ?;";

            using (OleDbConnection conn = new OleDbConnection(Gnrl.ConStr))
            {
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = mySQL;
                    // OleDb binds ? placeholders by position, not by name, so these must be added
                    // in the same order as the ? marks: ItemRefNumber first, then ProjectID.
                    cmd.Parameters.AddWithValue("@ItemRefNumber", RoutineID);
                    cmd.Parameters.AddWithValue("@ProjectID", ProjectNumber);
                    cmd.CommandTimeout = conn.ConnectionTimeout;
                    OleDbDataAdapter MyDataAdapter = new OleDbDataAdapter(cmd);
                    // Fill opens and closes the connection itself, which is why no Open call
                    // appears here, unlike the ExecuteNonQuery calls in NewItem and DeleteItem.
                    MyDataAdapter.Fill(MyDataSet);
                }
            }

            // Only names go into the list, so the ID is looked up again by name in GetItemID when
            // an entry is moved.
            foreach (DataRow dr in MyDataSet.Tables[0].Rows)
            {
                listMain.Items.Add(dr["RoutineName"].ToString());
            }
        }

        /// <summary>
        /// Only level 9, type 5 rows count, the values the move buttons pass to NewItem. For
        /// example, a level 9, type 4 row under the same parent appears in neither list:
        /// MainRoutine's NOT IN drops it, and this filter drops it too.
        /// </summary>
        private void SubRoutine()
        {
            DataSet MyDataSet = new DataSet();
            string mySQL = @"SELECT SPL_Routine.RoutineID, SPL_Routine.RoutineName 
                            FROM SPL_Routine 
                                    INNER JOIN SPL_TreeProjectFileFeatureRoutine ON SPL_Routine.RoutineID = SPL_TreeProjectFileFeatureRoutine.ItemID
                            WHERE   SPL_TreeProjectFileFeatureRoutine.ItemLevel = 9 AND 
                                    SPL_TreeProjectFileFeatureRoutine.ItemType = 5 AND 
                                    SPL_TreeProjectFileFeatureRoutine.ItemRefNumber = ? AND 
                                    SPL_Routine.ProjectID = ?;";

            using (OleDbConnection conn = new OleDbConnection(Gnrl.ConStr))
            {
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = mySQL;
                    cmd.Parameters.AddWithValue("@ItemRefNumber", RoutineID);
                    cmd.Parameters.AddWithValue("@ProjectID", ProjectNumber);
                    cmd.CommandTimeout = conn.ConnectionTimeout;
                    OleDbDataAdapter MyDataAdapter = new OleDbDataAdapter(cmd);
                    MyDataAdapter.Fill(MyDataSet);
                }
            }

            foreach (DataRow dr in MyDataSet.Tables[0].Rows)
            {
                listSub.Items.Add(dr["RoutineName"].ToString());
            }
        }

        private void cmdMTS_Click(object sender, EventArgs e)
        {
            // SelectedItem is the first selected entry, and it is removed at the end of each pass,
            // so the loop ends once the selection is empty; the row and node are added before the
            // lists change.
            while (listMain.SelectedItems.Count > 0)
            {
                NewItem(MainRoutineNode, RoutineID, GetItemID(listMain.SelectedItem.ToString()), 5, 9,
                                    listMain.SelectedItem.ToString());
                listSub.Items.Add(listMain.SelectedItem.ToString());
                listMain.Items.Remove(listMain.SelectedItem);
                // Expanding shows the child that NewItem has just added.
                MainRoutineNode.Expand();
            }
        }

        private void cmdAMTS_Click(object sender, EventArgs e)
        {
            // The loop reads by index without removing anything, so every entry is visited; the
            // list is emptied only after all inserts have run.
            for (int i = 0; i < listMain.Items.Count; i++)
            {
                NewItem(MainRoutineNode, RoutineID, GetItemID(listMain.Items[i].ToString()), 5, 9,
                                    listMain.Items[i].ToString());
                listSub.Items.Add(listMain.Items[i].ToString());
            }
            listMain.Items.Clear();
            MainRoutineNode.Expand();
        }

        private void cmdSTM_Click(object sender, EventArgs e)
        {
            // Each pass reads SelectedItem again after the previous one was removed, so the loop
            // ends only once the selection is empty; the row is deleted before the list entries
            // move, and a failed delete leaves the entry and its node where they are.
            while (listSub.SelectedItems.Count > 0)
            {
                if (!DeleteItem(RoutineID, listSub.SelectedItem.ToString()))
                    return;
                // FindNode returns -1 when no child text matches, and then no node is removed.
                int NodeIndex = FindNode(MainRoutineNode.Nodes, listSub.SelectedItem.ToString());
                if (NodeIndex >= 0)
                    MainRoutineNode.Nodes.RemoveAt(NodeIndex);
                listMain.Items.Add(listSub.SelectedItem.ToString());
                listSub.Items.Remove(listSub.SelectedItem);

            }
        }

        private void cmdASTM_Click(object sender, EventArgs e)
        {
            // Removal works by index, so each name's node must be found before it is taken out.
            // Each pass takes the first entry and removes it once its row is deleted, so a failed
            // delete leaves that entry and the ones after it in the list.
            while (listSub.Items.Count > 0)
            {
                if (!DeleteItem(RoutineID, listSub.Items[0].ToString()))
                    return;
                int NodeIndex = FindNode(MainRoutineNode.Nodes, listSub.Items[0].ToString());
                if (NodeIndex >= 0)
                    MainRoutineNode.Nodes.RemoveAt(NodeIndex);
                listMain.Items.Add(listSub.Items[0].ToString());
                listSub.Items.RemoveAt(0);
            }
        }

        /// <summary>
        /// Searches only the direct children, and the first child whose text matches exactly, case
        /// included, wins.
        /// </summary>
        private int FindNode(TreeNodeCollection TNode, string NodeName)
        {
            foreach (TreeNode TNodeLeaf in TNode)
            {
                if (TNodeLeaf.Text == NodeName)
                    return TNodeLeaf.Index;
            }
            // -1 stands for "not found", which no real index can be.
            return -1;
        }

        /// <summary>
        /// The database row is written before the node is attached, so an exception from the insert
        /// leaves the tree unchanged. ImageIndex is set to the level, so a level 9 item shows image
        /// 9 from the tree's ImageList.
        /// </summary>
        private void NewItem(TreeNode TreeLeaf, int NItemRefNumber, int NItemID, int NItemType, int NItemLevel,
                                        string NItemName)
        {
            // For example, if the table's highest ItemNumber is 41, the new row gets 42; the
            // maximum is read and the insert is made over separate connections.
            int ItemNumber = GetMaxItemNumber() + 1;

            CTreeNode ItemLeaf = new CTreeNode
            {
                ItemNumber = ItemNumber,
                ItemRefNumber = NItemRefNumber,
                ItemType = NItemType,
                ItemLevel = NItemLevel,
                ItemID = NItemID,
                ItemName = NItemName,
                Text = NItemName,
                Name = NItemName,
                ImageIndex = NItemLevel
            };

            using (OleDbConnection conn = new OleDbConnection(Gnrl.ConStr))
            {
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.CommandText = "sps_InserTree";

                    // The values are bound by position, so they must stay in the order the
                    // procedure declares its parameters.
                    cmd.Parameters.AddWithValue("@ItemNumber", ItemNumber);
                    cmd.Parameters.AddWithValue("@ItemRefNumber", NItemRefNumber);
                    cmd.Parameters.AddWithValue("@ItemType", NItemType);
                    cmd.Parameters.AddWithValue("@ItemLevel", NItemLevel);
                    cmd.Parameters.AddWithValue("@ItemID", NItemID);
                    cmd.Parameters.AddWithValue("@ItemName", NItemName);
                    // New rows are written with status 1.
                    cmd.Parameters.AddWithValue("@ItemStatus", 1);
                    cmd.Parameters.AddWithValue("@ProjectNumber", ProjectNumber);
                    cmd.CommandTimeout = conn.ConnectionTimeout;
                    // ExecuteNonQuery needs an open connection, unlike Fill, and the using block
                    // closes it again.
                    cmd.Connection.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            // The node carries the same number, parent, type, level and ID as the row, so the tree
            // matches the table without a reload.
            TreeLeaf.Nodes.Add(ItemLeaf);
        }

        /// <summary>
        /// Rows are matched by parent and name rather than by ID, so every row with this name under
        /// the same parent is deleted. Errors are shown to the user and the result is false, so
        /// callers leave the tree and lists as they are when the delete failed.
        /// </summary>
        private bool DeleteItem(int ItemRefNumber, string ItemName)
        {
            try
            {
                // Type and level are not in the filter, so a row of any type or level with this
                // name under the parent is removed.
                string mySQL = "DELETE FROM SPL_TreeProjectFileFeatureRoutine " +
                                "WHERE ItemRefNumber = ? AND ItemName = ?";

                using (OleDbConnection conn = new OleDbConnection(Gnrl.ConStr))
                {
                    using (OleDbCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = mySQL;
                        cmd.Parameters.AddWithValue("@ItemRefNumber", ItemRefNumber);
                        cmd.Parameters.AddWithValue("@ItemName", ItemName);
                        // The timeout is set after Open here, but before execution, so it still
                        // applies to the delete.
                        conn.Open();
                        cmd.CommandTimeout = conn.ConnectionTimeout;
                        cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Takes no parameters; the procedure decides the maximum over its whole table.
        /// </summary>
        private int GetMaxItemNumber()
        {
            DataSet MyDataSet = new DataSet();
            using (OleDbConnection conn = new OleDbConnection(Gnrl.ConStr))
            {
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.CommandText = "sps_Get_MaxNumber";

                    cmd.CommandTimeout = conn.ConnectionTimeout;

                    OleDbDataAdapter MyDataAdapter = new OleDbDataAdapter(cmd);

                    MyDataAdapter.Fill(MyDataSet);
                }
            }
            // The procedure returns one row whose first value is the highest ItemNumber, or 0 on
            // an empty table.
            return int.Parse(MyDataSet.Tables[0].Rows[0][0].ToString());
        }

        /// <summary>
        /// The lookup is by name within the project, so another project's routine of the same
        /// name is never used. A name with no match throws on Rows[0].
        /// </summary>
        private int GetItemID(string ItemName)
        {
            DataSet MyDataSet = new DataSet();
            string mySQL = "select RoutineID FROM SPL_Routine WHERE RoutineName = ? AND ProjectID = ?";
            using (OleDbConnection conn = new OleDbConnection(Gnrl.ConStr))
            {
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = mySQL;
                    cmd.Parameters.AddWithValue("@RoutineName", ItemName);
                    cmd.Parameters.AddWithValue("@ProjectID", ProjectNumber);
                    cmd.CommandTimeout = conn.ConnectionTimeout;
                    OleDbDataAdapter MyDataAdapter = new OleDbDataAdapter(cmd);
                    MyDataAdapter.Fill(MyDataSet);
                }
            }
            // If several routines in the project share this name, the first row returned supplies
            // the ID.
            return int.Parse(MyDataSet.Tables[0].Rows[0][0].ToString());
        }

        /// <summary>
        /// Runs when the arrow label at the right of the header strip is clicked.
        /// </summary>
        private void LbDown_Click(object sender, EventArgs e)
        {
            MMain.CloseScreen();
        }
    }
}
