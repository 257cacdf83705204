/*
 * Sets up the shipping request picker grids, runs the request search and hands the rows the user
 * picks back to the caller. Three Init methods build the grids for tabs 2 and 3: translated
 * headers, column styles, hidden columns, footer totals and links to other grids. A search sends
 * twenty positional parameters to a stored procedure, filters the result and passes it to
 * _applyHelper for the current tab. Apply asks that helper for the selected rows of the current
 * tab, keeps them in dtApply, closes with OK, and the caller then reads them through
 * GetApplyDataTable. The tab index and the multi-select checkbox are saved through the parent
 * form's ini reader.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Selneza.BCL;
using Selneza.BCL.Util;
using Selneza.BCL.Windows;
using Selneza.BCL.Windows.Controls;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Base.Events;
using Selneza.Asp.Windows.Print;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls;
using Selneza.Asp.Windows.OneControls.OneGrids;
using Selneza.Asp.Windows.OneControls.OneGrids.Events;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.FlexGrids.Events;
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.BPM;
using TextAlignEnum = C1.Win.C1FlexGrid.TextAlignEnum;

namespace Selneza.Asp.Pages.Business {
    public partial class BBD0210_GetISU_REQ_Data : Selneza.Asp.Windows.Forms.PageDialog {

        #region InitGrid
        /// <summary>
        /// Builds the tab 2 detail grid of 15 columns from the sCol header array, hides seven of
        /// them, and adds a count and a sum footer.
        /// </summary>
        private void InitGridTAB2_D() {
            // 의뢰
            string[] sCol = new string[]{
				"S",	                        /*0*/
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1074, "의뢰일자"),	/*1*/
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1018, "품번"),		/*2*/
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1019, "품명"),		/*3*/
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1020, "규격"),		/*4*/
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1255, "관리단위"),		/*5*/
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1256, "납기일"),		/*6*/
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1252, "의뢰잔량"),		/*7*/
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1075, "의뢰번호"),		/*8*/
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1443, "의뢰순번"),		/*9*/
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1253, "요청마감일"),		/*10*/
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1127, "비고(건)"),		    /*11*/
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1211, "관리구분"),      	/*12*/
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1210, "프로젝트"),      	/*13*/
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1133, "비고(내역)"),    	    /*14*/
            };

            // The column count is taken from the header array length, so adding a header here also
            // updates this call.
            _flexISU_REQ_TAB2_D.SetStart(1, 1, sCol.Length + 1, 1, false);
            _flexISU_REQ_TAB2_D.SetColHeadName(sCol);

            // Styles are applied starting at column 1, so the style for sCol[i] lands on column
            // i+1. A new column needs an entry at the same position in the header array and in
            // this list.
            int c = 1;
            _flexISU_REQ_TAB2_D.SetColStyleCheck(c++, "S");                         // 선택
            _flexISU_REQ_TAB2_D.SetColStyle(c++, "REQ_DT", 85, false, IGlobal.InfoConfig.SFormat.YearMonthDay);    // 의뢰일자
            _flexISU_REQ_TAB2_D.SetColStyle(c++, "ITEM_CD", 115, false, 30);        // 품번
            _flexISU_REQ_TAB2_D.SetColStyle(c++, CL("ITEM_NM"), 155, false, TextAlignEnum.LeftCenter);       // 품명
            _flexISU_REQ_TAB2_D.SetColStyle(c++, CL("ITEM_DC"), 155, false, TextAlignEnum.LeftCenter);       // 규격
            _flexISU_REQ_TAB2_D.SetColStyle(c++, "UNITMANG_DC", 63, false, TextAlignEnum.LeftCenter);       // 관리단위
            _flexISU_REQ_TAB2_D.SetColStyle(c++, "DUE_DT", 85, false, IGlobal.InfoConfig.SFormat.YearMonthDay);    // 납기일
            // The quantity column takes its number format from a system code lookup rather than a
            // fixed pattern.
            _flexISU_REQ_TAB2_D.SetColStyle(c++, "SO_QT", 95, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17, true, TextAlignEnum.RightCenter);   // 의뢰잔량
            _flexISU_REQ_TAB2_D.SetColStyle(c++, "ISUREQ_NB", 90, false, TextAlignEnum.LeftCenter);  // 의뢰번호
            _flexISU_REQ_TAB2_D.SetColStyle(c++, "ISUREQ_SQ", 33, false, TextAlignEnum.RightCenter);	// 의뢰순번
            _flexISU_REQ_TAB2_D.SetColStyle(c++, "COMPDEM_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);    // 요청마감일
            _flexISU_REQ_TAB2_D.SetColStyle(c++, "REMARK_DC_H", 70, false, TextAlignEnum.LeftCenter);    // 비고(건)
            _flexISU_REQ_TAB2_D.SetColStyle(c++, CL("MGMT_NM"), 70, false, TextAlignEnum.LeftCenter);    // 관리구분
            _flexISU_REQ_TAB2_D.SetColStyle(c++, CL("PJT_NM"), 70, false, TextAlignEnum.LeftCenter);     // 프로젝트
            _flexISU_REQ_TAB2_D.SetColStyle(c++, "REMARK_DC_D", 70, false, TextAlignEnum.LeftCenter);    // 비고(내역)

            // These columns are hidden rather than left out, so they stay defined in the grid with
            // their field names while not shown.
            this._flexISU_REQ_TAB2_D.Cols["ISUREQ_NB"].Visible = false;
            this._flexISU_REQ_TAB2_D.Cols["ISUREQ_SQ"].Visible = false;
            this._flexISU_REQ_TAB2_D.Cols["COMPDEM_DT"].Visible = false;
            this._flexISU_REQ_TAB2_D.Cols["REMARK_DC_H"].Visible = false;
            // The lookup key is built with CL exactly as in the SetColStyle call, so it names the
            // same column that was styled.
            this._flexISU_REQ_TAB2_D.Cols[CL("MGMT_NM")].Visible = false;
            this._flexISU_REQ_TAB2_D.Cols[CL("PJT_NM")].Visible = false;
            this._flexISU_REQ_TAB2_D.Cols["REMARK_DC_D"].Visible = false;

            //// SUM
            _flexISU_REQ_TAB2_D.SetFooter(0, "REQ_DT", MergeSort.CalcuEnums.Count, HorizontalAlignment.Right);
            // Footer row 0 shows a row count under the request date and a quantity total under
            // SO_QT. For example, three rows with 10, 5 and 0 give a count of 3 and a sum of 15.
            _flexISU_REQ_TAB2_D.SetFooter(0, "SO_QT", MergeSort.CalcuEnums.Sum, HorizontalAlignment.Right);

            // Takes the bare field names of the four columns that were styled with CL names above.
            _flexISU_REQ_TAB2_D.SetMultiLanguage(new string[] { "ITEM_NM", "ITEM_DC", "MGMT_NM", "PJT_NM" });
            // All three grid initializers use the same order: SetStart first, then headers, styles
            // and footers, and SetEnd last.
            _flexISU_REQ_TAB2_D.SetEnd(EndStyle.Multi);

            // Links this grid with oneGrid3.
            _flexISU_REQ_TAB2_D.SetBinding(new OneGrid[] { oneGrid3 });

            // The five price and amount names go through the parent's _controledEmp, and the list
            // it returns is set as the columns left out of printing.
            _flexISU_REQ_TAB2_D.SetExceptPrintColumn(m_parentForm._controledEmp.GetExceptPrintColumn(new string[] { "ISU_UM", "VAT_UM", "ISUG_AM", "ISUV_AM", "ISUH_AM" }));
        }
        /// <summary>
        /// Builds the tab 3 header grid. Unlike the detail grids, SetStart is called before the
        /// headers and gets a fixed count of 11, one more than the 10 headers. Adding a header
        /// means raising that number by hand.
        /// </summary>
        private void InitGridTAB3_H() {
            _flexISU_REQ_TAB3_H.SetStart(1, 1, 11, 1, false);

            string[] sCol = new string[]{
				"S",	                        /*0*/
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1075, "의뢰번호"),		/*1*/
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1074, "의뢰일자"),		/*2*/
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1010, "고객"),		    /*3*/
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1013, "과세구분"),		/*4*/
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1014, "단가구분"),		/*5*/
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1015, "납품처"),		/*6*/
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1016, "담당자"),		/*7*/
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1253, "요청마감일"),     /*8*/
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1017, "비고"),         	/*9*/
            };

            _flexISU_REQ_TAB3_H.SetColHeadName(sCol);

            int c = 1;
            // Same numbering as the other grids: the header at sCol[i] is styled at column i+1.
            this._flexISU_REQ_TAB3_H.SetColStyleCheck(c++, "S");                    // 선택
            this._flexISU_REQ_TAB3_H.SetColStyle(c++, "ISUREQ_NB", 90, false, 12);                      // 의뢰번호
            this._flexISU_REQ_TAB3_H.SetColStyle(c++, "REQ_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);    // 의뢰일자
            this._flexISU_REQ_TAB3_H.SetColStyle(c++, CL("ATTR_NM"), 100, false, TextAlignEnum.LeftCenter);    // 고객명
            this._flexISU_REQ_TAB3_H.SetColStyle(c++, "VAT_FG_NM", 60, false, TextAlignEnum.LeftCenter);    // 과세구분
            this._flexISU_REQ_TAB3_H.SetColStyle(c++, "UMVAT_FG_NM", 85, false, TextAlignEnum.LeftCenter);    // 단가구분
            this._flexISU_REQ_TAB3_H.SetColStyle(c++, CL("SHIP_NM"), 80, false, TextAlignEnum.LeftCenter);    // 납품처
            this._flexISU_REQ_TAB3_H.SetColStyle(c++, CL("PLN_NM"), 80, false, TextAlignEnum.LeftCenter);    // 담당자
            this._flexISU_REQ_TAB3_H.SetColStyle(c++, "COMPDEM_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);    // 요청마감일
            this._flexISU_REQ_TAB3_H.SetColStyle(c++, "REMARK_DC_H", 75, false, TextAlignEnum.LeftCenter);    // 비고

            // Turns off the header check on this header grid. The two detail grids do not change
            // this setting.
            _flexISU_REQ_TAB3_H.EnabledHeaderCheck = false;

            // Only the three name columns here were styled with CL names, and they get their bare
            // names here.
            _flexISU_REQ_TAB3_H.SetMultiLanguage(new string[] { "ATTR_NM", "SHIP_NM", "PLN_NM" });
            _flexISU_REQ_TAB3_H.SetEnd(EndStyle.Multi);
        }
        /// <summary>
        /// Builds the tab 3 detail grid of 12 columns. The second header is the literal "No" and
        /// shows the request sequence ISUREQ_SQ.
        /// </summary>
        private void InitGridTAB3_D() {
            // 의뢰
            string[] sCol = new string[]{
				"S",	                        /*0*/
				"No",                           /*1*/
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1018, "품번"),	    /*2*/
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1019, "품명"),		/*3*/
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1020, "규격"),		/*4*/
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1022, "단위"),		/*5*/
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1256, "납기일"),		/*6*/
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1254, "출하예정일"),    /*7*/
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1252, "의뢰잔량"),   	/*8*/
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1017, "비고"),		    /*9*/
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1211, "관리구분"),      /*10*/
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1210, "프로젝트"),      /*11*/
            };

            _flexISU_REQ_TAB3_D.SetStart(1, 1, sCol.Length + 1, 1, false);
            _flexISU_REQ_TAB3_D.SetColHeadName(sCol);

            int c = 1;
            _flexISU_REQ_TAB3_D.SetColStyleCheck(c++, "S");                         // 선택
            _flexISU_REQ_TAB3_D.SetColStyle(c++, "ISUREQ_SQ", 33, false, TextAlignEnum.RightCenter);   // 의뢰순번
            _flexISU_REQ_TAB3_D.SetColStyle(c++, "ITEM_CD", 90, false, 30);         // 품번
            _flexISU_REQ_TAB3_D.SetColStyle(c++, CL("ITEM_NM"), 125, false, TextAlignEnum.LeftCenter);       // 품명
            _flexISU_REQ_TAB3_D.SetColStyle(c++, CL("ITEM_DC"), 125, false, TextAlignEnum.LeftCenter);       // 규격
            _flexISU_REQ_TAB3_D.SetColStyle(c++, "UNITMANG_DC", 63, false, TextAlignEnum.LeftCenter);       // 관리단위
            _flexISU_REQ_TAB3_D.SetColStyle(c++, "DUE_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);     // 납기일
            _flexISU_REQ_TAB3_D.SetColStyle(c++, "ISUREQ_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);     // 출하예정일
            _flexISU_REQ_TAB3_D.SetColStyle(c++, "SO_QT", 85, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17, true, TextAlignEnum.RightCenter);    // 의뢰잔량
            _flexISU_REQ_TAB3_D.SetColStyle(c++, "REMARK_DC_D", 75, false, TextAlignEnum.LeftCenter);    // 비고
            _flexISU_REQ_TAB3_D.SetColStyle(c++, CL("MGMT_NM"), 70, false, TextAlignEnum.LeftCenter);    // 관리구분
            _flexISU_REQ_TAB3_D.SetColStyle(c++, CL("PJT_NM"), 70, false, TextAlignEnum.LeftCenter);     // 프로젝트

            // Only the management and project columns are hidden here. Remarks, the due date and
            // the planned shipping date stay visible.
            this._flexISU_REQ_TAB3_D.Cols[CL("MGMT_NM")].Visible = false;
            this._flexISU_REQ_TAB3_D.Cols[CL("PJT_NM")].Visible = false;

            //// SUM
            this._flexISU_REQ_TAB3_D.SetFooter(0, "ISUREQ_SQ", MergeSort.CalcuEnums.Count, HorizontalAlignment.Right);
            // The count goes on the ISUREQ_SQ ("No") column and the sum on the remaining request
            // quantity.
            this._flexISU_REQ_TAB3_D.SetFooter(0, "SO_QT", MergeSort.CalcuEnums.Sum, HorizontalAlignment.Right);

            this._flexISU_REQ_TAB3_D.SetMultiLanguage(new string[] { "ITEM_NM", "ITEM_DC", "MGMT_NM", "PJT_NM" });
            this._flexISU_REQ_TAB3_D.SetEnd(EndStyle.Multi);

            // Links this detail grid with oneGrid4, as the tab 2 detail grid is linked with
            // oneGrid3.
            this._flexISU_REQ_TAB3_D.SetBinding(new OneGrid[] { oneGrid4 });
            // Uses the same print exclusion list as the tab 2 detail grid.
            this._flexISU_REQ_TAB3_D.SetExceptPrintColumn(m_parentForm._controledEmp.GetExceptPrintColumn(new string[] { "ISU_UM", "VAT_UM", "ISUG_AM", "ISUV_AM", "ISUH_AM" }));
        }
        #endregion

        #region 이벤트
        /// <summary>
        /// One handler serves the three buttons and tells them apart by comparing the sender with
        /// each button field.
        /// </summary>
        private void _btnCommon_Click(object sender, EventArgs e) {
            try {
                RoundedButton bt = (RoundedButton)sender;
                if (bt.Equals(this._btnRetireve)) {
                    // m_bSearching ignores a second retrieve while one is running. SelectList
                    // catches its own exceptions, so the flag is cleared once it returns.
                    if (m_bSearching) { return; }
                    m_bSearching = true;
                    SelectList();
                    m_bSearching = false;

                    // A new search clears any earlier applied selection, so GetApplyDataTable
                    // cannot return rows from older results.
                    dtApply = null;
                } else if (bt.Equals(this._btnApply)) {
                    int index = this.tabControlExt1.SelectedIndex;
                    // The helper returns the checked rows of the tab that is showing, so rows
                    // checked on other tabs are not included.
                    dtApply = this._applyHelper.GetSelectedDataTable(index);

                    // A null or empty selection shows a message and leaves the dialog open for
                    // another choice.
                    if (dtApply == null || dtApply.Rows.Count < 1) {
                        IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1410, "적용할 출고의뢰 항목을 선택해 주십시오."));
                        return;
                    }

                    // DialogResult is set before Close so the caller sees OK and can then read
                    // dtApply.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                } else if (bt.Equals(this._btnCancel)) {
                    // Cancel clears the result and closes without setting DialogResult here.
                    dtApply = null;
                    this.Close();
                }
            } catch (Exception ex) {
                // Any failure leaves no result, so the caller cannot pick up a partial selection.
                dtApply = null;
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        /// <summary>
        /// Entering the search condition area clears the grids of the current tab. Tab 0 has one
        /// list grid, tab 1 has a header and a detail grid, and every other index is treated as tab
        /// 3.
        /// </summary>
        private void oneGrid1_Enter(object sender, System.EventArgs e) {
            // 조회조건 진입 시 현재 탭 데이터 지우기
            int index = this.tabControlExt1.SelectedIndex;

            try {
                if (index == 0) {
                    this._flexISU_REQ_LIST.ClearRow();
                } else if (index == 1) {
                    this._flexISU_REQ_TAB2_D.ClearRow();
                    this._flexISU_REQ_TAB2_H.ClearRow();
                } else {
                    this._flexISU_REQ_TAB3_D.ClearRow();
                    this._flexISU_REQ_TAB3_H.ClearRow();
                }
            } catch (Exception ex) {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        /// <summary>
        /// Moving forward (Shift direction) off the last enabled search control starts a search and
        /// cancels the focus move. This calls SelectList directly, without the m_bSearching guard
        /// and without clearing dtApply.
        /// </summary>
        private void oneGrid1_BeforeItemFocusChange(object sender, ItemFocusEventArgs e) {
            if (e.KeyDirection == KeyDirectionEnums.Shift) {
                if (e.Control == this.oneGrid1.GetEnabledLastControl()) {
                    this.SelectList();
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region 조회
        /// <summary>
        /// Loads requests for the current tab. The period must be filled, the tab's grids are
        /// cleared, and the procedure result is filtered and bound to that tab through
        /// _applyHelper.
        /// </summary>
        private void SelectList() {
            int index = this.tabControlExt1.SelectedIndex;

            try {
                // 의뢰기간 null 확인
                if (oREQ_DT.AControl.Text.ToString() == "" || oREQ_DT.BControl.Text.ToString() == "") {
                    IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1456, "의뢰기간은 필수입력입니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
                    return;
                }

                if (index == 0) {
                    this._flexISU_REQ_LIST.ClearRow();
                } else if (index == 1) {
                    this._flexISU_REQ_TAB2_D.ClearRow();
                    this._flexISU_REQ_TAB2_H.ClearRow();
                } else {
                    this._flexISU_REQ_TAB3_D.ClearRow();
                    this._flexISU_REQ_TAB3_H.ClearRow();
                }

                object[] obj;
                int n = 0;
                // The array has 20 slots and 20 values are assigned, in the positional order the
                // procedure expects. Adding or reordering a value means changing both this array
                // and that order.
                obj = new object[20];
                obj[n++] = (string)IGlobal.GlobalConfig.CApplication.Language;
                obj[n++] = (string)IGlobal.InfoCompany.CompanyCode;
                obj[n++] = (string)m_parentForm.GetDivDeptEmpCd(0);
                // Positions 1 and 2 of GetDivDeptEmpCd are sent only at higher grant levels. With
                // m_nGlobalGrant 3, position 1 is sent and position 2 is null. Below 3, both are
                // null.
                obj[n++] = m_parentForm.m_nGlobalGrant >= 3 ? (string)m_parentForm.GetDivDeptEmpCd(1) : null;
                obj[n++] = m_parentForm.m_nGlobalGrant >= 4 ? (string)m_parentForm.GetDivDeptEmpCd(2) : null;
                obj[n++] = this.oREQ_DT.AControl.Text.ToString();
                obj[n++] = this.oREQ_DT.BControl.Text.ToString();
                obj[n++] = this.oTR_CD.AControl.Text.ToString();
                // No selection (SelectedIndex -1) is sent as null. Otherwise the index is sent as
                // a string, so index 2 is sent as "2".
                obj[n++] = (string)(oPLN_FG.SelectedIndex < 0 ? null : oPLN_FG.SelectedIndex.ToString());
                obj[n++] = this.oPLN_CD.AControl.Text.ToString();
                obj[n++] = (string)(oITEM_FG.SelectedIndex < 0 ? null : oITEM_FG.SelectedIndex.ToString());
                obj[n++] = this.oITEM_LIKE.AControl.Text.ToString();
                obj[n++] = this.oMGMT_CD.AControl.Text.ToString();
                obj[n++] = this.oPJT_CD.AControl.Text.ToString();
                // These take elements 2 to 4 of objHeadData. A null element throws here, and the
                // catch below shows the error.
                obj[n++] = this.objHeadData[2].ToString();
                obj[n++] = this.objHeadData[3].ToString();
                obj[n++] = this.objHeadData[4].ToString();
                obj[n++] = this.m_parentForm.GetWhCd();
                obj[n++] = this.oETC_FG.SelectedValue;
                obj[n++] = this.oETC_LIKE.AControlText;

                // The procedure result is cast directly to a DataTable.
                DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_BBD0210_ISU_REQ_LIST_SELECT", obj);
                // The view filter sAfterFilter is applied to the result, and ToTable then gives a
                // new table holding only the rows the view lets through, which is what gets bound.
                dt.DefaultView.RowFilter = sAfterFilter;

                this._applyHelper.Binding(index, dt.DefaultView.ToTable());
            } catch (Exception ex) {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        #endregion

        /// <summary>
        /// Saves the selected tab under ISUREQ_TAB_IDX each time it changes.
        /// </summary>
        private void tabControlExt1_SelectedIndexChanged(object sender, EventArgs e) {
            //// iniReader에 기록
            m_parentForm.m_iniReader.Write("ISUREQ_TAB_IDX", tabControlExt1.SelectedIndex);
        }
        /// <summary>
        /// Returns rows only after a successful Apply. It is null after Cancel, after a new
        /// retrieve through the button, or after an error in the button handler.
        /// </summary>
        public DataTable GetApplyDataTable() {
            return this.dtApply;
        }
        /// <summary>
        /// Saves the multi-select checkbox state under ISUREQ_TAB_MULTISEL.
        /// </summary>
        private void checkMultiSel_CheckedChanged(object sender, EventArgs e) {
            //// iniReader에 기록
            m_parentForm.m_iniReader.Write("ISUREQ_TAB_MULTISEL", checkMultiSel.Checked);
        }
        protected override void OnUIKeyDown(UIKeyEventArgs key) {
            try {
                // F12 goes through the button handler, so it gets the same re-entry guard and
                // result reset as clicking retrieve. The key is then marked as handled.
                if (key.Key == Keys.F12) {
                    this._btnCommon_Click(this._btnRetireve, EventArgs.Empty);
                    key.Cancel = true;
                }
            } catch (Exception ex) {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        /// <summary>
        /// Disposes the components container when disposing is true, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    } // endof class
} // endof namespace
