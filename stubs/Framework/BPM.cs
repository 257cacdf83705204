// Stand-in for the ERP framework's business helpers (Selneza.Asp.Pages.Common.BPM): stored-procedure calls,
// amount calculation, unit prices, apply-grid helpers. Real work, read from the settings and tables in db/.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Melralia.SELNEZA.ICube.Service;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Base.Events;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls.FlexGrids;

namespace Selneza.Asp.Pages.Common.BPM
{
    /// <summary>Settings, rounding and small reads shared by the BPM helpers (tables of db/05_settings.sql and db/20_bpm.sql).</summary>
    internal static class BpmDb
    {
        internal static string Co => IGlobal.InfoCompany.CompanyCode ?? string.Empty;

        internal static DataTable Select(string sql, params object[] args) { return ICubeService.Select(sql, args); }

        internal static object Scalar(string sql, params object[] args)
        {
            DataTable t = Select(sql, args);
            return t.Rows.Count == 0 ? null : t.Rows[0][0];
        }

        /// <summary>A site setting (SDB_CFG), empty when missing.</summary>
        internal static string Sdb(string code) { return Str(IGlobal.InfoConfig.GetSdbCfg(code)); }

        /// <summary>A company setting (SYS_CFG) of a module, empty when missing.</summary>
        internal static string Sys(string module, string code) { return Str(IGlobal.InfoConfig.GetSysCfg(module, code)); }

        internal static string Str(object v) { return v == null || v is DBNull ? string.Empty : Convert.ToString(v, CultureInfo.InvariantCulture).Trim(); }

        internal static decimal Dec(object v)
        {
            decimal d;
            if (v == null || v is DBNull) return 0m;
            if (v is decimal m) return m;
            if (v is IConvertible && !(v is string)) return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
            return decimal.TryParse(v.ToString().Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0m;
        }

        internal static int Int(string v) { int i; return int.TryParse(v, out i) ? i : 0; }

        /// <summary>The page grant of the login: 1 employee, 2 department, 3 business area, 4 all (also when none is set).</summary>
        internal static int Grant()
        {
            int g = IGlobal.CurrentPage == null ? 0 : Int(Convert.ToString(IGlobal.CurrentPage.Grant));
            return g == 0 ? 4 : g;
        }

        internal static void Set(DataRow row, string col, object v) { if (!string.IsNullOrEmpty(col) && row.Table.Columns.Contains(col)) row[col] = v; }

        internal static object Get(DataRow row, string col) { return !string.IsNullOrEmpty(col) && row.Table.Columns.Contains(col) ? row[col] : null; }

        /// <summary>VAT rate of a VAT kind as a fraction (10 % -> 0.1), from the VAT_FG_13 code rows.</summary>
        internal static decimal VatRate(object vatFg)
        {
            return Dec(Scalar("SELECT VAT_RT FROM MA_CODE WHERE FIELD_CD = 'VAT_FG_13' AND CTD_CD = ?", Str(vatFg))) / 100m;
        }
    }

    /// <summary>Rounds as the decimal-places settings of one module say (IGlobal.InfoConfig.SCalculator).</summary>
    internal class BpmRounder
    {
        readonly string module;

        internal BpmRounder(string module) { this.module = module; }

        internal decimal Round(string no, decimal value) { return IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal(module, no, value); }
    }

    public class BPM_Functions
    {
        /// <summary>Runs a DML procedure in one transaction; its OUT values come back in order.</summary>
        public static string[] InvokeTransaction(string name, params object[] args) { return (string[])Melralia.SELNEZA.ICube.Service.ICubeService.Invoke(name, args); }

        /// <summary>Takes a control off its parent (the page drops layout parts a configuration does not use).</summary>
        public static void RemoveMeFromParent(Control control)
        {
            if (control.Parent != null) control.Parent.Controls.Remove(control);
        }

        /// <summary>Sales VAT rate of a VAT kind, as a fraction.</summary>
        public static decimal Get_COMMON_BPM_GET_SALE_VAT_RT(string vatFg) { return BpmDb.VatRate(vatFg); }

        /// <summary>The site's customer code (SDB_CFG CUST_CODE); selects the page's customer branches.</summary>
        public static string GetCustCodekNumber() { return BpmDb.Sdb("CUST_CODE"); }

        /// <summary>The site's key-lock number (SDB_CFG KEYLOCK_NO), empty when none.</summary>
        public static string GetCustKeyLockNumber() { return BpmDb.Sdb("KEYLOCK_NO"); }

