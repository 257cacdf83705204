// Stand-in for the ERP framework's OneGrid (Selneza.Asp.Windows.OneControls.OneGrids): a panel laying out
// labelled input controls (OneGridItems), bound to the current row of a FlexGrid.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Selneza.Asp.Windows.OneControls.Binding;
using Selneza.Asp.Windows.OneControls.OneGrids.Events;
using Selneza.BCL.Windows.Controls;

namespace Selneza.Asp.Windows.OneControls.OneGrids
{
    public class OneGridBase : Panel
    {
        /// <summary>Key of the grid for settings kept per user.</summary>
        public string UniqueID { get; set; }
    }

    /// <summary>
    /// Rows of OneGridItems, each holding input controls. Tab/Enter/Shift+Tab move between the items' controls
    /// (BeforeItemFocusChange may cancel the move). Bind(row) shows a DataRow's fields in the controls that
    /// implement IBindingControl; a value the user commits raises DataChanged and, unless cancelled, is written
    /// into the row.
    /// </summary>
    public class OneGrid : OneGridBase
    {
        private readonly List<Control[]> _customSets = new List<Control[]>();
        private readonly HashSet<IBindingControl> _hooked = new HashSet<IBindingControl>();
        private bool _showing;

        public OneGrid()
        {
            ItemCollection = new OneGridItemCollection(this);
            IsRaiseDataChanged = true;
        }

        public OneGridItemCollection ItemCollection { get; }
        public bool IsRaiseDataChanged { get; set; }
        public bool UseCustomLayout { get; set; }
        public int CustomLayoutControlTotalWidth { get; set; }
        public int CustomLayoutControlLabelWidth { get; set; }
        /// <summary>The row whose fields the controls show (null: none).</summary>
        public DataRow BindingRow { get; private set; }

        public event ItemFocusEventHandler BeforeItemFocusChange;
        public event BindingEventHandler DataChanged;
        /// <summary>Raised after a committed value was written into BindingRow (the bound grid refreshes on it).</summary>
        public event BindingEventHandler ValueWritten;

        #region layout

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int y = AutoScrollPosition.Y;
            foreach (OneGridItem item in ItemCollection)
            {
                if (Visible && !item.Visible) continue;
                if (item.Top != y) item.Top = y;
                y += item.Height;
            }
        }

        /// <summary>Pairs a kind selector (e.g. a combo) with its value control for the custom layout.</summary>
        public void CustomLayoutAddSetItemControl(Control selector, Control value)
        {
            _customSets.Add(new[] { selector, value });
        }

        // The selector takes the label's place, the value control the rest of the set's total width.
        public void InitCustomLayout()
        {
            if (!UseCustomLayout) return;
            foreach (Control[] set in _customSets)
            {
                set[0].Width = CustomLayoutControlLabelWidth;
                set[1].SetBounds(set[0].Right + 2, set[0].Top,
                    CustomLayoutControlTotalWidth - CustomLayoutControlLabelWidth - 2, set[1].Height);
            }
        }

        #endregion

        #region focus

        /// <summary>The items' controls in order: item by item, within an item by TabIndex.</summary>
        private List<Control> ItemControls()
        {
            return ItemCollection.SelectMany(item => item.Controls.Cast<Control>().OrderBy(c => c.TabIndex)).ToList();
        }

        private bool TakesInput(Control c)
        {
            if (!c.Enabled || (Visible && !c.Visible)) return false;
            if (c is System.Windows.Forms.TextBoxBase t) return t.TabStop && !t.ReadOnly;
            if (c.Controls.Count == 0 || c is ComboBox) return c.TabStop && !(c is Label);
            return c.Controls.Cast<Control>().Any(TakesInput);
        }

        public Control GetEnabledFirstControl()
        {
            return ItemControls().FirstOrDefault(TakesInput);
        }

        public Control GetEnabledLastControl()
        {
            return ItemControls().LastOrDefault(TakesInput);
        }

        public void SetFocusEnabledFirstControl()
        {
            FocusItem(GetEnabledFirstControl(), true);
        }

