/*
 * Drives the toolbar actions of the issue page, which works with a header grid and a detail grid.
 * Query validates the conditions and calls SelectHeader, which loads the header grid and then
 * SelectDetail for the current header row. Delete removes checked detail rows and then checked
 * header rows. Custom buttons send SMS, fax and e-mail, open print setup, and run the apply
 * pop-ups, whose results are pasted into the grids. While rows are loaded or removed, the grids'
 * IsRaiseRowColChangeEvent flag is switched off and then back on, including in the catch blocks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.Print;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.OneGrids;
using Selneza.Asp.Pages.Common.BPM;
using Melralia.SELNEZA.ICube.Service;

using C1.Win.C1FlexGrid;

using Selneza.BCL.Util;
using Selneza.BCL.Windows.Controls;
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.ExcelPrint;
using System.Resources;


namespace Selneza.Asp.Pages.Business
{
    public partial class BBD0210 : PageBase
    {
        #region ♣ 툴바 처리
        /// <summary>
        /// Shows a warning and returns at the first empty required field: business unit,
        /// department, employee or either end of the issue period, then the issue warehouse. The
        /// query itself runs only after SaveMsgAction returns true.
        /// </summary>
        protected override void OnToolBarSelect()
        {
            try
            {
                // m_bSearching blocks a second query while one is running. It is set just before
                // SelectHeader and cleared on every path that leaves after setting it.
                if (m_bSearching) return;
               
                // If SaveMsgAction returns false, no query runs and the method falls through to
                // clear the searching flag.
                if (SaveMsgAction())
                {
                    // 사업장/부서/사원/출고기간은 필수입력
                    if (this.oDIV_CD.AControl.Text.ToString() == string.Empty
                        || this.oDEPT_CD.AControl.Text.ToString() == string.Empty
                        || this.oEMP_CD.AControl.Text.ToString() == string.Empty
                        || this.oISU_DT.AControl.Text.ToString() == string.Empty || this.oISU_DT.BControl.Text.ToString() == string.Empty
                        )
                    {
                        IMFrame.ShowMsg(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1028, "사업장/부서/사원/출고기간은 필수입력입니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
                        return;
                    }

                    //출고창고 필수입력
                    if (this.oWH_CD.AControl.Text.ToString() == string.Empty)
                    {
                        IMFrame.ShowMsg(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1029, "출고창고는 필수입력입니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
                        oWH_CD.Focus();
                        return;
                    }

                    // The progress box is closed right after SelectHeader. SelectHeader rethrows
                    // its errors, so the catch below also closes the box and clears the flag.
                    m_bSearching = true;
                    MsgHandler.ShowMsgProgressAuto(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1030, "데이터를 조회중입니다. 잠시만 기다려 주십시오."));
                    SelectHeader();
                    MsgHandler.CloseMsgProgressAuto();
                }
                // This line also runs when SaveMsgAction returned false. The early returns above
                // leave before the flag is set, so it is still false on those paths.
                m_bSearching = false;
            }
            catch (Exception ex)
            {
                // Closes the progress box and clears the flag again, so a failed query does not
                // leave the page locked out of querying.
                MsgHandler.CloseMsgProgressAuto();
                m_bSearching = false;
                IMFrame.ShowError(ex);
            }
        }

        /// <summary>
        /// Collects checked rows in column "S" from both grids. It asks for one of three
        /// confirmations, with No as the default, and removes detail rows before header rows.
        /// </summary>
        protected override void OnToolBarDelete()
        {
            try
            {
                if (_flexH.RowCount < 1)
                {
                    MSG.Show(MSG.GENERAL.DeleteNoData);
                    return;
                }
                int r = 0;
                //삭제할 품목 유무
                bool bDCheck = (_flexD.RowCount > 0 ? _flexD.GetCheckedRows("S").Rows.Count > 0 : false);
                //삭제할 출고 유무
                bool bHCheck = (_flexH.RowCount > 0 ? _flexH.GetCheckedRows("S").Rows.Count > 0 : false);

                // Stops with a message when neither grid has a checked row.
                if (!bDCheck && !bHCheck)
                {
                    MSG.Show(MSG.GENERAL.DeleteNoSelectData);
                    return;
                }

                // Both grids checked shows message 1032; only detail rows shows 1033; only header
                // rows shows 1034, which warns that the item list below is deleted too.
                if (IMFrame.ShowMsg((bDCheck && bHCheck)
                    ? LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1032, "선택된 항목을 삭제하시겠습니까?\n\n헤더를 삭제할 경우 하단의 품목리스트도 삭제됩니다.") : (bDCheck)
                    ? LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1033, "선택된 품목 항목을 삭제하시겠습니까?") : LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1034, "선택된 출고항목을 삭제하시겠습니까?\n\n하단의 품목리스트도 삭제됩니다.")
                    , MessageBoxButtons.YesNo, Msg.IconType.DelQuestion, DialogResult.No) != DialogResult.Yes)
                {
                    bDCheck = bHCheck = false;
                    return;
                }

                #region 하단 그리드 선삭
                // Row/col change handling is off during removal, so deleting rows does not fire
                // the grid's row-change handling once per removed row.
                _flexD.IsRaiseRowColChangeEvent = false;
                r = _flexD.Rows.Count - 1;
                // Walks from the last row up to the first non-fixed row, so removing row r never
                // shifts an index still to be visited. With fixed row 0 and checked rows 2 and 4,
                // row 4 goes first and row 2 is still row 2.
                for (; r >= _flexD.Rows.Fixed; r--)
                {
                    if (_flexD.GetCellCheck(r, "S"))
                    {
                        _flexD.RemoveForce(r);
                    }
                }
                _flexD.IsRaiseRowColChangeEvent = true; 
                #endregion

                #region 상단 그리드  선삭
                // Header rows are removed with Remove, unlike the RemoveForce used for detail
                // rows, in the same bottom-up order.
                _flexH.IsRaiseRowColChangeEvent = false;
                r = _flexH.Rows.Count - 1;
                for (; r >= _flexH.Rows.Fixed; r--)
                {
                    if (_flexH.GetCellCheck(r, "S"))
                    {
                        _flexH.Remove(r);
                    }
                }
                _flexH.IsRaiseRowColChangeEvent = true;

                // After a header deletion, details are reloaded for whatever header row is now
                // current, unless its check state is UnChecked. Otherwise, when the detail grid is
                // the input tab's grid, a blank row is appended so entry can continue.
                if (bHCheck && _flexH.GetCheckState(_flexH.Row) != CHECK_STATE.UnChecked)
                    SelectDetail(_flexH, _flexH.Row);
                else if(_flexD.Equals(_flexTab1_D))
                    _flex_AddNewRow(_flexD, true);
                #endregion
            }
            catch (System.Exception ex)
            {
                // Turns events back on in both grids, because an exception can occur while either
                // one is switched off.
                this._flexD.IsRaiseRowColChangeEvent = true;
                this._flexH.IsRaiseRowColChangeEvent = true;
                IMFrame.ShowError(ex);
            }
        }

        /// <summary>
        /// Printing needs at least one data row below the fixed rows and at least one row checked
        /// in "S". The rest is left to the print setup dialog helper.
        /// </summary>
        protected override void OnToolBarPrint()
        {
            if (this._flexH.Rows.Count <= this._flexH.Rows.Fixed)
            {
                MSG.Show(MSG.GENERAL.NoData);
                return;
            }

            //체크된 데이터 있는지 확인
            if (this._flexH.GetCheckedRows("S").Rows.Count <= 0)
            {
                MSG.Show(MSG.GENERAL.NoSelectData);
                return;
            }

            m_prtSetupDlg.OnToolBarPrintHelper();
        }
        #endregion


        #region ♣ 메시지 사전처리
        /// <summary>
        /// Returns true only when the condition grid already has focus. Otherwise it moves focus to
        /// the condition grid's first enabled control and returns false, so a second close request
        /// made from there returns true.
        /// </summary>
        public override bool OnToolBarClose()
        {
            if (this.FocusedGrid2.Equals(this.oneGridCond))
                return true;

            this.oneGridCond.SetFocusEnabledFirstControl();
            return false;
        }
        #endregion

        #region ♣ 메시지 사후처리
        /// <summary>
        /// Dispatches on the clicked button, by object identity for the fields and by Name for the
        /// other buttons. Any exception, including a failed cast of sender, is shown through
        /// IMFrame.ShowError.
        /// </summary>
        protected override void OnToolBarCustom(object sender, EventArgs e)
        {
            try
            {
                Selneza.Asp.Windows.Base.TitleBar.ButtonVS custom = (Selneza.Asp.Windows.Base.TitleBar.ButtonVS)sender;
                if (custom.Equals(_btnSMS))
                {
                    //SMS 전송
                    System.Data.DataTable dtH = _flexH.RowCount > 0 ? _flexH.GetCheckedRows("S") : null;
                    // dtH is null when the header grid has no rows, so the SMS dialog can be
                    // opened with no checked data.
                    Selneza.Asp.Windows.SMS.HelpDlgSMS SMS = new Selneza.Asp.Windows.SMS.HelpDlgSMS();
                    // Passes TR_CD and ISU_DT as column names and the grid caption of ISU_DT,
                    // along with the checked header rows.
                    SMS.AddInitialData( Selneza.Asp.Windows.SMS.HelpDlgSMS.eCodeType.거래명세표, "TR_CD", "ISU_DT", _flexH.Cols["ISU_DT"].Caption, dtH);
                    SMS.ShowDialog();
                }
                else if (custom.Equals(_btnOneShot))
                {
                    //원샷(One Shot) 전자세금계산서
                    if (this._flexH.Rows.Count <= this._flexH.Rows.Fixed
                        || this._flexH.GetCheckedRows("S").Rows.Count <= 0)
                    {
                        IMFrame.ShowMsg(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1614, "조회/선택 후 원샷 전송을 해 주십시오."), MessageBoxButtons.OK, Msg.IconType.Info);
                        return;
                    }

                    // Seven positional arguments in a fixed order: language, company, header grid,
                    // business unit, period from, period to, and a null last slot. The e-mail
                    // branch builds the same array.
                    object[] param = new object[7];
                    int ix = 0;

                    param[ix++] = GlobalConfig.CApplication.Language;   // 선택언어
                    param[ix++] = InfoCompany.CompanyCode;              // 회사코드
                    param[ix++] = _flexH;                               // 현재 Header Flex
                    param[ix++] = oDIV_CD.AControlText;                 // 사업장코드
                    param[ix++] = oISU_DT.AControlText;                 // 출고기간 Fr.
                    param[ix++] = oISU_DT.BControlText;                 // 출고기간 To.
                    param[ix++] = null;

                    // The file dictionary from the print setup dialog is handed to the fax/SMS
                    // dialog together with the ISU_NB key column.
                    Dictionary<string, string> filePath = m_prtSetupDlg.GetFaxFiles(_flexH, param, false);

                    //전송
                    System.Data.DataTable dtH = _flexH.RowCount > 0 ? _flexH.GetCheckedRows("S") : null;
                    Selneza.Asp.Windows.FaxSms.HelpDlgFaxSms oneShot = new Selneza.Asp.Windows.FaxSms.HelpDlgFaxSms();
                    oneShot.AddInitialData(Selneza.Asp.Windows.FaxSms.HelpDlgFaxSms.eCodeType.거래명세표, "TR_CD", "ISU_DT", _flexH.Cols["ISU_DT"].Caption, dtH, "ISU_NB", filePath);
                    oneShot.ShowDialog();
                }
                else if (custom.Equals(_btnPrintSet))
                {
                    //인쇄설정 팝업 띄움
                    m_prtSetupDlg.ShowDialog();
                }
                else if (custom.Name.Equals("LDELIVER_REFRESH_DZS32822"))
                {
                    // This button needs loaded header rows and a successful SaveMsgAction before
                    // the returns pop-up opens.
                    if (this._flexH.Rows.Count <= this._flexH.Rows.Fixed)
                    {
                        IMFrame.ShowMsg(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1292, "조회 후 소급적용 조회를 실행하십시오."), MessageBoxButtons.OK, Msg.IconType.Exclamation);
                        return;
                    }
                    if (!SaveMsgAction())
                    {
                        return;
                    }
                    BBD0210_BulkISU_Returns form = new BBD0210_BulkISU_Returns(this);
                    if (DialogResult.OK == form.ShowDialog())
                    {
                        object[] param_ISU_NB_SQ = form.GetISU_NB_SQ_List();
                        // BulkISU_ReturnFunction runs only when the pop-up returned OK and gave
                        // exactly five values; otherwise nothing happens.
                        if (param_ISU_NB_SQ != null && param_ISU_NB_SQ.Length == 5)
                        {
                            this.BulkISU_ReturnFunction(param_ISU_NB_SQ);
                        }
                    }
                    return;
                }
                else if (custom.Equals(_btnEmail))
                {
                    object[] param = new object[7];
                    int ix = 0;

                    param[ix++] = GlobalConfig.CApplication.Language;   // 선택언어
                    param[ix++] = InfoCompany.CompanyCode;              // 회사코드
                    param[ix++] = _flexH;                               // 현재 Header Flex
                    param[ix++] = oDIV_CD.AControlText;                 // 사업장코드
                    param[ix++] = oISU_DT.AControlText;                 // 출고기간 Fr.
                    param[ix++] = oISU_DT.BControlText;                 // 출고기간 To.
                    param[ix++] = null;

                    m_prtSetupDlg.EmailSend(_flexH, param, false);
                }
                else if (this.customize == CUSTOMIZE.talvetro && custom.Equals(_btnN5918))
                {
                    // When this dialog returns OK, the page is queried again so the grid shows the
                    // updated data.
                    BBD0210_BulkN5918_Update bulkN5971 = new BBD0210_BulkN5918_Update();

                    if (bulkN5971.ShowDialog() == DialogResult.OK)
                        OnToolBarSelect();
                }
                else //일괄 적용 또는 적용
                {
                    // Every other button falls into this apply branch, which needs at least one
                    // header data row.
                    if (this._flexH.Rows.Count <= this._flexH.Rows.Fixed)
                    {
                        IMFrame.ShowMsg(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1039, "조회 후 적용 조회를 실행하십시오."), MessageBoxButtons.OK, Msg.IconType.Exclamation);
                        return;
                    }

                    System.Data.DataTable dtApplyData = null;

                    object[] arrParam = new object[7];

                    // The seven values come from the current header row. Indexes 1 and 6 read
                    // names through CL, and the other indexes read fixed column names.
                    System.Data.DataRow drRow = this._flexH.GetDataRow(this._flexH.Row);

                    arrParam[0] = drRow["TR_CD"].ToString();            // 거래처코드
                    arrParam[1] = drRow[CL("ATTR_NM")].ToString();      // 부분품유형명
                    arrParam[2] = drRow["SO_FG"].ToString();            // 출고구분
                    arrParam[3] = drRow["VAT_FG"].ToString();           // 부가세구분
                    arrParam[4] = drRow["UMVAT_FG"].ToString();         // 단가부가세 포함여부
                    arrParam[5] = drRow["PLN_CD"].ToString();           // 사업계획
                    arrParam[6] = drRow[CL("PLN_NM")].ToString();       // 사업계획명

                    // Each pop-up is chosen by the sender's Name. A name that matches none leaves
                    // dtApplyData null, so BulkSetAppData is skipped.
                    if (((Control)sender).Name.Equals("LDELIVER"))
                    {
                        BBD0210_GetISU_Data f = new BBD0210_GetISU_Data(this, arrParam);
                        f.sAfterFilter = this.IcmQtyFilter();
                        f.ShowDialog();
                        dtApplyData = f.GetApplyDataTable();
                    }
                    else if (((Control)sender).Name.Equals("LISU_REQ"))
                    {
                        // For this pop-up and the next two, index 2 is replaced with "0" when the
                        // header grid is tab 2's grid and with "7" otherwise.
                        arrParam[2] = _flexH.Equals(_flexTab2_H) ? "0" : "7";
                        BBD0210_GetISU_REQ_Data f = new BBD0210_GetISU_REQ_Data(this, arrParam);
                        f.sAfterFilter = this.IcmQtyFilter();
                        f.ShowDialog();
                        dtApplyData = f.GetApplyDataTable();
                    }
                    else if (((Control)sender).Name.Equals("LSO_LSAL_REQ"))
                    {
                        arrParam[2] = _flexH.Equals(_flexTab2_H) ? "0" : "7";
                        BBD0210_GetSO_Data f = new BBD0210_GetSO_Data(this, arrParam);
                        f.sAfterFilter = this.IcmQtyFilter();
                        f.ShowDialog();
                        dtApplyData = f.GetApplyDataTable();
                    }
                    else if (((Control)sender).Name.Equals("LQC_ISU"))
                    {
                        arrParam[2] = _flexH.Equals(_flexTab2_H) ? "0" : "7";
                        BBD0210_GetQC_Data f = new BBD0210_GetQC_Data(this, arrParam);
                        f.sAfterFilter = this.IcmQtyFilter();
                        f.ShowDialog();
                        dtApplyData = f.GetApplyDataTable();
                    }
                    else if (((Control)sender).Name.Equals("BULK_LSO"))
                    {
                        // Bulk order apply runs only when the current header row's check state is
                        // None. Any other state shows message 1044 and returns.
                        if (_flexH.GetCheckState(_flexH.Row) == CHECK_STATE.None)
                        {
                            //주문일괄적용 적용팝업
                            BBD0210_BulkLSO_Insert bulkLSO = new BBD0210_BulkLSO_Insert(this);

                            if (DialogResult.OK == bulkLSO.ShowDialog())
                            {
                                MsgHandler.ShowMsgProgressAuto(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1040, "주문데이터를 일괄 적용중입니다. 잠시만 기다려 주십시오."));
                                DataTable result = null;

                                // A false return and an empty result both close the progress box
                                // before the message. They are checked in that order, so a failed
                                // call never reads result.
                                if (!bulkLSO.GetBulkLSO_Data(out result))
                                {
                                    MsgHandler.CloseMsgProgressAuto();
                                    IMFrame.ShowMsg(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1041, "적용도중 오류가 발생했습니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
                                    return;
                                }

                                if (result == null || result.Rows.Count < 1)
                                {
                                    MsgHandler.CloseMsgProgressAuto();
                                    IMFrame.ShowMsg(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1042, "해당 조건으로 적용된 항목이 없습니다."), MessageBoxButtons.OK, Msg.IconType.Exclamation);
                                    return;
                                }
                                
                                // For this customize value, the pasting step is skipped. The
                                // result row count and TOTAL_APPLY_COUNT from the first row are
                                // shown, and the page is queried again.
                                if (this.customize == CUSTOMIZE.brabelix)
                                {
                                    MsgHandler.CloseMsgProgressAuto();
                                    IMFrame.ShowMsg(string.Format(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1043, "건별 {0}건, 품목 내역 총 {1}건\n적용되었습니다.")
                                        , result.Rows.Count, result.Rows[0]["TOTAL_APPLY_COUNT"].ToString()), MessageBoxButtons.OK, Msg.IconType.Exclamation);
                                    OnToolBarSelect();
                                    return;
                                }
                                else if (this.customize == CUSTOMIZE.zallavex)
                                {
                                    // This customize value takes the per-case count from
                                    // APPLY_COUNT in the first result row instead of the row
                                    // count, and then queries again.
                                    MsgHandler.CloseMsgProgressAuto();
                                    IMFrame.ShowMsg(string.Format(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1043, "건별 {0}건, 품목 내역 총 {1}건\n적용되었습니다.")
                                        , result.Rows[0]["APPLY_COUNT"].ToString(), result.Rows[0]["TOTAL_APPLY_COUNT"].ToString()), MessageBoxButtons.OK, Msg.IconType.Exclamation);
                                    OnToolBarSelect();
                                    return;
                                }
                                else
                                {
                                    //상단 그리드에 붙여넣기
                                    foreach (System.Data.DataRow retRow in result.Rows)
                                    {
                                        // _flexH.Row is read again on each pass, after the
                                        // previous pass appended a new row, so each result row is
                                        // written into the row current at that moment.
                                        System.Data.DataRow row = this._flexH.GetDataRow(this._flexH.Row);

                                        for (int ii = 0; ii < result.Columns.Count; ii++)
                                        {
                                            // Copies each result column whose name also exists in
                                            // the header table. TOTAL_APPLY_COUNT is skipped, and
                                            // columns missing from the header table are ignored.
                                            string key = result.Columns[ii].ColumnName;
                                            if (key.Equals("TOTAL_APPLY_COUNT")) continue;
                                            if (row.Table.Columns.Contains(key))
                                                row[key] = retRow[key];
                                        }

                                        // Marks the filled row Checked before appending the next
                                        // blank row.
                                        this._flexH.SetCheckState(this._flexH.Row, CHECK_STATE.Checked);
                                        _flex_AddNewRow(this._flexH, true);
                                    }

                                    // Details are loaded once, after all result rows are pasted,
                                    // for the header row that is current then.
                                    SelectDetail(_flexH, _flexH.Row);
                                    MsgHandler.CloseMsgProgressAuto();
                                    IMFrame.ShowMsg(string.Format(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1043, "건별 {0}건, 품목 내역 총 {1}건\n적용되었습니다.")
                                        , result.Rows.Count, result.Rows[0]["TOTAL_APPLY_COUNT"].ToString()), MessageBoxButtons.OK, Msg.IconType.Exclamation);
                                }
                            }
                        }
                        else
                        {
                            IMFrame.ShowMsg(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1044, "주문일괄적용은 새 항목에서만 적용 가능합니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
                            return;
                        }
                        return;
                    }

                    // m_bIsApplying is true only while BulkSetAppData runs on the returned rows.
                    this.m_bIsApplying = true;

                    if (dtApplyData != null)
                    {
                        this.BulkSetAppData(dtApplyData);
                    }

                    this.m_bIsApplying = false;
                }
            }
            catch (Exception ex)
            {
                IMFrame.ShowError(ex);
            }
        }
        #endregion

        #region ♣ 조회 실행 후 처리
        /// <summary>
        /// Clears both grids, builds the 18 query arguments, loads the header grid, appends a blank
        /// row and loads details for the current row. Errors are rethrown to the caller.
        /// </summary>
        private void SelectHeader()
        {
            try
            {
                _flexD.ClearRow();
                _flexH.ClearRow();

                object[] param = new object[18];

                int ix = 0;

                param[ix++] = GlobalConfig.CApplication.Language;
                param[ix++] = InfoCompany.CompanyCode;
                param[ix++] = m_strMAP_FG;
                param[ix++] = StrParse(this.oDIV_CD.AControlText);                      // 사업장코드
                // The department is sent only when m_nGlobalGrant is 3 or more, and the employee
                // only when it is exactly 4. Grant 3 sends the department and null for the
                // employee; grant 2 sends null for both.
                param[ix++] = this.m_nGlobalGrant >= 3 ? StrParse(this.oDEPT_CD.AControlText) : null;                // 부서코드
                param[ix++] = this.m_nGlobalGrant == 4 ? StrParse(this.oEMP_CD.AControlText) : null;                 // 사원코드
                param[ix++] = StrParse(this.oISU_DT.AControlText);                      // 출고일자 From
                param[ix++] = StrParse(this.oISU_DT.BControlText);                      // 출고일자 To
                param[ix++] = StrParse(this.oWH_CD.AControlText);                      // 출고창고
                param[ix++] = StrParse(this.oTR_CD.AControlText);                      // 거래처코드
                param[ix++] = StrParse(this.oPLN_FG.SelectedValue);                       // 사업계획구분
                param[ix++] = StrParse(this.oPLN_CD.AControlText);                      // 사업계획
                param[ix++] = StrParse(this.oMGMT_CD.AControlText);                      // 관리항목
                param[ix++] = StrParse(this.oPJT_CD.AControlText);                      // 프로젝트
                param[ix++] = StrParse(this.oITEM_FG.SelectedValue);                      // 적요구분
                param[ix++] = StrParse(this.oITEM_LIKE.AControlText);                      // 적요명(포함)
                param[ix++] = StrParse(this.oETC_FG.SelectedValue);                      // 기타조건구분
                param[ix++] = StrParse(this.oETC_LIKE.AControlText); 

                // Stores the first element returned for the business unit with "MS" in
                // m_strinputCtrlDate. The value is fetched on each query, before the header data
                // is read.
                this.m_strinputCtrlDate = ((object[])this.m_bpFunction.Get_COMMON_BPM_GET_CTRL_DT(GlobalConfig.CApplication.Language,
                                                 InfoCompany.CompanyCode, this.oDIV_CD.AControl.Text.ToString(), "MS"))[0].ToString();

                DataTable dtRes = (DataTable)IMFrame.Invoke("USP_BBD0210_SELECT_H", param);

                // Binding and appending the blank row happen with events off; SelectDetail is then
                // called explicitly for the current row.
                this._flexH.IsRaiseRowColChangeEvent = false;
                this._flexH.SetDataSource(dtRes);
                _flex_AddNewRow(this._flexH, true);
                this._flexH.IsRaiseRowColChangeEvent = true;
                SelectDetail(_flexH, _flexH.Row);
            }
            catch (Exception e)
            {
                // Turns events back on and rethrows, so OnToolBarSelect closes the progress box
                // and shows the error.
                this._flexH.IsRaiseRowColChangeEvent = true;
                throw e;
            }
        }

        /// <summary>
        /// param must be a boxed int row index of the header grid, because the cast below fails for
        /// any other type. Errors are shown here and not rethrown, so a failed detail load does not
        /// stop SelectHeader.
        /// </summary>
        private void SelectDetail(object sender, object param)
        {
            try
            {
                int irow = (int)param;
                this._flexD.IsRaiseRowColChangeEvent = false;
                this._flexD.ClearRow();

                object[] os = new object[3];
                int ix = 0;

                os[ix++] = GlobalConfig.CApplication.Language;
                os[ix++] = InfoCompany.CompanyCode;
                // An empty ISU_NB, or a row whose check state is UnChecked, sends null as the
                // issue number.
                os[ix++] = this._flexH[irow, "ISU_NB"].ToString() == string.Empty
                    || _flexH.GetCheckState(irow) == CHECK_STATE.UnChecked? null : this._flexH[irow, "ISU_NB"].ToString();
                DataTable dtDetail = (DataTable)IMFrame.Invoke("USP_BBD0210_SELECT_D", os);

                AddItemColumns(dtDetail);
                // ICM_KEY is added after AddItemColumns, as an empty string column, before the
                // table is bound.
                dtDetail.Columns.Add(ICM_KEY, typeof(string));
                this._flexD.SetDataSource( dtDetail );

                //입력화면에서만 Flex 하단에 한줄 추가해줌
                if (this._flexH.Equals(this._flexTab1_H) && this._flexH[irow, "ISU_DT"].ToString( ) != string.Empty)
                    _flex_AddNewRow(this._flexD, false);
                // Events are turned back on only after the optional blank row exists.
                this._flexD.IsRaiseRowColChangeEvent = true;

                this._flexD.RefreshRelationBindingControl();
                this.oneGrid_EnableByFlexCode(this._flexD.Row);

                #region 사용자정의 이벤트 호출
                // The per-customer hook runs for the detail grid's current row after each detail
                // load.
                CustAceAfterRowChange(this._flexD.Row);
                #endregion
            }
            catch (System.Exception ex)
            {
                this._flexD.IsRaiseRowColChangeEvent = true;
                IMFrame.ShowError(ex);
            }
        }

        /// <summary>
        /// Adds the display unit price and dimension columns when they are missing, with
        /// DM_CALCULATE defaulting to 0 for new rows. Rows are decoded only when the static key
        /// lock code starts with "DZS30910".
        /// </summary>
        public static void AddItemColumns(DataTable dt)
        {
            try
            {
                if (!dt.Columns.Contains("DSP_UM")) dt.Columns.Add("DSP_UM", typeof(decimal));
                if (!dt.Columns.Contains("DM_THICK")) dt.Columns.Add("DM_THICK", typeof(decimal));
                if (!dt.Columns.Contains("DM_WIDTH")) dt.Columns.Add("DM_WIDTH", typeof(decimal));
                if (!dt.Columns.Contains("DM_LENGTH")) dt.Columns.Add("DM_LENGTH", typeof(decimal));
                if (!dt.Columns.Contains("DM_CALCULATE"))
                {
                    dt.Columns.Add("DM_CALCULATE", typeof(int));
                    dt.Columns["DM_CALCULATE"].DefaultValue = 0;
                }

                // Columns are added before the rows are decoded, because the per-row overload
                // writes DM_THICK, DM_WIDTH, DM_LENGTH and DM_CALCULATE and needs them to exist.
                if (m_strKeyLockCode.StartsWith("DZS30910"))
                {
                    foreach (DataRow row in dt.Rows)
                        AddItemColumns(row);
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Decodes rows only. The table overload, or some other code, must already have added the
        /// dimension columns, because the per-row overload writes to them.
        /// </summary>
        public static void AddItemColumns(DataRow[] rows)
        {
            try
            {
                if (m_strKeyLockCode.StartsWith("DZS30910"))
                {
                    foreach (DataRow row in rows)
                        AddItemColumns(row);
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A row is decoded only when the trimmed ITEM_CD has 12 characters and its last nine
        /// characters parse as an int. Other rows are left unchanged, with DM_CALCULATE staying at
        /// its current value.
        /// </summary>
        public static void AddItemColumns(DataRow row)
        {
            try
            {
                int ix;
                if (m_strKeyLockCode.StartsWith("DZS30910") && row["ITEM_CD"] != null && row["ITEM_CD"] != DBNull.Value && row["ITEM_CD"].ToString().Trim().Length == 12
                    && int.TryParse(row["ITEM_CD"].ToString().Trim().Substring(3, 9), out ix))
                {
                    // The substrings below read the 9-character suffix as text, so leading zeros
                    // such as in "012345678" are kept and every substring stays in range.
                    string iNum = row["ITEM_CD"].ToString().Trim().Substring(3, 9);
                    row.BeginEdit();

                    decimal unit = 0;
                    // For the suffix "112340567": the first character gives thickness 1, the next
                    // four give width 1234, and the last four "0567" give length 567. A part that
                    // fails to parse stores 0.
                    row["DM_THICK"] = decimal.TryParse(iNum.Substring(0, 1), out unit) ? unit : 0;
                    row["DM_WIDTH"] = decimal.TryParse(iNum.Substring(1, 4), out unit) ? unit : 0;
                    row["DM_LENGTH"] = decimal.TryParse(iNum.Substring(5, 4), out unit) ? unit : 0;
                    // DM_CALCULATE is set to 1 only on rows whose dimensions were decoded here.
                    row["DM_CALCULATE"] = 1;

                    row.EndEdit();
                    // AcceptChanges sets the row state to Unchanged, so filling these derived
                    // columns alone does not leave the row marked as added or modified in the
                    // table.
                    row.AcceptChanges();
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }


}
