// Stand-in for the ERP framework's print and Excel helpers and page BBD3110's print setup: they write what
// the page hands them as a file under the outbox folder (a setting); nothing is sent anywhere.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.OneGrids;
using Selneza.Asp.Windows.Print;
using Selneza.Asp.Pages.Common.ExcelPrint;

namespace Selneza.Asp.Windows.Print
{
    public enum PrintActionEnum { Preview, Print }

    /// <summary>The print settings of one print run, filled by the print setup through the page's dialog handler.</summary>
    public class PrintDialogArgs : EventArgs
    {
        public string Title { get; set; }
        public int Copies { get; set; } = 1;
        public bool Direct { get; set; }
    }

    public class PrintArgs : EventArgs
    {
        public PrintArgs(PrintActionEnum action, PrintDialogArgs settings) { Action = action; Settings = settings; }
        public PrintActionEnum Action { get; }
        public PrintDialogArgs Settings { get; }
    }

    /// <summary>Raises the print events of one page: first the dialog (settings), then Preview/Print (data and output).</summary>
    public class I_PrintHelper
    {
        public delegate bool PrintEventHandler(object sender, PrintArgs args);
        public delegate void PrintDialogEventHandler(object sender, PrintDialogArgs args);
        public event PrintEventHandler OnPrintEventProc;
        public event PrintDialogEventHandler OnPrintDialogEventProc;

        internal void RaiseDialog(PrintDialogArgs args) { OnPrintDialogEventProc?.Invoke(this, args); }
        internal bool RaisePrint(PrintArgs args) { return OnPrintEventProc != null && OnPrintEventProc(this, args); }
    }

    /// <summary>The outbox folder (BBD0210_OUTBOX, default bbd0210-outbox under the temp dir) and the files written there.</summary>
    internal static class Outbox
    {
        static int s_seq;

        public static string Write(string prefix, string ext, string text)
        {
            string dir = Environment.GetEnvironmentVariable("BBD0210_OUTBOX");
            if (string.IsNullOrEmpty(dir))
                dir = Path.Combine(Path.GetTempPath(), "bbd0210-outbox");
            Directory.CreateDirectory(dir);
            var bad = Path.GetInvalidFileNameChars();
            string name = new string(prefix.Select(ch => bad.Contains(ch) || ch == ' ' ? '_' : ch).ToArray());
            string path = Path.Combine(dir, string.Format("{0}_{1:yyyyMMdd_HHmmssfff}_{2}.{3}", name, DateTime.Now, ++s_seq, ext));
            File.WriteAllText(path, text, new UTF8Encoding(false));
            return path;
        }

        public static void Tell(string what, IEnumerable<string> files)
        {
            IGlobal.IMFrame.ShowMsg(what + "\n" + string.Join("\n", files), MessageBoxButtons.OK, Msg.IconType.Info);
        }

        public static string H(object v) { return Convert.ToString(v).Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;"); }

        public static string Html(string title, string body)
        {
            return "<html><head><meta charset=\"utf-8\"><title>" + H(title) + "</title></head><body>\n" + body + "</body></html>\n";
        }

        // Visible grid columns other than the check column "S" and those left out of printing, in grid order; only those in
        // dt when dt is given.
        public static List<int> Columns(FlexGrid grid, DataTable dt)
        {
            var cols = new List<int>();
            for (int c = 0; c < grid.Cols.Count; c++)
                if (grid.Cols[c].Visible && grid.Cols[c].Name != "S" && !string.IsNullOrEmpty(grid.Cols[c].Name) && !grid.IsExceptPrint(grid.Cols[c].Name)
                    && (dt == null || dt.Columns.Contains(grid.Cols[c].Name)))
                    cols.Add(c);
            return cols;
        }

        // The grid's data rows as an HTML table; rows empty in every shown column are left out.
        public static string GridTable(FlexGrid grid)
        {
            var cols = Columns(grid, null);
            var sb = new StringBuilder("<table border=\"1\">\n<tr>");
            foreach (int c in cols)
                sb.Append("<th>").Append(H(grid.Cols[c].Caption)).Append("</th>");
            sb.Append("</tr>\n");
            for (int r = grid.Rows.Fixed; r < grid.Rows.Count; r++)
            {
                var cells = cols.Select(c => grid.DisplayText(c, grid[r, c])).ToList();
                if (cells.All(string.IsNullOrEmpty))
                    continue;
                sb.Append("<tr>").Append(string.Concat(cells.Select(v => "<td>" + H(v) + "</td>"))).Append("</tr>\n");
            }
            return sb.Append("</table>\n").ToString();
        }

        public static string Cell(DataRow r, string col) { return r.Table.Columns.Contains(col) ? Convert.ToString(r[col]) : ""; }
    }
}

namespace Selneza.Asp.Pages.Common.ExcelPrint
{
    public enum ExcelPrintActionEnum { Excel }

