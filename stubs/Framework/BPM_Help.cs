// Stand-in for the ERP framework's BPM help dialogs and grid helpers (Selneza.Asp.Pages.Common.BPM): item, BOM/SET,
// LOT, receipt (individual cost) and price-type helps, apply-dialog grids, context menu entries and menu calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls.Context;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.FlexGrids.Events;
using Selneza.BCL.Util.ICube;

namespace Selneza.Asp.Pages.Common.BPM
{
    /// <summary>The small modal list dialog behind every BPM help: optional search box, a list (with an "S" check
    /// column when rows are picked by ticking), OK and Cancel.</summary>
    public class BPM_ListDialog : Form
    {
        public readonly DataGridView Grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false };
        public readonly FlowLayoutPanel Inputs = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = false };
        public readonly TextBox SearchBox = new TextBox { Width = 160 };
        public readonly Button SearchButton = new Button { Text = "조회", AutoSize = true };
        public readonly Button OkButton = new Button { Text = "확인", AutoSize = true };
        public readonly Button CancelButton2 = new Button { Text = "취소", AutoSize = true, DialogResult = DialogResult.Cancel };
        public DataTable Table { get; private set; }
        public Func<bool> Accept;
        public event EventHandler Search;
        readonly string[] editable;

        public BPM_ListDialog(string title, bool withSearch, params string[] editableColumns)
        {
            editable = editableColumns;
            Text = title;
            Size = new Size(720, 440);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = MaximizeBox = false;
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            bottom.Controls.Add(CancelButton2);
            bottom.Controls.Add(OkButton);
            if (withSearch)
            {
                Inputs.Controls.Add(SearchBox);
                Inputs.Controls.Add(SearchButton);
                SearchButton.Click += (s, e) => OnSearch();
                SearchBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { OnSearch(); e.SuppressKeyPress = true; } };
            }
            Controls.Add(Grid);
            Controls.Add(Inputs);
            Controls.Add(bottom);
            CancelButton = CancelButton2;
            OkButton.Click += (s, e) => { Commit(); if (Accept == null || Accept()) DialogResult = DialogResult.OK; };
            Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && !Table.Columns.Contains("S")) OkButton.PerformClick(); };
        }

        internal void OnSearch() { Search?.Invoke(this, EventArgs.Empty); }

        /// <summary>Shows the rows; with check, an "S" column (ticked as given) leads the list.</summary>
        public void Bind(DataTable table, bool check, bool checkedAll = false)
        {
            if (check && !table.Columns.Contains("S"))
            {
                table.Columns.Add("S", typeof(bool)).SetOrdinal(0);
                foreach (DataRow r in table.Rows) r["S"] = checkedAll;
            }
            Table = table;
            Grid.DataSource = table;
            foreach (DataGridViewColumn c in Grid.Columns)
                c.ReadOnly = c.DataPropertyName != "S" && !editable.Contains(c.DataPropertyName);
        }

        /// <summary>Ends any cell edit so the table holds what is on screen.</summary>
        public void Commit()
        {
            Grid.EndEdit();
            if (Table != null && BindingContext != null) BindingContext[Table].EndCurrentEdit();
        }

        public DataRow[] CheckedRows => Table.Rows.Cast<DataRow>().Where(r => r["S"] is bool b && b).ToArray();

        public DataRow CurrentRow => Grid.CurrentRow == null ? null : ((DataRowView)Grid.CurrentRow.DataBoundItem).Row;

        internal static void Info(string title, DataTable rows)
        {
            using (var d = new BPM_ListDialog(title, false))
            {
                d.Bind(rows, false);
                d.CancelButton2.Visible = false;
                d.ShowDialog();
            }
        }
    }

    /// <summary>Item help over the item master (MA_ITEM): by typed code (CodeSearch) or in a list (ShowDialog); the
    /// chosen item rows come back in SelectedDataRows. Several items may be ticked when multi-select is asked for on
    /// the grid's last row.</summary>
    public class BPM_SITEM_HELP
    {
        readonly string code;
        readonly Dictionary<string, string> filters = new Dictionary<string, string>();
        readonly string[] include, exclude;
        readonly bool multi;

        public DataRow[] SelectedDataRows { get; private set; }

        public BPM_SITEM_HELP(object itemCode) : this(itemCode, null, null, null, null, null) { }

        /// <summary>Non-null values filter the list on item name, spec, unit, unit of management and LOT flag.</summary>
        public BPM_SITEM_HELP(object itemCode, string itemName, string itemSpec, string unit, string unitMang, string lotFg)
            : this(itemCode, itemName, itemSpec, unit, unitMang, lotFg, null, null, null, false, false) { }

        public BPM_SITEM_HELP(object itemCode, string itemName, string itemSpec, string unit, string unitMang, string lotFg, string groupName,
            string[] includeItems, string[] excludeItems, bool multiSelect, bool lastRow)
        {
            code = BpmDb.Str(itemCode);
            AddFilter("ITEM_NM", itemName); AddFilter("ITEM_DC", itemSpec); AddFilter("UNIT_DC", unit);
            AddFilter("UNITMANG_DC", unitMang); AddFilter("LOT_FG", lotFg); AddFilter("ITEMGRP_NM", groupName);
            include = includeItems;
            exclude = excludeItems;
            multi = multiSelect && lastRow;
        }

        void AddFilter(string column, string value) { if (value != null) filters[column] = value; }

        DataTable Find(string text)
        {
            DataTable t = BpmDb.Select("SELECT * FROM MA_ITEM WHERE (ITEM_CD LIKE ? OR ITEM_NM LIKE ?) ORDER BY ITEM_CD", "%" + text + "%", "%" + text + "%");
            foreach (DataRow r in t.Rows.Cast<DataRow>().ToList())
                if (filters.Any(f => t.Columns.Contains(f.Key) && BpmDb.Str(r[f.Key]) != f.Value)
                    || (include != null && !include.Contains(BpmDb.Str(r["ITEM_CD"]))) || (exclude != null && exclude.Contains(BpmDb.Str(r["ITEM_CD"]))))
                    r.Delete();
            t.AcceptChanges();
            return t;
        }

        /// <summary>The item whose code was typed; a code matching several items opens the list, none gives Cancel.</summary>
        public DialogResult CodeSearch()
        {
            DataTable t = Find(code);
            DataRow exact = t.Rows.Cast<DataRow>().FirstOrDefault(r => BpmDb.Str(r["ITEM_CD"]).Equals(code, StringComparison.OrdinalIgnoreCase));
            if (exact != null || t.Rows.Count == 1)
            {
                SelectedDataRows = new[] { exact ?? t.Rows[0] };
                return DialogResult.OK;
            }
            return t.Rows.Count == 0 ? DialogResult.Cancel : ShowDialog();
        }

        public DialogResult ShowDialog()
        {
            using (var d = new BPM_ListDialog("품목 도움", true))
            {
                d.SearchBox.Text = code;
                d.Search += (s, e) => d.Bind(Find(d.SearchBox.Text), multi);
                d.OnSearch();
                d.Accept = () =>
                {
                    SelectedDataRows = multi ? d.CheckedRows : d.CurrentRow == null ? new DataRow[0] : new[] { d.CurrentRow };
                    return SelectedDataRows.Length > 0;
                };
                return d.ShowDialog();
            }
        }

        /// <summary>One column of an item's master row; null when the item or the column is unknown.</summary>
        public static object GetItemDataAll(string itemCode, string column)
        {
            DataTable t = BpmDb.Select("SELECT * FROM MA_ITEM WHERE ITEM_CD = ?", itemCode);
            return t.Rows.Count == 0 || !t.Columns.Contains(column) ? null : t.Rows[0][column];
        }
    }

    /// <summary>Components of a parent item valid on a date (BOM or SET rows joined to the item master); the ticked
    /// components come back with APPLY_QT = component quantity x parent quantity.</summary>
    public abstract class BPM_SITEM_PartsHelp
    {
        readonly string date, title;
        string parent;
        decimal qty;

        /// <summary>Quantities are made positive (the cost method does not take mixed signs).</summary>
        public bool ForceQtyPlus { get; set; }
        public DataRow[] SelectedDataRows { get; private set; }

        protected BPM_SITEM_PartsHelp(string title, string date, string parentItem, decimal parentQty)
        {
            this.title = title;
            this.date = date;
            parent = parentItem ?? string.Empty;
            qty = parentQty == 0 ? 1 : parentQty;
        }

        protected abstract DataTable Parts(string parentItem, string date);

        DataTable Load()
        {
            DataTable t = Parts(parent, date);
            var rd = new BpmRounder("L");
            t.Columns.Add("APPLY_QT", typeof(decimal));
            foreach (DataRow r in t.Rows)
            {
                decimal q = rd.Round("02", BpmDb.Dec(r["PART_QT"]) * qty);
                r["APPLY_QT"] = ForceQtyPlus ? Math.Abs(q) : q;
            }
            return t;
        }

        public DialogResult ShowDialog()
        {
            using (var d = new BPM_ListDialog(title, true))
            {
                var qtyBox = new TextBox { Width = 80, Text = qty.ToString(System.Globalization.CultureInfo.InvariantCulture) };
                d.Inputs.Controls.Add(new Label { Text = "수량", AutoSize = true, Anchor = AnchorStyles.Left });
                d.Inputs.Controls.Add(qtyBox);
                d.Inputs.Controls.SetChildIndex(d.SearchButton, d.Inputs.Controls.Count - 1);
                d.SearchBox.Text = parent;
                d.Search += (s, e) =>
                {
                    parent = d.SearchBox.Text.Trim();
                    qty = BpmDb.Dec(qtyBox.Text);
                    if (qty == 0) qty = 1;
                    d.Bind(Load(), true, true);
                };
                d.OnSearch();
                d.Accept = () => (SelectedDataRows = d.CheckedRows).Length > 0;
                return d.ShowDialog();
            }
        }
    }

    public class BPM_SITEM_BOM_HELP : BPM_SITEM_PartsHelp
    {
        public BPM_SITEM_BOM_HELP(string date, string parentItem, decimal parentQty) : base("BOM 적용", date, parentItem, parentQty) { }

        protected override DataTable Parts(string parentItem, string date)
        {
            return BpmDb.Select("SELECT i.*, b.BOM_QT AS PART_QT FROM BPM_SITEM_BOM b JOIN MA_ITEM i ON i.ITEM_CD = b.ITEM_CD" +
                " WHERE b.PARENT_CD = ? AND b.START_DT <= ? AND (b.END_DT = '' OR b.END_DT >= ?) ORDER BY b.SORT_SQ, b.ITEM_CD", parentItem, date, date);
        }
    }

    public class BPM_SITEM_SET_HELP : BPM_SITEM_PartsHelp
    {
        public BPM_SITEM_SET_HELP(string date, string setItem, decimal setQty) : base("SET품 적용", date, setItem, setQty) { }

        protected override DataTable Parts(string setItem, string date)
        {
            return BpmDb.Select("SELECT i.*, s.SET_QT AS PART_QT, s.SET_CD AS ITEMSET_CD, p.ITEM_NM AS ITEMSET_NM FROM BPM_SITEM_SET s" +
                " JOIN MA_ITEM i ON i.ITEM_CD = s.ITEM_CD JOIN MA_ITEM p ON p.ITEM_CD = s.SET_CD" +
                " WHERE s.SET_CD = ? AND s.START_DT <= ? AND (s.END_DT = '' OR s.END_DT >= ?) ORDER BY s.SORT_SQ, s.ITEM_CD", setItem, date, date);
        }
    }

    /// <summary>LOT stock of an item at a location (BPM_INV_IO as of the date); the quantity to issue is spread over
    /// the LOTs oldest first and may be changed. ApplyDataTable holds LOT_NB / ISU_QT of the LOTs used.</summary>
    public class BPM_LotHelper
    {
        readonly string div, date, wh, item, itemText;
        readonly decimal qty;

        public string LocationCode { get; private set; }
        public string LocationName { get; private set; }
        public DataTable ApplyDataTable { get; private set; }

        public BPM_LotHelper(string divCode, object date, string whCode, object lcCode, object lcName, object itemCode, object itemName, object itemSpec,
            object unit, object unitMang, object isuQty)
        {
            div = divCode; this.date = BpmDb.Str(date); wh = whCode; item = BpmDb.Str(itemCode);
            LocationCode = BpmDb.Str(lcCode); LocationName = BpmDb.Str(lcName);
            qty = BpmDb.Dec(isuQty);
            itemText = string.Format("{0} {1} {2}  출고수량 {3} {4}", item, BpmDb.Str(itemName), BpmDb.Str(itemSpec), qty, BpmDb.Str(unit));
        }

        DataTable Lots(string lc)
        {
            DataTable t = BpmDb.Select("SELECT LOT_NB, SUM(IO_QT) AS INV_QT FROM BPM_INV_IO WHERE DIV_CD = ? AND WH_CD = ? AND LC_CD = ? AND ITEM_CD = ?" +
                " AND IO_DT <= ? AND LOT_NB <> '' GROUP BY LOT_NB HAVING SUM(IO_QT) > 0 ORDER BY MIN(IO_DT), LOT_NB", div, wh, lc, item, date);
            t.Columns.Add("ISU_QT", typeof(decimal));
            decimal left = qty;
            foreach (DataRow r in t.Rows)
            {
                decimal take = qty < 0 ? 0 : Math.Min(left, BpmDb.Dec(r["INV_QT"]));
                r["ISU_QT"] = take;
                left -= take;
            }
            if (qty < 0 && t.Rows.Count > 0) t.Rows[0]["ISU_QT"] = qty;
            return t;
        }

        public DialogResult ShowDialog()
        {
            using (var d = new BPM_ListDialog("LOT 일괄적용", false, "ISU_QT"))
            {
                DataTable locs = BpmDb.Select("SELECT DISTINCT i.LC_CD, COALESCE(l.LC_NM, i.LC_CD) AS LC_NM FROM BPM_INV_IO i LEFT JOIN MA_LOC l ON l.BASELOC_CD = i.WH_CD AND l.LC_CD = i.LC_CD" +
                    " WHERE i.DIV_CD = ? AND i.WH_CD = ? AND i.ITEM_CD = ? AND i.LOT_NB <> '' ORDER BY i.LC_CD", div, wh, item);
                if (LocationCode.Length > 0 && !locs.Rows.Cast<DataRow>().Any(r => BpmDb.Str(r["LC_CD"]) == LocationCode))
                {
                    DataRow own = locs.NewRow();
                    own["LC_CD"] = LocationCode;
                    own["LC_NM"] = LocationName;
                    locs.Rows.InsertAt(own, 0);
                }
                var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200, DataSource = locs, ValueMember = "LC_CD", DisplayMember = "LC_NM" };
                d.Inputs.Controls.Add(new Label { Text = itemText, AutoSize = true, Anchor = AnchorStyles.Left });
                d.Inputs.Controls.Add(combo);
                combo.SelectedIndexChanged += (s, e) => d.Bind(Lots(BpmDb.Str(combo.SelectedValue)), false);
                d.Shown += (s, e) =>
                {
                    if (LocationCode.Length > 0) combo.SelectedValue = LocationCode;
                    d.Bind(Lots(BpmDb.Str(combo.SelectedValue)), false);
                };
                d.Accept = () =>
                {
                    DataRow[] used = d.Table.Rows.Cast<DataRow>().Where(r => BpmDb.Dec(r["ISU_QT"]) != 0).ToArray();
                    if (qty > 0 && used.Any(r => BpmDb.Dec(r["ISU_QT"]) > BpmDb.Dec(r["INV_QT"])))
                        return Warn("LOT 재고보다 많은 수량을 적용할 수 없습니다.");
                    if (used.Sum(r => BpmDb.Dec(r["ISU_QT"])) != qty)
                        return Warn(string.Format("적용수량의 합계가 출고수량({0})과 다릅니다.", qty));
                    LocationCode = BpmDb.Str(combo.SelectedValue);
                    LocationName = combo.Text;
                    ApplyDataTable = d.Table.DefaultView.ToTable(false, "LOT_NB", "ISU_QT");
                    foreach (DataRow r in ApplyDataTable.Rows.Cast<DataRow>().Where(r => BpmDb.Dec(r["ISU_QT"]) == 0).ToList()) r.Delete();
                    ApplyDataTable.AcceptChanges();
                    return true;
                };
                return d.ShowDialog();
            }
        }

        internal static bool Warn(string text)
        {
            IGlobal.IMFrame.ShowMsg(text, MessageBoxButtons.OK, Msg.IconType.Warning);
            return false;
        }
    }

    /// <summary>One receipt matched to an issued line under the individual cost method.</summary>
    public class IcmData
    {
        public string RCV_NB { get; set; }
        public decimal RCV_SQ { get; set; }
        public string RCV_FG { get; set; }
        public string EXPIRATION_DT { get; set; }
        public decimal RCV_UM { get; set; }
        public decimal APP_QT { get; set; }
        public decimal APP_MGM_QT { get; set; }
        public string LC_CD { get; set; }
        public string LC_NM { get; set; }
        public string LOT_NB { get; set; }
    }

    public class IcmHelpOption
    {
        public enum ParamType { ProjNo, Item, ExistKey, Qty, AppQty, Date, Warehouse, Lc, ReceiptMandatoryYN, ReturnColumn, FromSO }
        /// <summary>Fixed: the value may not be changed in the dialog (e.g. only the given warehouse is searched).</summary>
        public enum HelpType { Default, Fixed }

        public ParamType Type { get; }
        public object Value { get; }
        public HelpType Help { get; }

        public IcmHelpOption(ParamType type, object value, HelpType help = HelpType.Default) { Type = type; Value = value; Help = help; }
    }

    /// <summary>Individual cost method (개별법, SYS_CFG L/ICM_FG: 0 off, 1 on, 2 on with expiry dates): issued lines are
    /// matched to open receipts (BPM_ICM_RCV) in a dialog, oldest receipts first.</summary>
    public class IcmHelp
    {
        public static int IndividualCostMethod => BpmDb.Int(BpmDb.Sys("L", "ICM_FG"));

        /// <summary>Matches the rows of table (one per issued line) to receipts. On OK the table holds one row per
        /// receipt used, a copy of its line with the IcmData in the ReturnColumn; false on Cancel.</summary>
        public bool ShowMultiHelpDialog(ref DataTable table, params IcmHelpOption[] options)
        {
            Func<IcmHelpOption.ParamType, IcmHelpOption> opt = t => options.FirstOrDefault(o => o.Type == t);
            string div = BpmDb.Str(opt(IcmHelpOption.ParamType.ProjNo)?.Value), itemCol = (string)opt(IcmHelpOption.ParamType.Item).Value;
            string qtyCol = (string)opt(IcmHelpOption.ParamType.Qty).Value, appCol = (string)opt(IcmHelpOption.ParamType.AppQty).Value;
            string keyCol = ((string[])opt(IcmHelpOption.ParamType.ExistKey).Value)[0], lcCol = (string)opt(IcmHelpOption.ParamType.Lc)?.Value;
            string date = BpmDb.Str(opt(IcmHelpOption.ParamType.Date)?.Value), retCol = (string)opt(IcmHelpOption.ParamType.ReturnColumn).Value;
            IcmHelpOption whOpt = opt(IcmHelpOption.ParamType.Warehouse);
            bool mandatory = opt(IcmHelpOption.ParamType.ReceiptMandatoryYN)?.Value as bool? ?? false;
            bool fromSo = opt(IcmHelpOption.ParamType.FromSO)?.Value as bool? ?? false;

            var list = new DataTable();
            foreach (string c in new[] { "LINE_KEY", "ITEM_CD", "RCV_NB", "RCV_FG", "LC_CD", "LC_NM", "LOT_NB", "RCV_DT", "EXPIRATION_DT" }) list.Columns.Add(c);
            foreach (string c in new[] { "RCV_SQ", "RCV_UM", "REMAIN_QT", "APP_QT" }) list.Columns.Add(c, typeof(decimal));
            var taken = new Dictionary<string, decimal>();
            foreach (DataRow line in table.Rows)
            {
                string lc = lcCol == null ? string.Empty : BpmDb.Str(line[lcCol]);
                DataTable rcv = BpmDb.Select("SELECT r.*, COALESCE(l.LC_NM, '') AS LC_NM, r.RCV_QT - r.APP_QT AS REMAIN_QT FROM BPM_ICM_RCV r" +
                    " LEFT JOIN MA_LOC l ON l.BASELOC_CD = r.WH_CD AND l.LC_CD = r.LC_CD WHERE r.DIV_CD = ? AND r.ITEM_CD = ? AND r.RCV_DT <= ?" +
                    " AND (? = '' OR r.WH_CD = ?) AND (? = '' OR r.LC_CD = ?) AND (? = '' OR r.SO_NB = ?) AND r.RCV_QT > r.APP_QT ORDER BY r.RCV_DT, r.RCV_NB, r.RCV_SQ",
                    div, BpmDb.Str(line[itemCol]), date, whOpt?.Help == IcmHelpOption.HelpType.Fixed ? BpmDb.Str(whOpt.Value) : string.Empty,
                    whOpt?.Help == IcmHelpOption.HelpType.Fixed ? BpmDb.Str(whOpt.Value) : string.Empty, lc, lc,
                    fromSo ? BpmDb.Str(BpmDb.Get(line, "SO_NB")) : string.Empty, fromSo ? BpmDb.Str(BpmDb.Get(line, "SO_NB")) : string.Empty);
                decimal left = BpmDb.Dec(line[appCol]);
                foreach (DataRow r in rcv.Rows)
                {
                    string k = r["RCV_NB"] + "/" + r["RCV_SQ"];
                    decimal remain = BpmDb.Dec(r["REMAIN_QT"]) - (taken.ContainsKey(k) ? taken[k] : 0), take = Math.Max(0, Math.Min(left, remain));
                    taken[k] = (taken.ContainsKey(k) ? taken[k] : 0) + take;
                    left -= take;
                    list.Rows.Add(line[keyCol], line[itemCol], r["RCV_NB"], r["RCV_FG"], r["LC_CD"], r["LC_NM"], r["LOT_NB"], r["RCV_DT"], r["EXPIRATION_DT"],
                        r["RCV_SQ"], r["RCV_UM"], remain, take);
                }
            }

            DataTable source = table, result = null;
            using (var d = new BPM_ListDialog("개별법 입고 적용", false, "APP_QT"))
            {
                d.Shown += (s, e) => d.Bind(list, false);
                d.Accept = () =>
                {
                    foreach (DataRow line in source.Rows)
                    {
                        decimal sum = list.Rows.Cast<DataRow>().Where(r => Equals(r["LINE_KEY"], BpmDb.Str(line[keyCol]))).Sum(r => BpmDb.Dec(r["APP_QT"]));
                        if (mandatory && sum != BpmDb.Dec(line[appCol]))
                            return BPM_LotHelper.Warn(string.Format("품목 [{0}]의 입고 적용수량 합계({1})가 출고수량({2})과 다릅니다.", line[itemCol], sum, BpmDb.Dec(line[appCol])));
                    }
                    result = source.Clone();
                    if (!result.Columns.Contains(retCol)) result.Columns.Add(retCol, typeof(object));
                    foreach (DataRow line in source.Rows)
                    {
                        decimal app = BpmDb.Dec(line[appCol]), qty = BpmDb.Dec(line[qtyCol]);
                        foreach (DataRow r in list.Rows.Cast<DataRow>().Where(x => Equals(x["LINE_KEY"], BpmDb.Str(line[keyCol])) && BpmDb.Dec(x["APP_QT"]) != 0))
                        {
                            DataRow n = result.NewRow();
                            foreach (DataColumn c in source.Columns) n[c.ColumnName] = line[c];
                            result.Rows.Add(n);
                            decimal take = BpmDb.Dec(r["APP_QT"]);
                            n[retCol] = new IcmData
                            {
                                RCV_NB = BpmDb.Str(r["RCV_NB"]), RCV_SQ = BpmDb.Dec(r["RCV_SQ"]), RCV_FG = BpmDb.Str(r["RCV_FG"]), EXPIRATION_DT = BpmDb.Str(r["EXPIRATION_DT"]),
                                RCV_UM = BpmDb.Dec(r["RCV_UM"]), APP_QT = take, APP_MGM_QT = app == 0 ? 0 : new BpmRounder("L").Round("02", qty * take / app),
                                LC_CD = BpmDb.Str(r["LC_CD"]), LC_NM = BpmDb.Str(r["LC_NM"]), LOT_NB = BpmDb.Str(r["LOT_NB"])
                            };
                        }
                    }
                    return true;
                };
                if (d.ShowDialog() != DialogResult.OK) return false;
            }
            table = result;
            return true;
        }

        /// <summary>Inserts below row a copy of it (check and state columns aside) and returns the new row's index.</summary>
        public int FlexGridInsertRow(FlexGrid flex, int row)
        {
            DataRow src = flex.GetDataRow(row);
            DataRow added = row + 1 < flex.Rows.Count ? flex.AddDataRow(row, AddRowPosition.After) : flex.AddDataRow();
            foreach (DataColumn c in src.Table.Columns)
                if (!new[] { "S", "CHECK_DATA", "CHECK_STATE", "CHECK_ORDER", "FIXED_ORDER" }.Contains(c.ColumnName) && added.Table.Columns.Contains(c.ColumnName))
                    added[c.ColumnName] = src[c];
            flex.AddFinished(string.Empty, false, row + 1);
            return row + 1;
        }
    }

    /// <summary>Price-type help of a line: the price types (MA_CODE UM_FG) with the item's price of each.</summary>
    public class BPM_UM_FG_PriceHelp
    {
        public enum Module { UNKNOWN }

        readonly object item, date, trCode, exchCode, vatFg, umvatFg;

        public BPM_UM_FG_PriceHelp(Module module, object itemCode, object date, object trCode, object exchCode, object vatFg, object umvatFg)
        {
            item = itemCode; this.date = date; this.trCode = trCode; this.exchCode = exchCode; this.vatFg = vatFg; this.umvatFg = umvatFg;
        }

        DataTable Types(string text)
        {
            DataTable t = BpmDb.Select("SELECT CTD_CD AS UM_FG, CTD_NM AS UM_NM FROM MA_CODE WHERE FIELD_CD = 'UM_FG' AND (CTD_CD LIKE ? OR CTD_NM LIKE ?) ORDER BY CTD_CD",
                "%" + text + "%", "%" + text + "%");
            t.Columns.Add("ISU_UM", typeof(decimal));
            t.Columns.Add("VAT_UM", typeof(decimal));
            foreach (DataRow r in t.Rows)
            {
                object[] p = BPM_UnitPrice.GetSalePrice(item, date, trCode, exchCode, vatFg, r["UM_FG"]);
                r["ISU_UM"] = p[0];
                r["VAT_UM"] = p[1];
            }
            return t;
        }

        /// <summary>A typed price type (help source Help) is taken when it matches one type; otherwise the list opens.
        /// The chosen type and its prices go into the line (display price as the header's price basis says).</summary>
        public DialogResult CodeSearchOrHelpWindow(CodeHelpEventArgs e, FlexGrid flex, string umFgCol, string umNmCol, string umCol, string vatUmCol, string dspUmCol)
        {
            string typed = BpmDb.Str(e.EditValue);
            DataTable found = Types(e.Source == CodeHelpEnum.Help ? typed : string.Empty);
            DataRow chosen = e.Source == CodeHelpEnum.Help && found.Rows.Count == 1 ? found.Rows[0] : null;
            if (chosen == null)
            {
                using (var d = new BPM_ListDialog("단가유형 도움", true))
                {
                    d.SearchBox.Text = e.Source == CodeHelpEnum.Help ? typed : string.Empty;
                    d.Search += (s, a) => d.Bind(Types(d.SearchBox.Text), false);
                    d.OnSearch();
                    d.Accept = () => (chosen = d.CurrentRow) != null;
                    if (d.ShowDialog() != DialogResult.OK) return DialogResult.Cancel;
                }
            }
            flex[e.Row, umFgCol] = chosen["UM_FG"];
            flex[e.Row, umNmCol] = chosen["UM_NM"];
            flex[e.Row, umCol] = chosen["ISU_UM"];
            flex[e.Row, vatUmCol] = chosen["VAT_UM"];
            flex[e.Row, dspUmCol] = BpmDb.Str(umvatFg) == "1" ? chosen["VAT_UM"] : chosen["ISU_UM"];
            return DialogResult.OK;
        }
    }

    /// <summary>One grid (or header/detail pair) of an apply dialog. A pair shows one header row per distinct key
    /// combination (sorted by sort) and, below it, the lines of the current header.</summary>
    public class BPM_ApplyGrid
    {
        internal const string IdCol = "APPLY_ROW_ID";
        internal readonly FlexGrid List, Head, Detail;
        internal readonly string[] Keys;
        internal readonly string Sort;
        internal DataTable All;

        public BPM_ApplyGrid(FlexGrid list) { List = list; }

        public BPM_ApplyGrid(FlexGrid head, FlexGrid detail, string[] keys, string sort) { Head = head; Detail = detail; Keys = keys; Sort = sort; }

        internal FlexGrid Lines => List ?? Detail;

        internal string KeyOf(DataRow r) { return string.Join("\u0001", Keys.Select(k => BpmDb.Str(r[k]))); }

        internal DataRow RowOf(FlexGrid g, int r) { return All.Rows.Find(g.GetDataRow(r)[IdCol]); }
    }

    /// <summary>The apply dialogs' grids: ticking rows ("S") with the rule that ticked rows agree on the check columns
    /// and on the sign of the quantity; with multi-select a tick takes every row that agrees. A header tick takes its
    /// lines. GetSelectedDataTable hands back the ticked lines.</summary>
    public class BPM_ApplyGrids
    {
        readonly BPM_ApplyGrid[] grids;
        readonly HashSet<DataRow> ticked = new HashSet<DataRow>();
        string[] checkColumns = new string[0];
        CheckBox multi;
        string qtyColumn;
        bool busy;

        public string MessageForSameCondtionSelect { get; set; } = "같은 조건의 항목만 선택 가능합니다.";

        public BPM_ApplyGrids(params BPM_ApplyGrid[] grids)
        {
            this.grids = grids;
            foreach (BPM_ApplyGrid g in grids)
            {
                BPM_ApplyGrid ag = g;
                ag.Lines.AfterEdit += (s, e) => LineEdited(ag, e);
                if (ag.Head == null) continue;
                ag.Head.AfterEdit += (s, e) => HeadEdited(ag, e);
                ag.Head.AfterRowChange += (s, e) => ShowLines(ag, e.NewRange.r1);
            }
        }

        public void AddDataCheckColumns(string[] columns, CheckBox multiSelect) { checkColumns = columns; multi = multiSelect; }

        public void AddPlusMinusQtyCheckColumn(string column) { qtyColumn = column; }

        public void Binding(int index, DataTable table)
        {
            BPM_ApplyGrid g = grids[index];
            if (!table.Columns.Contains(BPM_ApplyGrid.IdCol)) table.Columns.Add(BPM_ApplyGrid.IdCol, typeof(int));
            for (int i = 0; i < table.Rows.Count; i++) table.Rows[i][BPM_ApplyGrid.IdCol] = i;
            table.PrimaryKey = new[] { table.Columns[BPM_ApplyGrid.IdCol] };
            table.AcceptChanges();
            if (g.All != null) ticked.RemoveWhere(r => r.Table == g.All);
            g.All = table;
            if (g.Head == null) { g.List.SetDataSource(table); return; }
            DataTable heads = table.Clone();
            var seen = new HashSet<string>();
            foreach (DataRow r in table.Rows) if (seen.Add(g.KeyOf(r))) heads.ImportRow(r);
            heads.DefaultView.Sort = g.Sort;
            busy = true;
            try { g.Head.SetDataSource(heads.DefaultView.ToTable()); }
            finally { busy = false; }
            ShowLines(g, g.Head.Row);
        }

        void ShowLines(BPM_ApplyGrid g, int headRow)
        {
            if (busy || g.All == null) return;
            DataTable lines = g.All.Clone();
            if (headRow >= g.Head.Rows.Fixed && headRow < g.Head.Rows.Count)
            {
                string key = g.KeyOf(g.Head.GetDataRow(headRow));
                foreach (DataRow r in g.All.Rows) if (g.KeyOf(r) == key) lines.ImportRow(r);
            }
            busy = true;
            try { g.Detail.SetDataSource(lines); }
            finally { busy = false; }
            Refresh(g);
        }

        void LineEdited(BPM_ApplyGrid g, RowColEventArgs e)
        {
            if (busy || g.Lines.Cols[e.Col].Name != "S" || e.Row < g.Lines.Rows.Fixed) return;
            DataRow row = g.RowOf(g.Lines, e.Row);
            if (g.Lines.GetCellCheck(e.Row, "S")) Tick(g, new[] { row });
            else ticked.Remove(row);
            Refresh(g);
        }

        void HeadEdited(BPM_ApplyGrid g, RowColEventArgs e)
        {
            if (busy || g.Head.Cols[e.Col].Name != "S" || e.Row < g.Head.Rows.Fixed) return;
            string key = g.KeyOf(g.Head.GetDataRow(e.Row));
            DataRow[] rows = g.All.Rows.Cast<DataRow>().Where(r => g.KeyOf(r) == key).ToArray();
            if (g.Head.GetCellCheck(e.Row, "S")) Tick(g, rows);
            else ticked.ExceptWith(rows);
            if (e.Row != g.Head.Row) g.Head.Row = e.Row;
            else ShowLines(g, e.Row);
            Refresh(g);
        }

        // Ticks rows that agree with the rows already ticked; a disagreeing row cancels the whole tick with the message.
        void Tick(BPM_ApplyGrid g, DataRow[] rows)
        {
            DataRow first = ticked.FirstOrDefault() ?? rows.FirstOrDefault();
            if (first == null) return;
            if (rows.Any(r => !Agrees(first, r)))
            {
                IGlobal.IMFrame.ShowMsg(MessageForSameCondtionSelect, MessageBoxButtons.OK, Msg.IconType.Information);
                return;
            }
            ticked.UnionWith(rows);
            if (multi != null && multi.Checked) ticked.UnionWith(g.All.Rows.Cast<DataRow>().Where(r => Agrees(first, r)));
        }

        bool Agrees(DataRow a, DataRow b)
        {
            if (checkColumns.Any(c => a.Table.Columns.Contains(c) && BpmDb.Str(a[c]) != BpmDb.Str(b[c]))) return false;
            return qtyColumn == null || !a.Table.Columns.Contains(qtyColumn) || (BpmDb.Dec(a[qtyColumn]) < 0) == (BpmDb.Dec(b[qtyColumn]) < 0);
        }

        // Shows the ticks of the grid pair: a line as kept, a header when any of its lines is ticked.
        void Refresh(BPM_ApplyGrid g)
        {
            busy = true;
            try
            {
                for (int r = g.Lines.Rows.Fixed; r < g.Lines.Rows.Count; r++)
                    g.Lines.SetCellCheck(r, "S", ticked.Contains(g.RowOf(g.Lines, r)) ? CheckEnum.Checked : CheckEnum.Unchecked);
                if (g.Head == null) return;
                for (int r = g.Head.Rows.Fixed; r < g.Head.Rows.Count; r++)
                {
                    string key = g.KeyOf(g.Head.GetDataRow(r));
                    g.Head.SetCellCheck(r, "S", ticked.Any(t => t.Table == g.All && g.KeyOf(t) == key) ? CheckEnum.Checked : CheckEnum.Unchecked);
                }
            }
            finally { busy = false; }
        }

        /// <summary>The ticked lines of the grid (pair) of a tab, in the order they were searched.</summary>
        public DataTable GetSelectedDataTable(int index)
        {
            BPM_ApplyGrid g = grids[index];
            if (g.All == null) return null;
            DataTable result = g.All.Clone();
            result.PrimaryKey = null;
            foreach (DataRow r in g.All.Rows) if (ticked.Contains(r)) result.ImportRow(r);
            result.Columns.Remove(BPM_ApplyGrid.IdCol);
            if (result.Columns.Contains("S")) result.Columns.Remove("S");
            return result;
        }
    }

    public class BPM_TR_CREDIT_INFO { public enum TrCreditInfoEnum { Bond, Credit } }

    /// <summary>Entries of the grids' "부가기능" context menu: each opens an information list for the row's customer,
    /// delivery place, item or stock, or fills the row's management/project into the other lines.</summary>
    public static class BPM_ContextMenu
    {
        public static ToolStripMenuItem Add_AddedFunction(object sender, ToolStripItemCollection items)
        {
            var menu = new ToolStripMenuItem("부가기능") { Name = "BPM_ADDED_FUNCTION" };
            items.Add(menu);
            return menu;
        }

        static void Add(ToolStripMenuItem parent, string name, string text, bool enabled, Action click)
        {
            var item = new ToolStripMenuItem(text) { Name = name, Enabled = enabled };
            item.Click += (s, e) =>
            {
                try { click(); }
                catch (Exception ex) { IGlobal.IMFrame.ShowError(ex); }
            };
            parent.DropDownItems.Add(item);
        }

        public static void Add_STRADE_INFO(object sender, ToolStripMenuItem parent, object trCode)
        {
            string tr = BpmDb.Str(trCode);
            Add(parent, "STRADE_INFO", "고객정보", tr.Length > 0, () => BPM_ListDialog.Info("고객정보", BpmDb.Select("SELECT * FROM MA_TRADE WHERE TR_CD = ?", tr)));
        }

        public static void Add_LSHIP_BILL_INFO(object sender, ToolStripMenuItem parent, object trCode, object shipCode)
        {
            string tr = BpmDb.Str(trCode), ship = BpmDb.Str(shipCode);
            Add(parent, "LSHIP_BILL_INFO", "납품처정보", tr.Length > 0, () => BPM_ListDialog.Info("납품처정보",
                BpmDb.Select("SELECT * FROM MA_SHIP WHERE TR_CD = ? AND (? = '' OR SHIP_CD = ?) ORDER BY SHIP_CD", tr, ship, ship)));
        }

        /// <summary>Credit: limit, receivables and what is left; Bond: the receivables, as of the date.</summary>
        public static void Add_TR_CREDIT_INFO(object sender, ToolStripMenuItem parent, string divCode, object trCode, string date, BPM_TR_CREDIT_INFO.TrCreditInfoEnum kind)
        {
            string tr = BpmDb.Str(trCode);
            bool credit = kind == BPM_TR_CREDIT_INFO.TrCreditInfoEnum.Credit;
            Add(parent, "TR_CREDIT_INFO_" + kind, credit ? "여신정보" : "채권정보", tr.Length > 0, () => BPM_ListDialog.Info(credit ? "여신정보" : "채권정보", BpmDb.Select(credit
                ? "SELECT TR_CD, BASE_DT, CREDIT_AM, BOND_AM, CREDIT_AM - BOND_AM AS REMAIN_AM FROM BPM_TR_CREDIT WHERE DIV_CD = ? AND TR_CD = ? AND BASE_DT <= ? ORDER BY BASE_DT DESC LIMIT 1"
                : "SELECT TR_CD, BASE_DT, BOND_AM FROM BPM_TR_CREDIT WHERE DIV_CD = ? AND TR_CD = ? AND BASE_DT <= ? ORDER BY BASE_DT DESC LIMIT 1", divCode, tr, date)));
        }

        public static void Add_SITEM_DETAIL(object sender, ToolStripMenuItem parent, object itemCode)
        {
            string item = BpmDb.Str(itemCode);
            Add(parent, "SITEM_DETAIL", "품목정보", item.Length > 0, () => BPM_ListDialog.Info("품목정보", BpmDb.Select("SELECT * FROM MA_ITEM WHERE ITEM_CD = ?", item)));
        }

        /// <summary>Stock of the item in every warehouse/location of the division for the year (the given warehouse first).</summary>
        public static void Add_WH_LC_INVENTORY(object sender, ToolStripMenuItem parent, string divCode, string year, object itemCode, string whCode)
        {
            string item = BpmDb.Str(itemCode);
            Add(parent, "WH_LC_INVENTORY", "창고/장소별 재고", item.Length > 0 && year.Length == 4, () => BPM_ListDialog.Info("창고/장소별 재고", BpmDb.Select(
                "SELECT i.WH_CD, w.WH_NM, i.LC_CD, l.LC_NM, SUM(CASE WHEN i.IO_DT < ? THEN i.IO_QT ELSE 0 END) AS BASE_QT," +
                " SUM(CASE WHEN i.IO_DT >= ? AND i.IO_QT > 0 THEN i.IO_QT ELSE 0 END) AS IN_QT, SUM(CASE WHEN i.IO_DT >= ? AND i.IO_QT < 0 THEN -i.IO_QT ELSE 0 END) AS OUT_QT," +
                " SUM(i.IO_QT) AS INV_QT FROM BPM_INV_IO i LEFT JOIN MA_WH w ON w.WH_CD = i.WH_CD LEFT JOIN MA_LOC l ON l.BASELOC_CD = i.WH_CD AND l.LC_CD = i.LC_CD" +
                " WHERE i.DIV_CD = ? AND i.ITEM_CD = ? AND i.IO_DT <= ? GROUP BY i.WH_CD, w.WH_NM, i.LC_CD, l.LC_NM ORDER BY i.WH_CD <> ?, i.WH_CD, i.LC_CD",
                year + "0101", year + "0101", year + "0101", divCode, item, year + "1231", whCode)));
        }

        /// <summary>Fills the current line's management code or project (with the extra columns) into every other line with an item.</summary>
        public static void Add_MGMT_PJT_Bulk(object sender, ToolStripMenuItem parent, string[] projectColumns)
        {
            var flex = (FlexGrid)sender;
            Action<string[]> fill = cols =>
            {
                int from = flex.Row;
                for (int r = flex.Rows.Fixed; r < flex.Rows.Count; r++)
                    if (r != from && BpmDb.Str(flex[r, "ITEM_CD"]).Length > 0)
                        foreach (string c in cols.Where(c => flex.Cols.Contains(c))) flex[r, c] = flex[from, c];
            };
            bool onRow = flex.Row >= flex.Rows.Fixed;
            Add(parent, "MGMT_BULK", "관리구분 일괄적용", onRow && flex.Cols.Contains("MGMT_CD"), () => fill(new[] { "MGMT_CD", "MGMT_NM" }));
            Add(parent, "PJT_BULK", "프로젝트 일괄적용", onRow && flex.Cols.Contains("PJT_CD"), () => fill(new[] { "PJT_CD", "PJT_NM" }.Concat(projectColumns).ToArray()));
        }
    }

    public class BPM_FunAndValueItem
    {
        /// <summary>MenuLink: double-clicking a value of the columns opens the menu on that row. FLEXGRID_BEFOREEDIT_REPEAT:
        /// columns switched to "repeat" (context menu) take the value of the line above when editing starts on an empty
        /// cell of a new line (key columns empty).</summary>
        public enum eType { MenuLink, FLEXGRID_BEFOREEDIT_REPEAT }

        public eType Type { get; }
        public string MenuCode { get; }
        public FlexGrid Grid { get; }
        public string[] Columns { get; }

        public BPM_FunAndValueItem(eType type, string menuCode, FlexGrid grid, string[] columns) { Type = type; MenuCode = menuCode; Grid = grid; Columns = columns; }
    }

    /// <summary>Wires the grid functions of the items to their grids.</summary>
    public class BPM_FunAndValue
    {
        public BPM_FunAndValue(BPM_FunAndValueItem[] items)
        {
            foreach (BPM_FunAndValueItem item in items)
            {
                BPM_FunAndValueItem it = item;
                FlexGrid flex = it.Grid;
                if (it.Type == BPM_FunAndValueItem.eType.MenuLink)
                {
                    flex.DoubleClick += (s, e) =>
                    {
                        if (flex.Row >= flex.Rows.Fixed && flex.Col >= 0 && it.Columns.Contains(flex.Cols[flex.Col].Name) && BpmDb.Str(flex[flex.Row, flex.Cols[flex.Col].Name]).Length > 0)
                            OpenEditMenuInFlexGrid.CallMenu(it.MenuCode, flex.GetDataRow(flex.Row));
                    };
                    continue;
                }
                var ini = new NeoICubeIniReader(IGlobal.InfoSys.ExecuteDir, it.MenuCode);
                flex.StartEdit += (s, e) =>
                {
                    string col = flex.Cols[e.Col].Name;
                    if (e.Row <= flex.Rows.Fixed || !ini.ReadBoolean("REPEAT_" + col) || BpmDb.Str(flex[e.Row, col]).Length > 0
                        || it.Columns.Any(k => flex.Cols.Contains(k) && BpmDb.Str(flex[e.Row, k]).Length > 0)) return;
                    flex[e.Row, col] = flex[e.Row - 1, col];
                };
                flex.ContextMenuCustomAdd += (s, e) =>
                {
                    if (e.ContextMode != ContextMode.Custom || flex.Col < 0) return;
                    string col = flex.Cols[flex.Col].Name;
                    var menu = new ToolStripMenuItem("이전 행 값 반복입력") { Name = "BEFOREEDIT_REPEAT", Checked = ini.ReadBoolean("REPEAT_" + col) };
                    menu.Click += (o, a) => ini.Write("REPEAT_" + col, !menu.Checked);
                    ((ToolStrip)e.GridContext).Items.Add(menu);
                };
            }
        }
    }

    /// <summary>Copy from the line above: Ctrl+D copies the cell above into the current cell; CopyFromAboveRow copies one
    /// column (for ITEM_CD with the item's master columns) into the row the key was pressed on.</summary>
    public class BPM_CopyFromAboveRow
    {
        public BPM_CopyFromAboveRow(FlexGrid flex)
        {
            flex.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.D || !e.Control || flex.Row <= flex.Rows.Fixed || flex.Col < 0) return;
                string col = flex.Cols[flex.Col].Name;
                flex[flex.Row, col] = flex[flex.Row - 1, col];
                e.Handled = true;
            };
        }

        public static void CopyFromAboveRow(object sender, GridKeyDownEventArgs e, string column)
        {
            var flex = (FlexGrid)sender;
            if (e.Row <= flex.Rows.Fixed) return;
            object value = flex[e.Row - 1, column];
            flex[e.Row, column] = value;
            if (column != "ITEM_CD") return;
            DataTable item = BpmDb.Select("SELECT * FROM MA_ITEM WHERE ITEM_CD = ?", BpmDb.Str(value));
            if (item.Rows.Count == 0) return;
            foreach (DataColumn c in item.Columns)
                if (c.ColumnName != "ITEM_CD" && flex.Cols.Contains(c.ColumnName)) flex[e.Row, c.ColumnName] = item.Rows[0][c];
        }
    }

    /// <summary>Keeps the chosen entries of a form's combos in the form's ini file: Set restores them and they are
    /// written back when the form goes away.</summary>
    public static class BPM_ReadWriteCombo
    {
        public static void Set(Control owner, params L_Combo[] combos)
        {
            var ini = new NeoICubeIniReader(IGlobal.InfoSys.ExecuteDir, owner.GetType().Name);
            foreach (L_Combo c in combos)
            {
                int stored = ini.ReadInteger("COMBO_" + c.Name, -1);
                if (stored >= 0) c.SelectedIndex = stored;
            }
            owner.HandleDestroyed += (s, e) => { foreach (L_Combo c in combos) ini.Write("COMBO_" + c.Name, c.SelectedIndex); };
        }
    }
}
namespace Selneza.Asp.Pages.Common
{
    /// <summary>Opening a menu (page) on a grid row: a context entry on the grid, calls from other menus, and, on the
    /// called page, taking the conditions from the calling row and finding the row again.</summary>
    public class OpenEditMenuInFlexGrid
    {
        /// <summary>What a page receives (PageCallArgs.Parameter) when another menu opens it on a row.</summary>
        public class PageCalledParam
        {
            public DataRow CalledDataRow { get; }
            public PageCalledParam(DataRow row) { CalledDataRow = row; }
        }

