// Stand-in for the ERP framework's print and Excel helpers and page BBD3110's print setup: they write what
// the page hands them as a file under the outbox folder (a setting); nothing is sent anywhere.
using System;
using System.Windows.Forms;

namespace Selneza.Asp.Windows.Print
{
    public class I_PrintHelper { }
    public class PrintArgs : EventArgs { }
    public class PrintDialogArgs : EventArgs { }
}
namespace Selneza.Asp.Pages.Common.ExcelPrint
{
    public class ExcelPrintHelper { }
    public class ExcelPrintEventArgs : EventArgs { }
}
namespace Selneza.Asp.Pages.Business
{
    public class BBD3110_PrintSetup : Form { }
}
namespace Selneza.Asp.Windows.Print
{
    public enum PrintActionEnum { Preview }
}
namespace Selneza.Asp.Pages.Common.ExcelPrint
{
    public enum ExcelPrintActionEnum { Excel }
}
namespace Selneza.Asp.Windows.SMS
{
    public class HelpDlgSMS : Form { public enum eCodeType { 거래명세표 } }
    public static class SMSUtil { }
}
namespace Selneza.Asp.Windows.FaxSms
{
    public class HelpDlgFaxSms : Form { public enum eCodeType { 거래명세표 } }
    public static class FaxSmsUtil { }
}
