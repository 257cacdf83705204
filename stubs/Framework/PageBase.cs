// Stand-in for the ERP framework's page and dialog bases (Selneza.Asp.Windows.Forms) and the shell-facing
// globals (Selneza.Asp.Windows.Base): login, settings, message boxes, title-bar buttons.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Melralia.SELNEZA.ICube.Service;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Base.Events;
using Selneza.Asp.Windows.Base.TitleBar;

namespace Selneza.Asp.Windows.Forms
{
    /// <summary>A page shown inside the shell. The shell drives it through Start/ToolBar*/UIKeyDown.</summary>
    public class PageBase : UserControl
    {
        protected Panel _MainArea = new Panel { Dock = DockStyle.Fill };
        readonly GridFocus grids = new GridFocus();

        public PageBase()
        {
            Controls.Add(_MainArea);
            CustomButtonItems = new ButtonVSCollection(b => OnToolBarCustom(b, EventArgs.Empty));
            PageName = GetType().Name;
        }

        /// <summary>The page's title-bar buttons; a click (or a pull-down item click) reaches OnToolBarCustom.</summary>
        public ButtonVSCollection CustomButtonItems { get; }
        public string PageName { get; set; }
        protected static MainFrame IMFrame => IGlobal.IMFrame;
        protected static GlobalConfigInfo GlobalConfig => IGlobal.GlobalConfig;
        protected static CompanyInfo InfoCompany => IGlobal.InfoCompany;

        protected string CL(string name) { return Selneza.Asp.Pages.Common.LangUtil.ColumnName(name); }
        protected void SetGrid(params Control[] gridList) { grids.Set(gridList); }
        /// <summary>The registered grid that has (or last had) the focus; the first one before any.</summary>
        protected Control FocusedGrid2 => grids.Focused;

        protected virtual void StartInitControl() { }
        protected virtual void StartInitData() { }
        protected virtual void OnToolBarSelect() { }
        protected virtual void OnToolBarDelete() { }
        protected virtual void OnToolBarPrint() { }
        public virtual bool OnToolBarClose() { return true; }
        protected virtual void OnToolBarCustom(object sender, EventArgs e) { }
        protected virtual void OnUIKeyDown(UIKeyEventArgs key) { }
        public virtual object ExecuteCall(PageCallArgs args) { return null; }

        // Host API: what the shell calls.
        public void Start() { StartInitControl(); StartInitData(); }
        public void ToolBarSelect() { OnToolBarSelect(); }
        public void ToolBarDelete() { OnToolBarDelete(); }
        public void ToolBarPrint() { OnToolBarPrint(); }
        public bool ToolBarClose() { return OnToolBarClose(); }
        /// <summary>Hands a key to the page; true when the page marked it handled (Cancel).</summary>
        public bool UIKeyDown(Keys key) { var e = new UIKeyEventArgs(key); OnUIKeyDown(e); return e.Cancel; }
    }

    /// <summary>A page's dialog: a Form whose every showing runs StartInitControl then StartInitData.</summary>
    public class PageDialog : Form
    {
        protected Panel _MainArea = new Panel { Dock = DockStyle.Fill };
        readonly Label title = new Label { Location = new Point(7, 15), AutoSize = true };
        readonly GridFocus grids = new GridFocus();
        bool started;

        public PageDialog()
        {
            // Designers size _MainArea as ClientSize minus these margins; the title sits in the top one.
            Padding = new Padding(7, 50, 7, 7);
            title.Font = new Font(Font, FontStyle.Bold);
            Controls.Add(_MainArea);
            Controls.Add(title);
            StartPosition = FormStartPosition.CenterParent;
        }

        public string TitleText { get { return title.Text; } set { title.Text = value; Text = value; } }
        public bool IsApplyStyle { get; set; }
        public string StyleID { get; set; }