    /// <summary>What an Excel print writes: condition items and grids, added by the page's OnExcelPrint handler.</summary>
    public class ExcelPrintInfo
    {
        internal readonly List<KeyValuePair<string, string>> Conditions = new List<KeyValuePair<string, string>>();
        internal readonly List<FlexGrid> Tables = new List<FlexGrid>();
        internal string OutputFile;

        // Caption and value of each input control (L_*) in the condition grid and of the given controls.
        public void AddConditionItem(OneGrid grid, params Control[] items)
        {
            foreach (Control c in Inputs(grid).Concat(items).Distinct())
            {
                var parts = All(c).Where(x => x is TextBoxBase || x is ComboBox || x is DateTimePicker || x is NumericUpDown)
                    .Select(x => x.Text).Where(t => t != "").ToList();
                string caption = All(c).OfType<Label>().Select(l => l.Text).FirstOrDefault(t => t != "") ?? "";
                string value = parts.Count > 0 ? string.Join(" ", parts) : c.Text;
                if (caption != "" || value != "")   // an empty input without a caption of its own (the combo's partner) says nothing
                    Conditions.Add(new KeyValuePair<string, string>(caption, value));
            }
        }

        public void AddTableItem(FlexGrid grid)
        {
            Tables.Add(grid);
        }

        static IEnumerable<Control> Inputs(Control parent)
        {
            foreach (Control c in parent.Controls)
                if (c is L_Base)
                    yield return c;
                else
                    foreach (var x in Inputs(c))
                        yield return x;
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var x in All(c))
                    yield return x;
            }
        }
    }

    public class ExcelPrintEventArgs : EventArgs
    {
        public ExcelPrintEventArgs(ExcelPrintActionEnum action, string setName) { Action = action; ExcelSetName = setName; }
        public ExcelPrintActionEnum Action { get; }
        public string ExcelSetName { get; }
        public ExcelPrintInfo PrintInfo { get; } = new ExcelPrintInfo();
    }

    /// <summary>Excel print of bound grids: an item in the grid's context menu raises OnExcelPrint and writes the sheet.</summary>
    public class ExcelPrintHelper
    {
        public event EventHandler<ExcelPrintEventArgs> OnExcelPrint;

        public void BindGrid(FlexGrid grid, string setName)
        {
            grid.ContextMenuCustomAdd += (s, a) =>
            {
                var items = ((ToolStrip)a.GridContext).Items;
                if (items.ContainsKey("ExcelPrint"))
                    return;
                var item = new ToolStripMenuItem("엑셀출력") { Name = "ExcelPrint" };
                item.Click += (s2, e2) => Print(grid, setName);
                items.Add(item);
            };
        }

        // The page's handler may fill the info and write the sheet (BBD3110); otherwise the grid alone is written.
        void Print(FlexGrid grid, string setName)
        {
            var e = new ExcelPrintEventArgs(ExcelPrintActionEnum.Excel, setName);
            OnExcelPrint?.Invoke(grid, e);
            if (e.PrintInfo.OutputFile == null)
            {
                e.PrintInfo.AddTableItem(grid);
                Write(e.PrintInfo, setName.TrimStart('@'), "");
            }
            Outbox.Tell("엑셀 파일을 만들었습니다.", new[] { e.PrintInfo.OutputFile });
        }

        // The sheet as an HTML table file that Excel opens (.xls).
        internal void Write(ExcelPrintInfo info, string title, string heading)
        {
            var sb = new StringBuilder("<h2>" + Outbox.H(title) + "</h2>\n" + heading + "<table>\n");
            foreach (var kv in info.Conditions)
                sb.Append("<tr><th>").Append(Outbox.H(kv.Key)).Append("</th><td>").Append(Outbox.H(kv.Value)).Append("</td></tr>\n");
            sb.Append("</table><br>\n");
            foreach (var grid in info.Tables.Distinct())
                sb.Append(Outbox.GridTable(grid)).Append("<br>\n");
            info.OutputFile = Outbox.Write("excel_" + title, "xls", Outbox.Html(title, sb.ToString()));
        }
    }
}

