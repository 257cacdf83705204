// Stand-in for the ERP framework's FlexGrid (Selneza.Asp.Windows.OneControls.FlexGrids) on C1FlexGrid:
// column definitions, DataTable binding, row CHECK_STATEs and the DBHandler raised when the cursor leaves a changed row.
// Row states: a row loaded by SetDataSource (or saved) is CHECKED; the blank row added by AddDataRow/AddFinished is
// None; a value written into a row (by the user or by code) makes None -> INSERT and CHECKED (or Checked) -> UPDATE.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls.Context;
using Selneza.Asp.Windows.OneControls.FlexGrids.Events;
using Selneza.Asp.Windows.OneControls.OneGrids;

namespace Selneza.Asp.Windows.OneControls.FlexGrids
{
    /// <summary>State of a grid row. Spellings src/ uses for the same state are aliases.</summary>
    public enum CHECK_STATE
    {
        /// <summary>The blank new row: nothing typed yet.</summary>
        None, UNCHECKED = None, UnChecked = None, Unchecked = None, _NONE = None,
        /// <summary>A row as it is in the database (loaded or saved), unchanged.</summary>
        CHECKED, Check = CHECKED, _CHECK = CHECKED, _CHECKED = CHECKED, SELECTED = CHECKED, Saved = CHECKED, ALLCHECKED = CHECKED,
        /// <summary>A row the code marks as saved (rows a procedure saved in bulk): unchanged like CHECKED, but not CHECKED,
        /// so _flex_AddNewRow moves the cursor on to the new blank row after it.</summary>
        Checked,
        /// <summary>A new row with values, not saved yet.</summary>
        INSERT, CheckNew = INSERT,
        /// <summary>A saved row changed since.</summary>
        UPDATE, CheckUpdate = UPDATE, PARTIAL = UPDATE,
        DELETE,
        /// <summary>SetCheckState only: INSERT for a row never saved, UPDATE for a saved one.</summary>
        Modified,
        /// <summary>EqualCheckState only: a row holding data / the blank new row.</summary>
        ENABLECHK, DISABLECHK
    }

    public enum DBAction { Insert, Update, Delete }
    /// <summary>Help = a typed code (ByNo), Etc = the help key/button; the rest are raised by the L_* controls.</summary>
    public enum CodeHelpEnum { Help, ByNo = Help, Etc, CodeHelp, LotHelp, UsedTextBox }
    public enum EndStyle { AllCol, CellSizing_ClientSize, DefaultEmpty, FreezeFocuseCell, HaveLastBlankColumn, Merge, MergeSum, Multi, NoBlankColumn, SCROLL }
    public enum AddRowPosition { After }

    public class MergeSort { public enum CalcuEnums { COUNT, Count = COUNT, SUM, Sum = SUM } }

    public class FlexGridDBEvents : EventArgs
    {
        public FlexGridDBEvents(DataRow row, DBAction action, CHECK_STATE state) { Row = row; DBAction = action; CHECK_STATE = state; }
        public DataRow Row { get; }
        public DBAction DBAction { get; }
        public CHECK_STATE CHECK_STATE { get; }
        /// <summary>The handler sets false when the save failed: the row keeps its state and the cursor stays.</summary>
        public bool Success { get; set; } = true;
    }
    public delegate void FlexGridDBEventHandler(object sender, FlexGridDBEvents e);

    public class CodeHelpEventArgs : EventArgs
    {
        public CodeHelpEventArgs(CodeHelpEnum source, int row, int col, string columnName, string editValue, string originValue, HelpForm form)
        {
            Source = source; Row = row; Col = col; ColumnName = columnName; EditValue = editValue; OriginValue = originValue; IHelpForm = form;
        }
        public CodeHelpEnum Source { get; }
        public int Row { get; }
        public int Col { get; }
        public string ColumnName { get; }
        /// <summary>The typed text.</summary>
        public string EditValue { get; }
        /// <summary>The cell's text before the edit.</summary>
        public string OriginValue { get; }
        /// <summary>The column's code help list; the handler may set its filters and run it.</summary>
        public HelpForm IHelpForm { get; }
        public bool Cancel { get; set; }
    }
    public delegate void CodeHelpEventHandler(object sender, CodeHelpEventArgs e);

    /// <summary>A column's value list: codes stored, names shown.</summary>
    public class DataMap
    {
        internal readonly List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();

        public enum DropDownMode { View, Edit }
        public class CustomDropDownEventArgs : EventArgs
        {
            public CustomDropDownEventArgs(DropDownMode mode, int row, int col, string columnName, object[] newData)
            {
                Mode = mode; Row = row; Col = col; ColumnName = columnName; NewData = newData;
            }
            /// <summary>View: the list is about to open; Edit: an entry was chosen (NewData[0] is its code).</summary>
            public DropDownMode Mode { get; }
            public int Row { get; }
            public int Col { get; }
            public string ColumnName { get; }
            public object[] NewData { get; }
            public bool Cancel { get; set; }
        }
        public delegate void CustomDropDownEventHandler(object sender, CustomDropDownEventArgs e);
    }

    public class DataChecker
    {
        /// <summary>Columns a row needs before it is saved on leaving it.</summary>
        public List<string> NotNull { get; } = new List<string>();
    }