        protected string CL(string name) { return Selneza.Asp.Pages.Common.LangUtil.ColumnName(name); }
        protected void SetGrid(params Control[] gridList) { grids.Set(gridList); }
        protected Control FocusedGrid2 => grids.Focused;

        protected virtual void StartInitControl() { }
        protected virtual void StartInitData() { }
        protected virtual void OnUIKeyDown(UIKeyEventArgs key) { }

        /// <summary>Hands a key to the dialog; true when it marked the key handled (Cancel).</summary>
        public bool UIKeyDown(Keys key) { var e = new UIKeyEventArgs(key); OnUIKeyDown(e); return e.Cancel; }

        protected override void OnLoad(EventArgs e)
        {
            Init();
            base.OnLoad(e);
        }

        // A dialog kept and shown again (e.g. the page's 배송정보) starts again with the data of that showing.
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible) Init();
            else started = false;
            base.OnVisibleChanged(e);
        }

        void Init()
        {
            if (started) return;
            started = true;
            StartInitControl();
            StartInitData();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return UIKeyDown(keyData) || base.ProcessCmdKey(ref msg, keyData);
        }

        // Esc cancels the dialog (the 취소[ESC] buttons), unless the focused control takes the key.
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData != Keys.Escape) return base.ProcessDialogKey(keyData);
            DialogResult = DialogResult.Cancel;
            return true;
        }
    }

    /// <summary>The grids a page registered with SetGrid, and which of them has the focus.</summary>
    class GridFocus
    {
        Control[] list = new Control[0];
        Control last;

        public void Set(Control[] gridList)
        {
            list = gridList;
            foreach (Control c in gridList) c.Enter += (s, e) => last = (Control)s;
        }

        public Control Focused => list.FirstOrDefault(c => c.ContainsFocus) ?? last ?? list.FirstOrDefault();
    }

    /// <summary>A focused grid as the grid helpers take it; converts to and from the grid control.</summary>
    public sealed class IGridStyle
    {
        public Control Grid { get; private set; }
        public static implicit operator IGridStyle(Control c) { return c == null ? null : new IGridStyle { Grid = c }; }
        public static implicit operator Control(IGridStyle s) { return s?.Grid; }
    }

    /// <summary>A call from another page (or the Alimi notifier) to a page, routed by the shell to ExecuteCall.</summary>
    public class PageCallArgs : EventArgs
    {
        public PageCallArgs() { }
        public PageCallArgs(string pageCode, string pageName) { PageCode = pageCode; PageName = pageName; }
        public string PageCode { get; set; }
        public string PageName { get; set; }
        public string CallerCode { get; set; }
        public bool NewCreate { get; set; }
        public object Parameter { get; set; }
    }

    public class Msg
    {
        public enum IconType { Warning, Information, Exclamation, ERROR, Error, FAIL, INFO, INFORMATION, Info, QUESTION, Question, Stop, WarningIcon, DelQuestion, 경고, 메시지, 정보, 정보아이콘 }

        internal static MessageBoxIcon ToIcon(IconType icon)
        {
            switch (icon)
            {
                case IconType.ERROR: case IconType.Error: case IconType.FAIL: case IconType.Stop: return MessageBoxIcon.Error;
                case IconType.QUESTION: case IconType.Question: case IconType.DelQuestion: return MessageBoxIcon.Question;
                case IconType.Warning: case IconType.WarningIcon: case IconType.Exclamation: case IconType.경고: return MessageBoxIcon.Warning;
                default: return MessageBoxIcon.Information;
            }
        }
    }

    /// <summary>The framework's common messages.</summary>
    public static class MSG
    {
        public enum GENERAL { NoData, NoSelectData, DeleteNoData, DeleteNoSelectData }

        public static DialogResult Show(GENERAL message)
        {
            string text = message == GENERAL.NoData ? "데이터가 없습니다."
                : message == GENERAL.NoSelectData ? "선택된 데이터가 없습니다."
                : message == GENERAL.DeleteNoData ? "삭제할 데이터가 없습니다."
                : "삭제할 데이터를 선택하십시오.";
            return IGlobal.IMFrame.ShowMsg(text, MessageBoxButtons.OK, Msg.IconType.Information);
        }
    }

    /// <summary>The "please wait" window shown while a long job runs.</summary>
    public static class MsgHandler
    {
        static Form box;
        static Label label;

        public static void ShowMsgProgressAuto(string text)
        {
            if (box == null || box.IsDisposed)
            {
                box = new Form { FormBorderStyle = FormBorderStyle.FixedSingle, ControlBox = false, StartPosition = FormStartPosition.CenterScreen, Size = new Size(380, 90), ShowInTaskbar = false, TopMost = true };
                label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
                box.Controls.Add(label);
            }
            label.Text = text;
            box.Show();
            box.Refresh();
        }

        public static void CloseMsgProgressAuto() { box?.Hide(); }
        // The notifier's mini message shares the progress window.
        public static void CloseMiniMsg() { box?.Hide(); }
    }
}