        private static void FocusItem(Control c, bool forward)
        {
            if (c == null) return;
            if (c.Controls.Count > 0 && !(c is ComboBox) && !(c is System.Windows.Forms.TextBoxBase))
                c.SelectNextControl(null, forward, true, true, false);
            else
                c.Focus();
        }

        private static Control FocusedLeaf(Control c)
        {
            if (c.Focused) return c;
            return c.Controls.Cast<Control>().Select(FocusedLeaf).FirstOrDefault(f => f != null);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool forward = keyData == Keys.Tab || keyData == Keys.Enter;
            if ((forward || keyData == (Keys.Shift | Keys.Tab)) && MoveItemFocus(forward)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        // Moves within the focused item control first (e.g. from/to dates); leaving it raises BeforeItemFocusChange.
        private bool MoveItemFocus(bool forward)
        {
            List<Control> items = ItemControls();
            Control current = items.FirstOrDefault(c => c.ContainsFocus);
            if (current == null) return false;
            Control leaf = FocusedLeaf(current);
            if (leaf != null && leaf != current && current.SelectNextControl(leaf, forward, true, true, false)) return true;

            var e = new ItemFocusEventArgs(current, forward ? KeyDirectionEnums.Tab : KeyDirectionEnums.SHIFT_TAB);
            BeforeItemFocusChange?.Invoke(this, e);
            if (e.Cancel) return true;

            int i = items.IndexOf(current);
            Control next = (forward ? items.Skip(i + 1) : items.Take(i).Reverse()).FirstOrDefault(TakesInput);
            if (next != null) FocusItem(next, forward);
            else Parent?.SelectNextControl(this, forward, true, true, true);
            return true;
        }

        #endregion

        #region binding

        private IEnumerable<IBindingControl> BoundControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is IBindingControl b)
                {
                    if (b.BindingColumnName != null && b.BindingColumnName.Length > 0) yield return b;
                }
                else
                {
                    foreach (IBindingControl inner in BoundControls(c)) yield return inner;
                }
            }
        }

        /// <summary>Shows row's fields in the bound controls (called by the bound FlexGrid on its current row).</summary>
        public void Bind(DataRow row)
        {
            BindingRow = row;
            foreach (IBindingControl b in BoundControls(this))
            {
                if (_hooked.Add(b)) b.BindingValueCommitted += OnValueCommitted;
                ShowValues(b, row);
            }
        }

        private void ShowValues(IBindingControl b, DataRow row)
        {
            bool readable = row != null && row.RowState != DataRowState.Deleted;
            _showing = true;
            try
            {
                for (int i = 0; i < b.BindingColumnName.Length; i++)
                {
                    string col = b.BindingColumnName[i];
                    b.SetBindingValue(i, readable && row.Table.Columns.Contains(col) ? row[col] : null);
                }
            }
            finally
            {
                _showing = false;
            }
        }

        private void OnValueCommitted(object sender, EventArgs ea)
        {
            DataRow row = BindingRow;
            if (_showing || row == null || row.RowState == DataRowState.Deleted) return;
            var b = (IBindingControl)sender;
            var changes = new List<KeyValuePair<string, object>>();
            for (int i = 0; i < b.BindingColumnName.Length; i++)
            {
                string col = b.BindingColumnName[i];
                if (!row.Table.Columns.Contains(col)) continue;
                object v = ToColumnValue(row.Table.Columns[col], b.GetBindingValue(i));
                if (!SameValue(row[col], v)) changes.Add(new KeyValuePair<string, object>(col, v));
            }
            if (changes.Count == 0) return;

            // Raised before the row changes, so handlers read the old row and may reject the new value.
            var e = new BindingEventArgs((Control)b, changes[0].Key, changes[0].Value);
            if (IsRaiseDataChanged) DataChanged?.Invoke(b, e);
            if (e.Cancel)
            {
                ShowValues(b, row);
                return;
            }
            foreach (KeyValuePair<string, object> c in changes) row[c.Key] = c.Value;
            ValueWritten?.Invoke(b, e);
        }

        private static bool IsEmpty(object v)
        {
            return v == null || v == DBNull.Value || (v is string s && s.Trim().Length == 0);
        }

        private static bool SameValue(object a, object b)
        {
            return (IsEmpty(a) && IsEmpty(b)) || Equals(a, b);
        }

        private static object ToColumnValue(DataColumn col, object v)
        {
            if (IsEmpty(v)) return col.DataType == typeof(string) ? (object)"" : DBNull.Value;
            if (col.DataType.IsInstanceOfType(v)) return v;
            if (v is string s && col.DataType != typeof(DateTime)) v = s.Replace(",", "");
            return Convert.ChangeType(v, col.DataType, CultureInfo.InvariantCulture);
        }

        #endregion
    }

    public class OneGridItemCollection : Collection<OneGridItem>
    {
        private readonly OneGrid _owner;

        internal OneGridItemCollection(OneGrid owner) { _owner = owner; }

        public void AddRange(OneGridItem[] items)
        {
            foreach (OneGridItem item in items) Add(item);
        }

        protected override void InsertItem(int index, OneGridItem item)
        {
            base.InsertItem(index, item);
            _owner.Controls.Add(item);
            _owner.PerformLayout();
        }
    }

    /// <summary>One row of a OneGrid holding its input controls.</summary>
    public class OneGridItem : Panel
    {
        /// <summary>The OneGrid stacks its items: an item keeps its height (anchored at the bottom too, it was squeezed
        /// to nothing while the panel was laid out smaller).</summary>
        public new AnchorStyles Anchor { get { return base.Anchor; } set { base.Anchor = value & ~AnchorStyles.Bottom; } }

        public SizeMode SizeMode { get; set; }
        public ItemSizeMode ItemSizeMode { get; set; }
    }

    public enum SizeMode { Absolute, ByGridWidth, Fixed, FixedHeight, Items, Level2, Medium, Normal, Overflow, Proportion }
    public enum ItemSizeMode { AutoSize, ByControlSize, Control, Custom, Default, EqualSpace, Fixed, ItemHeight22, Manual, Normal, PercentWidth, Size3, Stretch }
}
namespace Selneza.Asp.Windows.OneControls.OneGrids.Events
{
    public class ItemFocusEventArgs : EventArgs
    {
        public ItemFocusEventArgs(Control control, KeyDirectionEnums keyDirection)
        {
            Control = control;
            KeyDirection = keyDirection;
        }