namespace Selneza.Asp.Pages.Business
{
    /// <summary>Page BBD3110's print/e-mail setup: statement title, copies, direct print and e-mail sender, kept for the session.</summary>
    public class BBD3110_PrintSetup : Form
    {
        static string s_title = "거래명세서", s_mailFrom = "";
        static int s_copies = 1;
        static bool s_direct;

        readonly I_PrintHelper m_prn;
        readonly Common.ExcelPrint.ExcelPrintHelper m_excel;
        readonly TextBox txtTitle, txtMailFrom;
        readonly NumericUpDown numCopies;
        readonly CheckBox chkDirect;
        object[] m_param;       // the page's parameters and checked rows of the last prepared print
        DataTable m_rows;

        public BBD3110_PrintSetup(I_PrintHelper prnHelper, bool useEmail, Common.ExcelPrint.ExcelPrintHelper excelHelper)
        {
            m_prn = prnHelper;
            m_excel = excelHelper;
            Text = "인쇄/E-MAIL 설정";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(330, 170);
            int y = 12;
            txtTitle = Add("양식 제목", new TextBox { Name = "txtTitle" }, ref y);
            numCopies = Add("인쇄 부수", new NumericUpDown { Name = "numCopies", Minimum = 1, Maximum = 99 }, ref y);
            chkDirect = Add("", new CheckBox { Name = "chkDirect", Text = "미리보기 없이 바로 인쇄" }, ref y);
            txtMailFrom = Add("보내는 E-MAIL", new TextBox { Name = "txtMailFrom", Enabled = useEmail }, ref y);
            var ok = new Button { Name = "btnOK", Text = "확인", DialogResult = DialogResult.OK, Location = new Point(160, y + 8) };
            var cancel = new Button { Name = "btnCancel", Text = "취소", DialogResult = DialogResult.Cancel, Location = new Point(245, y + 8) };
            ok.Click += (s, e) =>
            {
                s_title = txtTitle.Text.Trim() == "" ? "거래명세서" : txtTitle.Text.Trim();
                s_copies = (int)numCopies.Value;
                s_direct = chkDirect.Checked;
                s_mailFrom = txtMailFrom.Text.Trim();
            };
            Controls.AddRange(new Control[] { ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        T Add<T>(string label, T c, ref int y) where T : Control
        {
            Controls.Add(new Label { Text = label, Location = new Point(12, y + 3), AutoSize = true });
            c.Location = new Point(120, y);
            c.Width = 200;
            Controls.Add(c);
            y += 28;
            return c;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible)
            {
                txtTitle.Text = s_title;
                numCopies.Value = s_copies;
                chkDirect.Checked = s_direct;
                txtMailFrom.Text = s_mailFrom;
            }
            base.OnVisibleChanged(e);
        }

        // 인쇄: settings through the page's dialog handler, then Preview (the page hands its parameters),
        // then Print when the setup prints without preview.
        public void OnToolBarPrintHelper()
        {
            var settings = new PrintDialogArgs();
            m_prn.RaiseDialog(settings);
            if (m_prn.RaisePrint(new PrintArgs(PrintActionEnum.Preview, settings)) && settings.Direct)
                m_prn.RaisePrint(new PrintArgs(PrintActionEnum.Print, settings));
        }

        public void OnPrintDialogEventProcHelper(object sender, PrintDialogArgs args)
        {
            args.Title = s_title;
            args.Copies = s_copies;
            args.Direct = s_direct;
        }

        // Preview: keeps the parameters and checked header rows; without direct print writes the preview file.
        public bool OnPreparePrintHelper(PrintArgs args, object[] param)
        {
            m_param = param;
            m_rows = ((FlexGrid)param[2]).GetCheckedRows("S");
            if (m_rows.Rows.Count == 0)
                return false;
            if (!args.Settings.Direct)
                WriteStatements(args.Settings.Title + "_미리보기", 1);
            return true;
        }

        // Print: the statements prepared at the preview, in the set number of copies.
        public bool OnPreparePrintHelper(PrintArgs args)
        {
            if (m_rows == null || m_rows.Rows.Count == 0)
                return false;
            WriteStatements(args.Settings.Title + "_인쇄", args.Settings.Copies);
            return true;
        }

        void WriteStatements(string name, int copies)
        {
            var grid = (FlexGrid)m_param[2];
            string body = string.Concat(Enumerable.Repeat(string.Concat(m_rows.Rows.Cast<DataRow>().Select(r => Statement(grid, r, m_param))), copies));
            Outbox.Tell("인쇄 파일을 만들었습니다.", new[] { Outbox.Write(name, "html", Outbox.Html(s_title, body)) });
        }

        // One shipment's statement: the page's conditions (company, business area, period) and the row's shown columns.
        static string Statement(FlexGrid grid, DataRow row, object[] param)
        {
            var sb = new StringBuilder("<div style=\"page-break-after:always\"><h2>" + Outbox.H(s_title) + "</h2>\n");
            sb.AppendFormat("<p>회사 {0} / 사업장 {1} / 기간 {2} ~ {3}</p>\n<table border=\"1\">\n",
                Outbox.H(param[1]), Outbox.H(param[3]), Outbox.H(param[4]), Outbox.H(param[5]));
            foreach (int c in Outbox.Columns(grid, row.Table))
                sb.Append("<tr><th>").Append(Outbox.H(grid.Cols[c].Caption)).Append("</th><td>")
                  .Append(Outbox.H(grid.DisplayText(c, row[grid.Cols[c].Name]))).Append("</td></tr>\n");
            return sb.Append("</table></div>\n").ToString();
        }

        // One statement file per checked shipment, keyed by ISU_NB (the one-shot fax attachments).
        public Dictionary<string, string> GetFaxFiles(FlexGrid grid, object[] param, bool showMessage)
        {
            var files = new Dictionary<string, string>();
            foreach (DataRow r in grid.GetCheckedRows("S").Rows)
                files[Convert.ToString(r["ISU_NB"])] = Outbox.Write(s_title + "_" + r["ISU_NB"], "html", Outbox.Html(s_title, Statement(grid, r, param)));
            if (showMessage)
                Outbox.Tell("거래명세서 파일을 만들었습니다.", files.Values);
            return files;
        }

        // One e-mail (.eml) per customer (or per shipment) with the statements of its checked shipments.
        public void EmailSend(FlexGrid grid, object[] param, bool perShipment)
        {
            DataTable dt = grid.GetCheckedRows("S");
            if (dt.Rows.Count == 0)
            {
                IGlobal.IMFrame.ShowMsg("E-MAIL로 보낼 거래명세서를 선택하십시오.", MessageBoxButtons.OK, Msg.IconType.Info);
                return;
            }
            var files = new List<string>();
            foreach (var g in dt.Rows.Cast<DataRow>().GroupBy(r => Convert.ToString(r[perShipment ? "ISU_NB" : "TR_CD"])))
            {
                DataRow first = g.First();
                string subject = s_title + " (" + param[4] + " ~ " + param[5] + ")";
                string mail = "From: " + s_mailFrom + "\r\nTo: " + first["TR_CD"] + " " + Outbox.Cell(first, "ATTR_NM")
                    + "\r\nSubject: =?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes(subject)) + "?="
                    + "\r\nMIME-Version: 1.0\r\nContent-Type: text/html; charset=utf-8\r\n\r\n"
                    + Outbox.Html(subject, string.Concat(g.Select(r => Statement(grid, r, param))));
                files.Add(Outbox.Write("mail_" + g.Key, "eml", mail));
            }
            Outbox.Tell("E-MAIL 파일을 만들었습니다.", files);
        }

        // Excel print of the statement set: the page's conditions and grids under the statement heading.
        public void ExcelPrintHelper(ExcelPrintEventArgs e, object[] PSel)
        {
            m_excel.Write(e.PrintInfo, s_title, string.Format("<p>회사 {0} / 사업장 {1} / 기간 {2} ~ {3}</p>\n",
                Outbox.H(PSel[1]), Outbox.H(PSel[3]), Outbox.H(PSel[4]), Outbox.H(PSel[5])));
        }
    }
}