namespace Selneza.Asp.Windows.Base
{
    /// <summary>Rounding of quantities, prices and amounts as the settings (or the caller) say.</summary>
    public class SCalculator
    {
        // Kinds as the 끝전 처리 option maps them: ROUND and ISU_QT round half up, ISU_UM cuts off (절사), NONE rounds up (절상).
        public enum Rfg { NONE, ISU_QT, ISU_UM, ROUND }

        /// <summary>Rounds half up to a whole number.</summary>
        public decimal GetFloorCeilToDecimal(decimal value) { return GetFloorCeilToDecimal(value, 0, Rfg.ROUND); }

        /// <summary>Rounds value to the decimal places and kind of setting module/no (e.g. "L","02" quantities).</summary>
        public decimal GetFloorCeilToDecimal(string module, string no, decimal value)
        {
            return GetFloorCeilToDecimal(value, IGlobal.InfoConfig.GetDigits(module, no), IGlobal.InfoConfig.GetRoundKind(module, no));
        }

        /// <summary>Rounds value to the decimal places of setting module/no, the kind given by the caller.</summary>
        public decimal GetFloorCeilToDecimal(string module, string no, decimal value, Rfg kind)
        {
            return GetFloorCeilToDecimal(value, IGlobal.InfoConfig.GetDigits(module, no), kind);
        }

        // Cut off and round up work on the magnitude, so a return (negative) rounds like the sale it reverses.
        public decimal GetFloorCeilToDecimal(decimal value, int digits, Rfg kind)
        {
            decimal scale = 1m;
            for (int i = 0; i < digits; i++) scale *= 10m;
            switch (kind)
            {
                case Rfg.ISU_UM: return Math.Sign(value) * Math.Floor(Math.Abs(value) * scale) / scale;
                case Rfg.NONE: return Math.Sign(value) * Math.Ceiling(Math.Abs(value) * scale) / scale;
                default: return Math.Round(value, digits, MidpointRounding.AwayFromZero);
            }
        }
    }

    /// <summary>Display formats from the decimal-place settings.</summary>
    public class SFormat
    {
        public string YearMonthDay => "yyyy-MM-dd";
        public string Sys02 => GetSysCode("L", "02");

        /// <summary>Number format with the decimal places of setting module/no, e.g. "#,##0.00".</summary>
        public string GetSysCode(string module, string no)
        {
            int digits = IGlobal.InfoConfig.GetDigits(module, no);
            return digits > 0 ? "#,##0." + new string('0', digits) : "#,##0";
        }

        public string FormattedString(string module, string no, object value)
        {
            return IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal(module, no, ToDecimal(value)).ToString(GetSysCode(module, no));
        }

        public string FormattedString(string format, object value) { return ToDecimal(value).ToString(format); }
        public string FormattedSys02(decimal value) { return FormattedString("L", "02", value); }

