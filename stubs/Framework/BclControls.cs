// Stand-in for the ERP framework's base controls (Selneza.BCL.Windows.Controls): thin WinForms subclasses.
using System;
using System.Windows.Forms;

namespace Selneza.BCL.Windows.Controls
{
    public class TextBoxExt : TextBox { }
    public class PanelExt : Panel { }
    public class LabelExt : Label { }
    public class CheckBoxExt : CheckBox { }
    public class RadioButtonExt : RadioButton { }
    public class TabControlExt : TabControl { }
    public class TabPageExt : TabPage { }
    public class RoundedButton : Button { }
    public class RadioRoundedButton : RoundedButton { }
    public class ImageButton : Button { }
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
    public enum KeyDirectionEnums { Down, Forward, Last, NextImgButton, Right, SHIFT_TAB, Shift, Tab }
    public enum MaskModeEnums { Custom }
    public class TextBoxBase : TextBox { }
    public class NumberTextBoxBase : TextBoxBase { }
    public class CurrencyTextBox : NumberTextBoxBase { }
    public class TabRendererOneNoteMode { }
    public class Button : System.Windows.Forms.Button { public enum StyleType { Normal } }
}
