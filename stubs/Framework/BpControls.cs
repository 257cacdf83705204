// Stand-in for the ERP framework's business input controls (Selneza.Asp.Windows.BpControls): labelled
// text, code-help, combo, date and currency boxes (L_*), and the code help definitions (CODEHELP_DEF).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Melralia.SELNEZA.ICube.Service;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Bcl = Selneza.BCL.Windows.Controls;

namespace Selneza.Asp.Windows.BpControls
{
    /// <summary>A caption label followed by the control's parts (AControl, button, BControl/CControl) in a row.</summary>
    public class L_Base : UserControl, ISupportInitialize, Selneza.Asp.Windows.OneControls.Binding.IBindingControl
    {
        bool visibleLabel = true;

        public L_Base()
        {
            Label = new Label { TextAlign = ContentAlignment.MiddleRight, Size = new Size(60, 18) };
            Controls.Add(Label);
            Size = new Size(200, 18);
        }

        public Label Label { get; }
        public string LabelText { get => Label.Text; set => Label.Text = value; }
        public Size LabelSize { get => Label.Size; set { Label.Size = value; PerformLayout(); } }
        public Color LabelBackColor { get => Label.BackColor; set => Label.BackColor = value; }
        public Color LabelForeColor { get => Label.ForeColor; set => Label.ForeColor = value; }
        public ContentAlignment LabelTextAlign { get => Label.TextAlign; set => Label.TextAlign = value; }
        public bool LabeTextBold { get => Label.Font.Bold; set => Label.Font = new Font(Label.Font, value ? FontStyle.Bold : FontStyle.Regular); }
        public bool VisibleLabel { get => visibleLabel; set { visibleLabel = Label.Visible = value; PerformLayout(); } }

        public CODEHELP_DEF HelpID { get; set; }
        public string WhereClause { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public string CompanyCode { get; set; }
        public string SearchKeyword { get; set; }
        public string[] BindingColumnName { get; set; }
        public bool MultiLanguage { get; set; }
        public bool AllowMultiSelect { get; set; }
        public bool AllowEmptyString { get; set; }
        public bool AllowPreLoading { get; set; }
        public bool AllowShowDetailSearch { get; set; }
        public bool CanShowMultiLangDialog { get; set; }
        public bool IsNotClear { get; set; }
        public bool IsRequireControl { get; set; }
        public bool RequiredInput { get; set; }
        public CustomHelpDlgOperation OPType { get; set; }
        public virtual object DataSource { get; set; }

        /// <summary>The values behind BindingColumnName in order (code, name); the OneGrid binding reads and writes them.</summary>
        public virtual string[] Values { get; set; } = new string[0];

        public event HelpButtonClickEventHandler HelpButtonClick;
        public event HelpOkEventHandler HelpOk;
        /// <summary>Raised when the user changed the value (typed and left, picked from a help, chose an item or date).</summary>
        public event EventHandler ValueChanged;

        protected virtual Control[] Parts => new Control[0];

        public new bool Focus()
        {
            Control first = Parts.FirstOrDefault(c => c != null);
            return first != null ? first.Focus() : base.Focus();
        }

        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(true); }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Label.Location = Point.Empty;
            int x = visibleLabel && Label.Width > 0 ? Label.Width + 3 : 0;
            foreach (Control c in Parts.Where(c => c != null))
            {
                c.Location = new Point(x, 0);
                x += c.Width + 1;
            }
        }

        protected void OnValueChanged()
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
            BindingValueCommitted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The user committed a value: a OneGrid writes Values into its bound row's BindingColumnName fields.</summary>
        public event EventHandler BindingValueCommitted;

        public object GetBindingValue(int index) { string[] v = Values; return index < v.Length ? v[index] : null; }

        /// <summary>Shows a bound field (a number without trailing zeros) without raising ValueChanged.</summary>
        public void SetBindingValue(int index, object value)
        {
            string[] v = Values;
            if (index >= v.Length) return;
            v[index] = value is decimal d ? d.ToString("0.############", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
            Values = v;
        }

        /// <summary>The source a help button (or F2) reports: the LOT helps are listed by the page's own LOT helper.</summary>
        protected CodeHelpEnum ButtonSource => CodeHelpLookup.IsLot(HelpID) ? CodeHelpEnum.LotHelp : CodeHelpEnum.UsedTextBox;

        /// <summary>Raises HelpButtonClick; unless cancelled, lists the HelpID's rows (typed code: exact match first), applies the choice and raises HelpOk.</summary>
        protected bool RunHelp(CodeHelpEnum source, string text)
        {
            var form = new HelpForm(HelpID) { Code1 = text, Code2 = Code2, WhereClause = WhereClause, AllowMultiSelect = AllowMultiSelect, Owner = FindForm() };
            var e = new HelpEventArgs(source, form);
            HelpButtonClick?.Invoke(this, e);
            if (e.Cancel) return false;
            if (CodeHelpLookup.HasList(HelpID))
            {
                if ((source == CodeHelpEnum.CodeHelp ? form.CodeSearch() : form.ShowHelpDialog()) != CODEHELP_RESULT.OK) return false;
                ApplyHelp(form);
            }
            OnValueChanged();
            HelpOk?.Invoke(this, e);
            return true;
        }

        protected virtual void ApplyHelp(HelpForm form) { Values = new[] { form.CodeValues[0], form.CodeNames[0] }; }
    }

