/*
 * Sets up the detail grid, searches issue records through a stored procedure and returns the rows
 * the user picks to the caller. A search can start from the Retrieve button, from F12, or from
 * moving focus past the last filter control. The results go to whichever tab is selected (0 list,
 * 1 detail) through _applyHelper. Apply copies the checked rows of that tab into dtApply, closes
 * the dialog with OK, and GetApplyDataTable hands dtApply back. Retrieve, Cancel and caught errors
 * reset dtApply to null. The selected tab index and the multi-select checkbox state are written to
 * the parent form's ini reader whenever they change.
 */
namespace Selneza.Asp.Pages.Business
{
    #region Using Directives
    #region System

    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;

    using System.Windows.Forms;

    using Selneza.Asp.Windows.Base;
    using Selneza.Asp.Windows.Base.Events;
    using Selneza.Asp.Windows.BpControls;

    using Selneza.Asp.Windows.OneControls.OneGrids;
    using Selneza.Asp.Windows.OneControls.FlexGrids;
    using Selneza.Asp.Pages.Common.BPM;
    using Selneza.Asp.Windows.OneControls.OneGrids.Events;

    using Selneza.Asp.Windows.Print;
    using Selneza.Asp.Pages.Common;
    using Selneza.BCL.Util;
    using Selneza.BCL.Windows.Controls;
    using System.Collections.Generic;

    using Selneza.Asp.Windows.Forms;
    using C1.Win.C1FlexGrid;
    using static Selneza.Asp.Windows.OneControls.FlexGrids.MergeSort;
    #endregion
    #endregion


    /// <summary>BBD0210_GetISU_Data에 대한 요약 설명입니다.</summary>
    public partial class BBD0210_GetISU_Data : PageDialog
    {
        #region Grid Init