        /// <summary>The item control the focus is leaving.</summary>
        public Control Control { get; }
        public KeyDirectionEnums KeyDirection { get; }
        /// <summary>Set to keep the OneGrid from moving the focus itself.</summary>
        public bool Cancel { get; set; }
    }

    public delegate void ItemFocusEventHandler(object sender, ItemFocusEventArgs e);
}
namespace Selneza.Asp.Windows.OneControls.Binding
{
    /// <summary>
    /// An input control a OneGrid binds to row fields: one value per name in BindingColumnName (e.g. a code help
    /// box's code and name). BindingValueCommitted is raised when the user has committed a new value (left the
    /// field, picked a code help row), not when code sets it.
    /// </summary>
    public interface IBindingControl
    {
        string[] BindingColumnName { get; }
        object GetBindingValue(int index);
        void SetBindingValue(int index, object value);
        event EventHandler BindingValueCommitted;
    }

    public class BindingEventArgs : EventArgs
    {
        public BindingEventArgs(System.Windows.Forms.Control control, string columnName, object value)
        {
            Control = control;
            ColumnName = columnName;
            Value = value;
        }

        /// <summary>The bound control whose value changed.</summary>
        public System.Windows.Forms.Control Control { get; }
        /// <summary>The first changed column and its new value.</summary>
        public string ColumnName { get; }
        public object Value { get; }
        /// <summary>Set to reject the new value: the row keeps its value and the control shows it again.</summary>
        public bool Cancel { get; set; }
    }

    public delegate void BindingEventHandler(object sender, BindingEventArgs e);
}
