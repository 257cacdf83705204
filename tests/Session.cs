// Test helpers: start the program as a user does (the shell opening BBD0210 on MariaDB), answer its message
// boxes, find controls on screen by name, and put rows into the database.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Melralia.SELNEZA.ICube.Service;
using Selneza.Asp.Pages.Business;
using Selneza.Asp.Windows.Base;
using Shell;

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

        public static void Sql(string sql, params object[] args) { ICubeService.Execute(sql, args); }

        public void Dispose()
        {
            Shell.Close();
            Shell.Dispose();
            IGlobal.IMFrame.MessageAnswer = null;
        }
    }
}