        /// <summary>A sales setting (SYS_CFG module SL), as the one-element array the callers index.</summary>
        public object Get_COMMON_BPM_GET_SL_CFG_VALUE_FG(string code) { return new object[] { BpmDb.Sys("SL", code) }; }

        /// <summary>Closing date (yyyyMMdd) of a division and module; empty when nothing is closed.</summary>
        public object Get_COMMON_BPM_GET_CTRL_DT(string language, string companyCode, string divCode, string moduleCode)
        {
            return new object[] { BpmDb.Str(BpmDb.Scalar("SELECT MAX(CTRL_DT) FROM BPM_CTRL_DT WHERE CO_CD = ? AND DIV_CD = ? AND MODULE_CD = ?", companyCode, divCode, moduleCode)) };
        }

        /// <summary>Fills business area, department and employee from the login and locks them as the page grant says
        /// (1 employee, 2 department, 3 business area, 4 all open).</summary>
        public void SetAuthorize(L_Text_Button_Text div, L_Text_Button_Text dept, L_Text_Button_Text emp)
        {
            var u = IGlobal.InfoUser;
            div.AControlText = u.BizareaCode; div.CControlText = u.BizareaName;
            dept.AControlText = u.DeptCode; dept.CControlText = u.DeptName;
            emp.AControlText = u.EmpCode; emp.CControlText = u.EmpName;
            int grant = BpmDb.Grant();
            div.Enabled = grant >= 4;
            dept.Enabled = grant >= 3;
            emp.Enabled = grant >= 2;
        }

        /// <summary>Stock of an item at a location as of a date. [0..4] keys and date, [5] opening before the month,
        /// [6] in and [7] out within the month, [8] stock; [9..11] units and conversion; [12..15] the same in the
        /// management unit (stock / UNITCHNG_NB). Quantities as invariant text.</summary>
        public static object[] GetInvInfo(object date, string itemCode, string divCode, string whCode, string lcCode)
        {
            string dt = BpmDb.Str(date);
            string month = dt.Length >= 6 ? dt.Substring(0, 6) + "01" : dt;
            DataTable t = BpmDb.Select(
                "SELECT COALESCE(SUM(CASE WHEN IO_DT < ? THEN IO_QT END), 0) AS BASE_QT," +
                " COALESCE(SUM(CASE WHEN IO_DT >= ? AND IO_QT > 0 THEN IO_QT END), 0) AS IN_QT," +
                " COALESCE(SUM(CASE WHEN IO_DT >= ? AND IO_QT < 0 THEN -IO_QT END), 0) AS OUT_QT," +
                " COALESCE(SUM(IO_QT), 0) AS INV_QT FROM BPM_INV_IO WHERE DIV_CD = ? AND WH_CD = ? AND LC_CD = ? AND ITEM_CD = ? AND IO_DT <= ?",
                month, month, month, divCode, whCode, lcCode, itemCode, dt);
            DataTable item = BpmDb.Select("SELECT UNIT_DC, UNITMANG_DC, UNITCHNG_NB FROM MA_ITEM WHERE ITEM_CD = ?", itemCode);
            decimal chng = item.Rows.Count == 0 ? 1m : BpmDb.Dec(item.Rows[0]["UNITCHNG_NB"]);
            if (chng == 0) chng = 1m;
            var rounder = new BpmRounder("L");
            DataRow r = t.Rows[0];
            // Trailing zeros dropped (x / 1.000...m), so every quantity reads alike ("70", "7.5").
            Func<decimal, string> text = d => (rounder.Round("02", d) / 1.000000000000000000000000000000000m).ToString(CultureInfo.InvariantCulture);
            Func<string, string> qt = c => text(BpmDb.Dec(r[c]));
            Func<string, string> mqt = c => text(BpmDb.Dec(r[c]) / chng);
            return new object[]
            {
                divCode, whCode, lcCode, itemCode, dt,
                qt("BASE_QT"), qt("IN_QT"), qt("OUT_QT"), qt("INV_QT"),
                item.Rows.Count == 0 ? string.Empty : BpmDb.Str(item.Rows[0]["UNIT_DC"]),
                item.Rows.Count == 0 ? string.Empty : BpmDb.Str(item.Rows[0]["UNITMANG_DC"]),
                (chng / 1.000000000000000000000000000000000m).ToString(CultureInfo.InvariantCulture),
                mqt("BASE_QT"), mqt("IN_QT"), mqt("OUT_QT"), mqt("INV_QT")
            };
        }

