// Stand-in for the ERP framework's business input controls (Selneza.Asp.Windows.BpControls): labelled
// text, code-help, combo, date and currency boxes (L_*), and the code help definitions (CODEHELP_DEF).
using System;
using System.Data;
using System.Windows.Forms;

namespace Selneza.Asp.Windows.BpControls
{
    public class L_Base : UserControl { }
    public class L_Text : L_Base { }
    public class L_Text_Text : L_Base { }
    public class L_Text_Button : L_Base { }
    public class L_Text_Button_Text : L_Base { }
    public class L_Combo : L_Base { }
    public class L_Combo_Button : L_Base { }
    public class L_CurrencyText : L_Base { }
    public class L_Mask : L_Base { }
    public class L_DateJp : L_Base { }
    public class L_Date_Date : L_Base { }
    public class L_Date_DateJp : L_Base { }
    public class HelpEventArgs : EventArgs { }
    /// <summary>The code help list behind a CODEHELP_DEF: used by the L_* controls and by FlexGrid columns.</summary>
    public static class CodeHelpLookup
    {
        /// <summary>Shows the rows behind helpId filtered by the typed text and the where clause; the chosen row, or null on cancel.</summary>
        public static DataRow Show(IWin32Window owner, CODEHELP_DEF helpId, string text, string whereClause) { return null; }
    }
    public delegate void HelpButtonClickEventHandler(object sender, HelpEventArgs e);
    public delegate void HelpOkEventHandler(object sender, HelpEventArgs e);
}
namespace Selneza.Asp.Windows.BpControls
{
    public enum CODEHELP_DEF { AttrCode, BBD0210_Q15, BBD0210_Q17, CB_PLANT, CC_CUST, CD11_MGMT, CD22_PJT_ADDR, CH11, CH13, CH25, CH35, CH36, CM_MGMT, CODEHELP_AM_PERSON, CODEHELP_PM_PGTP, CODEHELP_PROJECT, CODEHELP_SA_CUST, CODE_DTL, COED_CLASS, Code, DEPT_ADD_ID, DIV_MAIN_ID, EMPLOYEE_ADD_DIV_DEPT_SINGLE, Extended, FICODE, H2002_ISU_SUB_PROJECT, HELP_MGMT, HELP_PJT, HELP_PLN, HELP_TR, H_MA_CODE, ISUMGMT, ITEMLOT, LC_CD, LOCATION1, M2Q001, MD_WH_BASELOC_ID, MGMT_CD, NONE, OneGrid, PJT_CD, PLN_CD, PS_PJT, REAL_TR_ADD, SD_SA_LOCATION201U_QRY, SIA_UM_MGMT, SIA_UM_PJT, SellingCode, ShipCode, TR_CD }
    public enum DisplayOptionType { CodeAndName, CodeName, KeyAndName }
    public enum CODEHELP_RESULT { Cancel, OK }
    public enum CustomHelpDlgOperation { Select }
    public class CustomHelpDialog : Form { }
}
