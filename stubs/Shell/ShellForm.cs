// Stand-in for the ERP shell (the host program that loads pages): logs in with the rows in db/, opens page
// BBD0210 inside its main window, drives the page's life cycle, and routes its toolbar, keys and page calls.
using System;
using System.Drawing;
using System.Windows.Forms;
using Selneza.Asp.Pages.Business;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Base.Interfaces.Main;
using Selneza.Asp.Windows.Base.TitleBar;
using Selneza.Asp.Windows.Forms;

namespace Shell
{
    public class ShellForm : Form, IShell
    {
        /// <summary>The shell's toolbar: 조회, 삭제, 인쇄, 닫기, 알리미 (the notifier's call), then the page's own buttons.</summary>
        public readonly FlowLayoutPanel ToolBar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, Padding = new Padding(4, 3, 4, 0) };
        public readonly Button SelectButton, DeleteButton, PrintButton, CloseButton, AlimiButton;
        readonly Panel host = new Panel { Dock = DockStyle.Fill };

        public BBD0210 Page { get; private set; }

        public ShellForm(string companyCode = "1000", string userId = "admin")
        {
            Text = "출하처리 (BBD0210)";
            Size = new Size(1400, 900);
            StartPosition = FormStartPosition.CenterScreen;
            KeyPreview = true;
            SelectButton = AddToolButton("조회", () => Page.ToolBarSelect());
            DeleteButton = AddToolButton("삭제", () => Page.ToolBarDelete());
            PrintButton = AddToolButton("인쇄", () => Page.ToolBarPrint());
            CloseButton = AddToolButton("닫기", () => { if (Page.ToolBarClose()) Close(); });
            AlimiButton = AddToolButton("알리미", CallFromAlimi);
            Controls.Add(host);
            Controls.Add(ToolBar);
            IGlobal.Login(companyCode, userId);
            IGlobal.IMFrame.Shell = this;
            OpenPage();
        }

        Button AddToolButton(string text, Action click)
        {
            var b = new Button { Text = text, AutoSize = true, Height = 26 };
            b.Click += (s, e) => { try { click(); } catch (Exception ex) { IGlobal.IMFrame.ShowError(ex); } };
            ToolBar.Controls.Add(b);
            return b;
        }

        /// <summary>Creates the page as the ERP shell does: constructor, then StartInitControl and StartInitData.</summary>
        void OpenPage()
        {
            IGlobal.CurrentPage = GetInfoPage("BBD0210");
            Page = new BBD0210 { Dock = DockStyle.Fill };
            host.Controls.Add(Page);
            ToolBar.Controls.Add(new Label { Width = 24 });
            foreach (ButtonVS b in Page.CustomButtonItems)
            {
                b.AutoSize = true;
                ToolBar.Controls.Add(b);
            }
            Page.Start();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Page != null && Page.UIKeyDown(keyData)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public InfoPage GetInfoPage(string pageCode) { return InfoPage.Load(pageCode); }

        /// <summary>A call from another page (or Alimi): BBD0210 is here and takes it; other pages are not.</summary>
        public object CallPage(PageCallArgs args)
        {
            if (args.PageCode == "BBD0210")
            {
                Activate();
                return Page.ExecuteCall(args);
            }
            IGlobal.IMFrame.ShowMsg("화면 [" + args.PageCode + "] 은(는) 이 셸에 없습니다.");
            return null;
        }

        /// <summary>The Alimi (notifier) hands BBD0210 the login's pending requests: language, company, page, user,
        /// business area (all), sent from (any) to today, kind (all), confirmed flag (pending).</summary>
        void CallFromAlimi()
        {
            CallPage(new PageCallArgs("BBD0210", Page.PageName)
            {
                CallerCode = "Alimi",
                Parameter = new[] { IGlobal.GlobalConfig.CApplication.Language, IGlobal.InfoCompany.CompanyCode, "BBD0210",
                    IGlobal.InfoUser.UserCode, "", "", IGlobal.IMFrame.Dt_TodayShortString, "", "0" }
            });
        }
    }

    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ShellForm());
        }
    }
}
