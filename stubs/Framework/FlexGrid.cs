// Stand-in for the ERP framework's FlexGrid (Selneza.Asp.Windows.OneControls.FlexGrids) on C1FlexGrid:
// column definitions, DataTable binding, row CHECK_STATEs and the DBHandler raised when the cursor leaves a changed row.
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace Selneza.Asp.Windows.OneControls.FlexGrids
{
    public class FlexGrid : C1FlexGrid { }
    public enum CHECK_STATE { None, Unchecked, Checked, INSERT, UPDATE, SELECTED }
    public class FlexGridDBEvents : EventArgs { }
    public delegate void FlexGridDBEventHandler(object sender, FlexGridDBEvents e);
    public class CodeHelpEventArgs : EventArgs { }
    public delegate void CodeHelpEventHandler(object sender, CodeHelpEventArgs e);
    public class DataMap
    {
        public class CustomDropDownEventArgs : EventArgs { }
        public delegate void CustomDropDownEventHandler(object sender, CustomDropDownEventArgs e);
        public enum DropDownMode { View, Edit }
    }
}
namespace Selneza.Asp.Windows.OneControls.FlexGrids.Events
{
    public class GridKeyDownEventArgs : EventArgs { }
    public delegate void GridKeyDownEventHandler(object sender, GridKeyDownEventArgs e);
    public class OwnerDrawCell2EventArgs : EventArgs { }
    public delegate void OwnerDrawCell2EventHandler(object sender, OwnerDrawCell2EventArgs e);
}
namespace Selneza.Asp.Windows.OneControls.Context
{
    public class GridContextEventArgs : EventArgs { }
    public delegate void GridContextEventHandler(object sender, GridContextEventArgs e);
}
namespace Selneza.Asp.Windows.OneControls.FlexGrids
{
    public enum DBAction { Delete, Insert, Update }
    public enum CodeHelpEnum { ByNo, CodeHelp, Etc, Help, LotHelp, UsedTextBox }
    public enum EndStyle { AllCol, CellSizing_ClientSize, DefaultEmpty, FreezeFocuseCell, HaveLastBlankColumn, Merge, MergeSum, Multi, NoBlankColumn, SCROLL }
    public enum AddRowPosition { After }
}
namespace Selneza.Asp.Windows.OneControls.Context
{
    public enum ContextMode { Custom }
}
namespace Selneza.Asp.Windows.OneControls.FlexGrids
{
    public class MergeSort { public enum CalcuEnums { COUNT, Count, SUM, Sum } }
}
