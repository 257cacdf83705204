// Stand-in for ComponentOne's C1FlexGrid (C1.Win.C1FlexGrid): a plain WinForms grid control
// with rows, columns, cells, styles and the events the page handles. Written from its callers in src/.
// Rows are the DataRows of a bound DataTable (in display order) under the fixed header row(s); cells
// are addressed by column name. Moving the cursor and editing a cell (TextBox or ComboBox editor)
// follow C1's documented order: StartEdit -> ValidateEdit (cell still holds the old value) -> value
// written -> AfterEdit; Cancel on StartEdit/ValidateEdit keeps the old value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public struct CellRange
    {
        public int r1, c1, r2, c2;
        public CellRange(int row, int col) { r1 = r2 = row; c1 = c2 = col; }
    }

    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
        public bool Cancel { get; set; }
    }
    public delegate void RowColEventHandler(object sender, RowColEventArgs e);

    public class RangeEventArgs : EventArgs
    {
        public RangeEventArgs(CellRange oldRange, CellRange newRange) { OldRange = oldRange; NewRange = newRange; }
        public CellRange OldRange { get; }
        public CellRange NewRange { get; }
        public bool Cancel { get; set; }
    }
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);

    public class ValidateEditEventArgs : RowColEventArgs
    {
        public ValidateEditEventArgs(int row, int col) : base(row, col) { }
    }
    public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);

    public enum TextAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom, GeneralTop, GeneralCenter, GeneralBottom }
    /// <summary>
    /// C1's CheckEnum also has the three-state values TSChecked, TSUnchecked and TSGrayed; this
    /// stub has only None, Checked and Unchecked.
    /// </summary>
    public enum CheckEnum { None, Checked, Unchecked }

    /// <summary>Base of Row and Column in C1; here only columns are objects.</summary>
    public class RowCol
    {
        internal C1FlexGrid Grid;
        private bool _visible = true;
        public bool Visible { get { return _visible; } set { _visible = value; Grid?.Changed(); } }
    }

    public class Column : RowCol
    {
        public string Name { get; set; } = string.Empty;
        public string Caption { get; set; } = string.Empty;
        public Type DataType { get; set; } = typeof(string);
        public int Width { get; set; } = 60;
        public string Format { get; set; }
        /// <summary>
        /// AllowEditing defaults to false in this stub, unlike C1, where a column is editable
        /// unless AllowEditing is turned off.
        /// </summary>
        public bool AllowEditing { get; set; }
        public TextAlignEnum TextAlign { get; set; } = TextAlignEnum.LeftCenter;
        public int MaxLength { get; set; }
        public int Index { get { return Grid == null ? -1 : Grid.Cols.IndexOf(this); } }
        internal bool IsCheck { get { return DataType == typeof(bool); } }
        internal bool IsDate { get { return Format != null && Format.IndexOf('y') >= 0; } }
        public void Invalidate() { Grid?.Invalidate(); }
    }

    public class RowCollection
    {
        private readonly C1FlexGrid _grid;
        internal RowCollection(C1FlexGrid grid) { _grid = grid; }
        public int Fixed { get; set; } = 1;
        /// <summary>
        /// Count is read-only here and always equals the fixed rows plus the bound DataRows, unlike
        /// C1, where Rows.Count and Cols.Count can be set to add or drop rows and columns.
        /// </summary>
        public int Count { get { return Fixed + _grid.DataRows.Count; } }
    }

    public class ColumnCollection : IEnumerable<Column>
    {
        private readonly C1FlexGrid _grid;
        internal readonly List<Column> List = new List<Column>();
        internal ColumnCollection(C1FlexGrid grid) { _grid = grid; }
        public int Fixed { get; set; } = 1;
        public int Count { get { return List.Count; } }
        public Column this[int index] { get { return List[index]; } }
        /// <summary>The column named name, or null.</summary>
        public Column this[string name] { get { return List.FirstOrDefault(c => c.Name == name); } }
        public bool Contains(string name) { return this[name] != null; }
        public int IndexOf(Column c) { return List.IndexOf(c); }
        public int IndexOf(string name) { return List.FindIndex(c => c.Name == name); }
        internal Column Add()
        {
            var c = new Column { Grid = _grid };
            List.Add(c);
            return c;
        }
        /// <summary>Removes the named column; a name not in the grid is ignored.</summary>
        public void Remove(string name)
        {
            int i = IndexOf(name);
            if (i >= 0) Remove(i);
        }
        public void Remove(int index)
        {
            List.RemoveAt(index);
            _grid.ColumnsChanged();
        }
        /// <summary>Moves the column at indexOld to position indexNew.</summary>
        public void Move(int indexOld, int indexNew)
        {
            Column c = List[indexOld];
            List.RemoveAt(indexOld);
            List.Insert(Math.Min(indexNew, List.Count), c);
            _grid.ColumnsChanged();
        }
        public IEnumerator<Column> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return List.GetEnumerator(); }
    }

    public class C1FlexGrid : Control, ISupportInitialize
    {
        protected const int RowHeight = 20, HeaderHeight = 22;
        internal readonly List<DataRow> DataRows = new List<DataRow>();
        private DataTable _table;
        private int _row = -1, _col = -1, _top, _scrollX, _editRow, _editCol;
        private bool _adding, _committing, _scrollUpdating;
        private readonly VScrollBar _vs = new VScrollBar { Dock = DockStyle.Right, Visible = false };
        private readonly HScrollBar _hs = new HScrollBar { Dock = DockStyle.Bottom, Visible = false };
        private readonly TextBox _text = new EditBox { Visible = false, BorderStyle = BorderStyle.FixedSingle };
        private readonly ComboBox _combo = new EditCombo { Visible = false, DropDownStyle = ComboBoxStyle.DropDownList };
        private Control _editor;
        private Font _bold;

        // The editors keep Enter, Tab, Esc and the arrows for the grid instead of the form.
        private class EditBox : TextBox { protected override bool IsInputKey(Keys k) { return IsGridKey(k) || base.IsInputKey(k); } }
        private class EditCombo : ComboBox { protected override bool IsInputKey(Keys k) { return IsGridKey(k) || base.IsInputKey(k); } }
        private static bool IsGridKey(Keys k)
        {
            k &= Keys.KeyCode;
            return k == Keys.Enter || k == Keys.Tab || k == Keys.Escape || k == Keys.Up || k == Keys.Down;
        }

        public event RowColEventHandler StartEdit;
        public event ValidateEditEventHandler ValidateEdit;
        public event RowColEventHandler AfterEdit;

        public C1FlexGrid()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            DoubleBuffered = true;
            TabStop = true;
            BackColor = Color.White;
            Rows = new RowCollection(this);
            Cols = new ColumnCollection(this);
            Controls.Add(_vs);
            Controls.Add(_hs);
            Controls.Add(_text);
            Controls.Add(_combo);
            _vs.ValueChanged += (s, e) => { if (!_scrollUpdating) { _top = _vs.Value; PlaceEditor(); Invalidate(); } };
            _hs.ValueChanged += (s, e) => { if (!_scrollUpdating) { _scrollX = _hs.Value; PlaceEditor(); Invalidate(); } };
            _text.KeyDown += Editor_KeyDown;
            _combo.KeyDown += Editor_KeyDown;
            _combo.SelectionChangeCommitted += (s, e) => BeginInvokeCommit();
            _text.Leave += (s, e) => FinishEditing();
            _combo.Leave += (s, e) => FinishEditing();
        }

        public RowCollection Rows { get; }
        public ColumnCollection Cols { get; }
        protected DataTable Table { get { return _table; } }
        /// <summary>The control editing the current cell (a TextBox, or a ComboBox for value lists).</summary>
        public Control Editor { get { return _editor ?? _text; } }
        protected bool EditorActive { get { return _editor != null && _editor.Visible; } }
        /// <summary>Cell value before / being written by the edit being validated.</summary>
        protected object EditOldValue { get; private set; }
        protected object EditNewValue { get; private set; }

        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(); }

        #region data

        /// <summary>Cursor row (-1: none).</summary>
        public int Row { get { return _row; } set { MoveTo(value, _col); } }
        public int Col { get { return _col; } set { MoveTo(_row, value); } }

        public object this[int row, int col]
        {
            get
            {
                // An out-of-range column reads as DBNull here and a write to it is dropped; a data
                // row outside the bound rows also reads DBNull. C1 throws IndexOutOfRangeException
                // for invalid cell indices.
                if (col < 0 || col >= Cols.Count) return DBNull.Value;
                return row >= 0 && row < Rows.Fixed ? Cols[col].Caption : GetValue(row, Cols[col].Name);
            }
            set
            {
                if (col < 0 || col >= Cols.Count) return;
                if (row >= 0 && row < Rows.Fixed) { Cols[col].Caption = Convert.ToString(value); Invalidate(); }
                else SetValue(row, Cols[col].Name, value);
            }
        }

        public object this[int row, string colName]
        {
            get
            {
                if (row >= 0 && row < Rows.Fixed) return Cols[colName]?.Caption ?? string.Empty;
                return GetValue(row, colName);
            }
            set
            {
                if (row >= 0 && row < Rows.Fixed) { if (Cols[colName] != null) Cols[colName].Caption = Convert.ToString(value); Invalidate(); }
                else SetValue(row, colName, value);
            }
        }

        protected DataRow RowAt(int row)
        {
            int i = row - Rows.Fixed;
            return i >= 0 && i < DataRows.Count ? DataRows[i] : null;
        }

        protected int IndexOfRow(DataRow dr) { int i = DataRows.IndexOf(dr); return i < 0 ? -1 : i + Rows.Fixed; }

        // A column the table lacks reads as empty.
        protected object GetValue(int row, string name)
        {
            DataRow dr = RowAt(row);
            if (dr == null || string.IsNullOrEmpty(name) || !_table.Columns.Contains(name)) return DBNull.Value;
            return dr[name];
        }

        // A column the table lacks is added to it first.
        protected void SetValue(int row, string name, object value)
        {
            DataRow dr = RowAt(row);
            if (dr == null || string.IsNullOrEmpty(name)) return;
            if (!_table.Columns.Contains(name))
                _table.Columns.Add(name, value == null || value is DBNull ? typeof(string) : value.GetType());
            dr[name] = ToColumnValue(_table.Columns[name], value);
        }

        /// <summary>value converted to the column's type: "" and null to DBNull outside text columns, bool to 1/0.</summary>
        protected static object ToColumnValue(DataColumn dc, object value)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            Type t = dc.DataType;
            if (value.GetType() == t) return value;
            if (t == typeof(string)) return value is bool b ? (b ? "1" : "0") : Convert.ToString(value, CultureInfo.InvariantCulture);
            if (t == typeof(bool)) return IsTrue(value);
            if (value is bool bv) value = bv ? 1 : 0;
            if (value is string s)
            {
                s = s.Trim().Replace(",", "");
                if (s.Length == 0) return DBNull.Value;
                if (t == typeof(DateTime)) return DateTime.Parse(s, CultureInfo.InvariantCulture);
                value = decimal.Parse(s, NumberStyles.Any, CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }

        protected static bool IsTrue(object v)
        {
            if (v == null || v is DBNull) return false;
            if (v is bool b) return b;
            string s = Convert.ToString(v, CultureInfo.InvariantCulture).Trim();
            return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s == "Y";
        }

        protected void BindTable(DataTable table)
        {
            if (_table != null)
            {
                _table.RowChanged -= Table_RowChanged;
                _table.RowDeleted -= Table_RowDeleted;
                _table.TableCleared -= Table_Cleared;
            }
            _table = table;
            DataRows.Clear();
            DataRows.AddRange(table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted));
            table.RowChanged += Table_RowChanged;
            table.RowDeleted += Table_RowDeleted;
            table.TableCleared += Table_Cleared;
            _top = 0;
            Changed();
        }

        /// <summary>Adds a row to the table at display position index (end when -1) and returns it.</summary>
        protected DataRow InsertRow(int index)
        {
            DataRow dr = _table.NewRow();
            OnRowCreated(dr);
            _adding = true;
            try
            {
                if (index < 0 || index >= DataRows.Count) { _table.Rows.Add(dr); DataRows.Add(dr); }
                else { _table.Rows.InsertAt(dr, Math.Min(_table.Rows.IndexOf(DataRows[index]), _table.Rows.Count)); DataRows.Insert(index, dr); }
            }
            finally { _adding = false; }
            Changed();
            return dr;
        }

        /// <summary>Called for rows the grid adds (before they join the table) and rows added to the table by others.</summary>
        protected virtual void OnRowCreated(DataRow dr) { }
        protected virtual void OnRowRemoved(DataRow dr) { }

        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action != DataRowAction.Add) { Invalidate(); return; }
            if (!_adding && !DataRows.Contains(e.Row))
            {
                DataRows.Add(e.Row);
                OnRowCreated(e.Row);
            }
            Changed();
        }

        private void Table_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            if (DataRows.Remove(e.Row)) OnRowRemoved(e.Row);
            ClampCursor();
        }

        private void Table_Cleared(object sender, DataTableClearEventArgs e)
        {
            foreach (DataRow dr in DataRows.ToArray()) OnRowRemoved(dr);
            DataRows.Clear();
            ClampCursor();
        }

        /// <summary>After rows went away: the cursor stays on the same index or the last row, without events.</summary>
        protected void ClampCursor()
        {
            if (_row >= Rows.Count) _row = Rows.Count - 1;
            if (_row < Rows.Fixed) _row = DataRows.Count > 0 ? Rows.Fixed : -1;
            if (EditorActive && RowAt(_editRow) == null) HideEditor();
            Changed();
        }

        /// <summary>Puts the cursor on row/col without raising events (after a reload).</summary>
        protected void SetCursor(int row, int col)
        {
            _row = row;
            _col = col;
            EnsureVisible();
            Changed();
        }

        internal void ColumnsChanged()
        {
            if (_col >= Cols.Count) _col = Cols.Count - 1;
            Changed();
        }

        /// <summary>Layout or data changed: scroll bars and repaint.</summary>
        internal void Changed()
        {
            UpdateScrollBars();
            Invalidate();
        }

        #endregion

        #region cursor

        /// <summary>Moves the cursor as the user or code asks; false when an edit or a Before* handler refused.</summary>
        protected bool MoveTo(int row, int col)
        {
            if (row >= Rows.Count) row = Rows.Count - 1;
            if (row < Rows.Fixed) row = -1;
            if (col >= Cols.Count) col = Cols.Count - 1;
            if (col < Cols.Fixed && Cols.Count > Cols.Fixed) col = Cols.Fixed;
            if (row == _row && col == _col) return true;
            if (!FinishEditing()) return false;
            var oldRange = new CellRange(_row, _col);
            var newRange = new CellRange(row, col);
            if (!OnBeforeMove(oldRange, ref newRange)) return false;
            _row = Math.Min(newRange.r1, Rows.Count - 1);
            _col = newRange.c1;
            EnsureVisible();
            Invalidate();
            OnAfterMove(oldRange, newRange);
            return true;
        }

        /// <summary>May refuse the move, or shift newRange when rows went away meanwhile.</summary>
        protected virtual bool OnBeforeMove(CellRange oldRange, ref CellRange newRange) { return true; }
        protected virtual void OnAfterMove(CellRange oldRange, CellRange newRange) { }

        private void EnsureVisible()
        {
            int visible = VisibleRowCount;
            int i = _row - Rows.Fixed;
            if (i >= 0)
            {
                if (i < _top) _top = i;
                else if (i >= _top + visible) _top = i - visible + 1;
            }
            if (_col >= Cols.Fixed && _col < Cols.Count && Cols[_col].Visible)
            {
                int x = ColumnLeft(_col) + _scrollX, w = Cols[_col].Width, fixedW = FixedWidth, area = DataWidth;
                if (x - _scrollX < fixedW) _scrollX = x - fixedW;
                else if (x - _scrollX + w > area) _scrollX = Math.Max(0, x + w - area);
            }
            UpdateScrollBars();
        }

        #endregion

        #region editing

        protected virtual bool CanEdit(int row, int col)
        {
            return row >= Rows.Fixed && col >= Cols.Fixed && col < Cols.Count && Cols[col].AllowEditing && Cols[col].Visible && Enabled;
        }

        /// <summary>Starts editing the cursor cell; typed is the key that started it (null: keep the cell text).</summary>
        protected bool BeginEdit(string typed)
        {
            if (EditorActive) return true;
            int row = _row, col = _col;
            if (!CanEdit(row, col)) return false;
            Column c = Cols[col];
            if (c.IsCheck) { ToggleCheck(row, col); return false; }
            _editRow = row;
            _editCol = col;
            _editor = PrepareEditor(row, col);
            if (!RaiseStartEdit(row, col) || !OnEditStarting(row, col) || _row != row) { _editor = null; return false; }
            PlaceEditor();
            if (typed != null && _editor == _text) { _text.Text = IsUpperInput(col) ? typed.ToUpperInvariant() : typed; _text.SelectionStart = _text.Text.Length; }
            else if (_editor == _text) _text.SelectAll();
            _editor.Visible = true;
            _editor.BringToFront();
            _editor.Focus();
            if (_editor == _combo) _combo.DroppedDown = true;
            return true;
        }

        /// <summary>Starts editing the cursor cell (a check-box cell toggles); false when it cannot be edited or StartEdit cancelled.</summary>
        public bool StartEditing() { return BeginEdit(null); }
        public bool StartEditing(int row, int col) { return MoveTo(row, col) && _row == row && BeginEdit(null); }

        /// <summary>For a value-list column: the list shown and the code of each entry; null for a plain text cell.</summary>
        protected virtual IList<KeyValuePair<string, string>> GetValueList(int row, int col) { return null; }
        /// <summary>After StartEdit, before the editor shows; false cancels.</summary>
        protected virtual bool OnEditStarting(int row, int col) { return true; }
        protected virtual bool IsUpperInput(int col) { return false; }

        private Control PrepareEditor(int row, int col)
        {
            Column c = Cols[col];
            var list = GetValueList(row, col);
            if (list != null)
            {
                _combo.Items.Clear();
                foreach (var kv in list) _combo.Items.Add(kv.Value);
                string code = Convert.ToString(this[row, col]);
                _combo.SelectedIndex = list.ToList().FindIndex(kv => kv.Key == code);
                _combo.Tag = list;
                return _combo;
            }
            object v = this[row, col];
            _text.CharacterCasing = IsUpperInput(col) ? CharacterCasing.Upper : CharacterCasing.Normal;
            _text.MaxLength = c.MaxLength > 0 ? c.MaxLength : 32767;
            _text.TextAlign = c.TextAlign.ToString().StartsWith("Right") ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            _text.Text = v is decimal d ? d.ToString("0.############", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
            return _text;
        }

        /// <summary>Commits the open editor (C1's FinishEditing); false when the value was refused.</summary>
        public bool FinishEditing() { return FinishEditing(false); }

        public bool FinishEditing(bool cancel)
        {
            if (!EditorActive) return true;
            if (_committing) return false;
            int row = _editRow, col = _editCol;
            if (cancel || RowAt(row) == null) { HideEditor(); return true; }
            object value;
            if (!TryEditorValue(col, out value)) { System.Media.SystemSounds.Beep.Play(); return false; }
            _committing = true;
            try
            {
                if (!RaiseValidateEdit(row, col, value)) { if (EditorActive) _editor.Focus(); return false; }
                HideEditor();
                return CommitValue(row, col, value, Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            finally { _committing = false; }
        }

        private bool TryEditorValue(int col, out object value)
        {
            value = DBNull.Value;
            if (_editor == _combo)
            {
                var list = (IList<KeyValuePair<string, string>>)_combo.Tag;
                if (_combo.SelectedIndex >= 0) value = list[_combo.SelectedIndex].Key;
                return true;
            }
            string s = _text.Text.Trim();
            Column c = Cols[col];
            if (c.IsDate) s = new string(s.Where(char.IsDigit).ToArray());
            if (s.Length == 0) return true;
            Type t = Table != null && Table.Columns.Contains(c.Name) ? Table.Columns[c.Name].DataType : c.DataType;
            if (t == typeof(string)) { value = IsUpperInput(col) ? s.ToUpperInvariant() : s; return true; }
            decimal d;
            if (!decimal.TryParse(s.Replace(",", ""), NumberStyles.Any, CultureInfo.InvariantCulture, out d)) return false;
            value = d;
            return true;
        }

        /// <summary>Writes an edited value (ValidateEdit passed; text is it as typed) and raises AfterEdit; Cancel there restores the old value.</summary>
        protected virtual bool CommitValue(int row, int col, object value, string text)
        {
            object old = this[row, col];
            this[row, col] = value;
            RaiseAfterEdit(row, col, old);
            return true;
        }

        /// <summary>Raises AfterEdit; true unless a handler cancelled (the cell then gets old back).</summary>
        protected bool RaiseAfterEdit(int row, int col, object old)
        {
            var e = new RowColEventArgs(row, col);
            AfterEdit?.Invoke(this, e);
            // In this stub, Cancel set by an AfterEdit handler writes the old value back into the
            // cell. In C1, Cancel in AfterEdit does not undo the edit.
            if (e.Cancel) this[row, col] = old;
            return !e.Cancel;
        }

        /// <summary>Raises ValidateEdit with the cell's value and value as DataOld/DataNew; true unless a handler cancelled.</summary>
        private bool RaiseValidateEdit(int row, int col, object value)
        {
            EditOldValue = this[row, col];
            EditNewValue = value;
            var e = new ValidateEditEventArgs(row, col);
            ValidateEdit?.Invoke(this, e);
            return !e.Cancel;
        }

        protected bool RaiseStartEdit(int row, int col)
        {
            var e = new RowColEventArgs(row, col);
            StartEdit?.Invoke(this, e);
            return !e.Cancel;
        }

        /// <summary>Check-box cell clicked: StartEdit and ValidateEdit (both cancellable), flip, AfterEdit.</summary>
        protected void ToggleCheck(int row, int col)
        {
            if (!RaiseStartEdit(row, col)) return;
            object old = this[row, col];
            if (!RaiseValidateEdit(row, col, !IsTrue(old))) return;
            this[row, col] = !IsTrue(old);
            RaiseAfterEdit(row, col, old);
        }

        protected void HideEditor()
        {
            if (_editor == null) return;
            bool focused = _editor.ContainsFocus;
            _editor.Visible = false;
            _editor = null;
            if (focused) Focus();
        }

        private void BeginInvokeCommit()
        {
            if (IsHandleCreated) BeginInvoke((MethodInvoker)(() => { if (EditorActive && FinishEditing()) OnEditorCommitted(); }));
        }

        /// <summary>A value-list choice was committed by the mouse.</summary>
        protected virtual void OnEditorCommitted() { }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            Keys k = e.KeyCode;
            if (k == Keys.Escape) { HideEditor(); e.Handled = e.SuppressKeyPress = true; }
            else if (k == Keys.Enter || k == Keys.Tab || ((k == Keys.Up || k == Keys.Down) && sender == _text) || k == Keys.F2)
            {
                e.Handled = e.SuppressKeyPress = true;
                if (k == Keys.F2) { OnHelpKey(); return; }
                if (!FinishEditing()) return;
                HandleKey(e.KeyData);
            }
        }

        #endregion

        #region keyboard and mouse

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.Enter: case Keys.Tab: case Keys.Escape:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && HandleKey(e.KeyData)) e.Handled = true;
        }

        /// <summary>Navigation keys of the grid; true when handled.</summary>
        protected virtual bool HandleKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Up: MoveTo(Math.Max(_row - 1, Rows.Fixed), _col); return true;
                case Keys.Down: MoveTo(Math.Max(_row + 1, Rows.Fixed), _col); return true;
                case Keys.Left: MoveTo(_row, PrevCol(_col, false)); return true;
                case Keys.Right: if (NextCol(_col, false) >= 0) MoveTo(_row, NextCol(_col, false)); return true;
                case Keys.Enter: OnEnterKey(); return true;
                case Keys.Tab: MoveNext(); return true;
                case Keys.Shift | Keys.Tab: MoveTo(_row, PrevCol(_col, true)); return true;
                case Keys.F2: OnHelpKey(); return true;
                case Keys.Space:
                    if (_col >= 0 && _col < Cols.Count && Cols[_col].IsCheck && CanEdit(_row, _col)) { ToggleCheck(_row, _col); return true; }
                    return false;
            }
            return false;
        }

        protected virtual void OnEnterKey() { MoveNext(); }
        protected virtual void OnHelpKey() { BeginEdit(null); }
        /// <summary>Whether Enter/Tab stop at the column.</summary>
        protected virtual bool IsNavigable(int col)
        {
            Column c = Cols[col];
            return c.Visible && c.Width > 0 && !string.IsNullOrEmpty(c.Name) && !c.IsCheck;
        }

        protected int NextCol(int col, bool navigable)
        {
            for (int c = Math.Max(col + 1, Cols.Fixed); c < Cols.Count; c++)
                if (navigable ? IsNavigable(c) : Cols[c].Visible) return c;
            return -1;
        }

        protected int PrevCol(int col, bool navigable)
        {
            for (int c = col - 1; c >= Cols.Fixed; c--)
                if (navigable ? IsNavigable(c) : Cols[c].Visible) return c;
            return col;
        }

        /// <summary>Enter/Tab: the next stop in the row, else the first stop of the next row.</summary>
        protected virtual void MoveNext()
        {
            int c = NextCol(_col, true);
            if (c >= 0) { MoveTo(_row, c); return; }
            if (_row + 1 < Rows.Count) MoveTo(_row + 1, NextCol(Cols.Fixed - 1, true));
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && !char.IsControl(e.KeyChar) && e.KeyChar != ' ' && !EditorActive && BeginEdit(e.KeyChar.ToString()))
                e.Handled = true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            int row, col;
            if (!HitTest(e.Location, out row, out col)) return;
            if (row >= 0 && row < Rows.Fixed) { if (e.Button == MouseButtons.Left) OnHeaderClick(col); return; }
            if (!MoveTo(row, col) || _row != row) return;
            if (e.Button == MouseButtons.Left && Cols[col].IsCheck && CanEdit(row, col)) ToggleCheck(row, col);
            else if (e.Button == MouseButtons.Right) OnContextMenu(e.Location);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int row, col;
            if (e.Button == MouseButtons.Left && HitTest(e.Location, out row, out col) && row == _row && col == _col && !Cols[col].IsCheck)
                OnCellDoubleClick();
        }

        protected virtual void OnCellDoubleClick() { BeginEdit(null); }
        protected virtual void OnHeaderClick(int col) { }
        protected virtual void OnContextMenu(Point location) { }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!_vs.Visible) return;
            _vs.Value = Math.Max(_vs.Minimum, Math.Min(_vs.Maximum - _vs.LargeChange + 1, _vs.Value - Math.Sign(e.Delta) * 3));
        }

        #endregion

        #region layout and painting

        protected int FooterHeight { get { return HasFooter ? RowHeight : 0; } }
        protected virtual bool HasFooter { get { return false; } }
        private int HeaderArea { get { return Rows.Fixed * HeaderHeight; } }
        private int DataWidth { get { return ClientSize.Width - (_vs.Visible ? _vs.Width : 0); } }
        private int DataHeight { get { return ClientSize.Height - (_hs.Visible ? _hs.Height : 0) - HeaderArea - FooterHeight; } }
        private int VisibleRowCount { get { return Math.Max(1, DataHeight / RowHeight); } }
        private int FixedWidth { get { return Cols.List.Take(Cols.Fixed).Where(c => c.Visible).Sum(c => c.Width); } }
        private int TotalWidth { get { return Cols.List.Where(c => c.Visible).Sum(c => c.Width); } }

        private int ColumnLeft(int col)
        {
            int x = 0;
            for (int c = 0; c < col; c++) if (Cols[c].Visible) x += Cols[c].Width;
            return col < Cols.Fixed ? x : x - _scrollX;
        }

        protected Rectangle CellRect(int row, int col)
        {
            int y = row < Rows.Fixed ? row * HeaderHeight : HeaderArea + (row - Rows.Fixed - _top) * RowHeight;
            return new Rectangle(ColumnLeft(col), y, Cols[col].Width, row < Rows.Fixed ? HeaderHeight : RowHeight);
        }

        private bool HitTest(Point p, out int row, out int col)
        {
            row = col = -1;
            if (p.Y < HeaderArea) row = p.Y / HeaderHeight;
            else if (p.Y < HeaderArea + DataHeight) row = Rows.Fixed + _top + (p.Y - HeaderArea) / RowHeight;
            if (row < 0 || row >= Rows.Count) return false;
            for (int c = 0; c < Cols.Count; c++)
            {
                if (!Cols[c].Visible) continue;
                int x = ColumnLeft(c);
                if (p.X >= x && p.X < x + Cols[c].Width && (c < Cols.Fixed || x >= FixedWidth || p.X >= FixedWidth)) { col = c; break; }
            }
            return col >= 0;
        }

        private void UpdateScrollBars()
        {
            if (_scrollUpdating) return;
            _scrollUpdating = true;
            try
            {
                bool show = ShowScrollBars;
                int visible = VisibleRowCount;
                _vs.Visible = show && DataRows.Count > visible;
                _top = _vs.Visible ? Math.Max(0, Math.Min(_top, DataRows.Count - visible)) : 0;
                if (_vs.Visible) { _vs.Maximum = DataRows.Count - 1; _vs.LargeChange = visible; _vs.Value = _top; }
                int extra = TotalWidth - DataWidth;
                _hs.Visible = show && extra > 0;
                _scrollX = _hs.Visible ? Math.Max(0, Math.Min(_scrollX, extra)) : 0;
                if (_hs.Visible) { _hs.Maximum = extra + 49; _hs.LargeChange = 50; _hs.Value = _scrollX; }
            }
            finally { _scrollUpdating = false; }
        }

        protected virtual bool ShowScrollBars { get { return true; } }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScrollBars();
            PlaceEditor();
        }

        private void PlaceEditor()
        {
            if (_editor == null) return;
            Rectangle rc = CellRect(_editRow, _editCol);
            _editor.SetBounds(rc.X, rc.Y, Math.Max(rc.Width, 20), rc.Height);
        }

        /// <summary>Text shown for a cell: the value in the column's format.</summary>
        protected virtual string GetCellText(int row, int col) { return FormatValue(this[row, col], Cols[col]); }

        protected static string FormatValue(object v, Column c)
        {
            if (v == null || v is DBNull) return string.Empty;
            string f = c.Format;
            if (v is DateTime dtv) return dtv.ToString(c.IsDate ? f : "yyyy-MM-dd", CultureInfo.InvariantCulture);
            if (string.IsNullOrEmpty(f)) return v is decimal d0 ? d0.ToString("0.############", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
            DateTime dt;
            if (c.IsDate)
                return DateTime.TryParseExact(Convert.ToString(v), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt) ? dt.ToString(f, CultureInfo.InvariantCulture) : Convert.ToString(v);
            decimal d;
            if (v is decimal || v is int || v is long || v is double) return Convert.ToDecimal(v).ToString(f, CultureInfo.InvariantCulture);
            return decimal.TryParse(Convert.ToString(v), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d.ToString(f, CultureInfo.InvariantCulture) : Convert.ToString(v);
        }

        protected virtual string GetRowHeaderText(int row) { return string.Empty; }
        protected virtual string GetFooterText(int col) { return string.Empty; }
        protected virtual TextAlignEnum GetFooterAlign(int col) { return Cols[col].TextAlign; }
        protected virtual Color GetHeaderBackColor(int col) { return Color.FromArgb(222, 231, 244); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            int width = DataWidth, last = Math.Min(DataRows.Count, _top + VisibleRowCount + 1);
            using (var clip = new Region(new Rectangle(0, 0, width, HeaderArea + DataHeight + FooterHeight)))
            {
                g.Clip = clip;
                for (int pass = 0; pass < 2; pass++)   // scrolling columns first, fixed columns over them
                    for (int c = 0; c < Cols.Count; c++)
                    {
                        if (!Cols[c].Visible || (c < Cols.Fixed) != (pass == 1)) continue;
                        for (int r = 0; r < Rows.Fixed; r++)
                            PaintHeader(g, CellRect(r, c), c);
                        for (int i = _top; i < last; i++)
                        {
                            int row = i + Rows.Fixed;
                            Rectangle rc = CellRect(row, c);
                            if (c < Cols.Fixed) PaintFixed(g, rc, row);
                            else OnPaintCell(g, rc, row, c);
                        }
                        if (HasFooter)
                        {
                            var rf = new Rectangle(ColumnLeft(c), HeaderArea + DataHeight, Cols[c].Width, FooterHeight);
                            PaintText(g, rf, GetFooterText(c), Color.FromArgb(238, 238, 228), c < Cols.Fixed ? TextAlignEnum.CenterCenter : GetFooterAlign(c), true);
                        }
                    }
                g.ResetClip();
            }
        }

        private void PaintHeader(Graphics g, Rectangle rc, int c)
        {
            Column col = Cols[c];
            PaintText(g, rc, col.IsCheck ? string.Empty : col.Caption, GetHeaderBackColor(c), TextAlignEnum.CenterCenter, true);
            if (col.IsCheck && HeaderCheckVisible) DrawCheck(g, rc, DataRows.Count > 0 && Enumerable.Range(Rows.Fixed, DataRows.Count).All(r => IsTrue(this[r, c])));
        }

        protected virtual bool HeaderCheckVisible { get { return false; } }

        private void PaintFixed(Graphics g, Rectangle rc, int row)
        {
            PaintText(g, rc, row == _row ? "▶" : GetRowHeaderText(row), Color.FromArgb(232, 236, 242), TextAlignEnum.CenterCenter, true);
        }

        /// <summary>Paints one data cell; a grid with owner drawing overrides it.</summary>
        protected virtual void OnPaintCell(Graphics g, Rectangle rc, int row, int col)
        {
            PaintCell(g, rc, row, col, GetCellText(row, col), CellBackColor(row, col));
        }

        protected Color CellBackColor(int row, int col)
        {
            if (row == _row && col == _col && Focused) return Color.FromArgb(255, 243, 176);
            if (row == _row) return Color.FromArgb(230, 240, 255);
            return Cols[col].AllowEditing ? Color.White : Color.FromArgb(248, 248, 248);
        }

        protected void PaintCell(Graphics g, Rectangle rc, int row, int col, string text, Color back)
        {
            Column c = Cols[col];
            PaintText(g, rc, c.IsCheck ? string.Empty : text, back, c.TextAlign, false);
            if (c.IsCheck) DrawCheck(g, rc, IsTrue(this[row, col]));
            if (row == _row && col == _col)
                using (var pen = new Pen(Color.FromArgb(60, 90, 160), 2)) g.DrawRectangle(pen, rc.X + 1, rc.Y + 1, rc.Width - 3, rc.Height - 3);
        }

        private void PaintText(Graphics g, Rectangle rc, string text, Color back, TextAlignEnum align, bool bold)
        {
            using (var b = new SolidBrush(back)) g.FillRectangle(b, rc);
            using (var pen = new Pen(Color.FromArgb(200, 208, 220))) g.DrawRectangle(pen, rc.X, rc.Y, rc.Width - 1, rc.Height - 1);
            if (string.IsNullOrEmpty(text)) return;
            string a = align.ToString();
            using (var sf = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter, LineAlignment = StringAlignment.Center })
            using (var fg = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            {
                sf.Alignment = a.StartsWith("Right") ? StringAlignment.Far : a.StartsWith("Center") ? StringAlignment.Center : StringAlignment.Near;
                g.DrawString(text, bold ? (_bold ?? (_bold = new Font(Font, FontStyle.Bold))) : Font, fg, new RectangleF(rc.X + 2, rc.Y, rc.Width - 4, rc.Height), sf);
            }
        }

        private static void DrawCheck(Graphics g, Rectangle rc, bool on)
        {
            var box = new Rectangle(rc.X + (rc.Width - 12) / 2, rc.Y + (rc.Height - 12) / 2, 12, 12);
            g.FillRectangle(Brushes.White, box);
            g.DrawRectangle(Pens.DimGray, box);
            if (on) g.DrawLines(new Pen(Color.Black, 2), new[] { new Point(box.X + 2, box.Y + 6), new Point(box.X + 5, box.Y + 9), new Point(box.X + 10, box.Y + 3) });
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        #endregion
    }
}