        /// <summary>Copies the current header row and its detail rows into a new header and new detail rows (inserted,
        /// not saved): the listed columns are left empty, then the given {column, value} pairs are set; focus goes to
        /// focusColumn.</summary>
        public static bool Copy_Header_Detail(FlexGrid head, FlexGrid detail, string focusColumn, string[] headClear, string[] detailClear,
            bool onlyCheckedDetails, object[] headValues, object[] detailValues)
        {
            if (head.Row < head.Rows.Fixed) return false;
            DataRow src = head.GetDataRow(head.Row);
            var lines = new List<DataRow>();
            for (int r = detail.Rows.Fixed; r < detail.Rows.Count; r++)
            {
                if (onlyCheckedDetails && !detail.GetCellCheck(r, "S")) continue;
                DataRow d = detail.GetDataRow(r);
                if (HasData(d, detailClear)) lines.Add(d);
            }
            var copies = lines.Select(d => new { Table = d.Table, Values = d.ItemArray }).ToList();
            object[] headCopy = src.ItemArray;
            DataTable headTable = src.Table;

            int hRow;
            DataRow target = NewRow(head, out hRow);
            CopyInto(target, headTable, headCopy, headClear, headValues);
            head.Row = hRow;
            foreach (var c in copies)
            {
                int dRow;
                DataRow line = NewRow(detail, out dRow);
                CopyInto(line, c.Table, c.Values, detailClear, detailValues);
                detail.AddFinished(string.Empty, false, dRow);
                detail.SetCheckState(dRow, CHECK_STATE.INSERT);
            }
            head.AddFinished(focusColumn, true, hRow);
            head.SetCheckState(hRow, CHECK_STATE.INSERT);
            return true;
        }

        // The grid's blank last row (state UNCHECKED) is used first, else a row is appended.
        static DataRow NewRow(FlexGrid flex, out int row)
        {
            row = flex.Rows.Count - 1;
            if (row >= flex.Rows.Fixed && flex.GetCheckState(row) == CHECK_STATE.UNCHECKED) return flex.GetDataRow(row);
            DataRow added = flex.AddDataRow();
            row = flex.Rows.Count - 1;
            return added;
        }

        static readonly string[] StateColumns = { "S", "CHECK_DATA", "CHECK_STATE", "CHECK_ORDER", "FIXED_ORDER" };

        static bool HasData(DataRow d, string[] clear)
        {
            foreach (DataColumn c in d.Table.Columns)
                if (!StateColumns.Contains(c.ColumnName) && !clear.Contains(c.ColumnName) && BpmDb.Str(d[c]).Length > 0) return true;
            return false;
        }

        static void CopyInto(DataRow target, DataTable srcTable, object[] values, string[] clear, object[] pairs)
        {
            foreach (DataColumn c in srcTable.Columns)
            {
                if (StateColumns.Contains(c.ColumnName) || !target.Table.Columns.Contains(c.ColumnName)) continue;
                target[c.ColumnName] = clear.Contains(c.ColumnName) ? DBNull.Value : values[c.Ordinal];
            }
            foreach (object[] p in pairs) BpmDb.Set(target, (string)p[0], p[1] ?? DBNull.Value);
        }

        /// <summary>Ctrl+Tab moves the focus to the next control of the focused control's tab group (three per tab:
        /// header, lines, line panel; Ctrl+Shift+Tab goes back); a plain Tab stays the grid's own next-cell key.
        /// Returns the control now focused, or null when the key is not a grid move.</summary>
        public static Control TabMoveGridMove(UIKeyEventArgs key, Control focused, Control[] grids)
        {
            if ((key.Key & Keys.KeyCode) != Keys.Tab || (key.Key & (Keys.Control | Keys.Alt)) != Keys.Control || focused == null) return null;
            int at = Array.IndexOf(grids, focused);
            if (at < 0) return null;
            int start = at / 3 * 3, step = (key.Key & Keys.Shift) != 0 ? 2 : 1;
            for (int i = 1; i < 3; i++)
            {
                Control next = grids[start + (at - start + i * step) % 3];
                if (next.Visible && next.Enabled)
                {
                    next.Focus();
                    key.Cancel = true;
                    return next;
                }
            }
            return null;
        }
    }

