/*
 * Checks the main window's tree and its context menu against a database that is cleared before
 * every test. Each test seeds rows and opens the window through Ui.Run. It then acts through menu
 * items, dialogs answered in advance and label edits, and compares the stored rows with what the
 * tree shows. Rows are read back as strings of ItemNumber, ItemRefNumber, ItemType, ItemLevel,
 * ItemName and ItemStatus, as the assertions spell them.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SPL_Build.Tests
{
    /// <summary>The tree and its menu in the main window.</summary>
    public class TreeTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this clear runs before every one of them.
        /// </summary>
        public TreeTests() => Db.Clear();

        [Fact]
        public void OpenTree_BuildsTheTreeFromTheDatabase()
        {
            Db.Project();
            // Status 0 marks an inactive feature, which the tree must draw red.
            Db.Item(3, 2, 4, 7, "Search", status: 0, project: 1);
            Db.Item(4, 3, 5, 8, "Routine", project: 1);

            Ui.Run(main =>
            {
                var root = (CTreeNode)Ui.Tree(main).Nodes.Cast<TreeNode>().Single();
                Assert.Equal("SPL", root.Text);
                // Only the root opens on load; the project node stays collapsed.
                Assert.True(root.IsExpanded);
                var project = (CTreeNode)root.Nodes.Cast<TreeNode>().Single();
                Assert.Equal(("Shop", 1, 1), (project.Text, project.ItemType, project.ItemLevel));
                Assert.False(project.IsExpanded);
                // The project's first child is its Feature folder, which holds the features.
                var folder = (CTreeNode)project.Nodes[0];
                var feature = (CTreeNode)folder.Nodes[0];
                Assert.Equal(("Feature", "Search", "Routine"), (folder.Text, feature.Text, feature.Nodes[0].Text));
                Assert.Equal(Color.Red, feature.ForeColor);
                Assert.NotEqual(Color.Red, folder.ForeColor);
                // Every node's image index equals its level, for example 1 for the project and 7
                // for a feature.
                Assert.All(Ui.All(Ui.Tree(main).Nodes), n => Assert.Equal(n.ItemLevel, n.ImageIndex));
            });
        }

        [Fact]
        public void SelectingANode_ShowsTheMenuOfItsKind()
        {
            Db.Project();
            Db.Item(3, 2, 4, 7, "Login", project: 1);
            Db.Item(4, 3, 5, 8, "Routine", project: 1);
            Db.Item(5, 2, 4, 7, "Search", status: 0, project: 1);
            Db.Item(6, 4, 5, 9, "Auth", project: 1);
            var items = new[] { "MnNew", "MnUpdate", "MnDelete", "MnImport", "MnActive", "MnRoutineInfo", "MnVeriant" };

            Ui.Run(main =>
            {
                // Selecting a node rebuilds the menu. The texts of the available items are trimmed
                // and joined in the order of the items array.
                string Menu(string node)
                {
                    Ui.Tree(main).SelectedNode = Ui.Node(main, node);
                    return string.Join(", ", items.Select(i => Ui.Item(main, i)).Where(i => i.Available).Select(i => i.Text.Trim()));
                }
                // Each kind gets its own menu: the root offers a new project, features differ by
                // status, and a routine link at level 9 offers nothing.
                Assert.Equal("New project", Menu("SPL"));
                Assert.Equal("Rename project, Delete project, Routine information, Variant derivation", Menu("Shop"));
                Assert.Equal("Import feature", Menu("Feature"));
                Assert.Equal("Delete Feature", Menu("Login"));
                Assert.Equal("Delete Feature, Active feature", Menu("Search"));
                Assert.Equal("Add routine", Menu("Routine"));
                Assert.Equal("", Menu("Auth"));
            });
        }

        [Fact]
        public void NewProject_StoresTheProjectAndItsFeatureFolder()
        {
            Ui.Run(main =>
            {
                var root = Ui.Tree(main).Nodes[0];
                Ui.Click(main, root, "MnNew");

                // A new project stores two rows: the project at level 1 under 0, and its Feature
                // folder as item 2 under it.
                Assert.Equal(new[] { "1 0 1 1 New project 1", "2 1 4 6 Feature 1" }, Db.Tree());
                var project = (CTreeNode)root.Nodes.Cast<TreeNode>().Single();
                Assert.Equal(("New project", 1), (project.Text, project.ItemNumber));
                Assert.Equal("Feature", project.Nodes.Cast<TreeNode>().Single().Text);
            });
        }

        [Fact]
        public void RenameProject_StoresTheEditedLabel_AndACancelledEditStoresNothing()
        {
            Db.Project();

            Ui.Run(main =>
            {
                var project = Ui.Node(main, "Shop");
                string Edit(string text, bool cancel)
                {
                    Ui.Click(main, project, "MnUpdate");
                    Assert.True(project.IsEditing);
                    // The label editor is reached by name inside the tree. EndEdit then commits or
                    // cancels the edit, and DoEvents lets the edit's handlers run before the
                    // database is read.
                    Ui.Get<TextBox>(Ui.Tree(main), "edit_text_box").Text = text;
                    project.EndEdit(cancel);
                    Application.DoEvents();
                    return Db.Tree()[0];
                }

                Assert.Equal("1 0 1 1 Market 1", Edit("Market", cancel: false));
                Assert.Equal(("Market", "Market"), (project.Text, project.ItemName));
                // A cancelled edit leaves both the stored row and the node text as they were.
                Assert.Equal("1 0 1 1 Market 1", Edit("Bazaar", cancel: true));
                Assert.Equal("Market", project.Text);
            });
        }

        [Fact]
        public void Delete_AskedYes_DeletesTheNodeAndAllBelowIt_AskedNo_ChangesNothing()
        {
            Db.Project();
            Db.Item(3, 2, 4, 7, "Login", project: 1);
            Db.Item(4, 3, 5, 8, "Routine", project: 1);
            Db.Item(5, 4, 5, 9, "Auth", project: 1);
            Db.Item(6, 2, 4, 7, "Search", project: 1);
            Db.Item(7, 0, 1, 1, "Other");
            Db.Item(8, 7, 4, 6, "Feature");

            Ui.Run(main =>
            {
                Ui.AnswerMessage(DialogResult.No);
                Ui.Click(main, Ui.Node(main, "Login"), "MnDelete");
                // Answering No keeps all 8 rows and both features.
                Assert.Equal(8, Db.Tree().Length);
                Assert.Equal(2, Ui.Node(main, "Shop").Nodes[0].Nodes.Count);

                Ui.AnswerMessage(DialogResult.Yes);
                Ui.Click(main, Ui.Node(main, "Login"), "MnDelete");
                // Yes on Login removes it along with its Routine folder 4 and the link 5 beneath
                // it, leaving Search (6) and the other project (7, 8).
                Assert.Equal(new[] { 1, 2, 6, 7, 8 }, Db.Tree().Select(r => int.Parse(r.Split(' ')[0])));
                Assert.DoesNotContain(Ui.All(Ui.Tree(main).Nodes), n => n.Text == "Login" || n.Text == "Auth");

                Ui.AnswerMessage(DialogResult.Yes);
                Ui.Click(main, Ui.Node(main, "Shop"), "MnDelete");
                // Deleting Shop takes its Feature folder 2 and Search 6 with it.
                Assert.Equal(new[] { "7 0 1 1 Other 1", "8 7 4 6 Feature 1" }, Db.Tree());
                Assert.Equal(new[] { "SPL", "Other", "Feature" }, Ui.All(Ui.Tree(main).Nodes).Select(n => n.Text));
            });
        }

        [Fact]
        public void ImportFeature_AddsAllFeaturesToAnEmptyFolder_AndOnlyNewOnesInactiveLater()
        {
            Db.Project();
            var first = Xml("Login", "Search");
            var second = Xml("Search", "Profile");

            Ui.Run(main =>
            {
                var folder = Ui.Node(main, "Feature");
                Ui.AnswerFile(first);
                Ui.Click(main, folder, "MnImport");
                // Into an empty folder every feature is added with status 1, each followed by its
                // own Routine folder: 3 and 5 under 2, 4 under 3, and 6 under 5.
                Assert.Equal(new[] { "3 2 4 7 Login 1", "4 3 5 8 Routine 1", "5 2 4 7 Search 1", "6 5 5 8 Routine 1" },
                    Db.Tree().Skip(2));

                Ui.AnswerFile(second);
                Ui.Click(main, folder, "MnImport");
                // Search already exists, so only Profile is added, as item 7 with status 0, along
                // with its folder 8.
                Assert.Equal(new[] { "7 2 4 7 Profile 0", "8 7 5 8 Routine 1" }, Db.Tree().Skip(6));

                var features = folder.Nodes.Cast<CTreeNode>().ToList();
                Assert.Equal(new[] { "Login", "Search", "Profile" }, features.Select(n => n.Text));
                Assert.Equal(new[] { 1, 1, 0 }, features.Select(n => n.ItemStatus));
                Assert.Equal(Color.Red, features[2].ForeColor);
                Assert.All(features, n => Assert.Equal("Routine", n.Nodes.Cast<TreeNode>().Single().Text));
            });
        }

        [Fact]
        public void ImportFeature_FileWithoutFeatures_ShowsTheErrorAndAddsNothing()
        {
            Db.Project();
            var file = Path.GetTempFileName() + ".xml";
            // The file uses module and title elements instead of feature and name. The message
            // shown must contain "Object reference", and no row or node is added.
            File.WriteAllText(file, "<modules><module><title>Login</title></module></modules>");

            Ui.Run(main =>
            {
                var messages = new List<string>();
                Ui.AnswerFile(file);
                Ui.AnswerMessage(DialogResult.OK, messages);
                Ui.Click(main, Ui.Node(main, "Feature"), "MnImport");

                Assert.Contains("Object reference", messages.Single());
                Assert.Equal(2, Db.Tree().Length);
                Assert.Empty(Ui.Node(main, "Feature").Nodes);
            });
        }

        [Fact]
        public void ActiveFeature_StoresStatusOne_DrawsItBlack_AndNoLongerOffersIt()
        {
            Db.Project();
            Db.Item(3, 2, 4, 7, "Search", status: 0, project: 1);

            Ui.Run(main =>
            {
                var feature = Ui.Node(main, "Search");
                Ui.Click(main, feature, "MnActive");

                Assert.Equal("3 2 4 7 Search 1", Db.Tree()[2]);
                Assert.Equal(Color.Black, feature.ForeColor);
                // Selecting another node first makes re-selecting the feature raise selection
                // again, so the menu is rebuilt from the new status.
                Ui.Tree(main).SelectedNode = Ui.Node(main, "Shop");
                Ui.Tree(main).SelectedNode = feature;
                Assert.False(Ui.Item(main, "MnActive").Available);
            });
        }

        [Fact]
        public void ExpandAndCollapse_ActOnTheWholeTree()
        {
            Db.Project();
            Db.Item(3, 2, 4, 7, "Login", project: 1);
            Db.Item(4, 3, 5, 8, "Routine", project: 1);
            Db.Item(5, 4, 5, 9, "Auth", project: 1);

            Ui.Run(main =>
            {
                // Every node that has children, from the root down to Login's Routine folder, must
                // follow the root's expand and collapse.
                var withChildren = Ui.All(Ui.Tree(main).Nodes).Where(n => n.Nodes.Count > 0).ToList();
                Ui.Click(main, Ui.Tree(main).Nodes[0], "MnExpand");
                Assert.All(withChildren, n => Assert.True(n.IsExpanded));
                Ui.Click(main, Ui.Tree(main).Nodes[0], "MnCollapse");
                Assert.All(withChildren, n => Assert.False(n.IsExpanded));
            });
        }

        static string Xml(params string[] names)
        {
            // GetTempFileName creates an empty file. The .xml name beside it is the one written
            // and returned, holding one feature element with a name for each argument.
            var file = Path.GetTempFileName() + ".xml";
            File.WriteAllText(file, "<features>" +
                string.Concat(names.Select(n => $"<feature><name>{n}</name></feature>")) + "</features>");
            return file;
        }
    }
}
