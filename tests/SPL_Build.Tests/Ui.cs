using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

// Every test empties and fills the one test database, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SPL_Build.Tests
{
    /// <summary>
    /// Drives the real main window as a user does: start it, select a node, click a menu item,
    /// answer the dialog it opens.
    /// </summary>
    static class Ui
    {
        /// <summary>Runs a test on its own STA thread, as the program's Main runs.</summary>
        public static void Run(Action<FrmMain> body)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                FrmMain main = null;
                try
                {
                    main = new FrmMain();
                    main.Show();
                    Application.DoEvents();
                    body(main);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                finally
                {
                    main?.Close();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(1))) throw new TimeoutException("The window did not finish");
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        public static T Get<T>(object owner, string field) =>
            (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);

        public static TreeView Tree(FrmMain main) => Get<TreeView>(main, "TreeSPL");

        public static ToolStripMenuItem Item(FrmMain main, string name) => Get<ToolStripMenuItem>(main, name);

        public static Control Screen(FrmMain main) => Get<Panel>(main, "MainShowPanel").Controls[0];

        public static IEnumerable<CTreeNode> All(TreeNodeCollection nodes) =>
            nodes.Cast<CTreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));

        public static CTreeNode Node(FrmMain main, string text) => All(Tree(main).Nodes).Single(n => n.Text == text);

        /// <summary>Selects the node, then clicks the tree menu's item.</summary>
        public static void Click(FrmMain main, TreeNode node, string item)
        {
            Tree(main).SelectedNode = node;
            Item(main, item).PerformClick();
            Application.DoEvents();
        }

        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Answers the next modal dialog of the kind (Mono's MessageBoxForm or the file dialog's
        /// DialogForm) from a timer; the dialog blocks the caller until then.
        /// </summary>
        public static void Answer(string kind, Action<Form> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == kind);
                if (dialog == null) return;
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
        }

        public static void AnswerMessage(DialogResult result, List<string> texts = null) => Answer("MessageBoxForm", box =>
        {
            texts?.Add(Get<string>(box, "msgbox_text"));
            box.DialogResult = result;
        });

        /// <summary>Types the path into the open-file dialog's file name box and presses Open.</summary>
        public static void AnswerFile(string path) => Answer("DialogForm", dialog =>
        {
            dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
        });
    }

    /// <summary>The test database named by the test assembly's App.config.</summary>
    static class Db
    {
        static readonly string ConStr = ConfigurationManager.ConnectionStrings["SPL"].ConnectionString;

        public static void Clear()
        {
            Exec("DELETE FROM SPL_TreeProjectFileFeatureRoutine");
            Exec("DELETE FROM SPL_Routine");
        }

        /// <summary>Stores a tree row; ItemID is the ItemNumber unless given.</summary>
        public static void Item(int number, int refNumber, int type, int level, string name,
            int status = 1, int project = 0, int? id = null) =>
            Exec("INSERT INTO SPL_TreeProjectFileFeatureRoutine VALUES (?, ?, ?, ?, ?, ?, ?, ?)",
                number, refNumber, type, level, id ?? number, name, status, project);

        /// <summary>Stores a routine of the project and returns its RoutineID.</summary>
        public static int Routine(string name, int project)
        {
            Exec("INSERT INTO SPL_Routine (RoutineName, ProjectID) VALUES (?, ?)", name, project);
            return Convert.ToInt32(Rows("SELECT MAX(RoutineID) FROM SPL_Routine").Rows[0][0]);
        }

        /// <summary>A project (1) with its Feature folder (2), as the tests' usual start.</summary>
        public static void Project(string name = "Shop")
        {
            Item(1, 0, 1, 1, name);
            Item(2, 1, 4, 6, "Feature");
        }

        public static void Exec(string sql, params object[] values)
        {
            using (var con = new MySqlConnection(ConStr))
            using (var cmd = Command(con, sql, values))
            {
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public static DataTable Rows(string sql, params object[] values)
        {
            var table = new DataTable();
            using (var con = new MySqlConnection(ConStr))
            using (var cmd = Command(con, sql, values))
            {
                new MySqlDataAdapter(cmd).Fill(table);
            }
            return table;
        }

        /// <summary>The tree rows as "number ref type level name status", in number order.</summary>
        public static string[] Tree() =>
            Rows("SELECT * FROM SPL_TreeProjectFileFeatureRoutine ORDER BY ItemNumber").Rows.Cast<DataRow>()
                .Select(r => $"{r["ItemNumber"]} {r["ItemRefNumber"]} {r["ItemType"]} {r["ItemLevel"]} {r["ItemName"]} {r["ItemStatus"]}")
                .ToArray();

        static MySqlCommand Command(MySqlConnection con, string sql, object[] values)
        {
            var cmd = con.CreateCommand();
            cmd.CommandText = sql;
            foreach (var value in values) cmd.Parameters.AddWithValue("", value);
            return cmd;
        }
    }
}