    public class FlexGrid : C1FlexGrid
    {
        private class RowInfo { public CHECK_STATE State; public bool Saved, Pending; }
        private class HelpColumn { public string Code, Target; public CODEHELP_DEF Id; public string[] Results; }
        private enum HelpOutcome { Cancelled, Done, NotHandled }

        private readonly Dictionary<DataRow, RowInfo> _info = new Dictionary<DataRow, RowInfo>();
        private readonly Dictionary<string, HelpColumn> _helps = new Dictionary<string, HelpColumn>();
        private readonly Dictionary<string, DataMap> _maps = new Dictionary<string, DataMap>();
        private readonly Dictionary<string, KeyValuePair<MergeSort.CalcuEnums, HorizontalAlignment>> _footers = new Dictionary<string, KeyValuePair<MergeSort.CalcuEnums, HorizontalAlignment>>();
        private readonly HashSet<string> _skip = new HashSet<string>(), _upper = new HashSet<string>(), _autoMove = new HashSet<string>(),
            _pk = new HashSet<string>(), _multiLanguage = new HashSet<string>(), _checkCols = new HashSet<string>();
        private readonly List<string> _exceptPrint = new List<string>();
        private OneGrid[] _binding = new OneGrid[0];
        private bool _loading, _sortDesc;
        private int _sortCol = -1, _lastColWidth;
        private EndStyle _endStyle;

        public event EventHandler AddRow;
        public event RangeEventHandler BeforeRowChange;
        public event RangeEventHandler AfterRowChange;
        public event FlexGridDBEventHandler DBHandler;
        public event GridKeyDownEventHandler KeyEnter;
        public event CodeHelpEventHandler CodeHelp;
        public event GridContextEventHandler ContextMenuCustomAdd;
        public event DataMap.CustomDropDownEventHandler CustomDropDown;
        public event OwnerDrawCell2EventHandler OwnerDrawCell2;

        /// <summary>Off: no Before/AfterRowChange (nor saving on leaving a row).</summary>
        public bool IsRaiseRowColChangeEvent { get; set; } = true;
        /// <summary>Off: no DBHandler on leaving a changed row nor from RaiseDBHandler (Remove still asks it).</summary>
        public bool IsRaiseDBHandlerEvent { get; set; } = true;
        public bool EnableShowScroll { get; set; } = true;
        public bool EnabledSort { get; set; }
        /// <summary>Clicking the check column's header checks/unchecks every row.</summary>
        public bool EnabledHeaderCheck { get; set; } = true;
        public string UniqueID { get; set; }
        public DataChecker DataChecker { get; } = new DataChecker();
        /// <summary>A column SetExceptPrintColumn leaves out of printing and Excel.</summary>
        internal bool IsExceptPrint(string colName) { return _exceptPrint.Contains(colName); }
        public DataTable DataTable { get { return Table; } }
        public int RowCount { get { return DataRows.Count; } }
        public C1FlexGrid FlexGridV2 { get { return this; } }
        public bool IsEditing { get { return EditorActive; } }
        /// <summary>The cursor is on the row's last stop for Enter.</summary>
        public bool IsLastCol { get { return Col >= Cols.Fixed && NextCol(Col, true) < 0; } }
        /// <summary>In ValidateEdit: the cell's value and the value being written.</summary>
        public object DataOld { get { return EditOldValue ?? DBNull.Value; } }
        public object DataNew { get { return EditNewValue ?? DBNull.Value; } }

        /// <summary>The named cell of the cursor row.</summary>
        public object this[string colName] { get { return this[Row, colName]; } set { this[Row, colName] = value; } }

        #region column definitions

        public void SetStart(int rows, int fixedRows, int cols, int fixedCols) { SetStart(rows, fixedRows, cols, fixedCols, false); }

        /// <summary>cols columns (the first fixedCols fixed) under fixedRows header rows; clears every definition.</summary>
        public void SetStart(int rows, int fixedRows, int cols, int fixedCols, bool option)
        {
            FinishEditing(true);
            Cols.List.Clear();
            foreach (var set in new[] { _skip, _upper, _autoMove, _pk, _multiLanguage, _checkCols }) set.Clear();
            _helps.Clear(); _maps.Clear(); _footers.Clear(); _exceptPrint.Clear(); DataChecker.NotNull.Clear();
            Rows.Fixed = fixedRows;
            Cols.Fixed = fixedCols;
            for (int i = 0; i < cols; i++) Cols.Add().Width = i < fixedCols ? 22 : 60;
            SetCursor(-1, -1);
        }

        public void SetColHeadName(params string[] captions)
        {
            for (int i = 0; i < captions.Length && Cols.Fixed + i < Cols.Count; i++) Cols[Cols.Fixed + i].Caption = captions[i];
            Invalidate();
        }

        private void Define(int index, string name, int width, bool edit, Type type, string format, TextAlignEnum align, int maxLength)
        {
            Column c = Cols[index];
            c.Name = name; c.Width = width; c.AllowEditing = edit; c.DataType = type; c.Format = format; c.TextAlign = align; c.MaxLength = maxLength;
            if (string.IsNullOrEmpty(c.Caption)) c.Caption = name;
        }

        private static Type FormatType(string format) { return format != null && format.IndexOf('y') < 0 && format.IndexOfAny(new[] { '#', '0' }) >= 0 ? typeof(decimal) : typeof(string); }