        static decimal ToDecimal(object value)
        {
            return value == null || value is DBNull || value.ToString().Trim() == "" ? 0m : Convert.ToDecimal(value);
        }
    }

    /// <summary>The settings: SYS_CFG rows (per company, module and number) and SDB_CFG rows (per site), from db/.</summary>
    public class ConfigInfo
    {
        Dictionary<string, DataRow> sys;
        Dictionary<string, string> sdb;
        string loadedFor;

        public SCalculator SCalculator { get; } = new SCalculator();
        public SFormat SFormat { get; } = new SFormat();

        public string GetSysCfg(string module, string no)
        {
            DataRow row = SysRow(module, no);
            return row == null ? string.Empty : row["CFG_VALUE"].ToString();
        }

        public string GetSdbCfg(string name)
        {
            Load();
            string v;
            return sdb.TryGetValue(name, out v) ? v : string.Empty;
        }

        /// <summary>Forgets the cached settings, so the next read sees rows changed in the database.</summary>
        public void Refresh() { loadedFor = null; }

        internal int GetDigits(string module, string no)
        {
            int digits;
            return int.TryParse(GetSysCfg(module, no), out digits) ? digits : 0;
        }

        // ROUND_FG of a decimal-places row, in the 끝전 처리 order: 0 round half up, 1 cut off (절사), 2 round up (절상).
        internal SCalculator.Rfg GetRoundKind(string module, string no)
        {
            DataRow row = SysRow(module, no);
            string fg = row == null ? "0" : row["ROUND_FG"].ToString();
            return fg == "1" ? SCalculator.Rfg.ISU_UM : fg == "2" ? SCalculator.Rfg.NONE : SCalculator.Rfg.ROUND;
        }

        DataRow SysRow(string module, string no)
        {
            Load();
            DataRow row;
            return sys.TryGetValue(module + "/" + no, out row) ? row : null;
        }

        void Load()
        {
            string co = IGlobal.InfoCompany.CompanyCode ?? string.Empty;
            if (loadedFor == co) return;
            sys = ICubeService.Select("SELECT MODULE_CD, CFG_CD, CFG_VALUE, ROUND_FG FROM SYS_CFG WHERE CO_CD = ?", co).Rows
                .Cast<DataRow>().ToDictionary(r => r["MODULE_CD"] + "/" + r["CFG_CD"]);
            sdb = ICubeService.Select("SELECT CFG_CD, CFG_VALUE FROM SDB_CFG").Rows
                .Cast<DataRow>().ToDictionary(r => r["CFG_CD"].ToString(), r => r["CFG_VALUE"].ToString());
            loadedFor = co;
        }
    }

    public class ApplicationConfig { public string Language { get; set; } = "KOR"; }
    public class GlobalConfigInfo { public ApplicationConfig CApplication { get; } = new ApplicationConfig(); }
    public class CompanyInfo { public string CompanyCode { get; set; } public string CompanyName { get; set; } }
    public class SysInfo { public string ExecuteDir { get; set; } = AppDomain.CurrentDomain.BaseDirectory; }

    public class UserInfo
    {
        public string UserCode { get; set; }
        public string UserName { get; set; }
        public string EmpCode { get; set; }
        public string EmpName { get; set; }
        public string DeptCode { get; set; }
        public string DeptName { get; set; }
        public string BizareaCode { get; set; }
        public string BizareaName { get; set; }
    }

    /// <summary>A menu page and the login's rights on it; PageCode is null for a page the login does not have.</summary>
    public class InfoPage
    {
        public string PageCode { get; set; }
        public string PageName { get; set; }
        /// <summary>Grant level, "1".."4" (4 = top administrator).</summary>
        public string Grant { get; set; } = string.Empty;
        public bool CanInsert { get; set; }
        public bool CanEdit { get; set; }
        public bool CanDelete { get; set; }

