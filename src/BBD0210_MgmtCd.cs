/*
 * Lets the user pick one management category in a modal dialog. The caller sets MGMT_CD and
 * MGMT_NM before the dialog starts, and StartInitData shows them in the code-help field. OK writes
 * the field's code and name back into the properties, then closes with DialogResult.OK. Cancel
 * closes without touching the properties.
 */
namespace Selneza.Asp.Pages.Business
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Selneza.Asp.Pages.Common;
    using Selneza.Asp.Windows.Base;
    using Selneza.Asp.Windows.BpControls;
    using Selneza.Asp.Windows.Forms;

    /// <summary>
    /// 관리구분 설정 (welvanor): the management category that lines copied in bulk receive. The caller hands in the
    /// stored MGMT_CD / MGMT_NM / MGMT_NMK and stores them again when the dialog returns OK.
    /// </summary>
    public class BBD0210_MgmtCd : PageDialog
    {
        L_Text_Button_Text oMGMT_CD;
        Button _btnOK;
        Button _btnCancel;

        public string MGMT_CD { get; set; }
        public string MGMT_NM { get; set; }
        /// <summary>The Korean name of the category (the program ships Korean only, so the name itself).</summary>
        public string MGMT_NMK { get; set; }

        public BBD0210_MgmtCd()
        {
            InitializeComponent();
        }

        void InitializeComponent()
        {
            this.oMGMT_CD = new L_Text_Button_Text();
            this._btnOK = new Button();
            this._btnCancel = new Button();
            this.oMGMT_CD.Name = "oMGMT_CD";
            this._btnOK.Name = "_btnOK";
            this._btnCancel.Name = "_btnCancel";
            this.oMGMT_CD.Location = new Point(12, 12);
            this.oMGMT_CD.Size = new Size(360, 22);
            this.oMGMT_CD.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 0, "관리구분");
            this._btnOK.Location = new Point(216, 48);
            this._btnOK.Size = new Size(75, 24);
            this._btnOK.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 0, "확인");
            this._btnOK.Click += new EventHandler(this._btnOK_Click);
            this._btnCancel.Location = new Point(297, 48);
            this._btnCancel.Size = new Size(75, 24);
            this._btnCancel.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 0, "취소");
            this._btnCancel.DialogResult = DialogResult.Cancel;
            this._MainArea.Controls.Add(this.oMGMT_CD);
            this._MainArea.Controls.Add(this._btnOK);
            this._MainArea.Controls.Add(this._btnCancel);
            this.CancelButton = this._btnCancel;
            this.ClientSize = new Size(398, 140);
            this.TitleText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1592, "관리구분 설정");
        }

        protected override void StartInitControl()
        {
            oMGMT_CD.HelpID = CODEHELP_DEF.MGMT_CD;
        }

        protected override void StartInitData()
        {
            oMGMT_CD.AControlText = MGMT_CD;
            oMGMT_CD.CControlText = MGMT_NM;
        }

        void _btnOK_Click(object sender, EventArgs e)
        {
            MGMT_CD = oMGMT_CD.AControlText;
            MGMT_NM = oMGMT_CD.CControlText;
            // MGMT_NMK gets the same displayed name as MGMT_NM, because the field holds only one
            // name.
            MGMT_NMK = oMGMT_CD.CControlText;
            // The properties are filled before the dialog closes, so a caller reading them after
            // OK sees the new values.
            this.DialogResult = DialogResult.OK;
        }
    }
}