        public void SetColStyle(int index, string name, int width, bool edit) { Define(index, name, width, edit, typeof(string), null, TextAlignEnum.LeftCenter, 0); }
        public void SetColStyle(int index, string name, int width, bool edit, TextAlignEnum align) { Define(index, name, width, edit, typeof(string), null, align, 0); }
        public void SetColStyle(int index, string name, int width, bool edit, int maxLength) { Define(index, name, width, edit, typeof(string), null, TextAlignEnum.LeftCenter, maxLength); }
        /// <summary>A formatted column: a date format (e.g. yyyy-MM-dd, value yyyyMMdd) or a number format.</summary>
        public void SetColStyle(int index, string name, int width, bool edit, string format)
        {
            Type t = FormatType(format);
            Define(index, name, width, edit, t, format, t == typeof(decimal) ? TextAlignEnum.RightCenter : TextAlignEnum.CenterCenter, 0);
        }
        /// <summary>A number column; numberType is digits.decimals (e.g. 17.6).</summary>
        public void SetColStyle(int index, string name, int width, bool edit, string format, double numberType) { Define(index, name, width, edit, typeof(decimal), format, TextAlignEnum.RightCenter, 0); }
        public void SetColStyle(int index, string name, int width, bool edit, string format, int numberType, bool zeroShown, TextAlignEnum align) { Define(index, name, width, edit, typeof(decimal), format, align, 0); }
        public void SetColNumberCurrencyStyle(int index, string name, int width, bool edit, string format, double numberType) { SetColStyle(index, name, width, edit, format, numberType); }

        /// <summary>The check-box column (e.g. "S") whose checked rows GetCheckedRows returns.</summary>
        public void SetColStyleCheck(int index, string name)
        {
            Define(index, name, 22, true, typeof(bool), null, TextAlignEnum.CenterCenter, 0);
            _checkCols.Add(name);
        }

        /// <summary>
        /// Code help on helpColumn: a typed value or the help key (F2, double click) raises CodeHelp; unless the
        /// handler takes over, the lookup of helpId writes the code into codeColumn and the name into targetColumn
        /// and fills resultColumns from the chosen row (clearing those it lacks).
        /// </summary>
        public void SetCodeHelp(string helpColumn, string codeColumn, string targetColumn, CODEHELP_DEF helpId, params string[] resultColumns)
        {
            _helps[helpColumn] = new HelpColumn { Code = codeColumn, Target = targetColumn, Id = helpId, Results = resultColumns ?? new string[0] };
        }

        public void SetDataMap(string colName, string[] codes, string[] names)
        {
            var map = new DataMap();
            for (int i = 0; i < codes.Length; i++) map.Items.Add(new KeyValuePair<string, string>(codes[i], i < names.Length ? names[i] : codes[i]));
            _maps[colName] = map;
        }

        public void SetDataMap(string colName, DataTable table, string codeColumn, string nameColumn)
        {
            var map = new DataMap();
            if (table != null)
                foreach (DataRow r in table.Rows) map.Items.Add(new KeyValuePair<string, string>(Convert.ToString(r[codeColumn]), Convert.ToString(r[nameColumn])));
            _maps[colName] = map;
        }

        /// <summary>A footer cell under colName: the sum of the column or the number of rows (the blank new row left out).</summary>
        public void SetFooter(int index, string colName, MergeSort.CalcuEnums calc, HorizontalAlignment align)
        {
            _footers[colName] = new KeyValuePair<MergeSort.CalcuEnums, HorizontalAlignment>(calc, align);
            Changed();
        }

        public object GetFooterValue(int index, string colName)
        {
            KeyValuePair<MergeSort.CalcuEnums, HorizontalAlignment> f;
            bool count = _footers.TryGetValue(colName, out f) && f.Key == MergeSort.CalcuEnums.COUNT;
            decimal sum = 0, n = 0;
            for (int r = Rows.Fixed; r < Rows.Count; r++)
            {
                if (GetCheckState(r) == CHECK_STATE.None) continue;
                n++;
                decimal d;
                if (decimal.TryParse(Convert.ToString(this[r, colName], CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d)) sum += d;
            }
            return count ? n : sum;
        }

        /// <summary>Key columns: read-only once the row is saved.</summary>
        public void SetPKColumn(params string[] names) { _pk.UnionWith(names); }
        public void SetNotNullColumn(params string[] names) { DataChecker.NotNull.AddRange(names.Where(n => !DataChecker.NotNull.Contains(n))); }
        /// <summary>Columns Enter/Tab pass over.</summary>
        public void SetSkipColumn(params string[] names) { _skip.UnionWith(names); }
        /// <summary>Columns after which a value chosen from a list or help moves the cursor on.</summary>
        public void SetAutoMoveColumn(params string[] names) { _autoMove.UnionWith(names); }
        public void SetUpperInputColumns(params string[] names) { _upper.UnionWith(names); }
        /// <summary>Columns whose names follow the language (CL); the program ships Korean only, so they are kept as named.</summary>
        public void SetMultiLanguage(params string[] names) { _multiLanguage.UnionWith(names); }
        public void SetExceptPrintColumn(params string[] names) { _exceptPrint.Clear(); if (names != null) _exceptPrint.AddRange(names); }

        public void SetEnd() { SetEnd(EndStyle.DefaultEmpty); }

