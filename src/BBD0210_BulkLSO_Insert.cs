/*
 * A dialog that collects conditions for applying sales orders to issues in bulk. It takes defaults
 * and filters from the parent BBD0210 form. StartInitData fills the combos, sets default dates,
 * restores the last radio choice and only then attaches the event handlers. Pressing OK, or
 * tabbing past the last grid control, packs 28 positional values into m_objParas. The caller then
 * uses GetBulkLSO_Data to run the stored procedure with those values, so that call returns data
 * only after OK has filled the array.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Selneza.BCL.Windows.Controls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.BPM;

namespace Selneza.Asp.Pages.Business
{
	/// <summary>
	/// BBD0210_LSO 출고주문일괄적용
	/// </summary>
	public class BBD0210_BulkLSO_Insert : PageDialog
	{
        /// <summary>
        /// Cast from the constructor argument. It supplies the warehouse, department, employee,
        /// grant level, customize mode, ini reader and customer filter that this dialog reads.
        /// </summary>
        private BBD0210 m_parentForm = null;
        /// <summary>
        /// Stays null until OK is pressed; the order of its 28 slots is the stored procedure's
        /// parameter order, so inserting or moving a slot shifts every later parameter.
        /// </summary>
        private object[] m_objParas = null;

        private System.ComponentModel.IContainer components = null;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid1;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem1;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem2;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem3;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem4;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem5;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem6;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem7;
        private Selneza.BCL.Windows.Controls.PanelExt panelExt1;
        private Selneza.BCL.Windows.Controls.ImageButton imageButton1;
        private Selneza.BCL.Windows.Controls.RadioButtonExt oRadioBulk2;
        private Selneza.BCL.Windows.Controls.RadioButtonExt oRadioBulk1;
        private Selneza.Asp.Windows.BpControls.L_Base l_Base1;
        private Selneza.Asp.Windows.BpControls.L_DateJp oISU_DT;
        private Selneza.Asp.Windows.BpControls.L_Combo oPROC_FG;
        private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oLC_CD;
        private Selneza.Asp.Windows.BpControls.L_Combo_Button oTRADE_GRP;
        private Selneza.Asp.Windows.BpControls.L_Combo_Button oTR_CD;
        private Selneza.Asp.Windows.BpControls.L_Combo_Button oAREA_GRP;
        private Selneza.Asp.Windows.BpControls.L_Combo_Button oAREA_CD;
        private Selneza.Asp.Windows.BpControls.L_Combo_Button oPLN_CD;
        private Selneza.Asp.Windows.BpControls.L_Combo_Button oPJT_CD;
        private Selneza.Asp.Windows.BpControls.L_Combo_Button oMGMT_CD;
        private Selneza.BCL.Windows.Controls.RoundedButton _btnCancel;
        private Selneza.BCL.Windows.Controls.RoundedButton _btnOK;
        private Selneza.Asp.Windows.BpControls.L_Combo oVAT_FG;
        private Selneza.Asp.Windows.BpControls.L_Date_DateJp oSO_DT;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem8;
        private Selneza.Asp.Windows.BpControls.L_Date_DateJp oSHIPREQ_DT;
        private Selneza.Asp.Windows.BpControls.L_Date_DateJp oDUE_DT;
        private Selneza.BCL.Windows.Controls.TextBoxExt labelCaution;

		public BBD0210_BulkLSO_Insert(object parent)
		{
			// Assigned before anything else because StartInitData and the OK handler read the
			// parent; a parent that is not a BBD0210 throws InvalidCastException here.
			m_parentForm = (BBD0210)parent;

			InitializeComponent();

            // Runs after InitializeComponent because it is handed the dialog and works on the
            // controls that call just created.
            BPM_Global.ConvertControlsByCON_CD(this, false);
		}

        #region Start InitControl, DataLoad, InitEvent
        protected override void StartInitControl()
        {
            try
            {
                // Registers the condition grid with the page base and gives it a UniqueID equal to
                // its control name.
                SetGrid(new Control[] { this.oneGrid1 });
                this.oneGrid1.UniqueID = this.oneGrid1.Name;
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }


        /// <summary>
        /// 폼 로드시 실행
        /// </summary>
        protected override void StartInitData()
        {
            try
            {
                #region 데이타 설정.
                // 과세구분
                DataTable dt = CtrlCode.GetCodeData2("VAT_FG_13", null, CtrlDataType.WithoutCode);
                // Each combo is bound to its own copy of the code table, and selecting index 0
                // makes the first code the default.
                oVAT_FG.DataSource = dt.Copy();
                oVAT_FG.ValueMember = "FLAG_CD";
                oVAT_FG.DisplayMember = "FLAG_NM";
                oVAT_FG.SelectedIndex = 0;

                // 마감구분
                dt = CtrlCode.GetCodeData2("PROC_FG", null, CtrlDataType.WithoutCode);
                oPROC_FG.DataSource = dt.Copy();
                oPROC_FG.ValueMember = "FLAG_CD";
                oPROC_FG.DisplayMember = "FLAG_NM";
                oPROC_FG.SelectedIndex = 0;

                oISU_DT.AControlText = IGlobal.IMFrame.Dt_TodayShortString;

                // A null warehouse becomes an empty string so Replace cannot throw; quotes are
                // doubled, so a code A'B yields BASELOC_CD = 'A''B'.
                string strWhCd = m_parentForm.oWH_CD.AControlText ?? string.Empty;
                oLC_CD.WhereClause = string.Format("BASELOC_CD = '{0}'", strWhCd.Replace("'", "''"));

                // In the zallavex mode the order period starts yesterday; otherwise it starts on
                // the first day of the month, and in both cases it ends today.
                if (m_parentForm.customize == BBD0210.CUSTOMIZE.zallavex)
                {
                    string strToday = IGlobal.IMFrame.Dt_TodayShortString;
                    // The yyyyMMdd text is split at offsets 0, 4 and 6. AddDays then rolls across
                    // month and year ends, so on the first of a month the start becomes the last
                    // day of the previous month.
                    DateTime dtSoFrom = new DateTime(int.Parse(strToday.Substring(0, 4)), int.Parse(strToday.Substring(4, 2)), int.Parse(strToday.Substring(6, 2)));
                    dtSoFrom = dtSoFrom.AddDays(-1);
                    oSO_DT.AControlText = dtSoFrom.ToString("yyyyMMdd");
                }
                else
                {
                    oSO_DT.AControlText = IGlobal.IMFrame.Dt_MonthFirstDayShortString;
                }
                oSO_DT.BControlText = IGlobal.IMFrame.Dt_TodayShortString;

                // 마지막 선택 설정 읽기.
                this.oRadioBulk1.Checked = m_parentForm.m_iniReader.ReadBoolean("BULK_SO_TR_CD", true);
                // Mirrors the saved flag so that exactly one of the two radios is checked.
                this.oRadioBulk2.Checked = !this.oRadioBulk1.Checked;

                // Handlers are attached only after the saved choice is applied, so restoring it
                // does not write the value straight back to the ini file.
                this.oRadioBulk1.CheckedChanged += new EventHandler(oRadioBulk_CheckedChanged);
                this.oRadioBulk2.CheckedChanged += new EventHandler(oRadioBulk_CheckedChanged);
                this._btnOK.Click += new EventHandler(_btnOK_Click);
                this._btnCancel.Click += new EventHandler(_btnCancel_Click);
                this.oneGrid1.BeforeItemFocusChange += new Selneza.Asp.Windows.OneControls.OneGrids.Events.ItemFocusEventHandler(oneGrid1_BeforeItemFocusChange);

                // 비고란
                // 1. 구매/생산관리 시스템통제 등록의 항목중 재고(-)통제 여부에서 '여'로 설정되어 있는 경우에는 재고부족으로 정상적인 처리가 되지 않을 수 있습니다.
                //
                // 2. LOT 품목의 경우에는 LOT 번호별로 출고처리가 되어야 하므로 주문일괄적용 대상 품목에서 제외됩니다.
                //
                // 3. 시스템환경설정에서 출고전검사운영 상태입니다. 검사 대상 품목은 검사적용으로 처리되어야 하므로 주문일괄적용 대상 품목에서 제외됩니다.

                string strCaution = string.Empty;
                strCaution += LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1371, "1. 구매/생산관리 시스템통제 등록의 항목중 재고(-)통제 여부에서 '여'로 설정되어 있는 경우에는 재고부족으로 정상적인 처리가 되지 않을 수 있습니다.\r\n\r\n");
                strCaution += LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1372, "2. LOT 품목의 경우에는 LOT 번호별로 출고처리가 되어야 하므로 주문일괄적용 대상 품목에서 제외됩니다.\r\n\r\n");

                // The third caution line appears only under this parent setting, and the dialog
                // grows 40 pixels to make room for it.
                if (m_parentForm.m_bSysCfg45)
                {
                    strCaution += LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1373, "3. 시스템환경설정에서 출고전검사운영 상태입니다. 검사 대상 품목은 검사적용으로 처리되어야 하므로 주문일괄적용 대상 품목에서 제외됩니다.");
                    this.Height += 40;
                }

                // Trim strips the trailing blank lines left by the second caution when the third
                // one is not added.
                labelCaution.Text = strCaution.Trim();

                // Restricts the customer lookup with the same extra clause the parent form uses.
                oTR_CD.WhereClause = m_parentForm.TR_WhereEtc;
                #endregion
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        #endregion

        #region Control Events

        private void oneGrid1_BeforeItemFocusChange(object sender, Selneza.Asp.Windows.OneControls.OneGrids.Events.ItemFocusEventArgs e)
        {
            try
            {
                // 마지막 컨트롤에서 TAB 키인 경우 처리 막음.
                if (e.KeyDirection == Selneza.BCL.Windows.Controls.KeyDirectionEnums.Right 
                    && e.Control == oneGrid1.GetEnabledLastControl())
                {
                    // Tab on the last enabled control acts like pressing OK; the event args are
                    // passed as null because the handler does not read them.
                    _btnOK_Click(_btnOK, null);
                    // Cancelling keeps focus from wrapping back into the grid.
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
                // On error, focus also stays where it is.
                e.Cancel = true;
            }
        }

        private void oRadioBulk_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // 마지막 선택 설정 저장.
                m_parentForm.m_iniReader.Write("BULK_SO_TR_CD", this.oRadioBulk1.Checked);
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        private void _btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        private void _btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh array is built on each press, so pressing OK again replaces every
                // earlier value.
                m_objParas = new object[28];

                m_objParas[0] = IGlobal.GlobalConfig.CApplication.Language;
                m_objParas[1] = IGlobal.InfoCompany.CompanyCode;
                // 귀속사업장, 담당부서, 담당자는 메인화면 값 참조.
                m_objParas[2] = m_parentForm.oDIV_CD.AControlText;
                // The department filter is sent only at grant level 3 or above, and the employee
                // filter only at level 4; otherwise these slots are null. Slots 5 and 6 always
                // carry the parent's values.
                m_objParas[3] = m_parentForm.m_nGlobalGrant >= 3 ? m_parentForm.oDEPT_CD.AControl.Text.ToString() : null;    // 부서
                m_objParas[4] = m_parentForm.m_nGlobalGrant == 4 ? m_parentForm.oEMP_CD.AControl.Text.ToString() : null;     // 담당자

                m_objParas[5] = m_parentForm.oDEPT_CD.AControlText;
                m_objParas[6] = m_parentForm.oEMP_CD.AControlText;

                m_objParas[7] = oISU_DT.AControlText;
                // Sends "0" for the customer-bulk radio, "1" for the per-order radio, and an empty
                // string if neither is checked.
                m_objParas[8] = this.oRadioBulk1.Checked ? "0" : (this.oRadioBulk2.Checked ? "1" : "");
                m_objParas[9] = oPROC_FG.SelectedValue;
                m_objParas[10] = m_parentForm.oWH_CD.AControlText;
                m_objParas[11] = oLC_CD.AControlText;

                m_objParas[12] = IGlobal.InfoUser.UserCode.ToString();
                m_objParas[13] = Selneza.BCL.Util.Common.Functions.GetLocalComputerIP();

                m_objParas[14] = oSO_DT.AControlText;
                m_objParas[15] = oSO_DT.BControlText;
                m_objParas[16] = oVAT_FG.SelectedValue;
                // A negative SelectedIndex means nothing is chosen, so an empty string is sent
                // instead of reading the selected value.
                m_objParas[17] = oTR_CD.SelectedIndex < 0 ? "" : oTR_CD.GetSelectedValueString();
                m_objParas[18] = oTRADE_GRP.SelectedIndex < 0 ? "" : oTRADE_GRP.GetSelectedValueString();
                m_objParas[19] = oAREA_CD.SelectedIndex < 0 ? "" : oAREA_CD.GetSelectedValueString();
                m_objParas[20] = oAREA_GRP.SelectedIndex < 0 ? "" : oAREA_GRP.GetSelectedValueString();
                m_objParas[21] = oPLN_CD.SelectedIndex < 0 ? "" : oPLN_CD.GetSelectedValueString();
                m_objParas[22] = oMGMT_CD.SelectedIndex < 0 ? "" : oMGMT_CD.GetSelectedValueString();
                m_objParas[23] = oPJT_CD.SelectedIndex < 0 ? "" : oPJT_CD.GetSelectedValueString();
                m_objParas[24] = oDUE_DT.AControlText;
                m_objParas[25] = oDUE_DT.BControlText;
                m_objParas[26] = oSHIPREQ_DT.AControlText;
                m_objParas[27] = oSHIPREQ_DT.BControlText;

                // Set last, so the dialog reports OK only when every slot was assigned without an
                // exception.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        #endregion

        #region Interface Methods
        /// <summary>
        /// Returns false with a null table when OK has not filled the 28 values or the call throws.
        /// Otherwise it runs the procedure that matches the parent's customize mode and returns its
        /// result cast to DataTable.
        /// </summary>
        internal bool GetBulkLSO_Data(out DataTable dtRet)
        {
            try
            {
                if (m_objParas == null || m_objParas.Length != 28)
                {
                    dtRet = null; return false;
                }

                if (m_parentForm.customize == BBD0210.CUSTOMIZE.zallavex)
                {
                    dtRet = (DataTable)IGlobal.IMFrame.Invoke("USP_BBD0210_LSO_BULK_INS_SELECT_35461", m_objParas);
                }
                else
                {
                    dtRet = (DataTable)IGlobal.IMFrame.Invoke("USP_BBD0210_LSO_BULK_INS_SELECT", m_objParas);
                }

                return true;
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
                dtRet = null;
                return false;
            }
        }
        #endregion public interface methods.

        /// <summary>
        /// Releases the designer's component container before the base dialog disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Lays out eight grid rows of conditions, the OK and Cancel buttons, and a panel holding
        /// the read-only caution text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.oneGrid1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
            this.oneGridItem1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oRadioBulk2 = new Selneza.BCL.Windows.Controls.RadioButtonExt();
            this.oRadioBulk1 = new Selneza.BCL.Windows.Controls.RadioButtonExt();
            this.l_Base1 = new Selneza.Asp.Windows.BpControls.L_Base();
            this.oISU_DT = new Selneza.Asp.Windows.BpControls.L_DateJp();
            this.oneGridItem2 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oPROC_FG = new Selneza.Asp.Windows.BpControls.L_Combo();
            this.oLC_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oneGridItem3 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oVAT_FG = new Selneza.Asp.Windows.BpControls.L_Combo();
            this.oSO_DT = new Selneza.Asp.Windows.BpControls.L_Date_DateJp();
            this.oneGridItem4 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oTRADE_GRP = new Selneza.Asp.Windows.BpControls.L_Combo_Button();
            this.oTR_CD = new Selneza.Asp.Windows.BpControls.L_Combo_Button();
            this.oneGridItem5 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oAREA_GRP = new Selneza.Asp.Windows.BpControls.L_Combo_Button();
            this.oAREA_CD = new Selneza.Asp.Windows.BpControls.L_Combo_Button();
            this.oneGridItem6 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oPLN_CD = new Selneza.Asp.Windows.BpControls.L_Combo_Button();
            this.oneGridItem7 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oPJT_CD = new Selneza.Asp.Windows.BpControls.L_Combo_Button();
            this.oMGMT_CD = new Selneza.Asp.Windows.BpControls.L_Combo_Button();
            this.oneGridItem8 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oSHIPREQ_DT = new Selneza.Asp.Windows.BpControls.L_Date_DateJp();
            this.oDUE_DT = new Selneza.Asp.Windows.BpControls.L_Date_DateJp();
            this.panelExt1 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.labelCaution = new Selneza.BCL.Windows.Controls.TextBoxExt();
            this.imageButton1 = new Selneza.BCL.Windows.Controls.ImageButton(this.components);
            this._btnOK = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this._btnCancel = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this._MainArea.SuspendLayout();
            this.oneGridItem1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oRadioBulk2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRadioBulk1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oISU_DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oISU_DT.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oISU_DT.AControl.MaskEditBox)).BeginInit();
            this.oneGridItem2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oPROC_FG.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oLC_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oLC_CD.CControl)).BeginInit();
            this.oneGridItem3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oVAT_FG.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSO_DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSO_DT.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSO_DT.AControl.MaskEditBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSO_DT.BControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSO_DT.BControl.MaskEditBox)).BeginInit();
            this.oneGridItem4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oTRADE_GRP.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTR_CD.AControl)).BeginInit();
            this.oneGridItem5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oAREA_GRP.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oAREA_CD.AControl)).BeginInit();
            this.oneGridItem6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oPLN_CD.AControl)).BeginInit();
            this.oneGridItem7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oPJT_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oMGMT_CD.AControl)).BeginInit();
            this.oneGridItem8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oSHIPREQ_DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSHIPREQ_DT.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSHIPREQ_DT.AControl.MaskEditBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSHIPREQ_DT.BControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSHIPREQ_DT.BControl.MaskEditBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDUE_DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDUE_DT.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDUE_DT.AControl.MaskEditBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDUE_DT.BControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDUE_DT.BControl.MaskEditBox)).BeginInit();
            this.panelExt1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelCaution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).BeginInit();
            this.SuspendLayout();
            // 
            // _MainArea
            // 
            this._MainArea.Controls.Add(this._btnCancel);
            this._MainArea.Controls.Add(this._btnOK);
            this._MainArea.Controls.Add(this.panelExt1);
            this._MainArea.Controls.Add(this.oneGrid1);
            this._MainArea.Size = new System.Drawing.Size(571, 326);
            // 
            // oneGrid1
            // 
            this.oneGrid1.AutoScroll = true;
            this.oneGrid1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oneGrid1.ItemCollection.AddRange(new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem[] {
            this.oneGridItem1,
            this.oneGridItem2,
            this.oneGridItem3,
            this.oneGridItem4,
            this.oneGridItem5,
            this.oneGridItem6,
            this.oneGridItem7,
            this.oneGridItem8});
            this.oneGrid1.Location = new System.Drawing.Point(0, 0);
            this.oneGrid1.Name = "oneGrid1";
            this.oneGrid1.Size = new System.Drawing.Size(571, 192);
            this.oneGrid1.TabIndex = 0;
            // 
            // oneGridItem1
            // 
            this.oneGridItem1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem1.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oneGridItem1.Controls.Add(this.oRadioBulk2);
            this.oneGridItem1.Controls.Add(this.oRadioBulk1);
            this.oneGridItem1.Controls.Add(this.l_Base1);
            this.oneGridItem1.Controls.Add(this.oISU_DT);
            this.oneGridItem1.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Manual;
            this.oneGridItem1.Location = new System.Drawing.Point(0, 0);
            this.oneGridItem1.Name = "oneGridItem1";
            this.oneGridItem1.Size = new System.Drawing.Size(561, 22);
            this.oneGridItem1.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Medium;
            this.oneGridItem1.TabIndex = 0;
            // 
            // oRadioBulk2
            // 
            this.oRadioBulk2.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oRadioBulk2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.oRadioBulk2.Location = new System.Drawing.Point(454, 1);
            this.oRadioBulk2.Name = "oRadioBulk2";
            this.oRadioBulk2.Size = new System.Drawing.Size(85, 21);
            this.oRadioBulk2.TabIndex = 3;
            this.oRadioBulk2.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1336, "주문건별");
            this.oRadioBulk2.UseVisualStyleBackColor = false;
            // 
            // oRadioBulk1
            // 
            this.oRadioBulk1.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oRadioBulk1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.oRadioBulk1.Location = new System.Drawing.Point(367, 1);
            this.oRadioBulk1.Name = "oRadioBulk1";
            this.oRadioBulk1.Size = new System.Drawing.Size(85, 21);
            this.oRadioBulk1.TabIndex = 2;
            this.oRadioBulk1.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1337, "고객일괄");
            this.oRadioBulk1.UseVisualStyleBackColor = false;
            // 
            // l_Base1
            // 
            this.l_Base1.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.l_Base1.Code1 = null;
            this.l_Base1.Code2 = null;
            this.l_Base1.Code3 = null;
            this.l_Base1.CompanyCode = null;
            this.l_Base1.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.l_Base1.LabelSize = new System.Drawing.Size(80, 18);
            this.l_Base1.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1338, "조건");
            this.l_Base1.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_Base1.Location = new System.Drawing.Point(281, 1);
            this.l_Base1.Name = "l_Base1";
            this.l_Base1.SearchKeyword = null;
            this.l_Base1.Size = new System.Drawing.Size(84, 18);
            this.l_Base1.TabIndex = 1;
            this.l_Base1.Text = "l_Base1";
            this.l_Base1.WhereClause = null;
            // 
            // oISU_DT
            // 
            this.oISU_DT.AControl.CalendarBackColor = System.Drawing.Color.White;
            this.oISU_DT.AControl.DayColor = System.Drawing.SystemColors.ControlText;
            this.oISU_DT.AControl.ExpressionStyle = Selneza.BCL.Windows.Controls.ExpressionStyleEnums.Normal;
            this.oISU_DT.AControl.FriDayColor = System.Drawing.Color.Blue;
            this.oISU_DT.AControl.Location = new System.Drawing.Point(83, 0);
            this.oISU_DT.AControl.Mask = "##/##";
            this.oISU_DT.AControl.MaskBackColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oISU_DT.AControl.MaskEditBox.AccessibleDescription = "MaskedEdit TextBox";
            this.oISU_DT.AControl.MaskEditBox.AccessibleName = "MaskedEditBox";
            this.oISU_DT.AControl.MaskEditBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.oISU_DT.AControl.MaskEditBox.AllowPrompt = false;
            this.oISU_DT.AControl.MaskEditBox.AutoSkip = false;
            this.oISU_DT.AControl.MaskEditBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oISU_DT.AControl.MaskEditBox.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.oISU_DT.AControl.MaskEditBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oISU_DT.AControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.ExcludeLiterals;
            this.oISU_DT.AControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
            this.oISU_DT.AControl.MaskEditBox.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.oISU_DT.AControl.MaskEditBox.Enabled = true;
            this.oISU_DT.AControl.MaskEditBox.FocusedSelectAll = true;
            this.oISU_DT.AControl.MaskEditBox.ForeColor = System.Drawing.Color.Black;
            this.oISU_DT.AControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.oISU_DT.AControl.MaskEditBox.IsRaiseDataChangedEvent = false;
            this.oISU_DT.AControl.MaskEditBox.Location = new System.Drawing.Point(42, 0);
            this.oISU_DT.AControl.MaskEditBox.Mask = "##/##";
            this.oISU_DT.AControl.MaskEditBox.MaxLength = 5;
            this.oISU_DT.AControl.MaskEditBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oISU_DT.AControl.MaskEditBox.Name = "";
            this.oISU_DT.AControl.MaskEditBox.PaddingCharacterInt = 32;
            this.oISU_DT.AControl.MaskEditBox.PassivePromptCharacterInt = 95;
            this.oISU_DT.AControl.MaskEditBox.PromptCharacterInt = 95;
            this.oISU_DT.AControl.MaskEditBox.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
            this.oISU_DT.AControl.MaskEditBox.RequireInput = true;
            this.oISU_DT.AControl.MaskEditBox.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oISU_DT.AControl.MaskEditBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oISU_DT.AControl.MaskEditBox.SelectedAllEnabled = false;
            this.oISU_DT.AControl.MaskEditBox.Size = new System.Drawing.Size(37, 18);
            this.oISU_DT.AControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.None;
            this.oISU_DT.AControl.MaskEditBox.TabIndex = 0;
            this.oISU_DT.AControl.MaskEditBox.UseLocaleDefault = false;
            this.oISU_DT.AControl.MaskEditBox.UseUserOverride = true;
            this.oISU_DT.AControl.MaskEditBox.ValidCharacter = null;
            this.oISU_DT.AControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oISU_DT.AControl.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.oISU_DT.AControl.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.oISU_DT.AControl.Modified = false;
            this.oISU_DT.AControl.Name = "";
            this.oISU_DT.AControl.SelectedDayColor = System.Drawing.Color.FromArgb(253, 228, 153);
            this.oISU_DT.AControl.ShowEraComboButton = false;
            this.oISU_DT.AControl.ShowToDay = true;
            this.oISU_DT.AControl.ShowTodayCircle = true;
            this.oISU_DT.AControl.ShowUpDown = false;
            this.oISU_DT.AControl.Size = new System.Drawing.Size(101, 18);
            this.oISU_DT.AControl.SunDayColor = System.Drawing.Color.Red;
            this.oISU_DT.AControl.TabIndex = 1;
            this.oISU_DT.AControl.TitleBackColor = System.Drawing.SystemColors.Control;
            this.oISU_DT.AControl.TitleForeColor = System.Drawing.Color.Black;
            this.oISU_DT.AControl.ToDayColor = System.Drawing.Color.Red;
            this.oISU_DT.AControl.TrailingForeColor = System.Drawing.SystemColors.ControlDark;
            this.oISU_DT.AControl.Value = new System.DateTime(0L);
            this.oISU_DT.AControl.VisibleButton = true;
            this.oISU_DT.AControlSize = new System.Drawing.Size(101, 18);
            this.oISU_DT.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oISU_DT.Code1 = null;
            this.oISU_DT.Code2 = null;
            this.oISU_DT.Code3 = null;
            this.oISU_DT.CompanyCode = null;
            this.oISU_DT.DatePickerMaskFormat = "##/##";
            this.oISU_DT.ExpressionStyle = Selneza.BCL.Windows.Controls.ExpressionStyleEnums.Normal;
            this.oISU_DT.IsRequireControl = true;
            this.oISU_DT.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oISU_DT.LabelSize = new System.Drawing.Size(80, 18);
            this.oISU_DT.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1009, "출고일자");
            this.oISU_DT.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oISU_DT.Location = new System.Drawing.Point(2, 1);
            this.oISU_DT.Name = "oISU_DT";
            this.oISU_DT.RequiredInput = true;
            this.oISU_DT.SearchKeyword = null;
            this.oISU_DT.ShowEraComboButton = false;
            this.oISU_DT.Size = new System.Drawing.Size(277, 18);
            this.oISU_DT.TabIndex = 0;
            this.oISU_DT.Text = "l_Date1";
            this.oISU_DT.WhereClause = null;
            // 
            // oneGridItem2
            // 
            this.oneGridItem2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem2.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oneGridItem2.Controls.Add(this.oPROC_FG);
            this.oneGridItem2.Controls.Add(this.oLC_CD);
            this.oneGridItem2.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.AutoSize;
            this.oneGridItem2.Location = new System.Drawing.Point(0, 22);
            this.oneGridItem2.Name = "oneGridItem2";
            this.oneGridItem2.Size = new System.Drawing.Size(561, 22);
            this.oneGridItem2.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Medium;
            this.oneGridItem2.TabIndex = 1;
            // 
            // oPROC_FG
            // 
            this.oPROC_FG.AControl.BackColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oPROC_FG.AControl.DisabledBackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.oPROC_FG.AControl.Enabled = true;
            this.oPROC_FG.AControl.FlatBorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.oPROC_FG.AControl.IsChangeableDropDownStyle = true;
            this.oPROC_FG.AControl.ItemHeight = 15;
            this.oPROC_FG.AControl.Location = new System.Drawing.Point(83, 0);
            this.oPROC_FG.AControl.Name = "";
            this.oPROC_FG.AControl.ReadOnlyBpControl = false;
            this.oPROC_FG.AControl.RequireInput = true;
            this.oPROC_FG.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oPROC_FG.AControl.SelectTotalInclude = false;
            this.oPROC_FG.AControl.Size = new System.Drawing.Size(194, 18);
            this.oPROC_FG.AControl.TabIndex = 1;
            this.oPROC_FG.AControl.TimerIntervalu = 100;
            this.oPROC_FG.AControl.TotalInclude = false;
            this.oPROC_FG.AControlRequiredInput = true;
            this.oPROC_FG.AControlSize = new System.Drawing.Size(194, 18);
            this.oPROC_FG.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oPROC_FG.Code1 = null;
            this.oPROC_FG.Code2 = null;
            this.oPROC_FG.Code3 = null;
            this.oPROC_FG.CompanyCode = null;
            this.oPROC_FG.IsRequireControl = true;
            this.oPROC_FG.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oPROC_FG.LabelSize = new System.Drawing.Size(80, 18);
            this.oPROC_FG.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1339, "마감구분");
            this.oPROC_FG.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oPROC_FG.Location = new System.Drawing.Point(281, 1);
            this.oPROC_FG.Name = "oPROC_FG";
            this.oPROC_FG.RequiredInput = true;
            this.oPROC_FG.SearchKeyword = null;
            this.oPROC_FG.Size = new System.Drawing.Size(277, 18);
            this.oPROC_FG.TabIndex = 1;
            this.oPROC_FG.Text = "l_Combo1";
            this.oPROC_FG.WhereClause = null;
            // 
            // oLC_CD
            // 
            this.oLC_CD.AControl.AutoSkip = true;
            this.oLC_CD.AControl.BackColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oLC_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.oLC_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oLC_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.oLC_CD.AControl.Enabled = true;
            this.oLC_CD.AControl.FocusedSelectAll = true;
            this.oLC_CD.AControl.ForeColor = System.Drawing.Color.Black;
            this.oLC_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.oLC_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oLC_CD.AControl.Location = new System.Drawing.Point(83, 0);
            this.oLC_CD.AControl.MaxLength = 4;
            this.oLC_CD.AControl.Name = "";
            this.oLC_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
            this.oLC_CD.AControl.RequireInput = true;
            this.oLC_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oLC_CD.AControl.SelectedAllEnabled = false;
            this.oLC_CD.AControl.Size = new System.Drawing.Size(50, 18);
            this.oLC_CD.AControl.TabIndex = 1;
            this.oLC_CD.AControl.ValidCharacter = null;
            this.oLC_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oLC_CD.AControlBackColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oLC_CD.AControlMaxLength = 4;
            this.oLC_CD.AControlSize = new System.Drawing.Size(50, 18);
            this.oLC_CD.AControlValidCharacter = null;
            this.oLC_CD.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oLC_CD.CControl.AutoSkip = true;
            this.oLC_CD.CControl.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.oLC_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.oLC_CD.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oLC_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.oLC_CD.CControl.Enabled = false;
            this.oLC_CD.CControl.FocusedSelectAll = true;
            this.oLC_CD.CControl.ForeColor = System.Drawing.Color.Black;
            this.oLC_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.oLC_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oLC_CD.CControl.Location = new System.Drawing.Point(155, 0);
            this.oLC_CD.CControl.Name = "";
            this.oLC_CD.CControl.ReadOnly = true;
            this.oLC_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
            this.oLC_CD.CControl.RequireInput = false;
            this.oLC_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oLC_CD.CControl.SelectedAllEnabled = false;
            this.oLC_CD.CControl.Size = new System.Drawing.Size(122, 18);
            this.oLC_CD.CControl.TabIndex = 3;
            this.oLC_CD.CControl.ValidCharacter = null;
            this.oLC_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oLC_CD.CControlSize = new System.Drawing.Size(122, 18);
            this.oLC_CD.Code1 = null;
            this.oLC_CD.Code2 = null;
            this.oLC_CD.Code3 = null;
            this.oLC_CD.CompanyCode = null;
            this.oLC_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.LC_CD;
            this.oLC_CD.IsRequireControl = true;
            this.oLC_CD.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oLC_CD.LabelSize = new System.Drawing.Size(80, 18);
            this.oLC_CD.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1340, "출고장소");
            this.oLC_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oLC_CD.Location = new System.Drawing.Point(2, 1);
            this.oLC_CD.Name = "oLC_CD";
            this.oLC_CD.RequiredInput = true;
            this.oLC_CD.SearchKeyword = null;
            this.oLC_CD.Size = new System.Drawing.Size(277, 18);
            this.oLC_CD.TabIndex = 0;
            this.oLC_CD.Text = "l_Text_Button_Text1";
            this.oLC_CD.WhereClause = null;
            // 
            // oneGridItem3
            // 
            this.oneGridItem3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem3.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oneGridItem3.Controls.Add(this.oVAT_FG);
            this.oneGridItem3.Controls.Add(this.oSO_DT);
            this.oneGridItem3.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.AutoSize;
            this.oneGridItem3.Location = new System.Drawing.Point(0, 44);
            this.oneGridItem3.Name = "oneGridItem3";
            this.oneGridItem3.Size = new System.Drawing.Size(561, 22);
            this.oneGridItem3.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Medium;
            this.oneGridItem3.TabIndex = 2;
            // 
            // oVAT_FG
            // 
            this.oVAT_FG.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oVAT_FG.AControl.DisabledBackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.oVAT_FG.AControl.Enabled = true;
            this.oVAT_FG.AControl.FlatBorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.oVAT_FG.AControl.IsChangeableDropDownStyle = true;
            this.oVAT_FG.AControl.ItemHeight = 15;
            this.oVAT_FG.AControl.Location = new System.Drawing.Point(83, 0);
            this.oVAT_FG.AControl.Name = "";
            this.oVAT_FG.AControl.ReadOnlyBpControl = false;
            this.oVAT_FG.AControl.RequireInput = false;
            this.oVAT_FG.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oVAT_FG.AControl.SelectTotalInclude = false;
            this.oVAT_FG.AControl.Size = new System.Drawing.Size(194, 18);
            this.oVAT_FG.AControl.TabIndex = 1;
            this.oVAT_FG.AControl.TimerIntervalu = 100;
            this.oVAT_FG.AControl.TotalInclude = true;
            this.oVAT_FG.AControlSize = new System.Drawing.Size(194, 18);
            this.oVAT_FG.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oVAT_FG.Code1 = null;
            this.oVAT_FG.Code2 = null;
            this.oVAT_FG.Code3 = null;
            this.oVAT_FG.CompanyCode = null;
            this.oVAT_FG.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oVAT_FG.LabelSize = new System.Drawing.Size(80, 18);
            this.oVAT_FG.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1013, "과세구분");
            this.oVAT_FG.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oVAT_FG.Location = new System.Drawing.Point(281, 1);
            this.oVAT_FG.Name = "oVAT_FG";
            this.oVAT_FG.SearchKeyword = null;
            this.oVAT_FG.Size = new System.Drawing.Size(277, 18);
            this.oVAT_FG.TabIndex = 2;
            this.oVAT_FG.Text = "l_Combo2";
            this.oVAT_FG.TotalInclude = true;
            this.oVAT_FG.WhereClause = null;
            // 
            // oSO_DT
            // 
            this.oSO_DT.AControl.CalendarBackColor = System.Drawing.Color.White;
            this.oSO_DT.AControl.DayColor = System.Drawing.SystemColors.ControlText;
            this.oSO_DT.AControl.ExpressionStyle = Selneza.BCL.Windows.Controls.ExpressionStyleEnums.Normal;
            this.oSO_DT.AControl.FriDayColor = System.Drawing.Color.Blue;
            this.oSO_DT.AControl.Location = new System.Drawing.Point(83, 0);
            this.oSO_DT.AControl.Mask = "##/##";
            this.oSO_DT.AControl.MaskBackColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oSO_DT.AControl.MaskEditBox.AccessibleDescription = "MaskedEdit TextBox";
            this.oSO_DT.AControl.MaskEditBox.AccessibleName = "MaskedEditBox";
            this.oSO_DT.AControl.MaskEditBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.oSO_DT.AControl.MaskEditBox.AllowPrompt = false;
            this.oSO_DT.AControl.MaskEditBox.AutoSkip = false;
            this.oSO_DT.AControl.MaskEditBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oSO_DT.AControl.MaskEditBox.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.oSO_DT.AControl.MaskEditBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oSO_DT.AControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.ExcludeLiterals;
            this.oSO_DT.AControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
            this.oSO_DT.AControl.MaskEditBox.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.oSO_DT.AControl.MaskEditBox.Enabled = true;
            this.oSO_DT.AControl.MaskEditBox.FocusedSelectAll = true;
            this.oSO_DT.AControl.MaskEditBox.ForeColor = System.Drawing.Color.Black;
            this.oSO_DT.AControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.oSO_DT.AControl.MaskEditBox.IsRaiseDataChangedEvent = false;
            this.oSO_DT.AControl.MaskEditBox.Location = new System.Drawing.Point(42, 0);
            this.oSO_DT.AControl.MaskEditBox.Mask = "##/##";
            this.oSO_DT.AControl.MaskEditBox.MaxLength = 5;
            this.oSO_DT.AControl.MaskEditBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oSO_DT.AControl.MaskEditBox.Name = "";
            this.oSO_DT.AControl.MaskEditBox.PaddingCharacterInt = 32;
            this.oSO_DT.AControl.MaskEditBox.PassivePromptCharacterInt = 95;
            this.oSO_DT.AControl.MaskEditBox.PromptCharacterInt = 95;
            this.oSO_DT.AControl.MaskEditBox.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
            this.oSO_DT.AControl.MaskEditBox.RequireInput = true;
            this.oSO_DT.AControl.MaskEditBox.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oSO_DT.AControl.MaskEditBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oSO_DT.AControl.MaskEditBox.SelectedAllEnabled = false;
            this.oSO_DT.AControl.MaskEditBox.Size = new System.Drawing.Size(37, 18);
            this.oSO_DT.AControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.None;
            this.oSO_DT.AControl.MaskEditBox.TabIndex = 0;
            this.oSO_DT.AControl.MaskEditBox.UseLocaleDefault = false;
            this.oSO_DT.AControl.MaskEditBox.UseUserOverride = true;
            this.oSO_DT.AControl.MaskEditBox.ValidCharacter = null;
            this.oSO_DT.AControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oSO_DT.AControl.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.oSO_DT.AControl.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.oSO_DT.AControl.Modified = false;
            this.oSO_DT.AControl.Name = "";
            this.oSO_DT.AControl.SelectedDayColor = System.Drawing.Color.FromArgb(253, 228, 153);
            this.oSO_DT.AControl.ShowEraComboButton = false;
            this.oSO_DT.AControl.ShowToDay = true;
            this.oSO_DT.AControl.ShowTodayCircle = true;
            this.oSO_DT.AControl.ShowUpDown = false;
            this.oSO_DT.AControl.Size = new System.Drawing.Size(83, 18);
            this.oSO_DT.AControl.SunDayColor = System.Drawing.Color.Red;
            this.oSO_DT.AControl.TabIndex = 1;
            this.oSO_DT.AControl.TitleBackColor = System.Drawing.SystemColors.Control;
            this.oSO_DT.AControl.TitleForeColor = System.Drawing.Color.Black;
            this.oSO_DT.AControl.ToDayColor = System.Drawing.Color.Red;
            this.oSO_DT.AControl.TrailingForeColor = System.Drawing.SystemColors.ControlDark;
            this.oSO_DT.AControl.Value = new System.DateTime(0L);
            this.oSO_DT.AControl.VisibleButton = false;
            this.oSO_DT.AControlButtonVisible = false;
            this.oSO_DT.AControlSize = new System.Drawing.Size(83, 18);
            this.oSO_DT.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oSO_DT.BControl.CalendarBackColor = System.Drawing.Color.White;
            this.oSO_DT.BControl.DayColor = System.Drawing.SystemColors.ControlText;
            this.oSO_DT.BControl.ExpressionStyle = Selneza.BCL.Windows.Controls.ExpressionStyleEnums.Normal;
            this.oSO_DT.BControl.FriDayColor = System.Drawing.Color.Blue;
            this.oSO_DT.BControl.Location = new System.Drawing.Point(180, 0);
            this.oSO_DT.BControl.Mask = "##/##";
            this.oSO_DT.BControl.MaskBackColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oSO_DT.BControl.MaskEditBox.AllowPrompt = false;
            this.oSO_DT.BControl.MaskEditBox.AutoSkip = false;
            this.oSO_DT.BControl.MaskEditBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oSO_DT.BControl.MaskEditBox.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.oSO_DT.BControl.MaskEditBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oSO_DT.BControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.ExcludeLiterals;
            this.oSO_DT.BControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
            this.oSO_DT.BControl.MaskEditBox.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.oSO_DT.BControl.MaskEditBox.Enabled = true;
            this.oSO_DT.BControl.MaskEditBox.FocusedSelectAll = true;
            this.oSO_DT.BControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.oSO_DT.BControl.MaskEditBox.IsRaiseDataChangedEvent = false;
            this.oSO_DT.BControl.MaskEditBox.Location = new System.Drawing.Point(42, 0);
            this.oSO_DT.BControl.MaskEditBox.Mask = "##/##";
            this.oSO_DT.BControl.MaskEditBox.MaxLength = 5;
            this.oSO_DT.BControl.MaskEditBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oSO_DT.BControl.MaskEditBox.Name = "";
            this.oSO_DT.BControl.MaskEditBox.PaddingCharacterInt = 32;
            this.oSO_DT.BControl.MaskEditBox.PassivePromptCharacterInt = 95;
            this.oSO_DT.BControl.MaskEditBox.PromptCharacterInt = 95;
            this.oSO_DT.BControl.MaskEditBox.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
            this.oSO_DT.BControl.MaskEditBox.RequireInput = true;
            this.oSO_DT.BControl.MaskEditBox.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oSO_DT.BControl.MaskEditBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oSO_DT.BControl.MaskEditBox.SelectedAllEnabled = false;
            this.oSO_DT.BControl.MaskEditBox.Size = new System.Drawing.Size(37, 18);
            this.oSO_DT.BControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.None;
            this.oSO_DT.BControl.MaskEditBox.TabIndex = 1;
            this.oSO_DT.BControl.MaskEditBox.UseLocaleDefault = false;
            this.oSO_DT.BControl.MaskEditBox.UseUserOverride = true;
            this.oSO_DT.BControl.MaskEditBox.ValidCharacter = null;
            this.oSO_DT.BControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oSO_DT.BControl.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.oSO_DT.BControl.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.oSO_DT.BControl.Modified = false;
            this.oSO_DT.BControl.Name = "";
            this.oSO_DT.BControl.SelectedDayColor = System.Drawing.Color.FromArgb(253, 228, 153);
            this.oSO_DT.BControl.ShowEraComboButton = false;
            this.oSO_DT.BControl.ShowToDay = true;
            this.oSO_DT.BControl.ShowTodayCircle = true;
            this.oSO_DT.BControl.ShowUpDown = false;
            this.oSO_DT.BControl.Size = new System.Drawing.Size(101, 18);
            this.oSO_DT.BControl.SunDayColor = System.Drawing.Color.Red;
            this.oSO_DT.BControl.TabIndex = 3;
            this.oSO_DT.BControl.TitleBackColor = System.Drawing.SystemColors.Control;
            this.oSO_DT.BControl.TitleForeColor = System.Drawing.Color.Black;
            this.oSO_DT.BControl.ToDayColor = System.Drawing.Color.Red;
            this.oSO_DT.BControl.TrailingForeColor = System.Drawing.SystemColors.ControlDark;
            this.oSO_DT.BControl.Value = new System.DateTime(0L);
            this.oSO_DT.BControl.VisibleButton = true;
            this.oSO_DT.BControlSize = new System.Drawing.Size(101, 18);
            this.oSO_DT.Code1 = null;
            this.oSO_DT.Code2 = null;
            this.oSO_DT.Code3 = null;
            this.oSO_DT.CompanyCode = null;
            this.oSO_DT.DatePickerJpMaskFormat2 = "##/##";
            this.oSO_DT.DatePickerMaskFormat = "##/##";
            this.oSO_DT.ExpressionStyle = Selneza.BCL.Windows.Controls.ExpressionStyleEnums.Normal;
            this.oSO_DT.IsRequireControl = true;
            this.oSO_DT.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oSO_DT.LabelSize = new System.Drawing.Size(80, 18);
            this.oSO_DT.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1279, "주문기간");
            this.oSO_DT.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oSO_DT.Location = new System.Drawing.Point(2, 1);
            this.oSO_DT.Name = "oSO_DT";
            this.oSO_DT.RequiredInput = true;
            this.oSO_DT.SearchKeyword = null;
            this.oSO_DT.ShowEraComboButton = false;
            this.oSO_DT.Size = new System.Drawing.Size(277, 18);
            this.oSO_DT.TabIndex = 1;
            this.oSO_DT.Text = "l_Date_Date1";
            this.oSO_DT.WhereClause = null;
            // 
            // oneGridItem4
            // 
            this.oneGridItem4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem4.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oneGridItem4.Controls.Add(this.oTRADE_GRP);
            this.oneGridItem4.Controls.Add(this.oTR_CD);
            this.oneGridItem4.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.AutoSize;
            this.oneGridItem4.Location = new System.Drawing.Point(0, 66);
            this.oneGridItem4.Name = "oneGridItem4";
            this.oneGridItem4.Size = new System.Drawing.Size(561, 22);
            this.oneGridItem4.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Medium;
            this.oneGridItem4.TabIndex = 3;
            // 
            // oTRADE_GRP
            // 
            this.oTRADE_GRP.AControl.BackColor = System.Drawing.Color.White;
            this.oTRADE_GRP.AControl.DisabledBackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.oTRADE_GRP.AControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.oTRADE_GRP.AControl.Enabled = true;
            this.oTRADE_GRP.AControl.FlatBorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.oTRADE_GRP.AControl.IsChangeableDropDownStyle = false;
            this.oTRADE_GRP.AControl.ItemHeight = 15;
            this.oTRADE_GRP.AControl.Location = new System.Drawing.Point(83, 0);
            this.oTRADE_GRP.AControl.Name = "";
            this.oTRADE_GRP.AControl.ReadOnlyBpControl = false;
            this.oTRADE_GRP.AControl.RequireInput = false;
            this.oTRADE_GRP.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oTRADE_GRP.AControl.SelectTotalInclude = true;
            this.oTRADE_GRP.AControl.Size = new System.Drawing.Size(175, 18);
            this.oTRADE_GRP.AControl.TabIndex = 1;
            this.oTRADE_GRP.AControl.TimerIntervalu = 100;
            this.oTRADE_GRP.AControl.TotalInclude = false;
            this.oTRADE_GRP.AControlSize = new System.Drawing.Size(175, 18);
            this.oTRADE_GRP.AllowMultiSelect = true;
            this.oTRADE_GRP.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oTRADE_GRP.Code1 = null;
            this.oTRADE_GRP.Code2 = "TM";
            this.oTRADE_GRP.Code3 = null;
            this.oTRADE_GRP.CompanyCode = null;
            this.oTRADE_GRP.DisplayOption = Selneza.Asp.Windows.BpControls.DisplayOptionType.CodeAndName;
            this.oTRADE_GRP.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.CODE_DTL;
            this.oTRADE_GRP.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oTRADE_GRP.LabelSize = new System.Drawing.Size(80, 18);
            this.oTRADE_GRP.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1341, "고객분류");
            this.oTRADE_GRP.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oTRADE_GRP.Location = new System.Drawing.Point(281, 1);
            this.oTRADE_GRP.Name = "oTRADE_GRP";
            this.oTRADE_GRP.SearchKeyword = null;
            this.oTRADE_GRP.SelectTotalInclude = true;
            this.oTRADE_GRP.Size = new System.Drawing.Size(277, 18);
            this.oTRADE_GRP.TabIndex = 1;
            this.oTRADE_GRP.Text = "l_Combo_Button2";
            this.oTRADE_GRP.WhereClause = null;
            // 
            // oTR_CD
            // 
            this.oTR_CD.AControl.BackColor = System.Drawing.Color.White;
            this.oTR_CD.AControl.DisabledBackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.oTR_CD.AControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.oTR_CD.AControl.Enabled = true;
            this.oTR_CD.AControl.FlatBorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.oTR_CD.AControl.IsChangeableDropDownStyle = false;
            this.oTR_CD.AControl.ItemHeight = 15;
            this.oTR_CD.AControl.Location = new System.Drawing.Point(83, 0);
            this.oTR_CD.AControl.Name = "";
            this.oTR_CD.AControl.ReadOnlyBpControl = false;
            this.oTR_CD.AControl.RequireInput = false;
            this.oTR_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oTR_CD.AControl.SelectTotalInclude = true;
            this.oTR_CD.AControl.Size = new System.Drawing.Size(175, 18);
            this.oTR_CD.AControl.TabIndex = 1;
            this.oTR_CD.AControl.TimerIntervalu = 100;
            this.oTR_CD.AControl.TotalInclude = false;
            this.oTR_CD.AControlSize = new System.Drawing.Size(175, 18);
            this.oTR_CD.AllowMultiSelect = true;
            this.oTR_CD.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oTR_CD.Code1 = null;
            this.oTR_CD.Code2 = null;
            this.oTR_CD.Code3 = null;
            this.oTR_CD.CompanyCode = null;
            this.oTR_CD.DisplayOption = Selneza.Asp.Windows.BpControls.DisplayOptionType.CodeAndName;
            this.oTR_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.TR_CD;
            this.oTR_CD.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oTR_CD.LabelSize = new System.Drawing.Size(80, 18);
            this.oTR_CD.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1010, "고객");
            this.oTR_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oTR_CD.Location = new System.Drawing.Point(2, 1);
            this.oTR_CD.Name = "oTR_CD";
            this.oTR_CD.SearchKeyword = null;
            this.oTR_CD.SelectTotalInclude = true;
            this.oTR_CD.Size = new System.Drawing.Size(277, 18);
            this.oTR_CD.TabIndex = 0;
            this.oTR_CD.Text = "l_Combo_Button1";
            this.oTR_CD.WhereClause = null;
            // 
            // oneGridItem5
            // 
            this.oneGridItem5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem5.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oneGridItem5.Controls.Add(this.oAREA_GRP);
            this.oneGridItem5.Controls.Add(this.oAREA_CD);
            this.oneGridItem5.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.AutoSize;
            this.oneGridItem5.Location = new System.Drawing.Point(0, 88);
            this.oneGridItem5.Name = "oneGridItem5";
            this.oneGridItem5.Size = new System.Drawing.Size(561, 22);
            this.oneGridItem5.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Medium;
            this.oneGridItem5.TabIndex = 4;
            // 
            // oAREA_GRP
            // 
            this.oAREA_GRP.AControl.BackColor = System.Drawing.Color.White;
            this.oAREA_GRP.AControl.DisabledBackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.oAREA_GRP.AControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.oAREA_GRP.AControl.Enabled = true;
            this.oAREA_GRP.AControl.FlatBorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.oAREA_GRP.AControl.IsChangeableDropDownStyle = false;
            this.oAREA_GRP.AControl.ItemHeight = 15;
            this.oAREA_GRP.AControl.Location = new System.Drawing.Point(83, 0);
            this.oAREA_GRP.AControl.Name = "";
            this.oAREA_GRP.AControl.ReadOnlyBpControl = false;
            this.oAREA_GRP.AControl.RequireInput = false;
            this.oAREA_GRP.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oAREA_GRP.AControl.SelectTotalInclude = true;
            this.oAREA_GRP.AControl.Size = new System.Drawing.Size(175, 18);
            this.oAREA_GRP.AControl.TabIndex = 1;
            this.oAREA_GRP.AControl.TimerIntervalu = 100;
            this.oAREA_GRP.AControl.TotalInclude = false;
            this.oAREA_GRP.AControlSize = new System.Drawing.Size(175, 18);
            this.oAREA_GRP.AllowMultiSelect = true;
            this.oAREA_GRP.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oAREA_GRP.Code1 = null;
            this.oAREA_GRP.Code2 = "AG";
            this.oAREA_GRP.Code3 = null;
            this.oAREA_GRP.CompanyCode = null;
            this.oAREA_GRP.DisplayOption = Selneza.Asp.Windows.BpControls.DisplayOptionType.CodeAndName;
            this.oAREA_GRP.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.CODE_DTL;
            this.oAREA_GRP.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oAREA_GRP.LabelSize = new System.Drawing.Size(80, 18);
            this.oAREA_GRP.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1342, "지역그룹");
            this.oAREA_GRP.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oAREA_GRP.Location = new System.Drawing.Point(281, 1);
            this.oAREA_GRP.Name = "oAREA_GRP";
            this.oAREA_GRP.SearchKeyword = null;
            this.oAREA_GRP.SelectTotalInclude = true;
            this.oAREA_GRP.Size = new System.Drawing.Size(277, 18);
            this.oAREA_GRP.TabIndex = 3;
            this.oAREA_GRP.Text = "l_Combo_Button3";
            this.oAREA_GRP.WhereClause = null;
            // 
            // oAREA_CD
            // 
            this.oAREA_CD.AControl.BackColor = System.Drawing.Color.White;
            this.oAREA_CD.AControl.DisabledBackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.oAREA_CD.AControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.oAREA_CD.AControl.Enabled = true;
            this.oAREA_CD.AControl.FlatBorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.oAREA_CD.AControl.IsChangeableDropDownStyle = false;
            this.oAREA_CD.AControl.ItemHeight = 15;
            this.oAREA_CD.AControl.Location = new System.Drawing.Point(83, 0);
            this.oAREA_CD.AControl.Name = "";
            this.oAREA_CD.AControl.ReadOnlyBpControl = false;
            this.oAREA_CD.AControl.RequireInput = false;
            this.oAREA_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oAREA_CD.AControl.SelectTotalInclude = true;
            this.oAREA_CD.AControl.Size = new System.Drawing.Size(175, 18);
            this.oAREA_CD.AControl.TabIndex = 1;
            this.oAREA_CD.AControl.TimerIntervalu = 100;
            this.oAREA_CD.AControl.TotalInclude = false;
            this.oAREA_CD.AControlSize = new System.Drawing.Size(175, 18);
            this.oAREA_CD.AllowMultiSelect = true;
            this.oAREA_CD.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oAREA_CD.Code1 = null;
            this.oAREA_CD.Code2 = "AM";
            this.oAREA_CD.Code3 = null;
            this.oAREA_CD.CompanyCode = null;
            this.oAREA_CD.DisplayOption = Selneza.Asp.Windows.BpControls.DisplayOptionType.CodeAndName;
            this.oAREA_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.CODE_DTL;
            this.oAREA_CD.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oAREA_CD.LabelSize = new System.Drawing.Size(80, 18);
            this.oAREA_CD.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1343, "지역분류");
            this.oAREA_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oAREA_CD.Location = new System.Drawing.Point(2, 1);
            this.oAREA_CD.Name = "oAREA_CD";
            this.oAREA_CD.SearchKeyword = null;
            this.oAREA_CD.SelectTotalInclude = true;
            this.oAREA_CD.Size = new System.Drawing.Size(277, 18);
            this.oAREA_CD.TabIndex = 2;
            this.oAREA_CD.Text = "l_Combo_Button4";
            this.oAREA_CD.WhereClause = null;
            // 
            // oneGridItem6
            // 
            this.oneGridItem6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem6.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oneGridItem6.Controls.Add(this.oPLN_CD);
            this.oneGridItem6.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.AutoSize;
            this.oneGridItem6.Location = new System.Drawing.Point(0, 110);
            this.oneGridItem6.Name = "oneGridItem6";
            this.oneGridItem6.Size = new System.Drawing.Size(561, 22);
            this.oneGridItem6.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Medium;
            this.oneGridItem6.TabIndex = 5;
            // 
            // oPLN_CD
            // 
            this.oPLN_CD.AControl.BackColor = System.Drawing.Color.White;
            this.oPLN_CD.AControl.DisabledBackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.oPLN_CD.AControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.oPLN_CD.AControl.Enabled = true;
            this.oPLN_CD.AControl.FlatBorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.oPLN_CD.AControl.IsChangeableDropDownStyle = false;
            this.oPLN_CD.AControl.ItemHeight = 15;
            this.oPLN_CD.AControl.Location = new System.Drawing.Point(83, 0);
            this.oPLN_CD.AControl.Name = "";
            this.oPLN_CD.AControl.ReadOnlyBpControl = false;
            this.oPLN_CD.AControl.RequireInput = false;
            this.oPLN_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oPLN_CD.AControl.SelectTotalInclude = true;
            this.oPLN_CD.AControl.Size = new System.Drawing.Size(175, 18);
            this.oPLN_CD.AControl.TabIndex = 1;
            this.oPLN_CD.AControl.TimerIntervalu = 100;
            this.oPLN_CD.AControl.TotalInclude = false;
            this.oPLN_CD.AControlSize = new System.Drawing.Size(175, 18);
            this.oPLN_CD.AllowMultiSelect = true;
            this.oPLN_CD.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oPLN_CD.Code1 = null;
            this.oPLN_CD.Code2 = null;
            this.oPLN_CD.Code3 = null;
            this.oPLN_CD.CompanyCode = null;
            this.oPLN_CD.DisplayOption = Selneza.Asp.Windows.BpControls.DisplayOptionType.CodeAndName;
            this.oPLN_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.PLN_CD;
            this.oPLN_CD.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oPLN_CD.LabelSize = new System.Drawing.Size(80, 18);
            this.oPLN_CD.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1344, "실적담당");
            this.oPLN_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oPLN_CD.Location = new System.Drawing.Point(2, 1);
            this.oPLN_CD.Name = "oPLN_CD";
            this.oPLN_CD.SearchKeyword = null;
            this.oPLN_CD.SelectTotalInclude = true;
            this.oPLN_CD.Size = new System.Drawing.Size(555, 18);
            this.oPLN_CD.TabIndex = 2;
            this.oPLN_CD.Text = "l_Combo_Button6";
            this.oPLN_CD.WhereClause = null;
            // 
            // oneGridItem7
            // 
            this.oneGridItem7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem7.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oneGridItem7.Controls.Add(this.oPJT_CD);
            this.oneGridItem7.Controls.Add(this.oMGMT_CD);
            this.oneGridItem7.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.AutoSize;
            this.oneGridItem7.Location = new System.Drawing.Point(0, 132);
            this.oneGridItem7.Name = "oneGridItem7";
            this.oneGridItem7.Size = new System.Drawing.Size(561, 22);
            this.oneGridItem7.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Medium;
            this.oneGridItem7.TabIndex = 6;
            // 
            // oPJT_CD
            // 
            this.oPJT_CD.AControl.BackColor = System.Drawing.Color.White;
            this.oPJT_CD.AControl.DisabledBackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.oPJT_CD.AControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.oPJT_CD.AControl.Enabled = true;
            this.oPJT_CD.AControl.FlatBorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.oPJT_CD.AControl.IsChangeableDropDownStyle = false;
            this.oPJT_CD.AControl.ItemHeight = 15;
            this.oPJT_CD.AControl.Location = new System.Drawing.Point(83, 0);
            this.oPJT_CD.AControl.Name = "";
            this.oPJT_CD.AControl.ReadOnlyBpControl = false;
            this.oPJT_CD.AControl.RequireInput = false;
            this.oPJT_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oPJT_CD.AControl.SelectTotalInclude = true;
            this.oPJT_CD.AControl.Size = new System.Drawing.Size(175, 18);
            this.oPJT_CD.AControl.TabIndex = 1;
            this.oPJT_CD.AControl.TimerIntervalu = 100;
            this.oPJT_CD.AControl.TotalInclude = false;
            this.oPJT_CD.AControlSize = new System.Drawing.Size(175, 18);
            this.oPJT_CD.AllowMultiSelect = true;
            this.oPJT_CD.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oPJT_CD.Code1 = null;
            this.oPJT_CD.Code2 = null;
            this.oPJT_CD.Code3 = null;
            this.oPJT_CD.CompanyCode = null;
            this.oPJT_CD.DisplayOption = Selneza.Asp.Windows.BpControls.DisplayOptionType.CodeAndName;
            this.oPJT_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.PJT_CD;
            this.oPJT_CD.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oPJT_CD.LabelSize = new System.Drawing.Size(80, 18);
            this.oPJT_CD.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1210, "프로젝트");
            this.oPJT_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oPJT_CD.Location = new System.Drawing.Point(281, 1);
            this.oPJT_CD.Name = "oPJT_CD";
            this.oPJT_CD.SearchKeyword = null;
            this.oPJT_CD.SelectTotalInclude = true;
            this.oPJT_CD.Size = new System.Drawing.Size(277, 18);
            this.oPJT_CD.TabIndex = 3;
            this.oPJT_CD.Text = "l_Combo_Button7";
            this.oPJT_CD.WhereClause = null;
            // 
            // oMGMT_CD
            // 
            this.oMGMT_CD.AControl.BackColor = System.Drawing.Color.White;
            this.oMGMT_CD.AControl.DisabledBackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.oMGMT_CD.AControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.oMGMT_CD.AControl.Enabled = true;
            this.oMGMT_CD.AControl.FlatBorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.oMGMT_CD.AControl.IsChangeableDropDownStyle = false;
            this.oMGMT_CD.AControl.ItemHeight = 15;
            this.oMGMT_CD.AControl.Location = new System.Drawing.Point(83, 0);
            this.oMGMT_CD.AControl.Name = "";
            this.oMGMT_CD.AControl.ReadOnlyBpControl = false;
            this.oMGMT_CD.AControl.RequireInput = false;
            this.oMGMT_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oMGMT_CD.AControl.SelectTotalInclude = true;
            this.oMGMT_CD.AControl.Size = new System.Drawing.Size(175, 18);
            this.oMGMT_CD.AControl.TabIndex = 1;
            this.oMGMT_CD.AControl.TimerIntervalu = 100;
            this.oMGMT_CD.AControl.TotalInclude = false;
            this.oMGMT_CD.AControlSize = new System.Drawing.Size(175, 18);
            this.oMGMT_CD.AllowMultiSelect = true;
            this.oMGMT_CD.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oMGMT_CD.Code1 = null;
            this.oMGMT_CD.Code2 = null;
            this.oMGMT_CD.Code3 = null;
            this.oMGMT_CD.CompanyCode = null;
            this.oMGMT_CD.DisplayOption = Selneza.Asp.Windows.BpControls.DisplayOptionType.CodeAndName;
            this.oMGMT_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.MGMT_CD;
            this.oMGMT_CD.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oMGMT_CD.LabelSize = new System.Drawing.Size(80, 18);
            this.oMGMT_CD.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1211, "관리구분");
            this.oMGMT_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oMGMT_CD.Location = new System.Drawing.Point(2, 1);
            this.oMGMT_CD.Name = "oMGMT_CD";
            this.oMGMT_CD.SearchKeyword = null;
            this.oMGMT_CD.SelectTotalInclude = true;
            this.oMGMT_CD.Size = new System.Drawing.Size(277, 18);
            this.oMGMT_CD.TabIndex = 2;
            this.oMGMT_CD.Text = "l_Combo_Button8";
            this.oMGMT_CD.WhereClause = null;
            // 
            // oneGridItem8
            // 
            this.oneGridItem8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem8.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oneGridItem8.Controls.Add(this.oSHIPREQ_DT);
            this.oneGridItem8.Controls.Add(this.oDUE_DT);
            this.oneGridItem8.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.AutoSize;
            this.oneGridItem8.Location = new System.Drawing.Point(0, 154);
            this.oneGridItem8.Name = "oneGridItem8";
            this.oneGridItem8.Size = new System.Drawing.Size(561, 22);
            this.oneGridItem8.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Medium;
            this.oneGridItem8.TabIndex = 7;
            // 
            // oSHIPREQ_DT
            // 
            this.oSHIPREQ_DT.AControl.CalendarBackColor = System.Drawing.Color.White;
            this.oSHIPREQ_DT.AControl.DayColor = System.Drawing.SystemColors.ControlText;
            this.oSHIPREQ_DT.AControl.ExpressionStyle = Selneza.BCL.Windows.Controls.ExpressionStyleEnums.Normal;
            this.oSHIPREQ_DT.AControl.FriDayColor = System.Drawing.Color.Blue;
            this.oSHIPREQ_DT.AControl.Location = new System.Drawing.Point(83, 0);
            this.oSHIPREQ_DT.AControl.Mask = "##/##";
            this.oSHIPREQ_DT.AControl.MaskBackColor = System.Drawing.SystemColors.Window;
            this.oSHIPREQ_DT.AControl.MaskEditBox.AccessibleDescription = "MaskedEdit TextBox";
            this.oSHIPREQ_DT.AControl.MaskEditBox.AccessibleName = "MaskedEditBox";
            this.oSHIPREQ_DT.AControl.MaskEditBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.oSHIPREQ_DT.AControl.MaskEditBox.AllowPrompt = false;
            this.oSHIPREQ_DT.AControl.MaskEditBox.AutoSkip = false;
            this.oSHIPREQ_DT.AControl.MaskEditBox.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.oSHIPREQ_DT.AControl.MaskEditBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oSHIPREQ_DT.AControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.ExcludeLiterals;
            this.oSHIPREQ_DT.AControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
            this.oSHIPREQ_DT.AControl.MaskEditBox.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.oSHIPREQ_DT.AControl.MaskEditBox.Enabled = true;
            this.oSHIPREQ_DT.AControl.MaskEditBox.FocusedSelectAll = true;
            this.oSHIPREQ_DT.AControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.oSHIPREQ_DT.AControl.MaskEditBox.IsRaiseDataChangedEvent = false;
            this.oSHIPREQ_DT.AControl.MaskEditBox.Location = new System.Drawing.Point(42, 0);
            this.oSHIPREQ_DT.AControl.MaskEditBox.Mask = "##/##";
            this.oSHIPREQ_DT.AControl.MaskEditBox.MaxLength = 5;
            this.oSHIPREQ_DT.AControl.MaskEditBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oSHIPREQ_DT.AControl.MaskEditBox.Name = "";
            this.oSHIPREQ_DT.AControl.MaskEditBox.PaddingCharacterInt = 32;
            this.oSHIPREQ_DT.AControl.MaskEditBox.PassivePromptCharacterInt = 95;
            this.oSHIPREQ_DT.AControl.MaskEditBox.PromptCharacterInt = 95;
            this.oSHIPREQ_DT.AControl.MaskEditBox.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
            this.oSHIPREQ_DT.AControl.MaskEditBox.RequireInput = false;
            this.oSHIPREQ_DT.AControl.MaskEditBox.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oSHIPREQ_DT.AControl.MaskEditBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oSHIPREQ_DT.AControl.MaskEditBox.SelectedAllEnabled = false;
            this.oSHIPREQ_DT.AControl.MaskEditBox.Size = new System.Drawing.Size(37, 18);
            this.oSHIPREQ_DT.AControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.None;
            this.oSHIPREQ_DT.AControl.MaskEditBox.TabIndex = 0;
            this.oSHIPREQ_DT.AControl.MaskEditBox.UseLocaleDefault = false;
            this.oSHIPREQ_DT.AControl.MaskEditBox.UseUserOverride = true;
            this.oSHIPREQ_DT.AControl.MaskEditBox.ValidCharacter = null;
            this.oSHIPREQ_DT.AControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oSHIPREQ_DT.AControl.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.oSHIPREQ_DT.AControl.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.oSHIPREQ_DT.AControl.Modified = false;
            this.oSHIPREQ_DT.AControl.Name = "";
            this.oSHIPREQ_DT.AControl.SelectedDayColor = System.Drawing.Color.FromArgb(253, 228, 153);
            this.oSHIPREQ_DT.AControl.ShowEraComboButton = false;
            this.oSHIPREQ_DT.AControl.ShowToDay = true;
            this.oSHIPREQ_DT.AControl.ShowTodayCircle = true;
            this.oSHIPREQ_DT.AControl.ShowUpDown = false;
            this.oSHIPREQ_DT.AControl.Size = new System.Drawing.Size(83, 18);
            this.oSHIPREQ_DT.AControl.SunDayColor = System.Drawing.Color.Red;
            this.oSHIPREQ_DT.AControl.TabIndex = 1;
            this.oSHIPREQ_DT.AControl.TitleBackColor = System.Drawing.SystemColors.Control;
            this.oSHIPREQ_DT.AControl.TitleForeColor = System.Drawing.Color.Black;
            this.oSHIPREQ_DT.AControl.ToDayColor = System.Drawing.Color.Red;
            this.oSHIPREQ_DT.AControl.TrailingForeColor = System.Drawing.SystemColors.ControlDark;
            this.oSHIPREQ_DT.AControl.Value = new System.DateTime(0L);
            this.oSHIPREQ_DT.AControl.VisibleButton = false;
            this.oSHIPREQ_DT.AControlButtonVisible = false;
            this.oSHIPREQ_DT.AControlSize = new System.Drawing.Size(83, 18);
            this.oSHIPREQ_DT.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oSHIPREQ_DT.BControl.CalendarBackColor = System.Drawing.Color.White;
            this.oSHIPREQ_DT.BControl.DayColor = System.Drawing.SystemColors.ControlText;
            this.oSHIPREQ_DT.BControl.ExpressionStyle = Selneza.BCL.Windows.Controls.ExpressionStyleEnums.Normal;
            this.oSHIPREQ_DT.BControl.FriDayColor = System.Drawing.Color.Blue;
            this.oSHIPREQ_DT.BControl.Location = new System.Drawing.Point(180, 0);
            this.oSHIPREQ_DT.BControl.Mask = "##/##";
            this.oSHIPREQ_DT.BControl.MaskBackColor = System.Drawing.SystemColors.Window;
            this.oSHIPREQ_DT.BControl.MaskEditBox.AllowPrompt = false;
            this.oSHIPREQ_DT.BControl.MaskEditBox.AutoSkip = false;
            this.oSHIPREQ_DT.BControl.MaskEditBox.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.oSHIPREQ_DT.BControl.MaskEditBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oSHIPREQ_DT.BControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.ExcludeLiterals;
            this.oSHIPREQ_DT.BControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
            this.oSHIPREQ_DT.BControl.MaskEditBox.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.oSHIPREQ_DT.BControl.MaskEditBox.Enabled = true;
            this.oSHIPREQ_DT.BControl.MaskEditBox.FocusedSelectAll = true;
            this.oSHIPREQ_DT.BControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.oSHIPREQ_DT.BControl.MaskEditBox.IsRaiseDataChangedEvent = false;
            this.oSHIPREQ_DT.BControl.MaskEditBox.Location = new System.Drawing.Point(42, 0);
            this.oSHIPREQ_DT.BControl.MaskEditBox.Mask = "##/##";
            this.oSHIPREQ_DT.BControl.MaskEditBox.MaxLength = 5;
            this.oSHIPREQ_DT.BControl.MaskEditBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oSHIPREQ_DT.BControl.MaskEditBox.Name = "";
            this.oSHIPREQ_DT.BControl.MaskEditBox.PaddingCharacterInt = 32;
            this.oSHIPREQ_DT.BControl.MaskEditBox.PassivePromptCharacterInt = 95;
            this.oSHIPREQ_DT.BControl.MaskEditBox.PromptCharacterInt = 95;
            this.oSHIPREQ_DT.BControl.MaskEditBox.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
            this.oSHIPREQ_DT.BControl.MaskEditBox.RequireInput = false;
            this.oSHIPREQ_DT.BControl.MaskEditBox.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oSHIPREQ_DT.BControl.MaskEditBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oSHIPREQ_DT.BControl.MaskEditBox.SelectedAllEnabled = false;
            this.oSHIPREQ_DT.BControl.MaskEditBox.Size = new System.Drawing.Size(37, 18);
            this.oSHIPREQ_DT.BControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.None;
            this.oSHIPREQ_DT.BControl.MaskEditBox.TabIndex = 1;
            this.oSHIPREQ_DT.BControl.MaskEditBox.UseLocaleDefault = false;
            this.oSHIPREQ_DT.BControl.MaskEditBox.UseUserOverride = true;
            this.oSHIPREQ_DT.BControl.MaskEditBox.ValidCharacter = null;
            this.oSHIPREQ_DT.BControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oSHIPREQ_DT.BControl.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.oSHIPREQ_DT.BControl.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.oSHIPREQ_DT.BControl.Modified = false;
            this.oSHIPREQ_DT.BControl.Name = "";
            this.oSHIPREQ_DT.BControl.SelectedDayColor = System.Drawing.Color.FromArgb(253, 228, 153);
            this.oSHIPREQ_DT.BControl.ShowEraComboButton = false;
            this.oSHIPREQ_DT.BControl.ShowToDay = true;
            this.oSHIPREQ_DT.BControl.ShowTodayCircle = true;
            this.oSHIPREQ_DT.BControl.ShowUpDown = false;
            this.oSHIPREQ_DT.BControl.Size = new System.Drawing.Size(101, 18);
            this.oSHIPREQ_DT.BControl.SunDayColor = System.Drawing.Color.Red;
            this.oSHIPREQ_DT.BControl.TabIndex = 3;
            this.oSHIPREQ_DT.BControl.TitleBackColor = System.Drawing.SystemColors.Control;
            this.oSHIPREQ_DT.BControl.TitleForeColor = System.Drawing.Color.Black;
            this.oSHIPREQ_DT.BControl.ToDayColor = System.Drawing.Color.Red;
            this.oSHIPREQ_DT.BControl.TrailingForeColor = System.Drawing.SystemColors.ControlDark;
            this.oSHIPREQ_DT.BControl.Value = new System.DateTime(0L);
            this.oSHIPREQ_DT.BControl.VisibleButton = true;
            this.oSHIPREQ_DT.BControlSize = new System.Drawing.Size(101, 18);
            this.oSHIPREQ_DT.Code1 = null;
            this.oSHIPREQ_DT.Code2 = null;
            this.oSHIPREQ_DT.Code3 = null;
            this.oSHIPREQ_DT.CompanyCode = null;
            this.oSHIPREQ_DT.DatePickerJpMaskFormat2 = "##/##";
            this.oSHIPREQ_DT.DatePickerMaskFormat = "##/##";
            this.oSHIPREQ_DT.ExpressionStyle = Selneza.BCL.Windows.Controls.ExpressionStyleEnums.Normal;
            this.oSHIPREQ_DT.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oSHIPREQ_DT.LabelSize = new System.Drawing.Size(80, 18);
            this.oSHIPREQ_DT.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1254, "출하예정일");
            this.oSHIPREQ_DT.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oSHIPREQ_DT.Location = new System.Drawing.Point(281, 1);
            this.oSHIPREQ_DT.Name = "oSHIPREQ_DT";
            this.oSHIPREQ_DT.SearchKeyword = null;
            this.oSHIPREQ_DT.ShowEraComboButton = false;
            this.oSHIPREQ_DT.Size = new System.Drawing.Size(277, 18);
            this.oSHIPREQ_DT.TabIndex = 1;
            this.oSHIPREQ_DT.Text = "l_Date_Date2";
            this.oSHIPREQ_DT.WhereClause = null;
            // 
            // oDUE_DT
            // 
            this.oDUE_DT.AControl.CalendarBackColor = System.Drawing.Color.White;
            this.oDUE_DT.AControl.DayColor = System.Drawing.SystemColors.ControlText;
            this.oDUE_DT.AControl.ExpressionStyle = Selneza.BCL.Windows.Controls.ExpressionStyleEnums.Normal;
            this.oDUE_DT.AControl.FriDayColor = System.Drawing.Color.Blue;
            this.oDUE_DT.AControl.Location = new System.Drawing.Point(83, 0);
            this.oDUE_DT.AControl.Mask = "##/##";
            this.oDUE_DT.AControl.MaskBackColor = System.Drawing.SystemColors.Window;
            this.oDUE_DT.AControl.MaskEditBox.AccessibleDescription = "MaskedEdit TextBox";
            this.oDUE_DT.AControl.MaskEditBox.AccessibleName = "MaskedEditBox";
            this.oDUE_DT.AControl.MaskEditBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.oDUE_DT.AControl.MaskEditBox.AllowPrompt = false;
            this.oDUE_DT.AControl.MaskEditBox.AutoSkip = false;
            this.oDUE_DT.AControl.MaskEditBox.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.oDUE_DT.AControl.MaskEditBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oDUE_DT.AControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.ExcludeLiterals;
            this.oDUE_DT.AControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
            this.oDUE_DT.AControl.MaskEditBox.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.oDUE_DT.AControl.MaskEditBox.Enabled = true;
            this.oDUE_DT.AControl.MaskEditBox.FocusedSelectAll = true;
            this.oDUE_DT.AControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.oDUE_DT.AControl.MaskEditBox.IsRaiseDataChangedEvent = false;
            this.oDUE_DT.AControl.MaskEditBox.Location = new System.Drawing.Point(42, 0);
            this.oDUE_DT.AControl.MaskEditBox.Mask = "##/##";
            this.oDUE_DT.AControl.MaskEditBox.MaxLength = 5;
            this.oDUE_DT.AControl.MaskEditBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oDUE_DT.AControl.MaskEditBox.Name = "";
            this.oDUE_DT.AControl.MaskEditBox.PaddingCharacterInt = 32;
            this.oDUE_DT.AControl.MaskEditBox.PassivePromptCharacterInt = 95;
            this.oDUE_DT.AControl.MaskEditBox.PromptCharacterInt = 95;
            this.oDUE_DT.AControl.MaskEditBox.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
            this.oDUE_DT.AControl.MaskEditBox.RequireInput = false;
            this.oDUE_DT.AControl.MaskEditBox.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oDUE_DT.AControl.MaskEditBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oDUE_DT.AControl.MaskEditBox.SelectedAllEnabled = false;
            this.oDUE_DT.AControl.MaskEditBox.Size = new System.Drawing.Size(37, 18);
            this.oDUE_DT.AControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.None;
            this.oDUE_DT.AControl.MaskEditBox.TabIndex = 0;
            this.oDUE_DT.AControl.MaskEditBox.UseLocaleDefault = false;
            this.oDUE_DT.AControl.MaskEditBox.UseUserOverride = true;
            this.oDUE_DT.AControl.MaskEditBox.ValidCharacter = null;
            this.oDUE_DT.AControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oDUE_DT.AControl.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.oDUE_DT.AControl.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.oDUE_DT.AControl.Modified = false;
            this.oDUE_DT.AControl.Name = "";
            this.oDUE_DT.AControl.SelectedDayColor = System.Drawing.Color.FromArgb(253, 228, 153);
            this.oDUE_DT.AControl.ShowEraComboButton = false;
            this.oDUE_DT.AControl.ShowToDay = true;
            this.oDUE_DT.AControl.ShowTodayCircle = true;
            this.oDUE_DT.AControl.ShowUpDown = false;
            this.oDUE_DT.AControl.Size = new System.Drawing.Size(83, 18);
            this.oDUE_DT.AControl.SunDayColor = System.Drawing.Color.Red;
            this.oDUE_DT.AControl.TabIndex = 1;
            this.oDUE_DT.AControl.TitleBackColor = System.Drawing.SystemColors.Control;
            this.oDUE_DT.AControl.TitleForeColor = System.Drawing.Color.Black;
            this.oDUE_DT.AControl.ToDayColor = System.Drawing.Color.Red;
            this.oDUE_DT.AControl.TrailingForeColor = System.Drawing.SystemColors.ControlDark;
            this.oDUE_DT.AControl.Value = new System.DateTime(0L);
            this.oDUE_DT.AControl.VisibleButton = false;
            this.oDUE_DT.AControlButtonVisible = false;
            this.oDUE_DT.AControlSize = new System.Drawing.Size(83, 18);
            this.oDUE_DT.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oDUE_DT.BControl.CalendarBackColor = System.Drawing.Color.White;
            this.oDUE_DT.BControl.DayColor = System.Drawing.SystemColors.ControlText;
            this.oDUE_DT.BControl.ExpressionStyle = Selneza.BCL.Windows.Controls.ExpressionStyleEnums.Normal;
            this.oDUE_DT.BControl.FriDayColor = System.Drawing.Color.Blue;
            this.oDUE_DT.BControl.Location = new System.Drawing.Point(180, 0);
            this.oDUE_DT.BControl.Mask = "##/##";
            this.oDUE_DT.BControl.MaskBackColor = System.Drawing.SystemColors.Window;
            this.oDUE_DT.BControl.MaskEditBox.AllowPrompt = false;
            this.oDUE_DT.BControl.MaskEditBox.AutoSkip = false;
            this.oDUE_DT.BControl.MaskEditBox.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.oDUE_DT.BControl.MaskEditBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oDUE_DT.BControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.ExcludeLiterals;
            this.oDUE_DT.BControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
            this.oDUE_DT.BControl.MaskEditBox.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.oDUE_DT.BControl.MaskEditBox.Enabled = true;
            this.oDUE_DT.BControl.MaskEditBox.FocusedSelectAll = true;
            this.oDUE_DT.BControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.oDUE_DT.BControl.MaskEditBox.IsRaiseDataChangedEvent = false;
            this.oDUE_DT.BControl.MaskEditBox.Location = new System.Drawing.Point(42, 0);
            this.oDUE_DT.BControl.MaskEditBox.Mask = "##/##";
            this.oDUE_DT.BControl.MaskEditBox.MaxLength = 5;
            this.oDUE_DT.BControl.MaskEditBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oDUE_DT.BControl.MaskEditBox.Name = "";
            this.oDUE_DT.BControl.MaskEditBox.PaddingCharacterInt = 32;
            this.oDUE_DT.BControl.MaskEditBox.PassivePromptCharacterInt = 95;
            this.oDUE_DT.BControl.MaskEditBox.PromptCharacterInt = 95;
            this.oDUE_DT.BControl.MaskEditBox.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
            this.oDUE_DT.BControl.MaskEditBox.RequireInput = false;
            this.oDUE_DT.BControl.MaskEditBox.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oDUE_DT.BControl.MaskEditBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oDUE_DT.BControl.MaskEditBox.SelectedAllEnabled = false;
            this.oDUE_DT.BControl.MaskEditBox.Size = new System.Drawing.Size(37, 18);
            this.oDUE_DT.BControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.None;
            this.oDUE_DT.BControl.MaskEditBox.TabIndex = 1;
            this.oDUE_DT.BControl.MaskEditBox.UseLocaleDefault = false;
            this.oDUE_DT.BControl.MaskEditBox.UseUserOverride = true;
            this.oDUE_DT.BControl.MaskEditBox.ValidCharacter = null;
            this.oDUE_DT.BControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oDUE_DT.BControl.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.oDUE_DT.BControl.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.oDUE_DT.BControl.Modified = false;
            this.oDUE_DT.BControl.Name = "";
            this.oDUE_DT.BControl.SelectedDayColor = System.Drawing.Color.FromArgb(253, 228, 153);
            this.oDUE_DT.BControl.ShowEraComboButton = false;
            this.oDUE_DT.BControl.ShowToDay = true;
            this.oDUE_DT.BControl.ShowTodayCircle = true;
            this.oDUE_DT.BControl.ShowUpDown = false;
            this.oDUE_DT.BControl.Size = new System.Drawing.Size(101, 18);
            this.oDUE_DT.BControl.SunDayColor = System.Drawing.Color.Red;
            this.oDUE_DT.BControl.TabIndex = 3;
            this.oDUE_DT.BControl.TitleBackColor = System.Drawing.SystemColors.Control;
            this.oDUE_DT.BControl.TitleForeColor = System.Drawing.Color.Black;
            this.oDUE_DT.BControl.ToDayColor = System.Drawing.Color.Red;
            this.oDUE_DT.BControl.TrailingForeColor = System.Drawing.SystemColors.ControlDark;
            this.oDUE_DT.BControl.Value = new System.DateTime(0L);
            this.oDUE_DT.BControl.VisibleButton = true;
            this.oDUE_DT.BControlSize = new System.Drawing.Size(101, 18);
            this.oDUE_DT.Code1 = null;
            this.oDUE_DT.Code2 = null;
            this.oDUE_DT.Code3 = null;
            this.oDUE_DT.CompanyCode = null;
            this.oDUE_DT.DatePickerJpMaskFormat2 = "##/##";
            this.oDUE_DT.DatePickerMaskFormat = "##/##";
            this.oDUE_DT.ExpressionStyle = Selneza.BCL.Windows.Controls.ExpressionStyleEnums.Normal;
            this.oDUE_DT.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
            this.oDUE_DT.LabelSize = new System.Drawing.Size(80, 18);
            this.oDUE_DT.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1374, "납기기간");
            this.oDUE_DT.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oDUE_DT.Location = new System.Drawing.Point(2, 1);
            this.oDUE_DT.Name = "oDUE_DT";
            this.oDUE_DT.SearchKeyword = null;
            this.oDUE_DT.ShowEraComboButton = false;
            this.oDUE_DT.Size = new System.Drawing.Size(277, 18);
            this.oDUE_DT.TabIndex = 0;
            this.oDUE_DT.Text = "l_Date_Date1";
            this.oDUE_DT.WhereClause = null;
            // 
            // panelExt1
            // 
            this.panelExt1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelExt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelExt1.Controls.Add(this.labelCaution);
            this.panelExt1.Controls.Add(this.imageButton1);
            this.panelExt1.Location = new System.Drawing.Point(0, 216);
            this.panelExt1.Name = "panelExt1";
            this.panelExt1.Size = new System.Drawing.Size(571, 110);
            this.panelExt1.TabIndex = 1;
            // 
            // labelCaution
            // 
            this.labelCaution.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCaution.AutoSkip = true;
            this.labelCaution.BackColor = System.Drawing.SystemColors.Window;
            this.labelCaution.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.labelCaution.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelCaution.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.labelCaution.FocusedSelectAll = true;
            this.labelCaution.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.labelCaution.IsRaiseDataChangedEvent = false;
            this.labelCaution.Location = new System.Drawing.Point(88, 7);
            this.labelCaution.Multiline = true;
            this.labelCaution.Name = "labelCaution";
            this.labelCaution.ReadOnly = true;
            this.labelCaution.ReadOnlyColor = System.Drawing.SystemColors.Window;
            this.labelCaution.RequireInput = false;
            this.labelCaution.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.labelCaution.SelectedAllEnabled = false;
            this.labelCaution.Size = new System.Drawing.Size(474, 97);
            this.labelCaution.TabIndex = 4;
            this.labelCaution.ValidCharacter = null;
            this.labelCaution.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            // 
            // imageButton1
            // 
            this.imageButton1.ActivatedImage = global::Selneza.Asp.Pages.Business.Properties.Resources.tip;
            this.imageButton1.ButtonImage = global::Selneza.Asp.Pages.Business.Properties.Resources.tip;
            this.imageButton1.ClickedImage = global::Selneza.Asp.Pages.Business.Properties.Resources.tip;
            this.imageButton1.DisabledImage = global::Selneza.Asp.Pages.Business.Properties.Resources.tip;
            this.imageButton1.Location = new System.Drawing.Point(0, 7);
            this.imageButton1.Name = "imageButton1";
            this.imageButton1.NormalImage = global::Selneza.Asp.Pages.Business.Properties.Resources.tip;
            this.imageButton1.Size = new System.Drawing.Size(81, 60);
            this.imageButton1.TabIndex = 0;
            this.imageButton1.TabStop = false;
            // 
            // _btnOK
            // 
            this._btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._btnOK.Location = new System.Drawing.Point(365, 194);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(100, 20);
            this._btnOK.TabIndex = 2;
            this._btnOK.TabStop = false;
            this._btnOK.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1347, "일괄적용");
            // 
            // _btnCancel
            // 
            this._btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._btnCancel.Location = new System.Drawing.Point(471, 194);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(100, 20);
            this._btnCancel.TabIndex = 3;
            this._btnCancel.TabStop = false;
            this._btnCancel.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1324, "취소[ESC]");
            // 
            // BBD0210_BulkLSO_Insert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 383);
            this.Name = "BBD0210_BulkLSO_Insert";
            this.TitleText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1099, "주문일괄적용");
            this._MainArea.ResumeLayout(false);
            this.oneGridItem1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oRadioBulk2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRadioBulk1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oISU_DT.AControl.MaskEditBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oISU_DT.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oISU_DT)).EndInit();
            this.oneGridItem2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oPROC_FG.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oLC_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oLC_CD.CControl)).EndInit();
            this.oneGridItem3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oVAT_FG.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSO_DT.AControl.MaskEditBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSO_DT.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSO_DT.BControl.MaskEditBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSO_DT.BControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSO_DT)).EndInit();
            this.oneGridItem4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oTRADE_GRP.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTR_CD.AControl)).EndInit();
            this.oneGridItem5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oAREA_GRP.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oAREA_CD.AControl)).EndInit();
            this.oneGridItem6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oPLN_CD.AControl)).EndInit();
            this.oneGridItem7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oPJT_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oMGMT_CD.AControl)).EndInit();
            this.oneGridItem8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oSHIPREQ_DT.AControl.MaskEditBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSHIPREQ_DT.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSHIPREQ_DT.BControl.MaskEditBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSHIPREQ_DT.BControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSHIPREQ_DT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDUE_DT.AControl.MaskEditBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDUE_DT.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDUE_DT.BControl.MaskEditBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDUE_DT.BControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDUE_DT)).EndInit();
            this.panelExt1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labelCaution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
