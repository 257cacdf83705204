// Stand-in for ComponentOne's C1FlexGrid (C1.Win.C1FlexGrid): a plain WinForms grid control
// with rows, columns, cells, styles and the events the page handles. Written from its callers in src/.
using System;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public class C1FlexGrid : Control { }
    public class RowColEventArgs : EventArgs { }
    public delegate void RowColEventHandler(object sender, RowColEventArgs e);
    public class RangeEventArgs : EventArgs { }
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);
    public class ValidateEditEventArgs : RowColEventArgs { }
    public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);
    public enum TextAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom, GeneralTop, GeneralCenter, GeneralBottom }
    public enum CheckEnum { None, Checked, Unchecked }
}