        /// <summary>Closes the layout: unnamed columns go (HaveLastBlankColumn adds one empty filler) and an empty table is bound.</summary>
        public void SetEnd(EndStyle style)
        {
            for (int i = Cols.Count - 1; i >= Cols.Fixed; i--)
                if (string.IsNullOrEmpty(Cols[i].Name)) Cols.List.RemoveAt(i);
            if (style == EndStyle.HaveLastBlankColumn) Cols.Add().Width = 20;
            _endStyle = style;
            _lastColWidth = Cols.Count > 0 ? Cols[Cols.Count - 1].Width : 0;
            var table = new DataTable();
            foreach (Column c in Cols)
                if (!string.IsNullOrEmpty(c.Name) && !table.Columns.Contains(c.Name)) table.Columns.Add(c.Name, c.DataType);
            Attach(table);
            SetCursor(-1, NextCol(Cols.Fixed - 1, true));
            FitLastColumn();
        }

        private void FitLastColumn()
        {
            if (_endStyle != EndStyle.CellSizing_ClientSize || Cols.Count == 0) return;
            int others = Cols.List.Take(Cols.Count - 1).Where(c => c.Visible).Sum(c => c.Width);
            Cols[Cols.Count - 1].Width = Math.Max(_lastColWidth, ClientSize.Width - others - SystemInformation.VerticalScrollBarWidth - 2);
        }

        protected override void OnResize(EventArgs e)
        {
            FitLastColumn();
            base.OnResize(e);
        }

        /// <summary>The OneGrids that show (and edit) the cursor row's fields.</summary>
        public void SetBinding(params OneGrid[] oneGrids)
        {
            _binding = oneGrids;
            PushBinding();
        }

        public void RefreshRelationBindingControl() { PushBinding(); }

        private void PushBinding() { foreach (OneGrid g in _binding) g.Bind(GetDataRow(Row)); }

        #endregion

        #region data and row states

        private void Attach(DataTable table)
        {
            if (Table != null) { Table.ColumnChanging -= Table_ColumnChanging; Table.ColumnChanged -= Table_ColumnChanged; }
            _info.Clear();
            BindTable(table);
            table.ColumnChanging += Table_ColumnChanging;
            table.ColumnChanged += Table_ColumnChanged;
        }

        /// <summary>Binds dt: its rows become the grid's rows (CHECKED); grid columns it lacks are added to it.</summary>
        public void SetDataSource(DataTable dt)
        {
            FinishEditing(true);
            _loading = true;
            try
            {
                foreach (Column c in Cols)
                    if (!string.IsNullOrEmpty(c.Name) && !dt.Columns.Contains(c.Name)) dt.Columns.Add(c.Name, c.DataType);
                Attach(dt);
                foreach (DataRow dr in DataRows) _info[dr] = new RowInfo { State = CHECK_STATE.CHECKED, Saved = true };
            }
            finally { _loading = false; }
            _sortCol = -1;
            int col = Col >= Cols.Fixed ? Col : NextCol(Cols.Fixed - 1, true);
            SetCursor(RowCount > 0 ? Rows.Fixed : -1, col);
            PushBinding();
            if (Row >= 0 && IsRaiseRowColChangeEvent)
                AfterRowChange?.Invoke(this, new RangeEventArgs(new CellRange(-1, col), new CellRange(Row, col)));
        }

        /// <summary>Removes every row (the grid keeps an empty copy of its table; the old table is left as it was).</summary>
        public void ClearRow()
        {
            FinishEditing(true);
            if (Table == null) return;
            Attach(Table.Clone());
            SetCursor(-1, Col);
            PushBinding();
        }

        private void EnsureTable() { if (Table == null) SetEnd(_endStyle); }

        /// <summary>Appends a row; values written before AddFinished are its defaults and leave it the blank new row.</summary>
        public DataRow AddDataRow() { EnsureTable(); return InsertRow(-1); }

        public DataRow AddDataRow(int row, AddRowPosition position) { EnsureTable(); return InsertRow(row - Rows.Fixed + 1); }

        public void AddFinished(string colName, bool focus) { AddFinished(colName, focus, Rows.Count - 1); }

        /// <summary>Ends adding row (the blank new row from now on); with focus the grid takes focus, on colName when the cursor is on the row.</summary>
        public void AddFinished(string colName, bool focus, int row)
        {
            RowInfo ri = InfoAt(row);
            if (ri != null && ri.Pending) { ri.Pending = false; ri.State = CHECK_STATE.None; }
            if (focus && CanFocus) Focus();
            if (!string.IsNullOrEmpty(colName) && Row == row && Cols.Contains(colName)) Col = Cols[colName].Index;
            Invalidate();
        }

        protected override void OnRowCreated(DataRow dr)
        {
            if (_info.ContainsKey(dr)) return;
            bool ours = dr.RowState == DataRowState.Detached;
            _info[dr] = new RowInfo { Pending = ours, State = !ours && !_loading && HasData(dr) ? CHECK_STATE.INSERT : CHECK_STATE.None };
        }

        protected override void OnRowRemoved(DataRow dr) { _info.Remove(dr); }

        private bool HasData(DataRow dr)
        {
            return dr.Table.Columns.Cast<DataColumn>().Any(c => !_checkCols.Contains(c.ColumnName) && Convert.ToString(dr[c]).Length > 0);
        }