    /// <summary>Line amount calculation of a detail grid: quantity x unit price, VAT, total and foreign amounts,
    /// following the header's VAT kind (VAT_FG) and price basis (UMVAT_FG "1" = prices include VAT), rounded as the
    /// settings of the module say (02 quantity, 03 unit price, 06 amount, 07 foreign amount).</summary>
    public class BPM_Calc
    {
        public enum Module { SO }

        readonly string module;
        readonly FlexGrid flex;
        readonly string qtCol, umCol, vatUmCol, gAmCol, vAmCol, hAmCol, exchUmCol, exchAmCol, dspUmCol;
        FlexGrid head;
        string vatFgCol = "VAT_FG", umvatFgCol = "UMVAT_FG";
        Form progress;

        public BPM_Calc(Module module, FlexGrid flex, string qtCol, string umCol, string vatUmCol, string gAmCol, string vAmCol, string hAmCol,
            string exchUmCol, string exchAmCol, string dspUmCol)
        {
            this.module = module == Module.SO ? "L" : module.ToString();
            this.flex = flex;
            this.qtCol = qtCol; this.umCol = umCol; this.vatUmCol = vatUmCol;
            this.gAmCol = gAmCol; this.vAmCol = vAmCol; this.hAmCol = hAmCol;
            this.exchUmCol = exchUmCol; this.exchAmCol = exchAmCol; this.dspUmCol = dspUmCol;
        }

        /// <summary>Names the header grid and its VAT columns. With autoRecalc, choosing another VAT kind or price basis
        /// in the header asks first (when one was set) and then recalculates every line.</summary>
        public void AddHeaderInfo(FlexGrid head, bool autoRecalc, string vatFgCol, string umvatFgCol)
        {
            this.head = head;
            this.vatFgCol = vatFgCol;
            this.umvatFgCol = umvatFgCol;
            if (autoRecalc) head.CustomDropDown += Head_CustomDropDown;
        }