    /// <summary>A text box (AControl); with a help button (subclasses) a typed code is checked against the HelpID's list on Enter or leaving.</summary>
    public class L_Text : L_Base
    {
        readonly Bcl.TextBoxBase a;

        public L_Text() : this(new Bcl.TextBoxBase()) { }

        protected L_Text(Bcl.TextBoxBase box)
        {
            a = box;
            a.Size = new Size(100, 18);
            a.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.F2 && HasHelp) ShowHelp();
                else if (e.KeyCode == Keys.Enter) Commit();
            };
            a.Validating += (s, e) => Commit();
            Controls.Add(a);
        }

        public Bcl.TextBoxBase AControl => a;
        public string AControlText { get => a.Text; set => a.Text = value ?? ""; }
        public Size AControlSize { get => a.Size; set { a.Size = value; PerformLayout(); } }
        public bool AControlReadOnly { get => a.ReadOnly; set => a.ReadOnly = value; }
        public bool AControlEnabled { get => a.Enabled; set => a.Enabled = value; }
        public Color AControlBackColor { get => a.BackColor; set => a.BackColor = value; }
        public BorderStyle AControlBorderStyle { get => a.BorderStyle; set => a.BorderStyle = value; }
        public int AControlMaxLength { get => a.MaxLength; set => a.MaxLength = value; }
        public HorizontalAlignment AControlTextAlign { get => a.TextAlign; set => a.TextAlign = value; }
        public bool AControlAutoSkip { get; set; }
        public bool AControlSelectedAllEnabled { get; set; }
        public string AControlValidCharacter { get; set; }
        public int MaxLength { get => a.MaxLength; set => a.MaxLength = value; }
        public string MaskFormat { get; set; }
        public bool EnableShowHelpDialog { get; set; } = true;

        protected virtual bool HasHelp => false;
        protected override Control[] Parts => new Control[] { a };
        public override string[] Values { get => new[] { AControlText }; set => AControlText = value[0]; }

        /// <summary>Help button / F2: the text typed and not yet checked is the list's first filter.</summary>
        protected void ShowHelp()
        {
            if (!EnableShowHelpDialog || !a.Enabled) return;   // a read-only box still takes its value from the help (LOT numbers)
            string typed = a.Modified ? AControlText.Trim() : null;
            a.Modified = false;
            RunHelp(ButtonSource, typed);
        }

        void Commit()
        {
            if (!a.Modified) return;
            a.Modified = false;
            bool help = HasHelp && HelpID != CODEHELP_DEF.NONE;
            string code = AControlText.Trim();
            if (help && code.Length > 0 && RunHelp(CodeHelpEnum.CodeHelp, code)) return;
            if (help) Values = new[] { "", "" };   // an empty or unknown code empties the code and its name
            OnValueChanged();
        }
    }

    /// <summary>Code (AControl) and name (BControl) boxes without a help button.</summary>
    public class L_Text_Text : L_Text
    {
        readonly Bcl.TextBoxBase b = new Bcl.TextBoxBase { Size = new Size(100, 18) };

        public L_Text_Text() { Controls.Add(b); }

        public Bcl.TextBoxBase BControl => b;
        public string BControlText { get => b.Text; set => b.Text = value ?? ""; }
        public Size BControlSize { get => b.Size; set { b.Size = value; PerformLayout(); } }
        public bool BControlReadOnly { get => b.ReadOnly; set => b.ReadOnly = value; }
        public bool BControlEnabled { get => b.Enabled; set => b.Enabled = value; }
        public HorizontalAlignment BControlTextAlign { get => b.TextAlign; set => b.TextAlign = value; }

        protected override Control[] Parts => new Control[] { AControl, b };
        public override string[] Values
        {
            get => new[] { AControlText, BControlText };
            set { AControlText = value[0]; BControlText = value.Length > 1 ? value[1] : ""; }
        }
    }

    /// <summary>A code box (AControl) with the help button (BControl).</summary>
    public class L_Text_Button : L_Text
    {
        public L_Text_Button()
        {
            BControl = NewHelpButton();
            BControl.Click += (s, e) => ShowHelp();
            Controls.Add(BControl);
        }

        public Button BControl { get; }
        protected override bool HasHelp => true;
        protected override Control[] Parts => new Control[] { AControl, BControl };

        internal static Button NewHelpButton() { return new Button { Text = "...", Size = new Size(20, 18), Padding = Padding.Empty, TabStop = false, FlatStyle = FlatStyle.Flat }; }
    }

    /// <summary>Code box (AControl), help button (BControl) and the name box (CControl).</summary>
    public class L_Text_Button_Text : L_Text_Button
    {
        readonly Bcl.TextBoxBase c = new Bcl.TextBoxBase { Size = new Size(100, 18) };

        public L_Text_Button_Text() { Controls.Add(c); }

        public Bcl.TextBoxBase CControl => c;
        public string CControlText { get => c.Text; set => c.Text = value ?? ""; }
        public Size CControlSize { get => c.Size; set { c.Size = value; PerformLayout(); } }
        public bool CControlReadOnly { get => c.ReadOnly; set => c.ReadOnly = value; }
        public bool CControlEnabled { get => c.Enabled; set => c.Enabled = value; }
        public Color CControlBackColor { get => c.BackColor; set => c.BackColor = value; }
        public BorderStyle CControlBoderStyle { get => c.BorderStyle; set => c.BorderStyle = value; }
        public int CControlMaxLength { get => c.MaxLength; set => c.MaxLength = value; }
        public HorizontalAlignment CControlTextAlign { get => c.TextAlign; set => c.TextAlign = value; }
        public DisplayOptionType DisplayOption { get; set; }

        protected override Control[] Parts => new Control[] { AControl, BControl, c };
        public override string[] Values
        {
            get => new[] { AControlText, CControlText };
            set { AControlText = value[0]; CControlText = value.Length > 1 ? value[1] : ""; }
        }
    }

    public class L_Mask : L_Text
    {
        public Bcl.MaskModeEnums MaskMode { get; set; }
        public bool AutoSkip { get; set; }
        public Color ValidateErrorColor { get; set; }
    }

    public class L_CurrencyText : L_Text
    {
        public L_CurrencyText() : base(new Bcl.CurrencyTextBox()) { AControlTextAlign = HorizontalAlignment.Right; }

        public new Bcl.CurrencyTextBox AControl => (Bcl.CurrencyTextBox)base.AControl;
        public bool AControlShowZeroText { get; set; }
        public bool AControlZeroInput { get; set; }
        public int CurrencyDecimalDigit { get; set; }
        public int CurrencyNumberDigit { get; set; }
        public Color NegativeColor { get; set; }
        public string NegativeSign { get; set; }
        public string NullString { get; set; }
    }

    /// <summary>A drop-down list (AControl) filled from Items/ValueItems or from DataSource (ValueMember/DisplayMember).</summary>
    public class L_Combo : L_Base
    {
        readonly BpComboBox a = new BpComboBox { Size = new Size(100, 18), DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>The value of each item of AControl, in order.</summary>
        protected readonly List<object> values = new List<object>();
        object dataSource;
        string displayMember, valueMember;
        string[] items, valueItems;

        public L_Combo()
        {
            a.SelectionChangeCommitted += (s, e) => OnValueChanged();
            Controls.Add(a);
        }

        public BpComboBox AControl => a;
        public Size AControlSize { get => a.Size; set { a.Size = value; PerformLayout(); } }
        public bool AControlEnabled { get => a.Enabled; set => a.Enabled = value; }
        public bool AControlRequiredInput { get => a.RequireInput; set => a.RequireInput = value; }
        public bool TotalInclude { get => a.TotalInclude; set { a.TotalInclude = value; Fill(); } }
        public string[] Items { get => items; set { items = value; Fill(); } }
        public string[] ValueItems { get => valueItems; set { valueItems = value; Fill(); } }
        public override object DataSource { get => dataSource; set { dataSource = value; Fill(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; Fill(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; Fill(); } }
        public int SelectedIndex { get => a.SelectedIndex; set => a.SelectedIndex = value; }

        public object SelectedValue
        {
            get => a.SelectedIndex < 0 ? null : a.SelectedIndex < values.Count ? values[a.SelectedIndex] : a.SelectedItem;
            set => a.SelectedIndex = values.FindIndex(v => Convert.ToString(v) == Convert.ToString(value));
        }

        protected override Control[] Parts => new Control[] { a };
        public override string[] Values { get => new[] { Convert.ToString(SelectedValue) }; set => SelectedValue = value[0]; }

        void Fill()
        {
            var pairs = new List<(object, string)>();
            if (dataSource is DataTable dt && dt.Columns.Count > 0)
            {
                string vm = dt.Columns.Contains(valueMember ?? "") ? valueMember : dt.Columns[0].ColumnName;
                string dm = dt.Columns.Contains(displayMember ?? "") ? displayMember : vm;
                foreach (DataRow r in dt.Rows) pairs.Add((r[vm], Convert.ToString(r[dm])));
            }
            else if (items != null)
            {
                for (int i = 0; i < items.Length; i++) pairs.Add((valueItems != null && i < valueItems.Length ? valueItems[i] : items[i], items[i]));
            }
            else return;
            SetItems(pairs, dataSource != null);
        }

        /// <summary>Replaces the items (after the "전체" item when TotalInclude); a bound list starts on its first item.</summary>
        protected void SetItems(IEnumerable<(object Value, string Text)> pairs, bool selectFirst)
        {
            a.BeginUpdate();
            a.Items.Clear();
            values.Clear();
            if (a.TotalInclude) { values.Add(""); a.Items.Add("전체"); }
            foreach (var p in pairs) { values.Add(p.Value); a.Items.Add(p.Text); }
            a.EndUpdate();
            a.SelectedIndex = values.Count > 0 && (selectFirst || a.TotalInclude && a.SelectTotalInclude) ? 0 : -1;
        }
    }

    /// <summary>A combo whose items are the codes picked through the help button (BControl); several with AllowMultiSelect.</summary>
    public class L_Combo_Button : L_Combo
    {
        public L_Combo_Button()
        {
            BControl = L_Text_Button.NewHelpButton();
            BControl.Click += (s, e) => RunHelp(ButtonSource, null);
            AControl.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Delete || AControl.SelectedIndex < 0) return;
                values.RemoveAt(AControl.SelectedIndex);
                AControl.Items.RemoveAt(AControl.SelectedIndex);
                OnValueChanged();
            };
            Controls.Add(BControl);
        }

        public Button BControl { get; }
        public DisplayOptionType DisplayOption { get; set; }
        public bool SelectTotalInclude { get => AControl.SelectTotalInclude; set => AControl.SelectTotalInclude = value; }
        protected override Control[] Parts => new Control[] { AControl, BControl };

        /// <summary>The picked codes joined by '|' (AllowMultiSelect), else the selected code.</summary>
        public string GetSelectedValueString()
        {
            return AllowMultiSelect ? string.Join("|", values.Select(Convert.ToString).Where(v => v.Length > 0)) : Convert.ToString(SelectedValue);
        }

        protected override void ApplyHelp(HelpForm form)
        {
            var pairs = new List<(object, string)>();
            if (AllowMultiSelect)
                for (int i = 0; i < values.Count; i++) pairs.Add((values[i], Convert.ToString(AControl.Items[i])));
            string[] codes = form.CodeValues, names = form.CodeNames;
            for (int i = 0; i < codes.Length; i++)
            {
                if (pairs.Any(p => Convert.ToString(p.Item1) == codes[i])) continue;
                pairs.Add((codes[i], DisplayOption == DisplayOptionType.CodeName ? names[i] : codes[i] + " " + names[i]));
            }
            SetItems(pairs.Where(p => Convert.ToString(p.Item1).Length > 0), false);
            SelectedValue = codes.LastOrDefault();
        }
    }

    /// <summary>One date (AControl): AControlText is yyyyMMdd, or empty.</summary>
    public class L_DateJp : L_Base
    {
        readonly BpDatePicker a = new BpDatePicker();

        public L_DateJp()
        {
            a.ValueChanged += (s, e) => OnValueChanged();
            Controls.Add(a);
        }

        public BpDatePicker AControl => a;
        public string AControlText { get => a.Text; set => a.Text = value; }
        public Size AControlSize { get => a.Size; set { a.Size = value; PerformLayout(); } }
        public bool AControlButtonVisible { get => a.VisibleButton; set => a.VisibleButton = value; }
        public HorizontalAlignment AControlTextAlign { get => a.MaskEditBox.TextAlign; set => a.MaskEditBox.TextAlign = value; }
        public string DatePickerMaskFormat { get; set; }
        public Bcl.ExpressionStyleEnums ExpressionStyle { get => a.ExpressionStyle; set => a.ExpressionStyle = value; }
        public bool ShowEraComboButton { get => a.ShowEraComboButton; set => a.ShowEraComboButton = value; }

        protected override Control[] Parts => new Control[] { a };
        public override string[] Values { get => new[] { AControlText }; set => AControlText = value[0]; }
    }

    /// <summary>A date range: from (AControl) and to (BControl), both yyyyMMdd.</summary>
    public class L_Date_DateJp : L_DateJp
    {
        readonly BpDatePicker b = new BpDatePicker();

        public L_Date_DateJp()
        {
            b.ValueChanged += (s, e) => OnValueChanged();
            Controls.Add(b);
        }

        public BpDatePicker BControl => b;
        public string BControlText { get => b.Text; set => b.Text = value; }
        public Size BControlSize { get => b.Size; set { b.Size = value; PerformLayout(); } }
        public HorizontalAlignment BControlTextAlign { get => b.MaskEditBox.TextAlign; set => b.MaskEditBox.TextAlign = value; }
        public string DatePickerJpMaskFormat2 { get; set; }

        protected override Control[] Parts => new Control[] { AControl, b };
        public override string[] Values
        {
            get => new[] { AControlText, BControlText };
            set { AControlText = value[0]; BControlText = value.Length > 1 ? value[1] : ""; }
        }
    }

    public class L_Date_Date : L_Date_DateJp { }

    /// <summary>The combo box inside L_Combo / L_Combo_Button.</summary>
    public class BpComboBox : ComboBox, ISupportInitialize
    {
        public Color DisabledBackColor { get; set; }
        public Color FlatBorderColor { get; set; }
        public bool IsChangeableDropDownStyle { get; set; }
        public bool ReadOnlyBpControl { get; set; }
        public bool RequireInput { get; set; }
        public Color RequireInputColor { get; set; }
        /// <summary>TotalInclude puts a "전체" item (value "") first; SelectTotalInclude selects it after a fill.</summary>
        public bool TotalInclude { get; set; }
        public bool SelectTotalInclude { get; set; }
        public int TimerIntervalu { get; set; }

        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
    }

    /// <summary>The text part of a date picker; it shows yyyy-MM-dd whatever mask the designer gives.</summary>
    public class BpMaskEditBox : Bcl.TextBoxBase
    {
        public bool AllowPrompt { get; set; }
        public Bcl.ClipModes ClipMode { get; set; }
        public CultureInfo Culture { get; set; }
        public string Mask { get; set; }
        public new int MaxLength { get; set; }
        public decimal MinValue { get; set; }
        public int PaddingCharacterInt { get; set; }
        public int PassivePromptCharacterInt { get; set; }
        public int PromptCharacterInt { get; set; }
        public Bcl.SpecialCultureValues SpecialCultureValue { get; set; }
        public bool UseLocaleDefault { get; set; }
        public bool UseUserOverride { get; set; }
    }

    /// <summary>A date box with a calendar drop-down; Text is yyyyMMdd or "" (Value DateTime.MinValue).</summary>
    public class BpDatePicker : UserControl, ISupportInitialize
    {
        readonly Button drop = new Button { Text = "v", Width = 18, Dock = DockStyle.Right, TabStop = false, FlatStyle = FlatStyle.Flat };
        string value = "";
        bool visibleButton = true;

        public BpDatePicker()
        {
            MaskEditBox.Dock = DockStyle.Fill;
            MaskEditBox.Validated += (s, e) => Commit();
            MaskEditBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Commit(); };
            drop.Click += (s, e) => DropCalendar();
            Controls.Add(MaskEditBox);
            Controls.Add(drop);
            Size = new Size(100, 18);
        }

        public BpMaskEditBox MaskEditBox { get; } = new BpMaskEditBox();
        public event EventHandler ValueChanged;

        public override string Text
        {
            get => value;
            set { this.value = Normalize(value); MaskEditBox.Text = Display(this.value); }
        }

        public DateTime Value
        {
            get => value.Length == 8 ? ToDate(value) : DateTime.MinValue;
            set => Text = value == DateTime.MinValue ? "" : value.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
        }

        public bool VisibleButton { get => visibleButton; set { visibleButton = drop.Visible = value; } }
        public bool Modified { get; set; }
        public DateTime MinDate { get; set; } = DateTime.MinValue;
        public DateTime MaxDate { get; set; } = DateTime.MaxValue;
        public string Mask { get; set; }
        public Bcl.ExpressionStyleEnums ExpressionStyle { get; set; }
        public bool ShowEraComboButton { get; set; }
        public bool ShowToDay { get; set; }
        public bool ShowTodayCircle { get; set; }
        public bool ShowUpDown { get; set; }
        public Color CalendarBackColor { get; set; }
        public Color DayColor { get; set; }
        public Color FriDayColor { get; set; }
        public Color SunDayColor { get; set; }
        public Color ToDayColor { get; set; }
        public Color SelectedDayColor { get; set; }
        public Color MaskBackColor { get; set; }
        public Color TitleBackColor { get; set; }
        public Color TitleForeColor { get; set; }
        public Color TrailingForeColor { get; set; }

        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(true); }

        /// <summary>Takes what the user typed (any separators) as the date; an invalid date empties it.</summary>
        void Commit()
        {
            string v = Normalize(MaskEditBox.Text);
            if (v.Length == 8 && (ToDate(v) < MinDate || ToDate(v) > MaxDate)) v = "";
            MaskEditBox.Text = Display(v);
            if (v == value) return;
            value = v;
            Modified = true;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        void DropCalendar()
        {
            var calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (value.Length == 8) calendar.SetDate(Value);
            var host = new ToolStripDropDown { Padding = Padding.Empty };
            host.Items.Add(new ToolStripControlHost(calendar));
            calendar.DateSelected += (s, e) =>
            {
                MaskEditBox.Text = e.Start.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                Commit();
                host.Close();
            };
            host.Show(this, 0, Height);
        }

        static DateTime ToDate(string v) { return DateTime.ParseExact(v, "yyyyMMdd", CultureInfo.InvariantCulture); }

        static string Normalize(string s)
        {
            string d = new string((s ?? "").Where(char.IsDigit).ToArray());
            if (d.Length > 8) d = d.Substring(0, 8);
            return DateTime.TryParseExact(d, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _) ? d : "";
        }

        static string Display(string v) { return v.Length == 8 ? v.Substring(0, 4) + "-" + v.Substring(4, 2) + "-" + v.Substring(6) : ""; }
    }

    /// <summary>What a HelpButtonClick / HelpOk handler sees: where the help came from, and the help (filters, chosen rows).</summary>
    public class HelpEventArgs : EventArgs
    {
        public HelpEventArgs(CodeHelpEnum source, HelpForm helpForm)
        {
            Source = source;
            IHelpForm = helpForm;
        }

        public CodeHelpEnum Source { get; }
        public HelpForm IHelpForm { get; }
        public bool Cancel { get; set; }
    }
    public delegate void HelpButtonClickEventHandler(object sender, HelpEventArgs e);
    public delegate void HelpOkEventHandler(object sender, HelpEventArgs e);

    /// <summary>One code help of a HelpID: its filters, the list dialog, and the rows chosen (code = column 0, name = column 1).</summary>
    public class HelpForm
    {
        public HelpForm(CODEHELP_DEF helpId) { HelpID = helpId; }

        public CODEHELP_DEF HelpID { get; }
        /// <summary>The typed text: matches the start of the code or any part of the name.</summary>
        public string Code1 { get; set; }
        /// <summary>The parent key of the list (the customer of delivery places, the group of general codes).</summary>
        public string Code2 { get; set; }
        public string UseYN { get; set; }
        public string WhereClause { get; set; }
        public string TitleText { get; set; }
        public bool AllowMultiSelect { get; set; }
        public IWin32Window Owner { get; set; }
        public DataRow[] Rows { get; private set; } = new DataRow[0];
        public string[] CodeValues => Rows.Select(r => Convert.ToString(r[0])).ToArray();
        public string[] CodeNames => Rows.Select(r => Convert.ToString(r[1])).ToArray();

        /// <summary>A typed code: the row whose code is Code1 (or the only row matching it) without a dialog, else the list.</summary>
        public CODEHELP_RESULT CodeSearch()
        {
            if (!CodeHelpLookup.HasList(HelpID)) return CODEHELP_RESULT.Cancel;
            DataTable dt = Load(Code1);
            string code = (Code1 ?? "").Trim();
            DataRow hit = dt.Rows.Cast<DataRow>().FirstOrDefault(r => string.Equals(Convert.ToString(r[0]), code, StringComparison.OrdinalIgnoreCase));
            if (hit == null && dt.Rows.Count == 1) hit = dt.Rows[0];
            if (hit == null) return Pick(dt);
            Rows = new[] { hit };
            return CODEHELP_RESULT.OK;
        }

        public CODEHELP_RESULT ShowHelpDialog()
        {
            return CodeHelpLookup.HasList(HelpID) ? Pick(Load(Code1)) : CODEHELP_RESULT.Cancel;
        }

        DataTable Load(string text) { return CodeHelpLookup.Load(HelpID, text, WhereClause, Code2, UseYN); }

        CODEHELP_RESULT Pick(DataTable dt)
        {
            using (var dlg = new CustomHelpDialog(dt) { TitleText = TitleText ?? CodeHelpLookup.Title(HelpID), CanMultiSelect = AllowMultiSelect, Reload = Load })
            {
                dlg.FilterText = Code1;
                dlg.SetColName("코드", "명칭");
                if (dlg.ShowDialog(Owner) != DialogResult.OK) return CODEHELP_RESULT.Cancel;
                Rows = dlg.DataRows;
                return CODEHELP_RESULT.OK;
            }
        }
    }

    /// <summary>The code help list behind a CODEHELP_DEF: used by the L_* controls and by FlexGrid columns.</summary>
    public static class CodeHelpLookup
    {
        sealed class Def
        {
            public string Title, Table, Code, Name, Extra, Code2Col, UseCol;
        }

        static readonly Dictionary<CODEHELP_DEF, Def> Defs = new Dictionary<CODEHELP_DEF, Def>();

        static CodeHelpLookup()
        {
            Add(new Def { Title = "거래처", Table = "MA_TRADE", Code = "TR_CD", Name = "TR_NM", UseCol = "USE_YN" },
                CODEHELP_DEF.REAL_TR_ADD, CODEHELP_DEF.CODEHELP_SA_CUST, CODEHELP_DEF.TR_CD, CODEHELP_DEF.CC_CUST, CODEHELP_DEF.HELP_TR, CODEHELP_DEF.CH25, CODEHELP_DEF.거래처_도움창_2, CODEHELP_DEF.AttrCode);
            Add(new Def { Title = "납품처", Table = "MA_SHIP", Code = "SHIP_CD", Name = "SHIP_NM", Code2Col = "TR_CD" }, CODEHELP_DEF.CH35, CODEHELP_DEF.ShipCode);
            Add(new Def { Title = "창고", Table = "MA_WH", Code = "WH_CD", Name = "WH_NM" }, CODEHELP_DEF.MD_WH_BASELOC_ID);
            Add(new Def { Title = "장소", Table = "MA_LOC", Code = "LC_CD", Name = "LC_NM" }, CODEHELP_DEF.장소, CODEHELP_DEF.LOCATION1, CODEHELP_DEF.SD_SA_LOCATION201U_QRY, CODEHELP_DEF.LC_CD);
            Add(new Def { Title = "품목", Table = "MA_ITEM", Code = "ITEM_CD", Name = "ITEM_NM", Extra = "ITEM_DC, UNIT_DC, UNITMANG_DC, UNITCHNG_NB, LOT_FG" }, CODEHELP_DEF.OneGrid);
            Add(new Def { Title = "프로젝트", Table = "MA_PJT", Code = "PJT_CD", Name = "PJT_NM" },
                CODEHELP_DEF.CD22_PJT_ADDR, CODEHELP_DEF.H2002_ISU_SUB_PROJECT, CODEHELP_DEF.SIA_UM_PJT, CODEHELP_DEF.BBD0210_Q17, CODEHELP_DEF.CODEHELP_PROJECT, CODEHELP_DEF.PJT_CD, CODEHELP_DEF.PS_PJT, CODEHELP_DEF.HELP_PJT, CODEHELP_DEF.CH13);
            Add(new Def { Title = "관리항목", Table = "MA_MGMT", Code = "MGMT_CD", Name = "MGMT_NM" },
                CODEHELP_DEF.CD11_MGMT, CODEHELP_DEF.ISUMGMT, CODEHELP_DEF.SIA_UM_MGMT, CODEHELP_DEF.BBD0210_Q15, CODEHELP_DEF.CODEHELP_PM_PGTP, CODEHELP_DEF.MGMT_CD, CODEHELP_DEF.CM_MGMT, CODEHELP_DEF.HELP_MGMT, CODEHELP_DEF.CH11);
            Add(new Def { Title = "담당자", Table = "MA_PLN", Code = "PLN_CD", Name = "PLN_NM" },
                CODEHELP_DEF.FICODE, CODEHELP_DEF.CODEHELP_AM_PERSON, CODEHELP_DEF.PLN_CD, CODEHELP_DEF.CB_PLANT, CODEHELP_DEF.HELP_PLN, CODEHELP_DEF.CH36, CODEHELP_DEF.SellingCode);
            Add(new Def { Title = "사원", Table = "MA_EMP", Code = "EMP_CD", Name = "EMP_NM", Extra = "DEPT_CD, DIV_CD" }, CODEHELP_DEF.EMPLOYEE_ADD_DIV_DEPT_SINGLE);
            Add(new Def { Title = "부서", Table = "MA_DEPT", Code = "DEPT_CD", Name = "DEPT_NM", Extra = "DIV_CD" }, CODEHELP_DEF.DEPT_ADD_ID);
            Add(new Def { Title = "사업장", Table = "MA_DIV", Code = "DIV_CD", Name = "DIV_NM" }, CODEHELP_DEF.DIV_MAIN_ID);
            Add(new Def { Title = "코드", Table = "MA_CODE", Code = "CTD_CD", Name = "CTD_NM", Code2Col = "FIELD_CD" },
                CODEHELP_DEF.CODE_DTL, CODEHELP_DEF.M2Q001, CODEHELP_DEF.Code, CODEHELP_DEF.COED_CLASS, CODEHELP_DEF.H_MA_CODE, CODEHELP_DEF.제품단가유형_도움창_2);
            // LOT numbers are listed by the page's own LOT helper (HelpButtonClick with Source LotHelp).
            Add(new Def { Title = "LOT" }, CODEHELP_DEF.ITEMLOT, CODEHELP_DEF.계정과목, CODEHELP_DEF.Extended);
        }

        static void Add(Def def, params CODEHELP_DEF[] ids)
        {
            foreach (CODEHELP_DEF id in ids) Defs[id] = def;
        }

        public static bool HasList(CODEHELP_DEF helpId) { return Defs.TryGetValue(helpId, out Def d) && d.Table != null; }
        public static bool IsLot(CODEHELP_DEF helpId) { return Defs.TryGetValue(helpId, out Def d) && d.Table == null; }
        internal static string Title(CODEHELP_DEF helpId) { return Defs[helpId].Title + " 도움"; }

        /// <summary>The rows behind helpId: code, name, then extra columns; text and the keys are parameters, the where clause is appended as given
        /// (a ? in it is the login's employee).</summary>
        public static DataTable Load(CODEHELP_DEF helpId, string text, string whereClause, string code2 = null, string useYn = null)
        {
            Def d = Defs[helpId];
            text = (text ?? "").Trim();
            var args = new List<object> { text, text };
            var sql = new StringBuilder("SELECT " + d.Code + ", " + d.Name + (d.Extra == null ? "" : ", " + d.Extra) + " FROM " + d.Table
                + " WHERE (" + d.Code + " LIKE CONCAT(?, '%') OR " + d.Name + " LIKE CONCAT('%', ?, '%'))");
            if (d.Code2Col != null && !string.IsNullOrEmpty(code2)) { sql.Append(" AND " + d.Code2Col + " = ?"); args.Add(code2); }
            if (d.UseCol != null && !string.IsNullOrEmpty(useYn)) { sql.Append(" AND " + d.UseCol + " = ?"); args.Add(useYn); }
            // The page writes SQL Server's two-argument ISNULL; MariaDB names it IFNULL.
            if (!string.IsNullOrWhiteSpace(whereClause)) sql.Append(" AND (" + Regex.Replace(whereClause, @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase) + ")");
            foreach (Match m in Regex.Matches(whereClause ?? "", @"\?")) args.Add(Base.IGlobal.InfoUser.EmpCode);
            return ICubeService.Select(sql.Append(" ORDER BY " + d.Code).ToString(), args.ToArray());
        }

        /// <summary>Shows the rows behind helpId filtered by the typed text and the where clause; the chosen row, or null on cancel.</summary>
        public static DataRow Show(IWin32Window owner, CODEHELP_DEF helpId, string text, string whereClause)
        {
            var form = new HelpForm(helpId) { Code1 = text, WhereClause = whereClause, Owner = owner };
            return form.ShowHelpDialog() == CODEHELP_RESULT.OK ? form.Rows[0] : null;
        }
    }

    /// <summary>A modal list of a DataTable with a text filter; DataRow / DataRows are the rows chosen with OK.</summary>
    public class CustomHelpDialog : Form
    {
        readonly TextBox filter = new TextBox { Dock = DockStyle.Fill };
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, MultiSelect = false,
            AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };
        readonly Dictionary<string, string> formats = new Dictionary<string, string>();
        readonly Dictionary<string, DataGridViewContentAlignment> aligns = new Dictionary<string, DataGridViewContentAlignment>();
        DataTable table;
        string[] mapping, names;
        int[] sizes;

        public CustomHelpDialog(DataTable dt)
        {
            table = dt;
            Text = "도움";
            Size = new Size(520, 420);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            var search = new Button { Text = "조회", Dock = DockStyle.Right, Width = 60 };
            var ok = new Button { Text = "확인", Width = 75 };
            var cancel = new Button { Text = "취소", Width = 75, DialogResult = DialogResult.Cancel };
            var top = new Panel { Dock = DockStyle.Top, Height = 24 };
            top.Controls.Add(filter);
            top.Controls.Add(search);
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            bottom.Controls.Add(cancel);
            bottom.Controls.Add(ok);
            Controls.Add(grid);
            Controls.Add(top);
            Controls.Add(bottom);
            CancelButton = cancel;
            search.Click += (s, e) => Bind();
            ok.Click += (s, e) => Accept();
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Accept(); };
            grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; Accept(); } };
            filter.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Bind(); } };
        }

        public string TitleText { get => Text; set => Text = value; }
        public bool VisibleNumber { get => grid.RowHeadersVisible; set => grid.RowHeadersVisible = value; }
        public bool CanMultiSelect { get => grid.MultiSelect; set => grid.MultiSelect = value; }
        public DataRow[] DataRows { get; private set; } = new DataRow[0];
        public DataRow DataRow => DataRows.FirstOrDefault();
        /// <summary>Re-reads the rows for the filter text (code help lists); without it the filter narrows the given table.</summary>
        internal Func<string, DataTable> Reload { get; set; }
        internal string FilterText { set => filter.Text = value ?? ""; }

        /// <summary>The columns shown, in order; SetColName and SetColSize follow this order.</summary>
        public void SetColMappingName(params string[] columns) { mapping = columns; }
        public void SetColName(params string[] captions) { names = captions; }
        public void SetColSize(params int[] widths) { sizes = widths; }
        public void SetColFormat(string column, string format) { formats[column] = format; }

        public void SetColTextAlign(string column, C1.Win.C1FlexGrid.TextAlignEnum align)
        {
            string s = align.ToString();
            int h = s.StartsWith("Center") ? 2 : s.StartsWith("Right") ? 4 : 1;
            int v = s.EndsWith("Top") ? 1 : s.EndsWith("Bottom") ? 256 : 16;
            aligns[column] = (DataGridViewContentAlignment)(h * v);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            string[] columns = mapping ?? table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            for (int i = 0; i < columns.Length; i++)
            {
                var col = new DataGridViewTextBoxColumn { Name = columns[i], DataPropertyName = columns[i], HeaderText = names != null && i < names.Length ? names[i] : columns[i] };
                if (sizes != null && i < sizes.Length) col.Width = sizes[i];
                if (formats.TryGetValue(columns[i], out string format)) col.DefaultCellStyle.Format = format;
                if (aligns.TryGetValue(columns[i], out DataGridViewContentAlignment align)) col.DefaultCellStyle.Alignment = align;
                grid.Columns.Add(col);
            }
            ShowRows(Reload == null ? filter.Text : "");
            ActiveControl = grid;
        }

        void Bind()
        {
            if (Reload != null) table = Reload(filter.Text);
            ShowRows(Reload == null ? filter.Text : "");
        }

        /// <summary>Shows the table, narrowed to rows with text in any column.</summary>
        void ShowRows(string text)
        {
            string like = Regex.Replace(text.Trim(), @"[\*%\[\]]", "[$0]").Replace("'", "''");
            grid.DataSource = new DataView(table)
            {
                RowFilter = like.Length == 0 ? "" : string.Join(" OR ", table.Columns.Cast<DataColumn>().Select(c => "CONVERT([" + c.ColumnName + "], 'System.String') LIKE '%" + like + "%'"))
            };
        }

        void Accept()
        {
            DataRows = grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => ((DataRowView)r.DataBoundItem).Row).ToArray();
            if (DataRows.Length == 0 && grid.CurrentRow != null) DataRows = new[] { ((DataRowView)grid.CurrentRow.DataBoundItem).Row };
            if (DataRows.Length > 0) DialogResult = DialogResult.OK;
        }
    }

    public enum CODEHELP_DEF { NONE, AttrCode, BBD0210_Q15, BBD0210_Q17, CB_PLANT, CC_CUST, CD11_MGMT, CD22_PJT_ADDR, CH11, CH13, CH25, CH35, CH36, CM_MGMT, CODEHELP_AM_PERSON, CODEHELP_PM_PGTP, CODEHELP_PROJECT, CODEHELP_SA_CUST, CODE_DTL, COED_CLASS, Code, DEPT_ADD_ID, DIV_MAIN_ID, EMPLOYEE_ADD_DIV_DEPT_SINGLE, Extended, FICODE, H2002_ISU_SUB_PROJECT, HELP_MGMT, HELP_PJT, HELP_PLN, HELP_TR, H_MA_CODE, ISUMGMT, ITEMLOT, LC_CD, LOCATION1, M2Q001, MD_WH_BASELOC_ID, MGMT_CD, OneGrid, PJT_CD, PLN_CD, PS_PJT, REAL_TR_ADD, SD_SA_LOCATION201U_QRY, SIA_UM_MGMT, SIA_UM_PJT, SellingCode, ShipCode, TR_CD, 계정과목, 장소, 거래처_도움창_2, 제품단가유형_도움창_2 }
    public enum DisplayOptionType { CodeAndName, CodeName, KeyAndName }
    public enum CODEHELP_RESULT { Cancel, OK }
    public enum CustomHelpDlgOperation { Select }
}