        /// <summary>With enabled, the grid's context menu gets an entry opening menuCode on the current row (keys must be filled).</summary>
        public OpenEditMenuInFlexGrid(bool enabled, FlexGrid flex, string menuCode, string menuText, string[] keys)
        {
            if (!enabled) return;
            flex.ContextMenuCustomAdd += (s, e) =>
            {
                if (e.ContextMode != ContextMode.Custom) return;
                bool onRow = flex.Row >= flex.Rows.Fixed && keys.All(k => BPM.BpmDb.Str(flex[flex.Row, k]).Length > 0);
                var item = new ToolStripMenuItem(menuText ?? "전표 열기") { Name = "OPEN_EDIT_MENU_" + menuCode, Enabled = onRow };
                item.Click += (o, a) => CallMenu(menuCode, flex.GetDataRow(flex.Row));
                ((ToolStrip)e.GridContext).Items.Add(item);
            };
        }

        internal static void CallMenu(string menuCode, DataRow row)
        {
            var page = IGlobal.IMFrame.GetInfoPage(menuCode);
            if (page == null || page.PageCode == null)
            {
                IGlobal.IMFrame.ShowMsg(string.Format("메뉴 [{0}]를 열 수 없습니다. 메뉴 권한을 확인하십시오.", menuCode), MessageBoxButtons.OK, Msg.IconType.Warning);
                return;
            }
            var args = new PageCallArgs(page.PageCode, page.PageName) { NewCreate = false, CallerCode = IGlobal.CurrentPage?.PageCode, Parameter = new PageCalledParam(row) };
            IGlobal.IMFrame.CallPage(args);
        }