        /// <summary>Reads the page and the login's grant on it from SYS_PAGE / SYS_USER_PAGE.</summary>
        public static InfoPage Load(string pageCode)
        {
            DataTable dt = ICubeService.Select("SELECT p.PAGE_CD, p.PAGE_NM, g.GRANT_FG, g.INSERT_YN, g.EDIT_YN, g.DELETE_YN FROM SYS_PAGE p"
                + " JOIN SYS_USER_PAGE g ON g.PAGE_CD = p.PAGE_CD AND g.CO_CD = ? AND g.USER_ID = ? WHERE p.PAGE_CD = ?",
                IGlobal.InfoCompany.CompanyCode, IGlobal.InfoUser.UserCode, pageCode);
            if (dt.Rows.Count == 0) return new InfoPage();
            DataRow r = dt.Rows[0];
            return new InfoPage
            {
                PageCode = r["PAGE_CD"].ToString(), PageName = r["PAGE_NM"].ToString(), Grant = r["GRANT_FG"].ToString(),
                CanInsert = r["INSERT_YN"].ToString() == "Y", CanEdit = r["EDIT_YN"].ToString() == "Y", CanDelete = r["DELETE_YN"].ToString() == "Y"
            };
        }
    }

    /// <summary>The shell's part of IMFrame: message boxes, page calls, dates, and the ICube server.</summary>
    public class MainFrame
    {
        /// <summary>The shell that opens pages; set by the shell at start.</summary>
        public Interfaces.Main.IShell Shell { get; set; }
        /// <summary>When set (tests), answers every message box instead of showing it: (text, buttons) -> result.</summary>
        public Func<string, MessageBoxButtons, DialogResult> MessageAnswer { get; set; }

        public string Dt_TodayShortString => DateTime.Today.ToString("yyyyMMdd");
        public string Dt_MonthFirstDayShortString => DateTime.Today.ToString("yyyyMM") + "01";

        /// <summary>Runs a stored procedure on the ICube stand-in (see Melralia.SELNEZA.ICube.Service.ICubeService).</summary>
        public object Invoke(string name, params object[] args) { return ICubeService.Invoke(name, args); }

        public DialogResult ShowMsg(string text) { return Show(text, MessageBoxButtons.OK, MessageBoxIcon.Information, null, DialogResult.None); }
        public DialogResult ShowMsg(string text, MessageBoxButtons buttons) { return Show(text, buttons, MessageBoxIcon.Information, null, DialogResult.None); }
        public DialogResult ShowMsg(string text, MessageBoxButtons buttons, Forms.Msg.IconType icon) { return Show(text, buttons, Forms.Msg.ToIcon(icon), null, DialogResult.None); }
        /// <summary>defaultResult picks the focused button (e.g. No for a delete question).</summary>
        public DialogResult ShowMsg(string text, MessageBoxButtons buttons, Forms.Msg.IconType icon, DialogResult defaultResult) { return Show(text, buttons, Forms.Msg.ToIcon(icon), null, defaultResult); }
        /// <summary>The buttons captioned with texts (in the order of buttons' results).</summary>
        public DialogResult ShowMsg(string text, MessageBoxButtons buttons, string[] texts, DialogResult defaultResult) { return Show(text, buttons, MessageBoxIcon.Question, texts, defaultResult); }

        public DialogResult ShowError(Exception ex) { return Show(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, null, DialogResult.None); }

        public InfoPage GetInfoPage(string pageCode) { return Shell?.GetInfoPage(pageCode) ?? InfoPage.Load(pageCode); }

        public object CallPage(Forms.PageCallArgs args)
        {
            if (Shell == null) throw new InvalidOperationException("No shell to open page " + args.PageCode + ".");
            return Shell.CallPage(args);
        }