        void Head_CustomDropDown(object sender, DataMap.CustomDropDownEventArgs e)
        {
            if (e.Mode != DataMap.DropDownMode.Edit || (e.ColumnName != vatFgCol && e.ColumnName != umvatFgCol)) return;
            DataRow h = head.GetDataRow(e.Row);
            string oldValue = BpmDb.Str(h[e.ColumnName]), newValue = BpmDb.Str(e.NewData[0]);
            if (newValue == oldValue) return;
            if (oldValue.Length > 0 && (e.ColumnName == vatFgCol ? MessageBoxVAT_FG() : MessageBoxUMVAT_FG()) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            h[e.ColumnName] = newValue;
            try
            {
                for (int r = flex.Rows.Fixed; r < flex.Rows.Count; r++)
                {
                    CalcAllMsgShow(r, flex);
                    DataRow d = flex.GetDataRow(r);
                    if (BpmDb.Str(BpmDb.Get(d, qtCol)).Length > 0 || BpmDb.Str(BpmDb.Get(d, BaseCol(IsVatIncluded()))).Length > 0) Calc(d);
                }
            }
            finally { CalcAllMsgClose(); }
        }

        public decimal GetVatRate(object vatFg) { return BpmDb.VatRate(vatFg); }

        bool IsVatIncluded() { return head != null && head.Row >= head.Rows.Fixed && BpmDb.Str(head[head.Row, umvatFgCol]) == "1"; }

        decimal HeadVatRate() { return head == null || head.Row < head.Rows.Fixed ? 0m : GetVatRate(head[head.Row, vatFgCol]); }

        string BaseCol(bool included) { return included ? vatUmCol : umCol; }

        public void Calc(int row) { Calc(flex.GetDataRow(row)); }

        /// <summary>Recalculates a line from its quantity and its base unit price (VAT_UM when prices include VAT, else ISU_UM).</summary>
        public void Calc(DataRow row)
        {
            var rd = new BpmRounder(module);
            bool incl = IsVatIncluded();
            decimal rate = HeadVatRate(), qt = BpmDb.Dec(row[qtCol]), um, vatUm, g, v, h;
            if (incl)
            {
                vatUm = rd.Round("03", BpmDb.Dec(row[vatUmCol]));
                um = rd.Round("03", vatUm / (1 + rate));
                h = rd.Round("06", qt * vatUm);
                g = rd.Round("06", h / (1 + rate));
                v = h - g;
            }
            else
            {
                um = rd.Round("03", BpmDb.Dec(row[umCol]));
                vatUm = rd.Round("03", um * (1 + rate));
                g = rd.Round("06", qt * um);
                v = rd.Round("06", g * rate);
                h = g + v;
            }
            row[umCol] = um;
            row[vatUmCol] = vatUm;
            BpmDb.Set(row, dspUmCol, incl ? vatUm : um);
            SetAmounts(row, rd, g, v, h);
            decimal ex = ExchRate(row);
            BpmDb.Set(row, exchUmCol, rd.Round("04", um / ex));
        }

        void SetAmounts(DataRow row, BpmRounder rd, decimal g, decimal v, decimal h)
        {
            row[gAmCol] = g;
            row[vAmCol] = v;
            row[hAmCol] = h;
            BpmDb.Set(row, exchAmCol, rd.Round("07", g / ExchRate(row)));
        }

        // The line's exchange rate, else the header's; 1 when none is set.
        decimal ExchRate(DataRow row)
        {
            decimal ex = BpmDb.Dec(BpmDb.Get(row, "EXCH_RT"));
            if (ex == 0 && head != null && head.Row >= head.Rows.Fixed) ex = BpmDb.Dec(BpmDb.Get(head.GetDataRow(head.Row), "EXCH_RT"));
            return ex == 0 ? 1m : ex;
        }

        /// <summary>Follows an edit of a quantity, unit price or amount cell of the line grid.</summary>
        public void CalcAfterEdit(RowColEventArgs e)
        {
            string col = flex.Cols[e.Col].Name;
            DataRow row = flex.GetDataRow(e.Row);
            var rd = new BpmRounder(module);
            bool incl = IsVatIncluded();
            decimal rate = HeadVatRate(), ex = ExchRate(row);
            if (col == qtCol) Calc(row);
            else if (col == dspUmCol) { row[BaseCol(incl)] = BpmDb.Dec(row[dspUmCol]); Calc(row); }
            else if (col == umCol) { row[vatUmCol] = rd.Round("03", BpmDb.Dec(row[umCol]) * (1 + rate)); Calc(row); }
            else if (col == vatUmCol) { row[umCol] = rd.Round("03", BpmDb.Dec(row[vatUmCol]) / (1 + rate)); Calc(row); }
            else if (col == exchUmCol)
            {
                decimal exUm = BpmDb.Dec(row[exchUmCol]);
                row[umCol] = rd.Round("03", exUm * ex);
                row[vatUmCol] = rd.Round("03", BpmDb.Dec(row[umCol]) * (1 + rate));
                Calc(row);
                row[exchUmCol] = exUm;
            }
            else if (col == exchAmCol)
            {
                decimal exAm = BpmDb.Dec(row[exchAmCol]), g = rd.Round("06", exAm * ex), v = rd.Round("06", g * rate);
                SetAmounts(row, rd, g, v, g + v);
                row[exchAmCol] = exAm;
            }
            else if (col == gAmCol) { decimal g = BpmDb.Dec(row[gAmCol]), v = rd.Round("06", g * rate); SetAmounts(row, rd, g, v, g + v); }
            else if (col == vAmCol) { decimal g = BpmDb.Dec(row[gAmCol]), v = BpmDb.Dec(row[vAmCol]); SetAmounts(row, rd, g, v, g + v); }
            else if (col == hAmCol) { decimal h = BpmDb.Dec(row[hAmCol]), g = rd.Round("06", h / (1 + rate)); SetAmounts(row, rd, g, h - g, h); }
        }

        /// <summary>Shows (or advances) the progress note of a whole-grid recalculation.</summary>
        public void CalcAllMsgShow(int row, FlexGrid grid)
        {
            if (progress == null || progress.IsDisposed)
            {
                progress = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterScreen, Size = new System.Drawing.Size(300, 80), ShowInTaskbar = false, TopMost = true, Text = "재계산" };
                progress.Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
                progress.Show();
            }
            Control label = progress.Controls[0];
            label.Text = string.Format("단가/금액을 다시 계산하고 있습니다. ({0}/{1})", row - grid.Rows.Fixed + 1, grid.Rows.Count - grid.Rows.Fixed);
            label.Refresh();
        }

        public void CalcAllMsgClose()
        {
            if (progress != null) progress.Dispose();
            progress = null;
        }

        public static DialogResult MessageBoxVAT_FG()
        {
            return IGlobal.IMFrame.ShowMsg("과세구분을 변경하면 모든 품목의 단가와 금액을 다시 계산합니다.\n변경하시겠습니까?", MessageBoxButtons.YesNo, Msg.IconType.Question);
        }

