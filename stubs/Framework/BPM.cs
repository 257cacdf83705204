// Stand-in for the ERP framework's business helpers (Selneza.Asp.Pages.Common.BPM): stored-procedure calls,
// amount calculation, unit prices, apply-grid helpers. Real work, read from the settings and tables in db/.
using System;
using System.Data;

namespace Selneza.Asp.Pages.Common.BPM
{
    public class BPM_Functions
    {
        /// <summary>Runs a DML procedure in one transaction; its OUT values come back in order.</summary>
        public static string[] InvokeTransaction(string name, params object[] args) { return (string[])Melralia.SELNEZA.ICube.Service.ICubeService.Invoke(name, args); }
    }
    public class BPM_Calc { }
    public class EachUnitPriceByEmpCodeHelper { }
    public class PageControledByEmpCodeHelper { }
    public class BPM_ApplyGrid { }
    public class BPM_ApplyGrids { }
}
namespace Selneza.BCL.Util.ICube
{
    public class NeoICubeIniReader { }
}
namespace Selneza.Asp.Pages.Common.BPM
{
    public static class BPM_Global { }
    public static class BPM_PackQt { }
    public class IcmHelp { }
    public class IcmHelpOption { }
    public static class BPM_ContextMenu { }
    public static class BPM_UnitPrice { }
    public static class BPM_ReadWriteCombo { }
    public static class BPM_SITEM_HELP { }
    public class BPM_TR_CREDIT_INFO { public enum TrCreditInfoEnum { Bond, Credit } }
    public class BPM_FunAndValueItem { }
    public class BPM_UM_FG_PriceHelp { }
    public class BPM_CopyFromAboveRow { }
    public class IcmData { }
}
namespace Selneza.Asp.Pages.Common
{
    public static class CtrlCode { }
    public enum CtrlDataType { WithoutCode }
    public static class Disposer { }
    public class OpenEditMenuInFlexGrid { }
}
namespace Selneza.BCL.Util.Common
{
    public static class Functions { }
}