        DialogResult Show(string text, MessageBoxButtons buttons, MessageBoxIcon icon, string[] texts, DialogResult defaultResult)
        {
            Forms.MsgHandler.CloseMsgProgressAuto();
            if (MessageAnswer != null) return MessageAnswer(text, buttons);
            DialogResult[] results = Results(buttons);
            int def = Math.Max(0, Array.IndexOf(results, defaultResult));
            string caption = IGlobal.CurrentPage?.PageName ?? string.Empty;
            if (texts == null)
                return MessageBox.Show(text, caption, buttons, icon, def == 2 ? MessageBoxDefaultButton.Button3 : def == 1 ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1);
            using (var form = new Form { Text = caption, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, StartPosition = FormStartPosition.CenterParent, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(12) })
            {
                var flow = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true };
                flow.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(480, 0), Margin = new Padding(3, 3, 3, 12) });
                var row = new FlowLayoutPanel { AutoSize = true };
                for (int i = 0; i < results.Length; i++)
                {
                    var b = new Button { Text = i < texts.Length ? texts[i] : results[i].ToString(), DialogResult = results[i], AutoSize = true };
                    row.Controls.Add(b);
                    if (i == def) form.AcceptButton = b;
                }
                flow.Controls.Add(row);
                form.Controls.Add(flow);
                return form.ShowDialog();
            }
        }

        static DialogResult[] Results(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                default: return new[] { DialogResult.OK };
            }
        }
    }

    /// <summary>The login, the settings and the shell, as the ERP shell hands them to every page.</summary>
    public static class IGlobal
    {
        public static GlobalConfigInfo GlobalConfig { get; } = new GlobalConfigInfo();
        public static ConfigInfo InfoConfig { get; } = new ConfigInfo();
        public static MainFrame IMFrame { get; } = new MainFrame();
        public static UserInfo InfoUser { get; } = new UserInfo();
        public static CompanyInfo InfoCompany { get; } = new CompanyInfo();
        public static SysInfo InfoSys { get; } = new SysInfo();
        /// <summary>The page being opened (code, name, grant); the shell sets it before creating the page.</summary>
        public static InfoPage CurrentPage { get; set; }

        /// <summary>Fills InfoCompany and InfoUser (employee, department, business area) from the login tables.</summary>
        public static void Login(string companyCode, string userId)
        {
            DataTable dt = ICubeService.Select("SELECT c.CO_CD, c.CO_NM, u.USER_ID, u.USER_NM, e.EMP_CD, e.EMP_NM, d.DEPT_CD, d.DEPT_NM, b.DIV_CD, b.DIV_NM"
                + " FROM SYS_USER u JOIN COMPANY c ON c.CO_CD = u.CO_CD"
                + " LEFT JOIN MA_EMP e ON e.EMP_CD = u.EMP_CD"
                + " LEFT JOIN MA_DEPT d ON d.DEPT_CD = e.DEPT_CD"
                + " LEFT JOIN MA_DIV b ON b.DIV_CD = d.DIV_CD"
                + " WHERE u.CO_CD = ? AND u.USER_ID = ?", companyCode, userId);
            if (dt.Rows.Count == 0) throw new InvalidOperationException("Unknown login " + companyCode + "/" + userId + ".");
            DataRow r = dt.Rows[0];
            InfoCompany.CompanyCode = r["CO_CD"].ToString();
            InfoCompany.CompanyName = r["CO_NM"].ToString();
            InfoUser.UserCode = r["USER_ID"].ToString();
            InfoUser.UserName = r["USER_NM"].ToString();
            InfoUser.EmpCode = r["EMP_CD"].ToString();
            InfoUser.EmpName = r["EMP_NM"].ToString();
            InfoUser.DeptCode = r["DEPT_CD"].ToString();
            InfoUser.DeptName = r["DEPT_NM"].ToString();
            InfoUser.BizareaCode = r["DIV_CD"].ToString();
            InfoUser.BizareaName = r["DIV_NM"].ToString();
            InfoConfig.Refresh();
        }
    }
}
namespace Selneza.Asp.Windows.Base.Interfaces.Main
{
    /// <summary>What the shell (the host WinExe) does for the pages: its page registry and page calls.</summary>
    public interface IShell
    {
        InfoPage GetInfoPage(string pageCode);
        /// <summary>Opens (or finds) args.PageCode and hands it args through its ExecuteCall.</summary>
        object CallPage(Forms.PageCallArgs args);
    }
}
namespace Selneza.Asp.Windows.Base.Extension
{
    public static class ObjectExtension
    {
        /// <summary>The value as trimmed text; null and DBNull give "".</summary>
        public static string StrParse(this object value) { return value == null ? string.Empty : value.ToString().Trim(); }
        /// <summary>True unless the value is null, DBNull or blank text.</summary>
        public static bool IsNotEmpty(this object value) { return StrParse(value).Length > 0; }
    }
}
namespace Selneza.Asp.Windows.Base.Events
{
    public class UIKeyEventArgs : EventArgs
    {
        public UIKeyEventArgs(Keys key) { Key = key; }
        /// <summary>The key with its modifiers.</summary>
        public Keys Key { get; }
        /// <summary>Set by the page when it handled the key.</summary>
        public bool Cancel { get; set; }
    }
}
namespace Selneza.Asp.Windows.Base.TitleBar
{
    /// <summary>A title-bar button of a page; with PullDownItems it opens a list whose items are buttons too.</summary>
    public class ButtonVS : Button
    {
        internal Action<ButtonVS> Target;