        // A value written into a row marks it changed.
        private void Table_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            RowInfo ri;
            if (_loading || _checkCols.Contains(e.Column.ColumnName) || !_info.TryGetValue(e.Row, out ri) || ri.Pending || e.Row.RowState == DataRowState.Detached) return;
            if (Same(e.Row[e.Column], e.ProposedValue)) return;
            if (ri.State == CHECK_STATE.None) ri.State = CHECK_STATE.INSERT;
            else if (ri.State == CHECK_STATE.CHECKED || ri.State == CHECK_STATE.Checked) ri.State = CHECK_STATE.UPDATE;
        }

        // A value written into the cursor row shows in the bound OneGrids at once.
        private void Table_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!_loading && _binding.Length > 0 && e.Row == RowAt(Row)) PushBinding();
        }

        private static bool Same(object a, object b)
        {
            return Equals(a, b) || Convert.ToString(a ?? DBNull.Value, CultureInfo.InvariantCulture) == Convert.ToString(b ?? DBNull.Value, CultureInfo.InvariantCulture);
        }

        private RowInfo InfoAt(int row)
        {
            DataRow dr = RowAt(row);
            RowInfo ri = null;
            if (dr != null && !_info.TryGetValue(dr, out ri)) _info[dr] = ri = new RowInfo { State = CHECK_STATE.CHECKED, Saved = true };
            return ri;
        }

        public DataRow GetDataRow(int row) { return RowAt(row); }

        public CHECK_STATE GetCheckState() { return GetCheckState(Row); }

        public CHECK_STATE GetCheckState(int row)
        {
            RowInfo ri = InfoAt(row);
            return ri == null || ri.Pending ? CHECK_STATE.None : ri.State;
        }

        public void SetCheckState(CHECK_STATE state) { SetCheckState(Row, state); }

        public void SetCheckState(int row, CHECK_STATE state)
        {
            RowInfo ri = InfoAt(row);
            if (ri == null) return;
            ri.Pending = false;
            if (state == CHECK_STATE.Modified) state = ri.Saved ? CHECK_STATE.UPDATE : CHECK_STATE.INSERT;
            if (state == CHECK_STATE.CHECKED || state == CHECK_STATE.Checked) ri.Saved = true;
            ri.State = state;
            Invalidate();
        }

        public bool EqualCheckState(int row, CHECK_STATE state)
        {
            CHECK_STATE s = GetCheckState(row);
            switch (state)
            {
                case CHECK_STATE.ENABLECHK: return RowAt(row) != null && s != CHECK_STATE.None;
                case CHECK_STATE.DISABLECHK: return RowAt(row) != null && s == CHECK_STATE.None;
                case CHECK_STATE.Modified: return s == CHECK_STATE.INSERT || s == CHECK_STATE.UPDATE;
                default: return s == state;
            }
        }

        public bool GetCellCheck(int row, string colName) { return IsTrue(this[row, colName]); }

        public void SetCellCheck(int row, string colName, CheckEnum check) { this[row, colName] = check == CheckEnum.Checked; }

        /// <summary>Copies of the rows whose check column colName is checked, in grid order.</summary>
        public DataTable GetCheckedRows(string colName)
        {
            DataTable dt = Table != null ? Table.Clone() : new DataTable();
            for (int r = Rows.Fixed; r < Rows.Count; r++)
                if (GetCellCheck(r, colName)) dt.ImportRow(RowAt(r));
            return dt;
        }

        /// <summary>Removes a row (not the blank new row); a saved one is deleted through DBHandler first and stays if that fails.</summary>
        public bool Remove(int row) { return RemoveRow(row, false); }

        /// <summary>Removes any row, the blank new row too; a saved one is deleted through DBHandler first.</summary>
        public bool RemoveForce(int row) { return RemoveRow(row, true); }

        private bool RemoveRow(int row, bool force)
        {
            DataRow dr = RowAt(row);
            if (dr == null || (!force && GetCheckState(row) == CHECK_STATE.None)) return false;
            if (InfoAt(row).Saved && !Raise(dr, DBAction.Delete)) return false;
            FinishEditing(true);
            Table.Rows.Remove(dr);
            PushBinding();
            return true;
        }

        /// <summary>Saves the row through DBHandler now (Insert for a row never saved, else Update); false when it failed.</summary>
        public bool RaiseDBHandler(int row)
        {
            DataRow dr = RowAt(row);
            if (dr == null || !IsRaiseDBHandlerEvent || DBHandler == null) return true;
            RowInfo ri = InfoAt(row);
            DBAction action = ri.State == CHECK_STATE.DELETE ? DBAction.Delete : ri.Saved ? DBAction.Update : DBAction.Insert;
            if (!Raise(dr, action)) return false;
            if (action == DBAction.Delete) { Table.Rows.Remove(dr); return true; }
            ri.State = CHECK_STATE.CHECKED;
            ri.Saved = true;
            Invalidate();
            return true;
        }

        private bool Raise(DataRow dr, DBAction action)
        {
            if (DBHandler == null) return true;
            var e = new FlexGridDBEvents(dr, action, action == DBAction.Insert ? CHECK_STATE.INSERT : action == DBAction.Update ? CHECK_STATE.UPDATE : CHECK_STATE.DELETE);
            DBHandler(this, e);
            return e.Success;
        }

        // Leaving a row: inserted/changed rows with their NotNull columns filled, and rows marked DELETE, are saved.
        private bool NeedsSave(int row)
        {
            CHECK_STATE s = GetCheckState(row);
            if (s == CHECK_STATE.DELETE) return true;
            return (s == CHECK_STATE.INSERT || s == CHECK_STATE.UPDATE)
                && DataChecker.NotNull.All(n => Convert.ToString(this[row, n]).Length > 0);
        }

        #endregion

        #region cursor and keys

        public void Select(int row, string colName) { Select(row, colName, false); }

        /// <summary>Moves the cursor (raising the row change events); focus gives the grid focus.</summary>
        public void Select(int row, string colName, bool focus)
        {
            int col = Cols.IndexOf(colName);
            MoveTo(row, col >= 0 ? col : Col);
            if (focus && CanFocus) Focus();
        }

        protected override bool OnBeforeMove(CellRange oldRange, ref CellRange newRange)
        {
            if (oldRange.r1 == newRange.r1 || !IsRaiseRowColChangeEvent) return true;
            var e = new RangeEventArgs(oldRange, newRange);
            BeforeRowChange?.Invoke(this, e);
            if (e.Cancel) return false;
            if (IsRaiseDBHandlerEvent && DBHandler != null && RowAt(oldRange.r1) != null && NeedsSave(oldRange.r1))
            {
                int count = Rows.Count;
                if (!RaiseDBHandler(oldRange.r1)) return false;
                if (Rows.Count < count && newRange.r1 > oldRange.r1) newRange.r1--;
            }
            return true;
        }

        protected override void OnAfterMove(CellRange oldRange, CellRange newRange)
        {
            if (oldRange.r1 == newRange.r1) return;
            PushBinding();
            if (IsRaiseRowColChangeEvent) AfterRowChange?.Invoke(this, new RangeEventArgs(oldRange, new CellRange(Row, Col)));
        }

        protected override bool IsNavigable(int col) { return base.IsNavigable(col) && !_skip.Contains(Cols[col].Name); }

        protected override bool CanEdit(int row, int col)
        {
            return base.CanEdit(row, col) && !(_pk.Contains(Cols[col].Name) && InfoAt(row).Saved);
        }

        protected override bool IsUpperInput(int col) { return _upper.Contains(Cols[col].Name); }

        // Enter: KeyEnter first (Cancel stops), then the next stop; past the last row's last stop AddRow adds a row.
        protected override void OnEnterKey()
        {
            if (Row < Rows.Fixed || Col < 0) return;
            var e = new GridKeyDownEventArgs(Row, Col, Cols[Col].Name, Keys.Return);
            KeyEnter?.Invoke(this, e);
            if (!e.Cancel) MoveNext();
        }

        // Enter past the last stop of the last row asks for a new row (AddRow) and stays; the handler moves on.
        protected override void MoveNext()
        {
            if (Row == Rows.Count - 1 && NextCol(Col, true) < 0 && AddRow != null)
            {
                if (Row >= Rows.Fixed && GetCheckState(Row) != CHECK_STATE.None) AddRow(this, EventArgs.Empty);
                return;
            }
            base.MoveNext();
        }

        protected override void OnHelpKey() { if (!OpenHelp()) base.OnHelpKey(); }
        protected override void OnCellDoubleClick() { if (!OpenHelp()) base.OnCellDoubleClick(); }

        protected override void OnHeaderClick(int col)
        {
            string name = Cols[col].Name;
            if (_checkCols.Contains(name))
            {
                if (!EnabledHeaderCheck || RowCount == 0) return;
                bool all = Enumerable.Range(Rows.Fixed, RowCount).All(r => GetCellCheck(r, name));
                for (int r = Rows.Fixed; r < Rows.Count; r++) this[r, name] = !all;
            }
            else if (EnabledSort && !string.IsNullOrEmpty(name)) Sort(col);
        }

        // Sorts by the column (again: the other way); the blank new row stays last, the cursor stays on its row.
        private void Sort(int col)
        {
            FinishEditing(true);
            _sortDesc = _sortCol == col && !_sortDesc;
            _sortCol = col;
            string name = Cols[col].Name;
            DataRow current = RowAt(Row);
            var sorted = DataRows.Select((r, i) => new { r, i }).OrderBy(x => _info.TryGetValue(x.r, out RowInfo ri) && ri.State == CHECK_STATE.None && !ri.Saved ? 1 : 0)
                .ThenBy(x => x.r, Comparer<DataRow>.Create((a, b) => (_sortDesc ? -1 : 1) * Compare(a[name], b[name]))).ThenBy(x => x.i).Select(x => x.r).ToList();
            DataRows.Clear();
            DataRows.AddRange(sorted);
            SetCursor(current != null ? IndexOfRow(current) : Row, Col);
        }

        private static int Compare(object a, object b)
        {
            if (a is DBNull || b is DBNull) return (a is DBNull ? 0 : 1) - (b is DBNull ? 0 : 1);
            decimal x, y;
            if (decimal.TryParse(Convert.ToString(a, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out x)
                && decimal.TryParse(Convert.ToString(b, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out y)) return x.CompareTo(y);
            return string.CompareOrdinal(Convert.ToString(a), Convert.ToString(b));
        }

        protected override void OnContextMenu(Point location)
        {
            if (ContextMenuCustomAdd == null) return;
            var menu = new ContextMenuStrip();
            ContextMenuCustomAdd(this, new GridContextEventArgs(ContextMode.Custom, menu));
            if (menu.Items.Count > 0) menu.Show(this, location);
        }

        #endregion

        #region editing: value lists and code help

        protected override IList<KeyValuePair<string, string>> GetValueList(int row, int col)
        {
            DataMap map;
            return _maps.TryGetValue(Cols[col].Name, out map) ? map.Items : null;
        }

        protected override bool OnEditStarting(int row, int col)
        {
            string name = Cols[col].Name;
            if (!_maps.ContainsKey(name) || CustomDropDown == null) return true;
            var e = new DataMap.CustomDropDownEventArgs(DataMap.DropDownMode.View, row, col, name, new object[0]);
            CustomDropDown(this, e);
            return !e.Cancel;
        }

        protected override void OnEditorCommitted() { AutoMove(); }

        private void AutoMove() { if (Col >= 0 && _autoMove.Contains(Cols[Col].Name)) MoveNext(); }

        // A value-list choice goes through CustomDropDown(Edit); a typed code through CodeHelp; then the value is written.
        protected override bool CommitValue(int row, int col, object value, string text)
        {
            string name = Cols[col].Name;
            RowInfo ri = InfoAt(row);
            CHECK_STATE before = ri.State;
            object old = this[row, col];
            HelpColumn help;
            if (_maps.ContainsKey(name) && !Same(old, value) && CustomDropDown != null)
            {
                var e = new DataMap.CustomDropDownEventArgs(DataMap.DropDownMode.Edit, row, col, name, new[] { value });
                CustomDropDown(this, e);
                if (e.Cancel) return false;
            }
            else if (_helps.TryGetValue(name, out help) && !Same(old, value))
            {
                if (text.Length == 0) { ClearHelp(row, help); return AfterEditOrRestore(row, col, old, ri, before); }
                HelpOutcome outcome = RunCodeHelp(row, col, CodeHelpEnum.Help, text);
                if (outcome == HelpOutcome.Cancelled) return false;
                if (outcome == HelpOutcome.Done) return AfterEditOrRestore(row, col, old, ri, before);
            }
            if (RowAt(row) == null) return false;
            this[row, col] = value;
            return AfterEditOrRestore(row, col, old, ri, before);
        }

        private bool AfterEditOrRestore(int row, int col, object old, RowInfo ri, CHECK_STATE before)
        {
            if (RowAt(row) == null) return true;
            if (!RaiseAfterEdit(row, col, old)) ri.State = before;
            return true;
        }

        /// <summary>The help key on a code help column: CodeHelp(Etc), then the lookup unless the handler took over.</summary>
        private bool OpenHelp()
        {
            int row = Row, col = Col;
            HelpColumn help;
            if (col < 0 || !_helps.TryGetValue(Cols[col].Name, out help) || !CanEdit(row, col)) return false;
            string text = EditorActive ? Editor.Text : Convert.ToString(this[row, col]);
            FinishEditing(true);
            RowInfo ri = InfoAt(row);
            CHECK_STATE before = ri.State;
            object old = this[row, col];
            if (RunCodeHelp(row, col, CodeHelpEnum.Etc, text) == HelpOutcome.Done)
            {
                AfterEditOrRestore(row, col, old, ri, before);
                if (Row == row && Col == col) AutoMove();
            }
            return true;
        }

        // The handler takes over when it picks, writes the cells or cancels; a search it ran without a pick
        // (Code1 set) cancels the edit; with no handler the column's own list is used.
        private HelpOutcome RunCodeHelp(int row, int col, CodeHelpEnum source, string text)
        {
            string name = Cols[col].Name;
            HelpColumn help = _helps[name];
            var form = new HelpForm(help.Id) { Owner = FindForm() };
            object code = this[row, help.Code], shown = this[row, name];
            if (CodeHelp != null)
            {
                // The typed text stands in a text cell while the handler runs (handlers read it there); it goes back
                // unless the handler took over.
                RowInfo ri = InfoAt(row);
                CHECK_STATE before = ri == null ? CHECK_STATE.None : ri.State;
                bool typed = ri != null && Table.Columns.Contains(name) && Table.Columns[name].DataType == typeof(string) && !Same(shown, text);
                if (typed) this[row, name] = text;
                object code0 = this[row, help.Code], shown0 = this[row, name];
                var e = new CodeHelpEventArgs(source, row, col, name, text, Convert.ToString(shown), form);
                CodeHelp(this, e);
                bool took = !e.Cancel && (form.Rows.Length > 0 || !Same(code0, this[row, help.Code]) || !Same(shown0, this[row, name]));
                if (typed && !took && RowAt(row) != null && Same(shown0, this[row, name])) { this[row, name] = shown; ri.State = before; }
                if (e.Cancel) return HelpOutcome.Cancelled;
                if (took) return HelpOutcome.Done;
                return form.Code1 != null ? HelpOutcome.Cancelled : HelpOutcome.NotHandled;
            }
            if (RowAt(row) == null) return HelpOutcome.NotHandled;
            form.Code1 = source == CodeHelpEnum.Etc ? string.Empty : text;
            if ((source == CodeHelpEnum.Etc ? form.ShowHelpDialog() : form.CodeSearch()) != CODEHELP_RESULT.OK) return HelpOutcome.Cancelled;
            DataRow pick = form.Rows[0];
            foreach (string c in help.Results.Where(c => c != help.Code && c != help.Target))
                this[row, c] = pick.Table.Columns.Contains(c) ? pick[c] : DBNull.Value;
            this[row, help.Code] = form.CodeValues[0];
            if (help.Target != help.Code) this[row, help.Target] = form.CodeNames[0];
            return HelpOutcome.Done;
        }

        private void ClearHelp(int row, HelpColumn help)
        {
            foreach (string c in help.Results.Concat(new[] { help.Code, help.Target }).Distinct()) this[row, c] = DBNull.Value;
        }

        #endregion

        #region painting

        protected override bool ShowScrollBars { get { return EnableShowScroll; } }
        protected override bool HeaderCheckVisible { get { return EnabledHeaderCheck; } }
        protected override bool HasFooter { get { return _footers.Keys.Any(Cols.Contains); } }

        protected override string GetCellText(int row, int col) { return DisplayText(col, this[row, col]); }

        /// <summary>A value as column col shows it: the name in its value list, else the value in its format.</summary>
        internal string DisplayText(int col, object value)
        {
            DataMap map;
            if (!_maps.TryGetValue(Cols[col].Name, out map)) return FormatValue(value, Cols[col]);
            string code = Convert.ToString(value);
            return map.Items.Where(kv => kv.Key == code).Select(kv => kv.Value).FirstOrDefault() ?? code;
        }

        protected override string GetRowHeaderText(int row)
        {
            switch (GetCheckState(row))
            {
                case CHECK_STATE.None: return "*";
                case CHECK_STATE.INSERT: return "I";
                case CHECK_STATE.UPDATE: return "U";
                case CHECK_STATE.DELETE: return "D";
                default: return string.Empty;
            }
        }

        protected override string GetFooterText(int col)
        {
            if (col < Cols.Fixed) return "Σ";
            string name = Cols[col].Name;
            return _footers.ContainsKey(name) ? FormatValue(GetFooterValue(0, name), Cols[col]) : string.Empty;
        }

        protected override TextAlignEnum GetFooterAlign(int col)
        {
            KeyValuePair<MergeSort.CalcuEnums, HorizontalAlignment> f;
            if (!_footers.TryGetValue(Cols[col].Name, out f)) return base.GetFooterAlign(col);
            return f.Value == HorizontalAlignment.Right ? TextAlignEnum.RightCenter : f.Value == HorizontalAlignment.Center ? TextAlignEnum.CenterCenter : TextAlignEnum.LeftCenter;
        }

        protected override Color GetHeaderBackColor(int col)
        {
            return DataChecker.NotNull.Contains(Cols[col].Name) ? Color.FromArgb(255, 255, 199) : base.GetHeaderBackColor(col);
        }

        // OwnerDrawCell2: the handler may change Text and the colour, draw at once (DrawCell) and/or set Handled.
        protected override void OnPaintCell(Graphics g, Rectangle rc, int row, int col)
        {
            if (OwnerDrawCell2 == null) { base.OnPaintCell(g, rc, row, col); return; }
            var e = new OwnerDrawCell2EventArgs(this, g, rc, row, col, GetCellText(row, col), CellBackColor(row, col));
            try { OwnerDrawCell2(this, e); }
            finally { if (!e.Handled && !e.Drawn) DrawOwnerCell(e); }
        }

        internal void DrawOwnerCell(OwnerDrawCell2EventArgs e) { PaintCell(e.Graphics, e.Bounds, e.Row, e.Col, e.Text, e.BackColor); }

        /// <summary>In OwnerDrawCell2: the cell's background colour.</summary>
        public void SetStyleColor(OwnerDrawCell2EventArgs e, Color color) { e.BackColor = color; }

        #endregion
    }
}
namespace Selneza.Asp.Windows.OneControls.FlexGrids.Events
{
    public class GridKeyDownEventArgs : EventArgs
    {
        public GridKeyDownEventArgs(int row, int col, string columnName, Keys keyCode) { Row = row; Col = col; ColumnName = columnName; KeyCode = keyCode; }
        public int Row { get; }
        public int Col { get; }
        public string ColumnName { get; }
        public Keys KeyCode { get; }
        public bool Cancel { get; set; }
    }
    public delegate void GridKeyDownEventHandler(object sender, GridKeyDownEventArgs e);

