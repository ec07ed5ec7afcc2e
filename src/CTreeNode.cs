using System.Windows.Forms;

namespace SPL_Build
{
    /// <summary>
    /// A tree node that carries its row of SPL_TreeProjectFileFeatureRoutine.
    /// </summary>
    public class CTreeNode : TreeNode
    {
        public int ItemNumber { get; set; }
        public int ItemRefNumber { get; set; }
        public int ItemID { get; set; }
        public int ItemType { get; set; }
        public int ItemLevel { get; set; }
        public int ItemStatus { get; set; }
        public string ItemName { get; set; }
    }
}
