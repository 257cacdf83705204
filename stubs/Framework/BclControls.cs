// Stand-in for the ERP framework's base controls (Selneza.BCL.Windows.Controls): thin WinForms subclasses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Selneza.BCL.Windows.Controls
{
    public class PanelExt : Panel { }

    public class LabelExt : Label
    {
        public Color BorderColor { get; set; }
        public bool Resizeble { get; set; }
        public bool TextBold { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!BorderColor.IsEmpty)
            {
                using (var pen = new Pen(BorderColor))
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }

    public class CheckBoxExt : CheckBox { }

    public class RadioButtonExt : RadioButton, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TabControlExt : TabControl
    {
        public Color ActiveTabBorderColor { get; set; }
        public Color ActiveTabColor { get; set; }
        public Color ActiveTabGradientStartColor { get; set; }
        public Color ActiveTabGradientEndColor { get; set; }
        public Color InactiveBorderColor { get; set; }
        public Color InactiveTabGradientStartColor { get; set; }
        public Color InactiveTabGradientEndColor { get; set; }
        public Color FixedSingleBorderColor { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public int FirstTabMargin { get; set; }
        public bool ThemesEnabled { get; set; }
        /// <summary>The renderer type the tabs are drawn with (e.g. TabRendererOneNoteMode).</summary>
        public Type TabStyle { get; set; }
    }

    public class TabPageExt : TabPage
    {
        public Rectangle TabRectangle { get; set; }
        public Point TextPosition { get; set; }
        public bool ThemesEnabled { get; set; }
    }

    /// <summary>OneNote-like tab look, named by TabControlExt.TabStyle.</summary>
    public class TabRendererOneNoteMode { }

    public class Button : System.Windows.Forms.Button
    {
        public enum StyleType { Normal }
    }

    /// <summary>Button with default and mouse-over colours; its StyleType property hides the base's nested type name.</summary>
    public class RoundedButton : Button
    {
        private Color _backDefault, _backOver, _text, _textOver;
        private bool _over;

        public RoundedButton() { }
        public RoundedButton(IContainer container) { container?.Add(this); }

        public new Button.StyleType StyleType { get; set; }
        /// <summary>
        /// The new ImageAlign only stores its value and does not move the image, unlike the
        /// WinForms ButtonBase.ImageAlign it hides, which sets where the image sits on the button.
        /// Code that reaches the button through a System.Windows.Forms.Button or ButtonBase
        /// reference still sets the WinForms property, not this one.
        /// </summary>
        public new BtnImageAlign ImageAlign { get; set; }
        public BtnStateIndex StateIndex { get; set; }
        public bool EdgeAntiAlias { get; set; }
        public int ImageCount { get; set; }
        public string ImageFilePath { get; set; }
        public Size ImageSize { get; set; }
        public Color BackColorDefault { get { return _backDefault; } set { _backDefault = value; ApplyColors(); } }
        public Color BackColorMouseOver { get { return _backOver; } set { _backOver = value; ApplyColors(); } }
        public Color TextColor { get { return _text; } set { _text = value; ApplyColors(); } }
        public Color TextColorMouseOver { get { return _textOver; } set { _textOver = value; ApplyColors(); } }

        private void ApplyColors()
        {
            Color back = _over && !_backOver.IsEmpty ? _backOver : _backDefault;
            Color fore = _over && !_textOver.IsEmpty ? _textOver : _text;
            if (!back.IsEmpty) BackColor = back;
            if (!fore.IsEmpty) ForeColor = fore;
        }

        protected override void OnMouseEnter(EventArgs e) { _over = true; ApplyColors(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { _over = false; ApplyColors(); base.OnMouseLeave(e); }
    }

    /// <summary>A rounded button that works as a radio button (one checked per parent).</summary>
    public class RadioRoundedButton : RadioButton
    {
        public RadioRoundedButton() { Appearance = Appearance.Button; TextAlign = ContentAlignment.MiddleCenter; }
    }

    /// <summary>Button showing one image per state: normal, mouse over, pressed, disabled.</summary>
    public class ImageButton : Button, ISupportInitialize
    {
        private Image _normal, _activated, _clicked, _disabled;
        private bool _over, _down;

        public ImageButton() { FlatStyle = FlatStyle.Flat; FlatAppearance.BorderSize = 0; }
        public ImageButton(IContainer container) : this() { container?.Add(this); }

        public Image ButtonImage { get { return _normal; } set { _normal = value; ShowImage(); } }
        public Image NormalImage { get { return _normal; } set { _normal = value; ShowImage(); } }
        public Image ActivatedImage { get { return _activated; } set { _activated = value; ShowImage(); } }
        public Image ClickedImage { get { return _clicked; } set { _clicked = value; ShowImage(); } }
        public Image DisabledImage { get { return _disabled; } set { _disabled = value; ShowImage(); } }

        public void BeginInit() { }
        public void EndInit() { ShowImage(); }

        private void ShowImage()
        {
            Image = !Enabled ? _disabled ?? _normal
                  : _down ? _clicked ?? _normal
                  : _over ? _activated ?? _normal
                  : _normal;
        }

        protected override void OnMouseEnter(EventArgs e) { _over = true; ShowImage(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { _over = false; _down = false; ShowImage(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { _down = true; ShowImage(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { _down = false; ShowImage(); base.OnMouseUp(e); }
        protected override void OnEnabledChanged(EventArgs e) { ShowImage(); base.OnEnabledChanged(e); }
    }

    /// <summary>
    /// Text box of the framework: required-input/read-only/disabled colours, input mode and valid characters
    /// filtering typed keys, select-all on focus and auto-skip to the next control when MaxLength is reached.
    /// </summary>
    public class TextBoxBase : TextBox, ISupportInitialize
    {
        private Color _normalBack = SystemColors.Window;
        private Color _requireColor, _readOnlyColor, _disabledColor;
        private bool _requireInput, _applying;

        public Color BorderColor { get; set; }
        public bool AutoSkip { get; set; }
        public bool FocusedSelectAll { get; set; }
        public bool SelectedAllEnabled { get; set; }
        public bool IsRaiseDataChangedEvent { get; set; }
        public InputModeEnum InputMode { get; set; }
        /// <summary>When set, the only characters that can be typed.</summary>
        public string ValidCharacter { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }
        /// <summary>The name texts (Korean / multi-language) a code box keeps beside its code.</summary>
        public string Text_NM { get; set; }
        public string Text_NMK { get; set; }

        public bool RequireInput { get { return _requireInput; } set { _requireInput = value; ApplyColors(); } }
        public Color RequireInputColor { get { return _requireColor; } set { _requireColor = value; ApplyColors(); } }
        public Color ReadOnlyColor { get { return _readOnlyColor; } set { _readOnlyColor = value; ApplyColors(); } }
        public Color DisabledColor { get { return _disabledColor; } set { _disabledColor = value; ApplyColors(); } }

        public virtual void BeginInit() { }
        public virtual void EndInit() { ApplyColors(); }

        // The back colour follows the state: disabled, read-only, required, else the colour last set from outside.
        private void ApplyColors()
        {
            Color c = !Enabled && !_disabledColor.IsEmpty ? _disabledColor
                    : ReadOnly && !_readOnlyColor.IsEmpty ? _readOnlyColor
                    : _requireInput && !_requireColor.IsEmpty ? _requireColor
                    : _normalBack;
            _applying = true;
            BackColor = c;
            _applying = false;
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            if (!_applying && Enabled && !ReadOnly && !_requireInput) _normalBack = BackColor;
            base.OnBackColorChanged(e);
        }

        protected override void OnReadOnlyChanged(EventArgs e) { base.OnReadOnlyChanged(e); ApplyColors(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); ApplyColors(); }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (FocusedSelectAll) BeginInvokeSelectAll();
        }

        private void BeginInvokeSelectAll()
        {
            if (IsHandleCreated) BeginInvoke((MethodInvoker)SelectAll);
            else SelectAll();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                if (!AcceptsChar(e.KeyChar)) { e.Handled = true; return; }
                if (InputMode == InputModeEnum.ALPHANUMERIC_UPPER) e.KeyChar = char.ToUpperInvariant(e.KeyChar);
            }
            base.OnKeyPress(e);
        }

        /// <summary>Whether a typed character is allowed by ValidCharacter and the input mode.</summary>
        protected virtual bool AcceptsChar(char c)
        {
            if (!string.IsNullOrEmpty(ValidCharacter) && ValidCharacter.IndexOf(c) < 0) return false;
            switch (InputMode)
            {
                case InputModeEnum.AlphaNumeric:
                case InputModeEnum.ALPHANUMERIC_UPPER: return c < 128 && char.IsLetterOrDigit(c);
                case InputModeEnum.ASCII: return c < 128;
                case InputModeEnum.Double: return char.IsDigit(c) || c == '.' || c == '-';
                default: return true;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Auto-skip: a full box hands the focus on, as the ERP's typing flow expects.
            if (AutoSkip && Focused && MaxLength > 0 && MaxLength < 32767 && TextLength >= MaxLength && SelectionStart >= MaxLength)
                Parent?.SelectNextControl(this, true, true, true, true);
        }
    }

    public class TextBoxExt : TextBoxBase { }

    /// <summary>
    /// Number box: digits, sign and decimal point only; DecimalValue reads/writes the number, shown with thousands
    /// separators and CurrencyDecimalDigits decimals once the box is left.
    /// </summary>
    public class NumberTextBoxBase : TextBoxBase
    {
        public NumberTextBoxBase() { TextAlign = HorizontalAlignment.Right; AllowNegativeInput = true; ShowZeroText = true; }

        public bool AllowZeroInput { get; set; }
        public bool AllowNegativeInput { get; set; }
        public bool ShowZeroText { get; set; }
        /// <summary>Text shown when there is no value.</summary>
        public string NullString { get; set; }
        public string Mask { get; set; }
        /// <summary>Maximum number of integer digits.</summary>
        public int NumberDigits { get; set; }
        public int CurrencyNumberDigits { get; set; }
        /// <summary>Decimal places shown (the L_CurrencyText's CurrencyDecimalDigit).</summary>
        public int CurrencyDecimalDigits { get; set; }

        public decimal DecimalValue
        {
            get { return ParseValue(Text); }
            set { Text = FormatValue(value); }
        }

        private static decimal ParseValue(string text)
        {
            decimal d;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0m;
        }

        private string FormatValue(decimal value)
        {
            if (value == 0 && !ShowZeroText) return NullString ?? "";
            string fmt = "#,##0" + (CurrencyDecimalDigits > 0 ? "." + new string('#', CurrencyDecimalDigits) : "");
            return value.ToString(fmt, CultureInfo.InvariantCulture);
        }

        protected override bool AcceptsChar(char c)
        {
            if (c == ',') return true;
            if (!char.IsDigit(c) && c != '.' && c != '-') return false;
            // Judge the text as it would be after the key: sign only in front, digit limits before/after the point.
            string next = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, c.ToString()).Replace(",", "");
            if (next.LastIndexOf('-') > 0 || (next.StartsWith("-") && !AllowNegativeInput)) return false;
            string[] parts = next.TrimStart('-').Split('.');
            int limit = CurrencyNumberDigits > 0 ? CurrencyNumberDigits : NumberDigits;
            return parts.Length <= 2 && (limit <= 0 || parts[0].Length <= limit)
                && (parts.Length == 1 || parts[1].Length <= CurrencyDecimalDigits);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            // Re-show the typed number in its format; an empty box stays empty.
            if (Text.Trim().Length > 0 && Text != NullString) Text = FormatValue(DecimalValue);
            base.OnValidating(e);
        }
    }

    public class CurrencyTextBox : NumberTextBoxBase { }
}
namespace Selneza.BCL.Windows.Controls.Controls.Container
{
    public class SplitContainerExt : SplitContainer { }
}
namespace Selneza.BCL.Windows.Controls
{
    public enum InputModeEnum { ALPHANUMERIC_UPPER, ASCII, All, AlphaNumeric, Char, Default, Double, KOREA, NORMAL, Normal, Smart, Text }
    public enum VerticalAlignment { Center, Middle }
    public enum BtnStateIndex { Default }
    public enum BtnImageAlign { None }
    public enum ExpressionStyleEnums { Date, Default, NONE, Normal, Standard, String }
    public enum SpecialCultureValues { Basic, InvariantCulture, None }
    public enum ClipModes { Default, ExcludeLiterals, Include, IncludeLiterals, Literals, None, PromptChar }
    // The callers name one key move differently: the forward names (Tab/Enter) share one value, Shift+Tab the other.
    public enum KeyDirectionEnums { Forward = 0, Tab = 0, Right = 0, Down = 0, Last = 0, NextImgButton = 0, SHIFT_TAB = 1, Shift = 1 }
    public enum MaskModeEnums { Custom }
}