        /// <summary>
        /// Defines the columns, footers, visibility and print exclusions of the _flexISU_D grid,
        /// then binds it to oneGrid3.
        /// </summary>
        private void InitGridD()
        {
            // Headers are localized with the Korean text as fallback; their order must match the
            // order of the SetColStyle calls below.
            string[] cColHeads = new string[]
                {
                    "S"
                   ,"No"
                   ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1018, "품번") //품번
                   ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1019, "품명") //품명
                   ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1020, "규격") //규격
                   ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1536, "재고단위잔량") //재고단위잔량
                   ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1022, "단위") //단위
                   ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1537, "주문단위잔량") //주문단위잔량
                   ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1022, "단위") //단위
                   ,"LOT No."
                   ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1211, "관리구분") //관리구분
                   ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1210, "프로젝트") //프로젝트
                   ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1017, "비고") //비고                   
                };

            _flexISU_D.SetStart(1, 1, cColHeads.Length + 1, 1, false);
            _flexISU_D.SetColHeadName(cColHeads);


            // i starts at 1 and is post-incremented, so "S" lands in column 1, ISU_SQ_ORG in 2 and
            // REMARK_DC_D in 13; adding or reordering a header needs the same change here.
            int i = 1;
            _flexISU_D.SetColStyleCheck(i++, "S");
            _flexISU_D.SetColStyle(i++, "ISU_SQ_ORG", 33, false, TextAlignEnum.RightCenter);
            _flexISU_D.SetColStyle(i++, "ITEM_CD", 115, false, 30); //품번
            _flexISU_D.SetColStyle(i++, CL("ITEM_NM"), 155, false, TextAlignEnum.LeftCenter); //품명
            _flexISU_D.SetColStyle(i++, CL("ITEM_DC"), 155, false, TextAlignEnum.LeftCenter); //규격
            // Both quantity columns use the same system format lookup and settings, so stock-unit
            // and order-unit remainders display with identical numeric formatting.
            _flexISU_D.SetColStyle(i++, "ISU_QT_DSP", 85, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17, true, TextAlignEnum.RightCenter);
            _flexISU_D.SetColStyle(i++, "UNIT_DC", 63, false, TextAlignEnum.LeftCenter);
            _flexISU_D.SetColStyle(i++, "SO_QT_DSP", 85, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17, true, TextAlignEnum.RightCenter);
            _flexISU_D.SetColStyle(i++, "UNITMANG_DC", 63, false, TextAlignEnum.LeftCenter);
            _flexISU_D.SetColStyle(i++, "LOT_NB", 80, false, TextAlignEnum.LeftCenter);//LOT번호
            _flexISU_D.SetColStyle(i++, CL("MGMT_NM"), 70, false, TextAlignEnum.LeftCenter);//관리구분
            _flexISU_D.SetColStyle(i++, CL("PJT_NM"), 70, false, TextAlignEnum.LeftCenter);//프로젝트
            _flexISU_D.SetColStyle(i++, "REMARK_DC_D", 70, false, TextAlignEnum.LeftCenter); // 비고
            // These columns stay in the layout but are not shown.
            _flexISU_D.Cols[this.CL("MGMT_NM")].Visible = false;
            _flexISU_D.Cols[this.CL("PJT_NM")].Visible = false;
            _flexISU_D.Cols["REMARK_DC_D"].Visible = false;

            // Footer row 0 shows a row count under the sequence column and sums under the two
            // quantity columns.
            _flexISU_D.SetFooter(0, "ISU_SQ_ORG", CalcuEnums.Count, HorizontalAlignment.Right);
            _flexISU_D.SetFooter(0, "ISU_QT_DSP", CalcuEnums.Sum, HorizontalAlignment.Right);
            _flexISU_D.SetFooter(0, "SO_QT_DSP", CalcuEnums.Sum, HorizontalAlignment.Right);
            _flexISU_D.SetMultiLanguage(new string[] { "ITEM_NM", "ITEM_DC", "MGMT_NM", "PJT_NM" });

            // 지정된 고객사 설정에서만 재고수량과 단위 보여줌.
            if (m_parentForm.customize != BBD0210.CUSTOMIZE.elvetra && m_parentForm.customize != BBD0210.CUSTOMIZE.LORBENIX)
            {
                _flexISU_D.Cols.Remove("ISU_QT_DSP");
                _flexISU_D.Cols.Remove("UNIT_DC");
            }

            _flexISU_D.SetEnd();
            _flexISU_D.SetBinding(this.oneGrid3);

            // The print exclusion list comes from the parent form's _controledEmp, built from the
            // given price and amount column names.
            _flexISU_D.SetExceptPrintColumn(
                m_parentForm._controledEmp.GetExceptPrintColumn(
                    "ISU_UM",
                    "VAT_UM",
                    "ISUG_AM",
                    "ISUV_AM",
                    "ISUH_AM"
                )
            );
        }

        #endregion

        /// <summary>
        /// Shared click handler for the three buttons; it tells them apart by reference. A sender
        /// that is not a RoundedButton fails the cast and ends in the catch, which clears dtApply.
        /// </summary>
        private void _btnCommon_Click(object sender, System.EventArgs e)
        {
            try
            {
                RoundedButton btn = (RoundedButton)sender;

                if (btn.Equals(_btnRetireve))
                {
                    // m_bSearching blocks a second Retrieve while one is running; SelectList
                    // catches its own exceptions, so the flag is always reset afterwards.
                    if (m_bSearching) return;
                    m_bSearching = true;

                    SelectList();

                    m_bSearching = false;
                    // Clears any earlier apply result after every search.
                    dtApply = null;
                }
                else if (btn.Equals(_btnApply))
                {
                    int selectTab = this.tabControlExt1.SelectedIndex; // 0: 리스트, 1: 상세
                    // The selection is read from the grid of the tab currently shown, so rows
                    // checked on the other tab are ignored.
                    dtApply = _applyHelper.GetSelectedDataTable(selectTab);
                    // With nothing selected, the user gets a message and the dialog stays open.
                    if( dtApply == null || dtApply.Rows.Count < 1)
                    {
                        IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1412, "적용할 출고(반품) 항목을 선택해 주십시오."));
                        return;
                    }                   
                    // DialogResult is set before Close so the caller can tell Apply from Cancel;
                    // dtApply keeps the selected rows for GetApplyDataTable.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else if (btn.Equals(_btnCancel))
                {
                    dtApply = null;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                dtApply = null;
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        /// <summary>
        /// Entering the filter panel clears the current tab's grid; the detail tab clears both the
        /// detail and header grids.
        /// </summary>
        private void oneGrid1_Enter(object sender, System.EventArgs e)
        {
            int selectTab = this.tabControlExt1.SelectedIndex; // 0: 리스트, 1: 상세
            try
            {
                if (selectTab == 0) this._flexISU_LIST.ClearRow();
                else
                {
                    this._flexISU_D.ClearRow();
                    this._flexISU_H.ClearRow();
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        private void oneGrid1_BeforeItemFocusChange(object sender, ItemFocusEventArgs e)
        {
            // When focus would move forward past the last enabled filter control, the search runs
            // instead and the move is cancelled. This path calls SelectList directly, without the
            // m_bSearching guard and without resetting dtApply.
            if (e.KeyDirection == KeyDirectionEnums.Last && object.ReferenceEquals(e.Control, this.oneGrid1.GetEnabledLastControl()))
            {
                SelectList();
                e.Cancel = true;
            }
        }

        private void SelectList()
        {
            int selectTab = this.tabControlExt1.SelectedIndex; // 0: 리스트, 1: 상세
            try
            {
                // Both ends of the issue date range are required; if either is empty, a warning is
                // shown and nothing is queried.
                if (this.oISU_DT.AControl.Text.ToString() == "" || this.oISU_DT.BControl.Text.ToString() == "") 
                {
                    IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1235, "출고기간은 필수입력입니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
                    return;
                }

                if (selectTab == 0) this._flexISU_LIST.ClearRow();
                else {
                    this._flexISU_D.ClearRow();
                    this._flexISU_H.ClearRow();
                }
                

                // The 19 parameters are positional, so their order must match the parameter order
                // of USP_BBD0210_ISU_LIST_SELECT.
                object[] o = new object[19];

                int i = 0;
                o[i++] = IGlobal.GlobalConfig.CApplication.Language;
                o[i++] = IGlobal.InfoCompany.CompanyCode;
                o[i++] = m_parentForm.GetDivDeptEmpCd(0);
                // Grant level widens the scope. Below 3, only the first code is sent; at 3 the
                // second is added; at 4 or more the third is added too. For example, grant 3 sends
                // codes 0 and 1 and null for the third.
                o[i++] = m_parentForm.m_nGlobalGrant >= 3 ? m_parentForm.GetDivDeptEmpCd(1) : null;
                o[i++] = m_parentForm.m_nGlobalGrant >= 4 ? m_parentForm.GetDivDeptEmpCd(2) : null;

                o[i++] = this.oISU_DT.AControl.Text.ToString();
                o[i++] = this.oISU_DT.BControl.Text.ToString();
                o[i++] = this.oTR_CD.AControl.Text.ToString();

                // An unselected combo (index -1) sends null; otherwise the index is sent as text,
                // e.g. index 2 becomes "2".
                o[i++] = oPLN_FG.SelectedIndex < 0 ? null : oPLN_FG.SelectedIndex.ToString();
                o[i++] = this.oPLN_CD.AControl.Text.ToString();
                o[i++] = oITEM_FG.SelectedIndex < 0 ? null : oITEM_FG.SelectedIndex.ToString();
                o[i++] = this.oITEM_LIKE.AControl.Text.ToString();
                o[i++] = this.oMGMT_CD.AControl.Text.ToString();
                o[i++] = this.oPJT_CD.AControl.Text.ToString();
                o[i++] = this.objHeadData[2].ToString();  // 구매담당자
                o[i++] = this.objHeadData[3].ToString();  // 판매담당자
                o[i++] = this.objHeadData[4].ToString();  // 거래처구분
                o[i++] = oETC_FG.SelectedValue; // 비고
                o[i++] = oETC_LIKE.AControlText; // 비고 LIKE

                DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_BBD0210_ISU_LIST_SELECT", o);

                // sAfterFilter is applied as a DataView row filter, and ToTable copies only the
                // rows that pass it, so the helper receives the already filtered table.
                dt.DefaultView.RowFilter = sAfterFilter;

                _applyHelper.Binding(selectTab, dt.DefaultView.ToTable());
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        /// <summary>
        /// Stores the selected tab index in the parent form's ini reader.
        /// </summary>
        private void tabControlExt1_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_parentForm.m_iniReader.Write("ISU_TAB_IDX", this.tabControlExt1.SelectedIndex);
        }

        /// <summary>
        /// Returns null unless Apply succeeded after the most recent search.
        /// </summary>
        public DataTable GetApplyDataTable()
        {
            return dtApply;
        }

        private void checkMultiSel_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the multi-select checkbox state in the parent form's ini reader.
            m_parentForm.m_iniReader.Write("ISU_TAB_MULTISEL", this.checkMultiSel.Checked);
        }

        protected override void OnUIKeyDown(UIKeyEventArgs key)
        {
            try
            {
                // F12 goes through the Retrieve button path, including its search guard, and then
                // cancels further key handling.
                if (key.Key == Keys.F12)
                {
                    this._btnCommon_Click(_btnRetireve, EventArgs.Empty);
                    key.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }


        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer component container only on explicit disposal, then defers to the
        /// base dialog.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion
    }
}
