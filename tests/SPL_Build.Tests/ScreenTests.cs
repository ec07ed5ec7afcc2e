/*
 * Drives the detail screens opened from the tree menu against a freshly seeded database. Each test
 * checks what a screen lists and also the rows and tree nodes the screen leaves behind. The
 * constructor builds the same project, feature folders and routines for every test, and each test
 * then runs its steps inside Ui.Run on a live main window. Tree rows are compared as strings whose
 * fields, as the assertions spell them, are ItemNumber, ItemRefNumber, ItemType, ItemLevel,
 * ItemName and ItemStatus.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SPL_Build.Tests
{
    /// <summary>The detail screens that the tree menu opens.</summary>
    public class ScreenTests
    {
        // Project "Shop" (1) with features Login (3) and Search (5), each with its Routine folder
        // (4 and 6); the project's routines Auth, Token and Find, after another project's Auth;
        // Token linked under Login.
        int auth, token, find;

        public ScreenTests()
        {
            Db.Clear();
            Db.Project();
            Db.Item(3, 2, 4, 7, "Login", project: 1);
            Db.Item(4, 3, 5, 8, "Routine", project: 1);
            Db.Item(5, 2, 4, 7, "Search", project: 1);
            Db.Item(6, 5, 5, 8, "Routine", project: 1);
            // Project 9's routines, one named like project 1's Auth and one added last, must never
            // appear in project 1's lists.
            Db.Routine("Auth", 9);
            auth = Db.Routine("Auth", 1);
            token = Db.Routine("Token", 1);
            find = Db.Routine("Find", 1);
            Db.Routine("Elsewhere", 9);
            // Item 7 hangs Token under Login's Routine folder (item 4), with ItemID holding
            // Token's RoutineID.
            Db.Item(7, 4, 5, 9, "Token", project: 1, id: token);
        }

        static CtrlRoutineInfo AddRoutine(FrmMain main, string feature)
        {
            // Opens Add routine from a feature's first child, its Routine folder, and returns the
            // screen now shown.
            Ui.Click(main, Ui.Node(main, feature).Nodes[0], "MnNew");
            return (CtrlRoutineInfo)Ui.Screen(main);
        }

        static string[] List(Control screen, string name) =>
            Ui.Get<ListBox>(screen, name).Items.Cast<string>().ToArray();

        /// <summary>
        /// Rows whose ItemRefNumber is 4, that is, the links under Login's Routine folder.
        /// </summary>
        static string[] Links() =>
            Db.Tree().Where(r => r.Split(' ')[1] == "4").ToArray();

        [Fact]
        public void AddRoutine_MovesOneRoutineAcrossEachWay_AndReopeningShowsWhatIsStored()
        {
            Ui.Run(main =>
            {
                var screen = AddRoutine(main, "Login");
                Assert.Equal("Login", Ui.Get<TextBox>(screen, "txtFileName").Text);
                // Project 1's unlinked routines go to listMain and its linked ones to listSub,
                // while project 9's Auth and Elsewhere are absent.
                Assert.Equal(new[] { "Auth", "Find" }, List(screen, "listMain"));
                Assert.Equal(new[] { "Token" }, List(screen, "listSub"));

                Ui.Get<ListBox>(screen, "listMain").SelectedItem = "Auth";
                Ui.Click(Ui.Get<Button>(screen, "cmdMTS"));
                // Moving Auth stores item 8, after the highest existing 7, under folder 4 with
                // type 5 and level 9.
                Assert.Equal(new[] { "7 4 5 9 Token 1", "8 4 5 9 Auth 1" }, Links());
                Assert.Equal(auth, (int)Db.Rows("SELECT ItemID FROM SPL_TreeProjectFileFeatureRoutine WHERE ItemNumber = 8").Rows[0][0]);
                // The new node is appended after Token rather than put in name order.
                Assert.Equal(new[] { "Token", "Auth" }, Ui.Node(main, "Login").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

                Ui.Get<ListBox>(screen, "listSub").SelectedItem = "Token";
                Ui.Click(Ui.Get<Button>(screen, "cmdSTM"));
                Assert.Equal(new[] { "8 4 5 9 Auth 1" }, Links());
                Assert.Equal(new[] { "Auth" }, Ui.Node(main, "Login").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

                screen = AddRoutine(main, "Login");
                // Only membership is checked here, so the names are sorted before comparing.
                Assert.Equal(new[] { "Find", "Token" }, List(screen, "listMain").OrderBy(n => n));
                Assert.Equal(new[] { "Auth" }, List(screen, "listSub"));
            });
        }

        [Fact]
        public void AddRoutine_MovesAllRoutinesAcrossEachWay()
        {
            Ui.Run(main =>
            {
                var screen = AddRoutine(main, "Search");
                var folder = Ui.Node(main, "Search").Nodes[0];

                // Search's folder (item 6) starts empty, so all three project routines move. That
                // gives three rows under 6, and the tree folder lists them in listSub's order.
                Ui.Click(Ui.Get<Button>(screen, "cmdAMTS"));
                Assert.Empty(List(screen, "listMain"));
                Assert.Equal(3, Db.Rows("SELECT * FROM SPL_TreeProjectFileFeatureRoutine WHERE ItemRefNumber = 6 AND ItemType = 5 AND ItemLevel = 9").Rows.Count);
                Assert.Equal(List(screen, "listSub"), folder.Nodes.Cast<TreeNode>().Select(n => n.Text));

                Ui.Click(Ui.Get<Button>(screen, "cmdASTM"));
                Assert.Empty(List(screen, "listSub"));
                Assert.Equal(3, List(screen, "listMain").Length);
                // Moving everything back deletes every row under item 6.
                Assert.Empty(Db.Rows("SELECT * FROM SPL_TreeProjectFileFeatureRoutine WHERE ItemRefNumber = 6").Rows);
                Assert.Empty(folder.Nodes);
            });
        }

        [Fact]
        public void VariantDerivation_ListsTheRoutinesOfTheTickedFeatures_OneGroupEach()
        {
            // Links Find and Auth under Search's Routine folder so each ticked feature has
            // routines to group.
            Db.Item(8, 6, 5, 9, "Find", project: 1, id: find);
            Db.Item(9, 6, 5, 9, "Auth", project: 1, id: auth);

            Ui.Run(main =>
            {
                Ui.Click(main, Ui.Node(main, "Shop"), "MnVeriant");
                var screen = (CtrlVariantDeraivation)Ui.Screen(main);
                Assert.Equal("Shop", Ui.Get<TextBox>(screen, "txtProjectName").Text);
                var features = Ui.Get<CheckedListBox>(screen, "chckFeatureList");
                Assert.Equal(new[] { "Login", "Search" }, features.Items.Cast<string>());
                var list = Ui.Get<ListView>(screen, "ListView1");
                // Sorts the items inside each group but keeps the groups in the order the screen
                // made them.
                string Groups() => string.Join("; ", list.Groups.Cast<ListViewGroup>().Select(g =>
                    g.Header + ": " + string.Join(", ", g.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(n => n))));

                features.SetItemChecked(features.Items.IndexOf("Search"), true);
                Ui.Get<Button>(screen, "cmdNew").PerformClick();
                Assert.Equal("Search: Auth, Find", Groups());

                features.SetItemChecked(features.Items.IndexOf("Login"), true);
                Ui.Get<Button>(screen, "cmdNew").PerformClick();
                // Three items rather than 2 + 3 = 5 shows that the second click rebuilds the list
                // instead of adding to the first result.
                Assert.Equal(3, list.Items.Count);
                Assert.Equal("Login: Token; Search: Auth, Find", Groups());
            });
        }

        [Fact]
        public void RoutineInformation_ListsAndAddsTheProjectsRoutines_WhichAddRoutineThenOffers()
        {
            Ui.Run(main =>
            {
                Ui.Click(main, Ui.Node(main, "Shop"), "MnRoutineInfo");
                var screen = (CtrlRoutineDif)Ui.Screen(main);
                Assert.Equal("Shop", Ui.Get<TextBox>(screen, "txtProjectName").Text);
                // Listed in RoutineID order, leaving out project 9's routines.
                Assert.Equal(new[] { "Auth", "Token", "Find" }, List(screen, "listRoutine"));

                // The blank entry between the two names must add nothing.
                foreach (var name in new[] { "Cart", "  ", "Pay" })
                {
                    Ui.Get<TextBox>(screen, "txtRoutineName").Text = name;
                    Ui.Get<Button>(screen, "cmdAdd").PerformClick();
                }
                Assert.Equal(new[] { "Auth", "Token", "Find", "Cart", "Pay" }, List(screen, "listRoutine"));
                // Rows with a RoutineID above Find's are the ones the screen inserted.
                Assert.Equal(new[] { "Cart", "Pay" }, Db.Rows("SELECT RoutineName FROM SPL_Routine WHERE ProjectID = 1 AND RoutineID > ?", find)
                    .Rows.Cast<System.Data.DataRow>().Select(r => (string)r[0]));

                // Add routine for Login offers the new routines at once, and Token stays out
                // because it is linked there.
                Assert.Equal(new[] { "Auth", "Find", "Cart", "Pay" }, List(AddRoutine(main, "Login"), "listMain"));
            });
        }

        [Fact]
        public void CloseMark_PutsTheEmptyPlaceholderBack_OnEveryScreen()
        {
            Ui.Run(main =>
            {
                var project = Ui.Node(main, "Shop");
                // Opens each screen from its node and menu item, then clicks its close mark, which
                // must put CtrlEmpty back.
                foreach (var (node, item) in new[] { (Ui.Node(main, "Login").Nodes[0], "MnNew"), (project, "MnVeriant"), (project, "MnRoutineInfo") })
                {
                    Ui.Click(main, node, item);
                    Assert.IsNotType<CtrlEmpty>(Ui.Screen(main));
                    Ui.Click(Ui.Get<Label>(Ui.Screen(main), "LbDown"));
                    Assert.IsType<CtrlEmpty>(Ui.Screen(main));
                }
            });
        }
    }
}
