// Stand-in for the ERP framework's OneGrid (Selneza.Asp.Windows.OneControls.OneGrids): a panel laying out
// labelled input controls (OneGridItems), bound to the current row of a FlexGrid.
using System;
using System.Windows.Forms;

namespace Selneza.Asp.Windows.OneControls.OneGrids
{
    public class OneGrid : Panel { }
    public class OneGridItem : Panel { }
}
namespace Selneza.Asp.Windows.OneControls.OneGrids.Events
{
    public class ItemFocusEventArgs : EventArgs { }
    public delegate void ItemFocusEventHandler(object sender, ItemFocusEventArgs e);
}
namespace Selneza.Asp.Windows.OneControls.Binding
{
    public class BindingEventArgs : EventArgs { }
    public delegate void BindingEventHandler(object sender, BindingEventArgs e);
}
namespace Selneza.Asp.Windows.OneControls.OneGrids
{
    public enum SizeMode { Absolute, ByGridWidth, Fixed, FixedHeight, Items, Level2, Medium, Normal, Overflow, Proportion }
    public enum ItemSizeMode { AutoSize, ByControlSize, Control, Custom, Default, EqualSpace, Fixed, ItemHeight22, Manual, Normal, PercentWidth, Size3, Stretch }
}
