// Test helpers: start the program as a user does (the shell opening BBD0210 on MariaDB), answer its message
// boxes, find controls on screen by name, and put rows into the database.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Melralia.SELNEZA.ICube.Service;
using MySqlConnector;
using Selneza.Asp.Pages.Business;
using Selneza.Asp.Windows.Base;
using Shell;
using Xunit;

namespace Tests
{
    public sealed class Session : IDisposable
    {
        public readonly ShellForm Shell;
        /// <summary>Every message box text the program showed, in order.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>The answer to the next message boxes (OK / Yes unless a test says otherwise).</summary>
        public Func<string, MessageBoxButtons, DialogResult> Answer = (text, buttons) =>
            buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;

        public Session()
        {
            IGlobal.IMFrame.MessageAnswer = (text, buttons) => { Messages.Add(text); return Answer(text, buttons); };
            Shell = new ShellForm();
            Shell.Show();
            Application.DoEvents();
        }

        public BBD0210 Page => Shell.Page;

        /// <summary>The control named name anywhere in the shell window (toolbar or page).</summary>
        public T Find<T>(string name) where T : Control
        {
            return Find<T>(Shell, name);
        }

        /// <summary>The control named name anywhere in root (a window or a dialog).</summary>
        public static T Find<T>(Control root, string name) where T : Control
        {
            return All(root).OfType<T>().First(c => c.Name == name);
        }

        static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        /// <summary>Runs open, which shows a modal form T, and works that form with work once it is on screen (from a
        /// timer of the UI thread). A form work leaves open without a result is cancelled; what work throws is thrown here.</summary>
        public static void Dialog<T>(Action open, Action<T> work) where T : Form
        {
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            bool worked = false;
            Exception error = null;
            var timer = new Timer { Interval = 50 };
            DateTime until = DateTime.Now.AddSeconds(20);
            timer.Tick += (o, e) =>
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && f.Modal && !before.Contains(f));
                Form other = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !before.Contains(f));
                if (form == null && other != null && DateTime.Now > until)
                {
                    timer.Stop();
                    error = new Exception("Another dialog opened: " + other.Text);
                    other.Close();
                }
                if (form == null) return;
                timer.Stop();
                worked = true;
                try { work(form); }
                catch (Exception ex) { error = ex; }
                if (form.Visible && (error != null || form.DialogResult == DialogResult.None)) form.Close();
            };
            timer.Start();
            try { open(); }
            finally { timer.Dispose(); }
            if (error != null) throw new Exception("In the dialog: " + error.Message, error);
            Assert.True(worked, "No " + typeof(T).Name + " opened.");
        }

        // Sets a site setting (SDB_CFG) or, with a module, a company setting (SYS_CFG) until disposed.
        public static IDisposable Setting(string cfg, string value, string module = null)
        {
            string where = module == null ? "SDB_CFG WHERE CFG_CD = ?" : "SYS_CFG WHERE CO_CD = '1000' AND MODULE_CD = ? AND CFG_CD = ?";
            object[] key = module == null ? new object[] { cfg } : new object[] { module, cfg };
            string old = Convert.ToString(Work.Db("SELECT CFG_VALUE FROM " + where, key)[0]);
            Session.Sql("UPDATE " + where.Replace(" WHERE ", " SET CFG_VALUE = ? WHERE "), new object[] { value }.Concat(key).ToArray());
            return new Undo(() => Session.Sql("UPDATE " + where.Replace(" WHERE ", " SET CFG_VALUE = ? WHERE "), new object[] { old }.Concat(key).ToArray()));
        }

        sealed class Undo : IDisposable
        {
            readonly Action undo;
            public Undo(Action undo) { this.undo = undo; }
            public void Dispose() { undo(); }
        }

        /// <summary>Runs a statement of a test's own (values bound in order to ?) on the program's database.</summary>
        public static void Sql(string sql, params object[] args)
        {
            using (var con = new MySqlConnection(ICubeService.ConnectionString))
            using (var cmd = new MySqlCommand(sql, con))
            {
                con.Open();
                foreach (object v in args) cmd.Parameters.Add(new MySqlParameter { Value = v ?? DBNull.Value });
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>In an open help list, clicks the row whose first column holds code, then 확인.</summary>
        public static void Pick(Form help, string code)
        {
            DataGridView grid = All(help).OfType<DataGridView>().Single();
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(((DataRowView)r.DataBoundItem)[0], code)).Cells[0];
            All(help).OfType<Button>().Single(b => b.Text == "확인").PerformClick();
        }

        public void Dispose()
        {
            Shell.Close();
            Shell.Dispose();
            IGlobal.IMFrame.MessageAnswer = null;
        }
    }
}