        public static DialogResult MessageBoxUMVAT_FG()
        {
            return IGlobal.IMFrame.ShowMsg("단가구분(부가세 포함/별도)을 변경하면 모든 품목의 단가와 금액을 다시 계산합니다.\n변경하시겠습니까?", MessageBoxButtons.YesNo, Msg.IconType.Question);
        }
    }

    /// <summary>Country settings (SDB_CFG CON_CD).</summary>
    public static class BPM_Global
    {
        public static string CON_CD => BpmDb.Sdb("CON_CD");

        /// <summary>Converts the Korean input settings of a form's controls to the site's country: text boxes set to a
        /// Hangul IME get the country's IME (JPN Hiragana, CHS/other On). KOR keeps them. With onlyVisible, hidden
        /// controls are left as they are.</summary>
        public static void ConvertControlsByCON_CD(Control root, bool onlyVisible)
        {
            string country = CON_CD;
            if (country.Length == 0 || country == "KOR") return;
            ImeMode ime = country == "JPN" ? ImeMode.Hiragana : ImeMode.On;
            foreach (Control c in Descendants(root))
                if ((!onlyVisible || c.Visible) && (c.ImeMode == ImeMode.Hangul || c.ImeMode == ImeMode.HangulFull)) c.ImeMode = ime;
        }

