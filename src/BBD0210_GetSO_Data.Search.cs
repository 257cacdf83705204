/*
 * Runs the search side of a dialog. A help-button handler makes the oSHIP_CD lookup depend on the
 * code entered in oTR_CD. SelectList checks the period inputs, clears the grids of the active tab,
 * builds a fixed 21-slot parameter array and runs one of two stored procedures chosen by m_bLSO.
 * It then hands the filtered result to _applyHelper for that tab. The period type, tab index and
 * multi-select state are saved through m_parentForm.m_iniReader, and F12 runs the same path as the
 * retrieve button.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Base.Events;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls;
using Selneza.Asp.Windows.Print;
using Selneza.Asp.Windows.BpControls;

using Selneza.BCL.Util;

using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.BPM;

using C1.Win.C1FlexGrid;
using Selneza.Asp.Pages.Business;
using HelpEventArgs = Selneza.Asp.Windows.BpControls.HelpEventArgs;

namespace Selneza.Asp.Pages.Business
{
    public partial class BBD0210_GetSO_Data : Selneza.Asp.Windows.Forms.PageDialog
    {
        private void oSHIP_CD_HelpButtonClick(object sender, HelpEventArgs e)
        {
            try
            {
                // With no value in oTR_CD, the lookup is cancelled and both text parts of oSHIP_CD
                // are cleared, so no stale value stays behind.
                if (oTR_CD.AControlText.Trim().Equals(""))
                {
                    oSHIP_CD.AControlText = "";
                    oSHIP_CD.CControlText = "";
                    oSHIP_CD.Code2 = oTR_CD.AControlText;
                    e.Cancel = true;
                    IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1370, "고객을 입력하고 납품처를 조회/입력 하십시오."), MessageBoxButtons.OK, Msg.IconType.Information);
                    oTR_CD.AControl.Focus();
                }
                else
                {
                    // The control and the help form both get oTR_CD's text as Code2, so the lookup
                    // is narrowed by that code.
                    oSHIP_CD.Code2 = oTR_CD.AControlText;
                    e.IHelpForm.Code2 = oTR_CD.AControlText;
                }
            }

            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        private void SelectList()
        {
            // The index is read once at the start and later decides both which grids are cleared
            // and which binding _applyHelper uses.
            int sel_Index = tabControlExt1.SelectedIndex;

            try
            {
                // Both checks return before any grid is cleared, so a failed check leaves the
                // earlier results on screen.
                if (oSO_DT_FG.SelectedIndex < 0)
                {
                    IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1364, "기간구분을 입력해 주십시오."), MessageBoxButtons.OK, Msg.IconType.Warning);
                    return;
                }

                if (oSO_DT.AControl.Text.ToString() == "" || oSO_DT.BControl.Text.ToString() == "")
                {
                    IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1258, "주문기간은 필수입력입니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
                    return;
                }

                // Index 0 has one grid and index 1 has a D/H pair; any other index is treated as
                // the third tab.
                if (sel_Index == 0)
                    _flexSO_LIST.ClearRow();
                else if (sel_Index == 1)
                {
                    _flexSO_TAB2_D.ClearRow();
                    _flexSO_TAB2_H.ClearRow();
                }
                else
                {
                    _flexSO_TAB3_D.ClearRow();
                    _flexSO_TAB3_H.ClearRow();
                }

                // The period type is saved before the query runs, so it is kept even if the call
                // below throws.
                m_parentForm.m_iniReader.Write("SO_DT_FG", oSO_DT_FG.SelectedIndex);

                // Slots are read by position, so their order must match the procedure's
                // parameters. Slots 3 and 4 are null unless m_nGlobalGrant is at least 3 or 4. For
                // example, with grant 3, slot 3 carries GetDivDeptEmpCd(1) and slot 4 is null. An
                // unselected oPLN_FG or oITEM_FG sends null instead of -1, and these two send
                // their index, not their value.
                object[] objDataSet = new object[]
                { 
                    IGlobal.GlobalConfig.CApplication.Language     // [0]언어(공통)
                    , IGlobal.InfoCompany.CompanyCode               // [1]회사코드(공통)
                    , m_parentForm.GetDivDeptEmpCd(0)                     // [2]권한(공통)
                    , m_parentForm.m_nGlobalGrant >= 3 ? m_parentForm.GetDivDeptEmpCd(1) : null     // [3]부서코드(공통)
                    , m_parentForm.m_nGlobalGrant >= 4 ? m_parentForm.GetDivDeptEmpCd(2) : null     // [4]담당자코드(공통)
                    , oSO_DT_FG.SelectedValue.ToString()    // [5]주문기간구분
                    , oSO_DT.AControl.Text.ToString()       // [6]주문기간FR
                    , oSO_DT.BControl.Text.ToString()       // [7]주문기간TO
                    , oTR_CD.AControl.Text.ToString()       // [8]거래처코드
                    , oSHIP_CD.AControlText       // [9]납품처
                    , oPLN_FG.SelectedIndex < 0 ? null : oPLN_FG.SelectedIndex.ToString() // [10]영업계획구분
                    , oPLN_CD.AControl.Text.ToString()      // [11]영업계획코드
                    , oITEM_FG.SelectedIndex < 0 ? null : oITEM_FG.SelectedIndex.ToString()  // [12]품목조건구분
                    , oITEM_LIKE.AControl.Text.ToString()   // [13]품목조건
                    , oMGMT_CD.AControl.Text.ToString()     // [14]관리항목
                    , oPJT_CD.AControl.Text.ToString()      // [15]PJT
                    , objHeadData[2].ToString()             // [16]부서코드(검색데이터)
                    , oVAT_FG.SelectedValue  // [17]부가세포함
                    , objHeadData[4].ToString()             // [18]담당자코드(검색데이터)
                    , oETC_FG.SelectedValue             // [19]기타조건
                    , oETC_LIKE.AControlText           // [20]기타조건
                };

                // m_bLSO picks the SO list procedure or the SAL_REQ list procedure, and both take
                // the same array. The result is cast straight to DataTable.
                DataTable dt = (DataTable)IGlobal.IMFrame.Invoke(m_bLSO ? "USP_BBD0210_SO_LIST_SELECT" : "USP_BBD0210_SAL_REQ_LIST_SELECT", objDataSet);
                // sAfterFilter acts as a DataView RowFilter, and ToTable copies only the rows that
                // pass it, so _applyHelper binds a new filtered table.
                dt.DefaultView.RowFilter = this.sAfterFilter;
                _applyHelper.Binding(sel_Index, dt.DefaultView.ToTable());
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        private void tabControlExt1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The key suffix is "0" or "7" depending on m_bLSO, so the two modes keep separate
            // saved tab indexes.
            m_parentForm.m_iniReader.Write(string.Format("SO_TAB_IDX_{0}", m_bLSO ? "0" : "7"), tabControlExt1.SelectedIndex);
        }

        /// <summary>
        /// 신청 DataTable
        /// </summary>
        /// <returns>신청dt</returns>
        public System.Data.DataTable GetApplyDataTable()
        {
            // Returns the dtApply field itself, so a caller's changes affect this dialog's table.
            return this.dtApply;
        }

        private void checkMultiSel_CheckedChanged(object sender, EventArgs e)
        {
            // Uses the same "0"/"7" suffix scheme as the tab index to save the checkbox state per
            // mode.
            m_parentForm.m_iniReader.Write(string.Format("SO_TAB_MULTISEL_{0}", m_bLSO ? "0" : "7"), checkMultiSel.Checked);
        }

        protected override void OnUIKeyDown(UIKeyEventArgs key)
        {
            try
            {
                if (key.Key == Keys.F12)
                {
                    // F12 goes through the common button handler with _btnRetireve as sender, then
                    // sets Cancel on the key event.
                    _btnCommon_Click(_btnRetireve, System.EventArgs.Empty);
                    key.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
