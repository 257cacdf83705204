/*
 * Drives a search dialog for inspection records with three tabs: one list grid, and a header grid
 * plus a detail grid on each of the second and third tabs. The Init methods lay out the grids on
 * the second and third tabs by pairing a header-text array with an ordered run of column
 * definitions. Retrieval runs one stored procedure with the search conditions, filters the result
 * and passes it to _applyHelper for the current tab. Apply takes the checked rows for that tab
 * from _applyHelper into dtApply and closes with OK. The caller then reads them through
 * GetApplyDataTable.
 */
using System;
using System.Windows.Forms;
using System.Data;

using C1.Win.C1FlexGrid;

using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.Base.Events;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using static Selneza.Asp.Windows.OneControls.FlexGrids.MergeSort;
using Selneza.Asp.Windows.OneControls.OneGrids;
using Selneza.Asp.Windows.OneControls.OneGrids.Events;
using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Pages.Common;
using Selneza.BCL.Windows.Controls;

namespace Selneza.Asp.Pages.Business
{
    public partial class BBD0210_GetQC_Data : PageDialog
    {
        /// <summary>
        /// Lays out the second tab's detail grid: 14 headers, a check column followed by 13 data
        /// columns, with the last six kept hidden.
        /// </summary>
        private void InitGridTAB2_D()
        {
            string[] val = new string[] { 
                "S",
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1071,"검사일자"),  //검__일자
                 LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1018,"품번"),		//품__번
                 LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1019,"품명"),		//품__명
                 LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1020,"규격"),		//규__격           
                 LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1266,"검사단위"),	//검__단__위
                 LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1256,"납기일"),		//납__기__일
                 LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1265,"검사잔량"),	//검__잔__량
                 LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1072,"검사번호"),	//검__번__호
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1442,"검사순번"),	//검__순__번
                 LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1127,"비고(건)"),	//비____고
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1211,"관리구분"),	//관__리__구__분
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1210,"프로젝트"),	//프__로__젝__트
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1133,"비고(내역)")	//비____고
            };

            // The third argument is one more than the header count (15 for these 14 headers), so
            // it grows on its own when a header is added to val.
            _flexQC_TAB2_D.SetStart(1, 1, val.Length + 1, 1, false);
            _flexQC_TAB2_D.SetColHeadName(val);

            // Columns are numbered from 1 in the same order as val, so each SetColStyle call must
            // sit at the same position as its header text. A column added or moved in one list
            // must be added or moved at the same position in the other.
            int nCol = 1;
            _flexQC_TAB2_D.SetColStyleCheck(nCol++, "S");
            _flexQC_TAB2_D.SetColStyle(nCol++, "QC_DT", 85, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            _flexQC_TAB2_D.SetColStyle(nCol++, "ITEM_CD", 115, false, 30);
            // Some keys are wrapped in CL(...), and later Cols[...] lookups on those columns use
            // the same CL(...) form to reach the same key.
            _flexQC_TAB2_D.SetColStyle(nCol++, CL("ITEM_NM"), 155, false, TextAlignEnum.LeftCenter);
            _flexQC_TAB2_D.SetColStyle(nCol++, CL("ITEM_DC"), 155, false, TextAlignEnum.LeftCenter);
            _flexQC_TAB2_D.SetColStyle(nCol++, "UNITMANG_DC", 63, false, TextAlignEnum.LeftCenter);
            _flexQC_TAB2_D.SetColStyle(nCol++, "DUE_DT", 85, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            // SO_QT is the only right-aligned numeric quantity column here and the one summed in
            // the footer. Its number format comes from the system code lookup.
            _flexQC_TAB2_D.SetColStyle(nCol++, "SO_QT", 95, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17, true, TextAlignEnum.RightCenter);
            _flexQC_TAB2_D.SetColStyle(nCol++, "QC_NB", 90, false, TextAlignEnum.LeftCenter);
            _flexQC_TAB2_D.SetColStyle(nCol++, "QC_SQ", 33, false, TextAlignEnum.RightCenter);
            _flexQC_TAB2_D.SetColStyle(nCol++, "REMARK_DC_H", 70, false, TextAlignEnum.LeftCenter);


            _flexQC_TAB2_D.SetColStyle(nCol++, CL("MGMT_NM"), 70, false, TextAlignEnum.LeftCenter);
            _flexQC_TAB2_D.SetColStyle(nCol++, CL("PJT_NM"), 70, false, TextAlignEnum.LeftCenter);
            _flexQC_TAB2_D.SetColStyle(nCol++, "REMARK_DC_D", 70, false, TextAlignEnum.LeftCenter);

            // Hidden columns keep their keys and cells, so their values stay in the grid even
            // though they are not shown.
            _flexQC_TAB2_D.Cols["QC_NB"].Visible = false;
            _flexQC_TAB2_D.Cols["QC_SQ"].Visible = false;
            _flexQC_TAB2_D.Cols["REMARK_DC_H"].Visible = false;
            _flexQC_TAB2_D.Cols[CL("MGMT_NM")].Visible = false;
            _flexQC_TAB2_D.Cols[CL("PJT_NM")].Visible = false;
            _flexQC_TAB2_D.Cols["REMARK_DC_D"].Visible = false;

            // Footer row 0 shows a row count under QC_DT and the total of SO_QT.
            _flexQC_TAB2_D.SetFooter(0, "QC_DT", CalcuEnums.Count, HorizontalAlignment.Right);
            _flexQC_TAB2_D.SetFooter(0, "SO_QT", CalcuEnums.Sum, HorizontalAlignment.Right);

            _flexQC_TAB2_D.SetMultiLanguage(new string[] { "ITEM_NM", "ITEM_DC",  "MGMT_NM", "PJT_NM" });

            _flexQC_TAB2_D.SetEnd(EndStyle.SCROLL);

            // Connects this grid with oneGrid3. The header grid on this tab is not set up in this
            // method.
            _flexQC_TAB2_D.SetBinding(oneGrid3);//oneGrid3
            // The five price and amount names go through the parent form's _controledEmp, and
            // whatever list it returns becomes this grid's print-exclusion list.
            _flexQC_TAB2_D.SetExceptPrintColumn(m_parentForm._controledEmp.GetExceptPrintColumn(new string[] { "ISU_UM", "VAT_UM", "ISUG_AM", "ISUV_AM", "ISUH_AM" }));
        }
        /// <summary>
        /// Lays out the third tab's header grid. Unlike the detail grids it hard-codes 10 in
        /// SetStart, one more than its 9 headers, so adding a column also means changing that
        /// number. It has no footer and no binding.
        /// </summary>
        private void InitGridTAB3_H()
        {

            _flexQC_TAB3_H.SetStart(1, 1, 10, 1, false);

            _flexQC_TAB3_H.SetColHeadName(new string[] { 
                "S",
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1072,"검사번호"),	//검__번__호
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1071,"검사일자"),	//검__일자
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1010,"고객"),		//고__객
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1013,"과세구분"),	//과__세__구__분
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1014,"단가구분"),	//단__가__구__분
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1015,"납품처"),		//납__품__처
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1016,"담당자"),		//담__당__자
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1017,"비고")		//비____고
            });

            int nCol = 1;
            // The check column comes first, and every column after it must follow the order of the
            // header names above.
            _flexQC_TAB3_H.SetColStyleCheck(nCol++, "S");
            _flexQC_TAB3_H.SetColStyle(nCol++, "QC_NB", 90, false, 12);
            _flexQC_TAB3_H.SetColStyle(nCol++, "QC_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            _flexQC_TAB3_H.SetColStyle(nCol++, CL("ATTR_NM"), 135, false, TextAlignEnum.LeftCenter);
            _flexQC_TAB3_H.SetColStyle(nCol++, "VAT_FG_NM", 63, false, TextAlignEnum.LeftCenter);
            _flexQC_TAB3_H.SetColStyle(nCol++, "UMVAT_FG_NM", 85, false, TextAlignEnum.LeftCenter);
            _flexQC_TAB3_H.SetColStyle(nCol++, CL("SHIP_NM"), 95, false, TextAlignEnum.LeftCenter);
            _flexQC_TAB3_H.SetColStyle(nCol++, CL("PLN_NM"), 95, false, TextAlignEnum.LeftCenter);
            _flexQC_TAB3_H.SetColStyle(nCol++, "REMARK_DC_H", 80, false, TextAlignEnum.LeftCenter);
            // EnabledHeaderCheck is set to false only on this header grid. The detail grids do not
            // set it.
            _flexQC_TAB3_H.EnabledHeaderCheck = false;

            _flexQC_TAB3_H.SetMultiLanguage(new string[] { "ATTR_NM", "SHIP_NM",  "PLN_NM" });

            _flexQC_TAB3_H.SetEnd(EndStyle.SCROLL);
        }
        /// <summary>
        /// Lays out the third tab's detail grid with 13 headers ("S", "No" and 11 labels) and 13
        /// columns, starting with the check column and QC_SQ.
        /// </summary>
        private void InitGridTAB3_D()
        {
            string[] val = new string[] { 
                "S",
                "No",
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1018,"품번"),		//.품__번
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1019,"품명"),		//품__명
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1020,"규격"),		//규__격           
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1266,"검사단위"),	//검__단__위
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1256,"납기일"),		//납__기__일
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1254,"출하예정일"),	//출__하__예__정__일
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1265,"검사잔량"),	//검__잔___량
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1256,"납기일"),		//납__기__일
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1254,"출하예정일"),	//출__하__예__정__일
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1211,"관리구분"),	//관__리__구__분
                LangUtil.GetLangString(
                IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1210,"프로젝트")//프__로__젝__트
            };

            // As on the second tab, val.Length + 1 keeps the size argument tied to the header
            // array (14 here).
            _flexQC_TAB3_D.SetStart(1, 1, val.Length + 1, 1, false);
            _flexQC_TAB3_D.SetColHeadName(val);

            int nCol = 1;
            _flexQC_TAB3_D.SetColStyleCheck(nCol++, "S");
            _flexQC_TAB3_D.SetColStyle(nCol++, "QC_SQ", 33, false, TextAlignEnum.RightCenter);
            _flexQC_TAB3_D.SetColStyle(nCol++, "ITEM_CD", 115, false, 30);
            _flexQC_TAB3_D.SetColStyle(nCol++, CL("ITEM_NM"), 155, false, TextAlignEnum.LeftCenter);
            _flexQC_TAB3_D.SetColStyle(nCol++, CL("ITEM_DC"), 150, false, TextAlignEnum.LeftCenter);
            _flexQC_TAB3_D.SetColStyle(nCol++, "UNITMANG_DC", 63, false, TextAlignEnum.LeftCenter);
            _flexQC_TAB3_D.SetColStyle(nCol++, "DUE_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            _flexQC_TAB3_D.SetColStyle(nCol++, "SHIP_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            _flexQC_TAB3_D.SetColStyle(nCol++, "SO_QT", 85, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17, true, TextAlignEnum.RightCenter);
            _flexQC_TAB3_D.SetColStyle(nCol++, "DUE_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            _flexQC_TAB3_D.SetColStyle(nCol++, "SHIP_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            _flexQC_TAB3_D.SetColStyle(nCol++, CL("MGMT_NM"), 70, false, TextAlignEnum.LeftCenter);
            _flexQC_TAB3_D.SetColStyle(nCol++, CL("PJT_NM"), 70, false, TextAlignEnum.LeftCenter);

            _flexQC_TAB3_D.Cols["DUE_DT"].Visible = false;
            _flexQC_TAB3_D.Cols["SHIP_DT"].Visible = false;
            _flexQC_TAB3_D.Cols[CL("MGMT_NM")].Visible = false;
            _flexQC_TAB3_D.Cols[CL("PJT_NM")].Visible = false;

            // The footer counts rows under QC_SQ, which sits under the "No" header, and sums
            // SO_QT.
            _flexQC_TAB3_D.SetFooter(0, "QC_SQ", CalcuEnums.Count, HorizontalAlignment.Right);
            _flexQC_TAB3_D.SetFooter(0, "SO_QT", CalcuEnums.Sum, HorizontalAlignment.Right);

            _flexQC_TAB3_D.SetMultiLanguage(new string[] { "ITEM_NM", "ITEM_DC",  "MGMT_NM", "PJT_NM" });

            _flexQC_TAB3_D.SetEnd(EndStyle.SCROLL);

            // Connects this grid with oneGrid4 and gives it the same print-exclusion list as the
            // second tab's detail grid.
            _flexQC_TAB3_D.SetBinding(oneGrid4);
            _flexQC_TAB3_D.SetExceptPrintColumn(m_parentForm._controledEmp.GetExceptPrintColumn(new string[] { "ISU_UM", "VAT_UM", "ISUG_AM", "ISUV_AM", "ISUH_AM" }));
        }

        #region [ 이벤트 ]
        /// <summary>
        /// One handler serves the Retrieve, Apply and Cancel buttons and picks its branch by
        /// comparing the sender with each button. A sender that is not a RoundedButton fails the
        /// cast, and the catch reports it.
        /// </summary>
        private void _btnCommon_Click(object sender, EventArgs e)
        {
            try
            {
                Selneza.BCL.Windows.Controls.RoundedButton btn = (Selneza.BCL.Windows.Controls.RoundedButton)sender;

                if (btn.Equals(_btnRetireve))
                {
                    // m_bSearching stops a second search from starting while one is still running,
                    // for example through a click together with F12 or with the Down-key search.
                    if (m_bSearching) return;

                    m_bSearching = true;

                    SelectList();

                    m_bSearching = false;
                    // After a new search, any earlier selection is dropped, so GetApplyDataTable
                    // returns null until Apply succeeds again.
                    dtApply = null;
                }
                else if (btn.Equals(_btnApply))
                {
                    // Only rows from the currently shown tab are collected, and the tab index
                    // tells _applyHelper which grid to read.
                    int nTabIndex = tabControlExt1.SelectedIndex;
                    dtApply = _applyHelper.GetSelectedDataTable(nTabIndex);
                    // A null or empty result shows a message and keeps the dialog open. dtApply
                    // keeps that result, so the dialog does not close with OK.
                    if (dtApply == null || dtApply.Rows.Count < 1)
                    {
                        IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(
                            Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,
                            "BBD0210", 1267, "적용할 검사 항목을 선택해 주십시오."));
                        return;
                    }
                    // DialogResult is set before Close so the calling code sees OK and can read
                    // the rows through GetApplyDataTable.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else if (btn.Equals(_btnCancel))
                {
                    // Cancel clears the selection but leaves DialogResult unset before closing.
                    dtApply = null;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Any error in any branch clears the selection, so a failed Apply never leaves
                // rows behind for the caller.
                dtApply = null;
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        /// <summary>
        /// Form On UIKeyDown
        /// </summary>
        /// <param name="key">Form Key</param>
        protected override void OnUIKeyDown(Selneza.Asp.Windows.Base.Events.UIKeyEventArgs key)
        {
            try
            {
                // F12 runs the same path as the Retrieve button, including the m_bSearching guard.
                // Setting Cancel marks the key as handled.
                if (key.Key == System.Windows.Forms.Keys.F12)
                {
                    this._btnCommon_Click(this._btnRetireve, EventArgs.Empty);
                    key.Cancel = true;
                }
            }
            catch (Exception exp)
            {
                IGlobal.IMFrame.ShowError(exp);
            }
        }
        /// <summary>
        /// Entering the search-condition grid empties the result grids of the current tab. Index 0
        /// clears the list, 1 clears the second tab's pair, and any other value, including -1,
        /// clears the third tab's pair.
        /// </summary>
        private void oneGrid1_Enter(object sender, EventArgs e)
        {
            int index = tabControlExt1.SelectedIndex;
            try
            {
                if (index == 0)
                {
                    _flexQC_LIST.ClearRow();
                }
                else if (index == 1)
                {
                    _flexQC_TAB2_D.ClearRow();
                    _flexQC_TAB2_H.ClearRow();
                }
                else
                {
                    _flexQC_TAB3_D.ClearRow();
                    _flexQC_TAB3_H.ClearRow();
                }
            }
            catch (Exception exp)
            {
                IGlobal.IMFrame.ShowError(exp);
            }
        }
        /// <summary>
        /// Pressing Down on the last enabled control of the condition grid starts a search. Cancel
        /// then keeps focus from leaving the grid.
        /// </summary>
        private void oneGrid1_BeforeItemFocusChange(object sender, ItemFocusEventArgs e)
        {
            if (e.KeyDirection == KeyDirectionEnums.Down)
            {
                if (e.Control == oneGrid1.GetEnabledLastControl())
                {
                    SelectList();
                    e.Cancel = true;
                }
            }
        }

        #endregion
        #region [ 메서드 ]
        /// <summary>
        /// Data조회
        /// </summary>
        private void SelectList()
        {
            // The tab index is read once, before the query, so the grids cleared and the grid
            // bound below belong to the same tab.
            int tabIndex = tabControlExt1.SelectedIndex;
            try
            {
                // Both ends of the inspection date range are required. If either text is empty, a
                // warning is shown and neither the grids nor the query are touched.
                if (oQC_DT.AControl.Text.ToString() == ""
                              || oQC_DT.BControl.Text.ToString() == "")
                {
                    IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(
                        Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,
                        "BBD0210", 1268, "검사기간은 필수입력입니다."), MessageBoxButtons.OK, Msg.IconType.Exclamation);
                    return;
                }

                // The current tab's grids are emptied before the query runs, so old rows are gone
                // even if the call below fails.
                if (tabIndex == 0)
                {
                    _flexQC_LIST.ClearRow();
                }
                else if (tabIndex == 1)
                {
                    _flexQC_TAB2_D.ClearRow();
                    _flexQC_TAB2_H.ClearRow();
                }
                else
                {
                    _flexQC_TAB3_D.ClearRow();
                    _flexQC_TAB3_H.ClearRow();
                }

                // The array holds exactly 20 values, and the positions given by i must follow the
                // parameter order of USP_BBD0210_QC_LIST_SELECT. Inserting a value means growing
                // the array and keeping that order.
                object[] param = new object[20];
                int i = 0;

                param[i++] = IGlobal.GlobalConfig.CApplication.Language;
                param[i++] = IGlobal.InfoCompany.CompanyCode;
                param[i++] = m_parentForm.GetDivDeptEmpCd(0);
                // Wider scopes depend on m_nGlobalGrant. For example, grant 3 sends
                // GetDivDeptEmpCd(1) and null for the third value, grant 4 or more sends both, and
                // anything below 3 sends null for both.
                param[i++] = m_parentForm.m_nGlobalGrant >= 3 ? m_parentForm.GetDivDeptEmpCd(1) : null;
                param[i++] = m_parentForm.m_nGlobalGrant >= 4 ? m_parentForm.GetDivDeptEmpCd(2) : null;

                param[i++] = oQC_DT.AControl.Text.ToString();
                param[i++] = oQC_DT.BControl.Text.ToString();
                param[i++] = oTR_CD.AControl.Text.ToString();
                // An unselected combo (SelectedIndex -1) sends null. Otherwise the zero-based
                // index is sent as text, for example "2".
                param[i++] = oPLN_FG.SelectedIndex < 0 ? null : oPLN_FG.SelectedIndex.ToString();
                param[i++] = oPLN_CD.AControl.Text.ToString();
                param[i++] = oITEM_FG.SelectedIndex < 0 ? null : oITEM_FG.SelectedIndex.ToString();
                param[i++] = oITEM_LIKE.AControl.Text.ToString();
                param[i++] = oMGMT_CD.AControl.Text.ToString();
                param[i++] = oPJT_CD.AControl.Text.ToString();
                // Items 2 to 4 of objHeadData are sent as text, so each must be non-null or
                // ToString throws and the catch shows the error.
                param[i++] = objHeadData[2].ToString();
                param[i++] = objHeadData[3].ToString();
                param[i++] = objHeadData[4].ToString();
                param[i++] = m_parentForm.GetWhCd();//FG_WH
                param[i++] = oETC_FG.SelectedValue;
                param[i++] = oETC_LIKE.AControlText;//비고 내용

                // The stored procedure result is cast straight to DataTable.
                System.Data.DataTable dt = (System.Data.DataTable)IGlobal.IMFrame.Invoke("USP_BBD0210_QC_LIST_SELECT", param);
                // sAfterFilter narrows the rows through the default view, and ToTable copies only
                // the rows that pass it. Those rows are what _applyHelper binds for this tab.
                dt.DefaultView.RowFilter = sAfterFilter;
                _applyHelper.Binding(tabIndex, dt.DefaultView.ToTable());
            }
            catch (System.Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        /// <summary>
        /// Saves the chosen tab index under QC_TAB_IDX through the parent form's m_iniReader each
        /// time the tab changes.
        /// </summary>
        private void tabControlExt1_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_parentForm.m_iniReader.Write("QC_TAB_IDX", tabControlExt1.SelectedIndex);
        }
        /// <summary>
        /// //선택된 자료
        /// </summary>
        public DataTable GetApplyDataTable()
        {
            // Returns the rows chosen by Apply. It is null after Cancel, after a new search or
            // after an error in the button handler.
            return dtApply;
        }
        private void checkMultiSel_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the multi-select checkbox state under QC_TAB_MULTISEL each time it changes.
            m_parentForm.m_iniReader.Write("QC_TAB_MULTISEL", checkMultiSel.Checked);
        }

        #endregion

        /// <summary>
        /// 리소스정리.
        /// </summary>
        /// <param name="disposing">dispose여부</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, and the base class is always
            // given the same flag afterwards.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