        public bool EnabledPullDownAutoChecked { get; set; }
        public bool EnabledPullDownChecked { get; set; }
        public bool EnabledPullDownMultiChecked { get; set; }
        public List<ButtonVS> PullDownItems { get; } = new List<ButtonVS>();
        /// <summary>Check mark of a pull-down item.</summary>
        public bool Checked { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (PullDownItems.Count == 0) { Target?.Invoke(this); return; }
            var menu = new ContextMenuStrip();
            foreach (ButtonVS item in PullDownItems.Where(i => i.Visible))
            {
                ButtonVS it = item;
                var mi = new ToolStripMenuItem(it.Text) { Checked = EnabledPullDownChecked && it.Checked, Enabled = it.Enabled };
                mi.Click += (s, a) => ClickItem(it);
                menu.Items.Add(mi);
            }
            menu.Show(this, new Point(0, Height));
        }

        /// <summary>Chooses a pull-down item: checks it as the flags say, then hands it to the page.</summary>
        public void ClickItem(ButtonVS item)
        {
            if (EnabledPullDownChecked && EnabledPullDownAutoChecked)
            {
                if (!EnabledPullDownMultiChecked) foreach (ButtonVS other in PullDownItems) other.Checked = false;
                item.Checked = EnabledPullDownMultiChecked ? !item.Checked : true;
            }
            Target?.Invoke(item);
        }
    }

    /// <summary>A page's CustomButtonItems: each button added is wired to the page's OnToolBarCustom.</summary>
    public class ButtonVSCollection : Collection<ButtonVS>
    {
        readonly Action<ButtonVS> target;
        public ButtonVSCollection(Action<ButtonVS> target) { this.target = target; }
        public void AddRange(ButtonVS[] buttons) { foreach (ButtonVS b in buttons) Add(b); }

        protected override void InsertItem(int index, ButtonVS item)
        {
            item.Target = target;
            base.InsertItem(index, item);
        }
    }
}
namespace Selneza.Asp.Pages.Common
{
    public static class LangUtil
    {
        /// <summary>The program ships Korean only: the text as written.</summary>
        public static string GetLangString(string language, string pageCode, int id, string text) { return text; }

        // Name columns come per language: ITEM_NM in Korean, ITEM_NM_<lang> otherwise.
        internal static string ColumnName(string name)
        {
            string lang = Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language;
            return string.IsNullOrEmpty(lang) || lang == "KOR" ? name : name + "_" + lang;
        }
    }
}
