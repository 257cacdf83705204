// Stand-in for the ERP framework's page and dialog bases (Selneza.Asp.Windows.Forms) and the shell-facing
// globals (Selneza.Asp.Windows.Base): login, settings, message boxes, title-bar buttons.
using System;
using System.Windows.Forms;

namespace Selneza.Asp.Windows.Forms
{
    public class PageBase : UserControl
    {
        protected virtual void StartInitControl() { }
        protected virtual void StartInitData() { }
        protected virtual void OnToolBarSelect() { }
        protected virtual void OnToolBarDelete() { }
        protected virtual void OnToolBarPrint() { }
        public virtual bool OnToolBarClose() { return true; }
        protected virtual void OnToolBarCustom(object sender, EventArgs e) { }
        protected virtual void OnUIKeyDown(Selneza.Asp.Windows.Base.Events.UIKeyEventArgs key) { }
        public virtual object ExecuteCall(PageCallArgs args) { return null; }
    }
    public class PageDialog : Form
    {
        protected virtual void StartInitControl() { }
        protected virtual void StartInitData() { }
        protected virtual void OnUIKeyDown(Selneza.Asp.Windows.Base.Events.UIKeyEventArgs key) { }
    }
    public class PageCallArgs : EventArgs { }
}
namespace Selneza.Asp.Windows.Base
{
    public class SCalculator { public enum Rfg { NONE, ISU_QT, ISU_UM, ROUND } }
}
namespace Selneza.Asp.Windows.Base.Events
{
    public class UIKeyEventArgs : EventArgs { }
}
namespace Selneza.Asp.Windows.Base.TitleBar
{
    public class ButtonVS : Button { }
}
namespace Selneza.Asp.Windows.Base
{
    public static class IGlobal
    {
        public static class GlobalConfig { }
        public static class InfoConfig { }
        public static class IMFrame
        {
            /// <summary>Runs a stored procedure on the ICube stand-in (see Melralia.SELNEZA.ICube.Service.ICubeService).</summary>
            public static object Invoke(string name, params object[] args) { return Melralia.SELNEZA.ICube.Service.ICubeService.Invoke(name, args); }
        }
        public static class InfoUser { }
        public static class InfoCompany { }
    }
}
namespace Selneza.Asp.Windows.Forms
{
    public static class MsgHandler { }
    public static class MSG { }
}
namespace Selneza.Asp.Windows.Forms
{
    public class Msg { public enum IconType { Warning, Information, Exclamation, ERROR, Error, FAIL, INFO, INFORMATION, Info, QUESTION, Question, Stop, WarningIcon, DelQuestion, 경고 } }
}
namespace Selneza.Asp.Pages.Common
{
    public static class LangUtil { }
}