    public class OwnerDrawCell2EventArgs : EventArgs
    {
        private readonly FlexGrid _grid;
        internal OwnerDrawCell2EventArgs(FlexGrid grid, Graphics g, Rectangle bounds, int row, int col, string text, Color back)
        {
            _grid = grid; Graphics = g; Bounds = bounds; Row = row; Col = col; Text = text; BackColor = back;
        }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public int Row { get; }
        public int Col { get; }
        public string Text { get; set; }
        public Color BackColor { get; set; }
        /// <summary>Set when the handler drew the cell itself: the grid's drawing is skipped.</summary>
        public bool Handled { get; set; }
        internal bool Drawn { get; private set; }
        /// <summary>Draws the cell now with Text and BackColor.</summary>
        public void DrawCell() { _grid.DrawOwnerCell(this); Drawn = true; }
    }
    public delegate void OwnerDrawCell2EventHandler(object sender, OwnerDrawCell2EventArgs e);
}
namespace Selneza.Asp.Windows.OneControls.Context
{
    public enum ContextMode { Custom }
    public class GridContextEventArgs : EventArgs
    {
        public GridContextEventArgs(ContextMode mode, ContextMenuStrip menu) { ContextMode = mode; GridContext = menu; }
        public ContextMode ContextMode { get; }
        /// <summary>The context menu being built; handlers add their items.</summary>
        public ContextMenuStrip GridContext { get; }
    }
    public delegate void GridContextEventHandler(object sender, GridContextEventArgs e);
}