        internal static IEnumerable<Control> Descendants(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) yield return d;
            }
        }
    }

    /// <summary>Sales packing units: with pack control on (SYS_CFG L/PACK_SO_FG = 1) a sales quantity becomes whole
    /// packs of PACK_SO_QT; a part pack counts when it reaches PACK_SO_RT percent of a pack.</summary>
    public static class BPM_PackQt
    {
        public static bool IsSalePackQtControled => BpmDb.Sys("L", "PACK_SO_FG") == "1";

        public static decimal GetSalePackQt(object packQt, object packRt, object qty)
        {
            decimal q = BpmDb.Dec(qty), pack = BpmDb.Dec(packQt);
            if (!IsSalePackQtControled || pack <= 0) return q;
            decimal packs = Math.Abs(q) / pack, whole = Math.Floor(packs);
            if (packs > whole && (packs - whole) * 100m >= BpmDb.Dec(packRt)) whole++;
            return Math.Sign(q) * whole * pack;
        }
    }

    /// <summary>Sales unit prices (BPM_SALE_PRICE) and the price settings of module L.</summary>
    public static class BPM_UnitPrice
    {
        /// <summary>Lines carry a price type (UM_FG) (SYS_CFG L/SALE_UM_FG = 1).</summary>
        public static bool SaleUmFgIsRequired => BpmDb.Sys("L", "SALE_UM_FG") == "1";

        /// <summary>Basis of the sales price (SYS_CFG L/SALE_PR_FG; 5 = last shipped price).</summary>
        public static bool EqualToSalePriceFg(object priceFg) { return BpmDb.Sys("L", "SALE_PR_FG") == BpmDb.Str(priceFg); }

        /// <summary>Whether the last-price lookup applies (SYS_CFG L/SALE_BF_QT).</summary>
        public static int SaleBeforePriceQt => BpmDb.Int(BpmDb.Sys("L", "SALE_BF_QT"));

        /// <summary>The price valid on a date: the customer's own row before the general one (TR_CD ''), latest start
        /// first. Returns { unit price, unit price with VAT }; zeros when none is registered.</summary>
        public static object[] GetSalePrice(object itemCode, object date, object trCode, object exchCode, object vatFg, object umFg)
        {
            object um = BpmDb.Scalar("SELECT SALE_UM FROM BPM_SALE_PRICE WHERE ITEM_CD = ? AND (TR_CD = ? OR TR_CD = '') AND EXCH_CD = ? AND UM_FG = ? AND START_DT <= ?" +
                " ORDER BY TR_CD DESC, START_DT DESC LIMIT 1", BpmDb.Str(itemCode), BpmDb.Str(trCode), BpmDb.Str(exchCode), BpmDb.Str(umFg), BpmDb.Str(date));
            var rd = new BpmRounder("L");
            decimal isuUm = rd.Round("03", BpmDb.Dec(um));
            return new object[] { isuUm, rd.Round("03", isuUm * (1 + BpmDb.VatRate(vatFg))) };
        }
    }

    /// <summary>Price visibility and default warehouse of the login's employee (BPM_EMP_CTRL; no row = prices shown).</summary>
    public class PageControledByEmpCodeHelper
    {
        DataRow emp;

        internal static DataRow EmpRow()
        {
            DataTable t = BpmDb.Select("SELECT * FROM BPM_EMP_CTRL WHERE EMP_CD = ?", IGlobal.InfoUser.EmpCode ?? string.Empty);
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        DataRow Emp => emp ?? (emp = EmpRow() ?? BpmDb.Select("SELECT * FROM BPM_EMP_CTRL WHERE 1 = 0").NewRow());

        public bool IsVisibleDanga => BpmDb.Str(Emp["DANGA_YN"]) != "0";

        /// <summary>Hides the price columns from an employee who may not see prices; returns the hidden columns.</summary>
        public object[] AddControlledColumn(FlexGrid flex, params string[] columns)
        {
            if (IsVisibleDanga) return new object[0];
            foreach (string c in columns) if (flex.Cols.Contains(c)) flex.Cols[c].Visible = false;
            return columns.Cast<object>().ToArray();
        }

        /// <summary>The price columns to leave out of printing for this employee.</summary>
        public string[] GetExceptPrintColumn(params string[] columns) { return IsVisibleDanga ? new string[0] : columns; }

        /// <summary>The employee's default warehouse (else the division's first warehouse) into the control; level 0 = warehouse.</summary>
        public void SetDefaultWH_LOC(string divCode, L_Text_Button_Text warehouse, int level)
        {
            string wh = BpmDb.Str(Emp["WH_CD"]);
            DataTable t = BpmDb.Select(wh.Length > 0 ? "SELECT WH_CD, WH_NM FROM MA_WH WHERE WH_CD = ?" : "SELECT WH_CD, WH_NM FROM MA_WH WHERE DIV_CD = ? AND BASELOC_FG = '0' ORDER BY WH_CD LIMIT 1",
                wh.Length > 0 ? wh : divCode);
            if (t.Rows.Count == 0) return;
            warehouse.AControlText = BpmDb.Str(t.Rows[0]["WH_CD"]);
            warehouse.CControlText = BpmDb.Str(t.Rows[0]["WH_NM"]);
        }

        /// <summary>The employee's default issue location when the warehouse is the employee's own; false without a warehouse.</summary>
        public bool GetOUTLOC_CodeName(string whCode, ref string lcCode, ref string lcName)
        {
            if (string.IsNullOrEmpty(whCode)) return false;
            lcCode = lcName = string.Empty;
            if (BpmDb.Str(Emp["WH_CD"]) != whCode || BpmDb.Str(Emp["OUTLOC_CD"]).Length == 0) return true;
            lcCode = BpmDb.Str(Emp["OUTLOC_CD"]);
            lcName = BpmDb.Str(BpmDb.Scalar("SELECT LC_NM FROM MA_LOC WHERE BASELOC_CD = ? AND LC_CD = ?", whCode, lcCode));
            return true;
        }

        /// <summary>Adds the employee's warehouse restriction (WH_ONLY_YN) to a warehouse help filter; the help binds the
        /// login's employee to its ?.</summary>
        public string GetWarehouseEtcWhere(string where, bool byEmployee)
        {
            if (!byEmployee || BpmDb.Str(Emp["WH_ONLY_YN"]) != "1") return where;
            return where + " AND WH_CD = (SELECT WH_CD FROM BPM_EMP_CTRL WHERE EMP_CD = ?)";
        }
    }

    /// <summary>Visibility of the individual-cost receipt prices for the login's employee (BPM_EMP_CTRL.EACH_UM_YN = 0 hides them).</summary>
    public class EachUnitPriceByEmpCodeHelper
    {
        bool? controlled;

        public bool IsEachUnitPriceContol
        {
            get
            {
                if (controlled == null) { DataRow r = PageControledByEmpCodeHelper.EmpRow(); controlled = r != null && BpmDb.Str(r["EACH_UM_YN"]) == "0"; }
                return controlled.Value;
            }
        }

        public void SetEachUnitPriceControl(params L_CurrencyText[] controls)
        {
            if (IsEachUnitPriceContol) foreach (L_CurrencyText c in controls) c.Visible = false;
        }

        public object[] AddControlledColumn(FlexGrid flex, params string[] columns)
        {
            if (!IsEachUnitPriceContol) return new object[0];
            foreach (string c in columns) if (flex.Cols.Contains(c)) flex.Cols[c].Visible = false;
            return columns.Cast<object>().ToArray();
        }
    }
}
namespace Selneza.BCL.Util
{
    /// <summary>A key=value ini file with one section.</summary>
    public class IniReader
    {
        readonly string path, section;