        /// <summary>Opens a menu on one number (KEY_NB) with a call kind (MAP_FG).</summary>
        public static void MenuCallExecute(string menuCode, string keyNumber, int mapFg)
        {
            var t = new DataTable();
            t.Columns.Add("KEY_NB");
            t.Columns.Add("MAP_FG");
            CallMenu(menuCode, t.Rows.Add(keyNumber, mapFg.ToString()));
        }

        // A control's column in a calling row: its name without the leading "o" (oDIV_CD -> DIV_CD).
        static string ColumnOf(Control c) { return c.Name.StartsWith("o") ? c.Name.Substring(1) : c.Name; }

        /// <summary>Takes division, department, employee, date and warehouse from the calling row (columns named as the
        /// controls, names in *_NM). A row of another business area than the login's is refused below grant 4.</summary>
        public static bool SetCondtionByPageCallArgsV2(object callArgs, ref string errMsg, L_Text_Button_Text div, L_Text_Button_Text dept, L_Text_Button_Text emp,
            L_Date_DateJp date, L_Text_Button_Text wh)
        {
            var row = callArgs as DataRow;
            if (row == null) return true;
            string callDiv = BPM.BpmDb.Str(BPM.BpmDb.Get(row, ColumnOf(div)));
            if (callDiv.Length > 0 && callDiv != BPM.BpmDb.Str(IGlobal.InfoUser.BizareaCode) && BPM.BpmDb.Grant() < 4)
            {
                errMsg = string.Format("사업장 [{0}]의 자료를 조회할 권한이 없습니다.", callDiv);
                return false;
            }
            foreach (L_Text_Button_Text c in new[] { div, dept, emp, wh })
            {
                string col = ColumnOf(c), code = BPM.BpmDb.Str(BPM.BpmDb.Get(row, col));
                if (code.Length == 0) continue;
                c.AControlText = code;
                c.CControlText = BPM.BpmDb.Str(BPM.BpmDb.Get(row, col.Substring(0, col.Length - 2) + "NM"));
            }
            string day = BPM.BpmDb.Str(BPM.BpmDb.Get(row, ColumnOf(date)));
            if (day.Length > 0) { date.AControlText = day; date.BControlText = day; }
            return true;
        }

        public static void ClearCondtions(params L_Base[] controls)
        {
            foreach (L_Base c in controls)
            {
                if (c is L_Text_Button_Text tbt) { tbt.AControlText = string.Empty; tbt.CControlText = string.Empty; }
                else if (c is L_Text t) t.AControlText = string.Empty;
            }
        }

        /// <summary>Moves the grid to the row whose key columns equal those of the calling row.</summary>
        public static bool MoveToFindFlexGrid(FlexGrid flex, object callArgs, params string[] keys)
        {
            var row = callArgs as DataRow;
            if (row == null) return false;
            for (int r = flex.Rows.Fixed; r < flex.Rows.Count; r++)
            {
                if (!keys.All(k => BPM.BpmDb.Str(flex[r, k]) == BPM.BpmDb.Str(BPM.BpmDb.Get(row, k)))) continue;
                flex.Row = r;
                return true;
            }
            return false;
        }
    }
}