        public IniReader(string path, string section) { this.path = path; this.section = section; }

        Dictionary<string, string> Load()
        {
            var values = new Dictionary<string, string>();
            if (!File.Exists(path)) return values;
            bool inSection = false;
            foreach (string line in File.ReadAllLines(path))
            {
                string l = line.Trim();
                if (l.StartsWith("[")) { inSection = l == "[" + section + "]"; continue; }
                int eq = l.IndexOf('=');
                if (inSection && eq > 0) values[l.Substring(0, eq)] = l.Substring(eq + 1);
            }
            return values;
        }

        public string ReadString(string key, string defaultValue = "")
        {
            string v;
            return Load().TryGetValue(key, out v) ? v : defaultValue;
        }

        public int ReadInteger(string key, int defaultValue = 0)
        {
            int v;
            return int.TryParse(ReadString(key, null), out v) ? v : defaultValue;
        }

        public bool ReadBoolean(string key, bool defaultValue = false)
        {
            bool v;
            return bool.TryParse(ReadString(key, null), out v) ? v : defaultValue;
        }

        /// <summary>Sets key in this section; the file's other sections stay as they are.</summary>
        public void Write(string key, object value)
        {
            Dictionary<string, string> values = Load();
            values[key] = Convert.ToString(value, CultureInfo.InvariantCulture);
            var others = new List<string>();
            bool inSection = false;
            foreach (string line in File.Exists(path) ? File.ReadAllLines(path) : new string[0])
            {
                if (line.Trim().StartsWith("[")) inSection = line.Trim() == "[" + section + "]";
                if (!inSection) others.Add(line);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, others.Concat(new[] { "[" + section + "]" }).Concat(values.Select(kv => kv.Key + "=" + kv.Value)));
        }
    }
}
namespace Selneza.BCL.Util.ICube
{
    /// <summary>The page's own ini file: {app data}/Selneza/ICube/{page}.ini, one section per login user.</summary>
    // The execute folder is kept by the caller; settings go under app data because that folder may be read-only.
    public class NeoICubeIniReader : IniReader
    {
        public NeoICubeIniReader(string executeDir, string pageCode)
            : base(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Selneza", "ICube", pageCode + ".ini"),
                   Selneza.Asp.Windows.Base.IGlobal.InfoUser.UserCode ?? "USER")
        {
        }
    }
}
namespace Selneza.Asp.Pages.Common
{
    public enum CtrlDataType { WithCode, WithoutCode }

    /// <summary>Code lists of the common code table (MA_CODE rows of one FIELD_CD) as FLAG_CD / FLAG_NM (+ VAT_RT).</summary>
    public static class CtrlCode
    {
        public static DataTable GetCodeData(string field)
        {
            return BPM.BpmDb.Select("SELECT CTD_CD AS FLAG_CD, CTD_NM AS FLAG_NM, VAT_RT FROM MA_CODE WHERE FIELD_CD = ? ORDER BY CTD_CD", field);
        }

        /// <summary>The code list for a combo: names shown as "code.name" unless WithoutCode; a non-null firstRowText
        /// adds a first row with an empty code.</summary>
        public static DataTable GetCodeData2(string field, string firstRowText = null, CtrlDataType type = CtrlDataType.WithCode)
        {
            DataTable t = GetCodeData(field);
            if (type == CtrlDataType.WithCode) foreach (DataRow r in t.Rows) r["FLAG_NM"] = r["FLAG_CD"] + "." + r["FLAG_NM"];
            if (firstRowText != null)
            {
                DataRow first = t.NewRow();
                first["FLAG_CD"] = string.Empty;
                first["FLAG_NM"] = firstRowText;
                t.Rows.InsertAt(first, 0);
            }
            t.AcceptChanges();
            return t;
        }
    }

    /// <summary>Disposes objects together with the control that made them.</summary>
    public static class Disposer
    {
        public static void Add(Control owner, IDisposable item) { owner.Disposed += (s, e) => item.Dispose(); }
    }
}
namespace Selneza.BCL.Util.Common
{
    public static class Functions
    {
        /// <summary>The local host's IPv4 address (loopback when it has no other).</summary>
        public static string GetLocalComputerIP()
        {
            IPAddress ip = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return (ip ?? IPAddress.Loopback).ToString();
        }
    }
}
