/*
 * Part of the BBD0210 shipment page, with three jobs. The first is a bulk return-and-reissue: it
 * reads the original shipment header and lines for one customer, builds a negated return batch and
 * a repriced reissue batch, sends both in a single stored-procedure call, and loads the returned
 * headers into the header grid. The second handles calls from other pages, either an edit-menu row
 * or an "Alimi" request whose per-type counts are shown in a message before the page reloads. The
 * third is a set of customer-code-specific price rules. One applies a discount rate to the line's
 * unit prices. The other recomputes quantities, unit prices and amounts, with
 * CalculateCustomizingN5857 deciding what to recompute and then passing to
 * CalculateCustomizingN5857_AM for the amounts and stored prices.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Selneza.Asp.Windows.Base;
using static Selneza.Asp.Windows.Base.IGlobal;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.BPM;
using Selneza.BCL.Util;
using Selneza.BCL.Util.ICube;

using C1.Win.C1FlexGrid;


namespace Selneza.Asp.Pages.Business
{
	public partial class BBD0210 : PageBase
	{
        #region 전역변수

        #endregion

        #region 일괄출고등록
        /// <summary>
        /// objApplyData is read by position: [0] source customer code, [1] selected shipment lines,
        /// [2] shipment date, [3] return location and [4] reissue location. Blank location values
        /// keep each line's original location.
        /// </summary>
        private void BulkISU_ReturnFunction(object[] objApplyData)
        {
            // Every exit path closes this progress message, including the mismatch return and the
            // catch block.
            MsgHandler.ShowMsgProgressAuto(
                LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1295, "원본 출고 헤더 데이터를 조회중입니다.") // 원본 출고 헤더 데이터를 조회중입니다.
            );

            try
            {
                // 출고할 본 거래처코드
                string sSourceTR_CD = objApplyData[0].ToString();

                // 출고 내역
                DataTable dtISU = (DataTable)objApplyData[1];

                // 출고등록팝업에서 넘어온 변경하고 싶은값(창고코드)
                string sMGMT_CD = objApplyData[3].ToString();
                string sISUP_CD = objApplyData[4].ToString();

                // 재계산 옵션
                int nOption = ((IniReader)m_iniReader).ReadInteger("BULK_ISU_OPTION_2", 0);
                // Out-of-range ini values fall back to 0, so only 0, 1 and 2 are ever mapped.
                nOption = (nOption < 0 || nOption > 2) ? 0 : nOption;
                // 2 turns off recalculation, 1 selects ISU_UM and 0 selects ISU_QT. For example,
                // an ini value of 5 is clamped to 0 and gives ISU_QT.
                SCalculator.Rfg Option = (nOption == 2) ? SCalculator.Rfg.NONE : (nOption == 1) ? SCalculator.Rfg.ISU_UM : SCalculator.Rfg.ISU_QT;

                // 출고 등록 기본 정보
                DataTable dtBulkISU_INS_SELECT = (DataTable)IMFrame.Invoke("USP_BBD0210_BULK_ISU_INS_SELECT", GlobalConfig.CApplication.Language, InfoCompany.CompanyCode, sSourceTR_CD, "1");
                // Only the first row returned is used, as the shared header template for both new
                // shipments.
                DataRow row_BulkISU_INS_SELECT = dtBulkISU_INS_SELECT.Rows[0];
                // The template keeps the source header's other fields but drops its shipment
                // number and takes the date chosen in the popup.
                row_BulkISU_INS_SELECT["ISU_NB"] = DBNull.Value;    // 출고번호
                row_BulkISU_INS_SELECT["ISU_DT"] = objApplyData[2].ToString();    // 출고일
                row_BulkISU_INS_SELECT["MAP_FG"] = "0";             // 연동구분(사용안함)

                // 원본 출고 내역
                MsgHandler.ShowMsgProgressAuto(
                    LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1296, "원본 출고 내역 데이터를 조회중입니다.") // 원본 출고 내역 데이터를 조회중입니다.
                );
                // The same procedure with "0" instead of "1" returns the original line items
                // rather than the header.
                DataTable dtBulkISU_INS_SELECT_Detail = (DataTable)IMFrame.Invoke("USP_BBD0210_BULK_ISU_INS_SELECT", GlobalConfig.CApplication.Language, InfoCompany.CompanyCode, sSourceTR_CD, "0");
                // MGMT_CD_OLD keeps each line's original location, because the first pass may
                // overwrite MGMT_CD and the second pass needs the original to restore it.
                dtBulkISU_INS_SELECT_Detail.Columns.Add("MGMT_CD_OLD", typeof(string));
                MsgHandler.ShowMsgProgressAuto(
                    LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1297, "반품 출고/재출고 중입니다.") // 반품 출고/재출고 중입니다.
                    );
                // 출고 헤더
                object[] objH = new object[2];

                // 출고 내역
                DataTable[] dtD = new DataTable[2] { new DataTable("TB_BBD0210_INSERT_D"), new DataTable("TB_BBD0210_INSERT_D") };

                // 반품출고, 재출고 데이터 가공
                for (int i = 0; i < 2; i++)
                {
                    // Both header parameter arrays are built from the same row before any line is
                    // processed, so the return and the reissue share identical header values.
                    object[] headRow = null;
                    this._flexH_MakeParam(out headRow, row_BulkISU_INS_SELECT, "I");
                    objH[i] = headRow;
                    // Each detail table holds one object[] per line, produced by _flexD_MakeParam.
                    // The stored procedure receives these tables, not the grid rows.
                    dtD[i].Columns.Add("object", typeof(object[]));
                }

                // First pass builds the return shipment. It changes the rows of
                // dtBulkISU_INS_SELECT_Detail in place, and the second pass works on the same rows
                // after these changes.
                foreach (DataRow row in dtBulkISU_INS_SELECT_Detail.Rows)
                {
                    // 원래 위치
                    row["MGMT_CD_OLD"] = row["MGMT_CD"];

                    // 위치
                    if (sMGMT_CD.Trim().Length > 0)
                    {
                        // A non-blank return location overrides every line's location for the
                        // return shipment.
                        row["MGMT_CD"] = sMGMT_CD;
                    }

                    // 반품출고
                    if (m_strKeyLockCode.StartsWith("DZS30910")) { row["TMP_QT"] = 0m - EmptyIsZero(row["TMP_QT"]); }
                    // Negating turns the original line into a return. For example, ISU_QT 5
                    // becomes -5 and ISUH_AM 11000 becomes -11000. EmptyIsZero makes empty cells
                    // count as 0.
                    row["SO_QT"] = 0m - EmptyIsZero(row["SO_QT"]);    // 의뢰수량
                    row["ISU_QT"] = 0m - EmptyIsZero(row["ISU_QT"]);  // 출고수량
                    row["ISUG_AM"] = 0m - EmptyIsZero(row["ISUG_AM"]);  // 공급가액
                    row["ISUV_AM"] = 0m - EmptyIsZero(row["ISUV_AM"]);  // 부가세액
                    row["ISUH_AM"] = 0m - EmptyIsZero(row["ISUH_AM"]);  // 합계액

                    // The return line points back to the original shipment number and sequence it
                    // reverses.
                    row["ISU_NB_ORG"] = row["ISU_NB"];
                    row["ISU_SQ_ORG"] = row["ISU_SQ"];

                    // The line is turned into its parameter array while the row holds the return
                    // values. The second pass changes the row again, but this array is already
                    // captured.
                    DataRow tempRow1 = dtD[0].NewRow();
                    object[] Row1 = null;
                    this._flexD_MakeParam(out Row1, row, "I");
                    tempRow1["object"] = Row1;
                    dtD[0].Rows.Add(tempRow1);
                }
                // 반품출고, 재출고 데이터 가공
                foreach (DataRow row in dtBulkISU_INS_SELECT_Detail.Rows)
                {
                    // 일괄출고 데이터 검색
                    DataRow[] foundRows = dtISU.Select(String.Format("ISU_NB = '{0}' AND ISU_SQ = {1}" , row["ISU_NB"], row["ISU_SQ"]));
                    // Each original line must match exactly one selected shipment line. No match
                    // or a duplicate match stops the whole apply, so nothing is saved.
                    if (foundRows == null || foundRows.Length != 1)
                    {
                        // The progress message is closed before the error is shown. Returning here
                        // skips the save call, so neither batch is written.
                        MsgHandler.CloseMsgProgressAuto();
                        IMFrame.ShowMsg(
                            LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1298, "적용도중 오류가 발생했습니다.\r\n-> 선택된 출고건과 조회된 출고건이 다릅니다.")  // 적용도중 오류가 발생했습니다.\r\n-> 선택된 출고건과 조회된 출고건이 다릅니다.
                            , MessageBoxButtons.OK, Msg.IconType.FAIL
                            );
                        return;
                    }

                    // 위치 변경
                    if (sISUP_CD.Trim().Length > 0) { row["MGMT_CD"] = sISUP_CD; }
                    else                            { row["MGMT_CD"] = row["MGMT_CD_OLD"]; }
                    
                    // 그외
                    if (m_strKeyLockCode.StartsWith("DZS30910")) { row["TMP_QT"] = 0m - EmptyIsZero(row["TMP_QT"]); }  // 반품출고
                    // Negating again restores the original signs, because the first pass already
                    // negated these rows. For example, ISU_QT goes 5 → -5 → 5, so the reissue
                    // carries the original quantities.
                    row["SO_QT"] = 0m - EmptyIsZero(row["SO_QT"]);       // 의뢰수량
                    row["ISU_QT"] = 0m - EmptyIsZero(row["ISU_QT"]);     // 출고수량
                    row["ISUG_AM"] = 0m - EmptyIsZero(row["ISUG_AM"]);   // 공급가액
                    row["ISUV_AM"] = 0m - EmptyIsZero(row["ISUV_AM"]);   // 부가세액
                    row["ISUH_AM"] = 0m - EmptyIsZero(row["ISUH_AM"]);   // 합계액
                    // The reissue is a new shipment, so it carries no link back to the original.
                    row["ISU_NB_ORG"] = DBNull.Value; // 출고번호(원본)
                    row["ISU_SQ_ORG"] = DBNull.Value; // 순번(원본)

                    // 출고단가 또는 부가세포함단가가 변경되었다면, 새로운 단가를 넣고, 금액들을 재계산한다.
                    if (!object.Equals(row["ISU_UM"], foundRows[0]["NEW_ISU_UM"]) || !object.Equals(row["VAT_UM"], foundRows[0]["NEW_VAT_UM"]))
                    {
                        // The new prices come from the single matched selection row. The amounts
                        // are then recalculated with the recalculation option read from the ini
                        // file. When neither price changed, the original amounts are kept
                        // unchanged.
                        row["ISU_UM"] = foundRows[0]["NEW_ISU_UM"];
                        row["VAT_UM"] = foundRows[0]["NEW_VAT_UM"];

                        CalculateGAM_VAM_HAM_DZS32822(row, row_BulkISU_INS_SELECT, Option);
                    }

                    // This array captures the reissue values of the line, including any new
                    // location and repriced amounts.
                    DataRow tempRow2 = dtD[1].NewRow();
                    object[] Row2 = null;
                    this._flexD_MakeParam(out Row2, row, "I");
                    tempRow2["object"] = Row2;
                    dtD[1].Rows.Add(tempRow2);
                }

                // Both headers and both detail tables are sent together in one call. The rows this
                // call returns are the saved headers that are placed in the grid next.
                MsgHandler.ShowMsgProgressAuto(
                    LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1299, "반품 출고/재출고 데이터를 확인중입니다.") // 반품 출고/재출고 데이터를 확인중입니다.
                );

                // 실질적인 데이터 적용 쿼리
                object[] param2 = new object[4] { GlobalConfig.CApplication.Language, InfoCompany.CompanyCode, objH, dtD };
                DataTable dtRtn = (DataTable)IMFrame.Invoke("USP_BBD0210_BULK_ISU_INSERT_UPDATE", param2);

                // 그리드에 입력한 데이터 추가.
                int idx = _flexH.Rows.Count - 1;
                // Each returned header is written into the next grid row whose ISU_NB is blank,
                // starting from the last row. A new data row is appended when the search reaches
                // the end of the grid.
                foreach (DataRow rowRtn in dtRtn.Rows)
                {
                    DataRow FindRow = _flexH.GetDataRow(idx);
                    // Rows that already carry a shipment number are skipped, so existing grid data
                    // is never overwritten.
                    while (FindRow["ISU_NB"].ToString().Trim().Length > 0)
                    {
                        idx++;
                        if (idx + 1 >= _flexH.Rows.Count)
                        { FindRow = _flexH.AddDataRow(); }
                        else
                        { FindRow = _flexH.GetDataRow(idx); }
                    }

                    // 해더 데이터 집어넣기.
                    for (int i = 0; i < dtRtn.Columns.Count; i++)
                    {
                        // Only columns that exist in both the returned table and the grid row are
                        // copied. Any other returned columns are ignored.
                        string sColumnName = dtRtn.Columns[i].ColumnName;
                        if (FindRow.Table.Columns.Contains(sColumnName))
                        { FindRow[sColumnName] = rowRtn[sColumnName]; }
                    }

                    // 체크해주기.
                    _flexH.SetCheckState(idx, CHECK_STATE.CHECKED);
                }

                // 신규라인 추가
                _flex_AddNewRow(_flexH, false);
                // idx is left at the last filled position, so that row is selected before its
                // details are loaded.
                _flexH.Select(idx, "ISU_DT", true);

                // 강제 조회
                SelectDetail(_flexH, this._flexH.Row);

                // The success path closes the progress message here, because the catch block only
                // handles the failure case.
                MsgHandler.CloseMsgProgressAuto();

            }
            catch (Exception ex)
            {
                // Any exception from the queries, the save or the grid update is shown to the user
                // and not rethrown. As a result, a failed apply leaves the page open.
                MsgHandler.CloseMsgProgressAuto();
                IMFrame.ShowError(ex);
            }
        }
        #endregion

        #region 알리미
        /// <summary>
        /// Handles calls from other pages and always returns an empty string. Exceptions are shown
        /// rather than passed back to the caller.
        /// </summary>
        public override object ExecuteCall(PageCallArgs args)
        {
            try
            {
                // Clearing first means a call of neither recognised kind leaves no stale argument
                // from an earlier call.
                this.m_pageCallArgs = null;

                // Edit-menu calls pass the grid row to open. StartInitData runs only when the page
                // is already hosted and SaveMsgAction returns true.
                if (args.Parameter is OpenEditMenuInFlexGrid.PageCalledParam)
                {
                    this.m_pageCallArgs = ((OpenEditMenuInFlexGrid.PageCalledParam)args.Parameter).CalledDataRow;
                    if (this.Parent != null)
                    {
                        if (SaveMsgAction())
                        { this.StartInitData(); }
                    }
                }
                else
                {
                    // Only the "Alimi" caller is handled on this branch. Any other caller code
                    // does nothing.
                    if (args.CallerCode.Equals("Alimi"))
                    {
                        // The parameter is expected to be a string array with at least nine
                        // entries. Index 8 is overwritten with "0" before the query.
                        string[] Params = (string[])args.Parameter;
                        Params[8] = "0";
                        DataTable srcDataTable = (DataTable)IMFrame.Invoke("USP_BBD0210_ALIMI_SELECT", Params);

                        // When the query returns no rows, no message is shown and the page is not
                        // reloaded.
                        if (srcDataTable.Rows.Count < 1)
                        { return string.Empty; }

                        string sMessage =
                            LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1383, "◎ 알리미로부터 출고요청을 받았습니다.\n - 다음 내역을 확인하시고 출고처리 해 주십시오.\n") // ◎ 알리미로부터 출고요청을 받았습니다.\n - 다음 내역을 확인하시고 출고처리 해 주십시오.\n
                            ;
                        // The array is indexed by TYPE_FG, so the order of these four labels must
                        // match the values 0 to 3 used in the loop below.
                        string[] arrTypeNm = new string[4] {
                            LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1376, "주문") // 주문
                            , LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1377, "출고의뢰") // 출고의뢰
                            , LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1378, "출고검사") // 출고검사
                            , LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1379, "주문(유상사급)") // 주문(유상사급)
                        };

                        // 0 = 주문
                        // 1 = 출고의뢰
                        // 2 = 출고검사
                        // 3 = 주문(유상사급)
                        for (int t = 0; t <= 3; t++)
                        {
                            // Types with no rows add no section, so the message only lists the
                            // types that have requests.
                            DataRow[] foundRows = srcDataTable.Select(string.Format("TYPE_FG = '{0}'", t));
                            if (foundRows != null && foundRows.Length > 0)
                            {
                                sMessage += string.Format("\n< {0} >\n", arrTypeNm[t]);
                                foreach(DataRow row in foundRows)
                                {
                                    // Each line of the message shows the division code, its name
                                    // and the count for that division, for example "[10]Name :
                                    // 3건".
                                    sMessage += string.Format(
                                        LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1384, "[{0}]{1} : {2}건\n") // [{0}]{1} : {2}건\n
                                        , row["DIV_CD"], row[CL("DIV_NM")], row["TYPE_CNT"]
                                    );
                                }                                
                            }
                        }

                        // The trim removes the trailing newline added by the last entry.
                        sMessage = sMessage.Trim();
                        MsgHandler.CloseMiniMsg();
                        IMFrame.ShowMsg(sMessage, MessageBoxButtons.OK, Msg.IconType.INFO);

                        // If the page is shown and saving is accepted, it reloads on tab 2 (the
                        // marker). If it has no parent yet, the marker is stored for later. If saving
                        // is declined, the tab state is changed instead.
                        if (this.Parent != null && SaveMsgAction())
                        {
                            this.m_pageCallArgs = "ThisPageCallIsFromAlimi";
                            this.StartInitData();
                        }
                        else if (this.Parent == null)
                        {
                            this.m_pageCallArgs = "ThisPageCallIsFromAlimi";
                        }
                        else
                        {
                            // SaveMsgAction is only evaluated when the page has a parent, so this
                            // branch means the page is hosted but saving was declined.
                            this.m_nSelectedTabIdx = -8000;
                            this.ChangeControlsByTabChanged(1);
                        }
                    }
                }
			}
			catch(Exception exception)
			{
                IMFrame.ShowError(exception);
			}
			return string.Empty;
		}
        #endregion

        #region 거래처코드별 단가수정
        /// <summary>
        /// Uses the header grid's current row index as the header. Exceptions are rethrown to the
        /// caller.
        /// </summary>
        private void FnSetCountDanga(object dRow)
        {
            try
            {
                FnSetCountDanga(_flexH.Row, dRow);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both arguments may be a DataRow or a grid row index. An index outside the range from
        /// Rows.Fixed up to Rows.Count leaves the line unchanged.
        /// </summary>
        private void FnSetCountDanga(object hRow, object dRow)
        {
            try
            {
                DataRow headerRow = hRow as DataRow;
                if (headerRow == null)
                {
                    int nHeadRow = IntParse(hRow);
                    if (nHeadRow >= _flexH.Rows.Fixed && nHeadRow < _flexH.Rows.Count)
                    { headerRow = _flexH.GetDataRow(nHeadRow); }
                    else
                    { return; }
                }
                DataRow detailRow = dRow as DataRow;
                if (detailRow == null)
                {
                    int nDetailRow = IntParse(dRow);
                    if (nDetailRow >= _flexD.Rows.Fixed && nDetailRow < _flexD.Rows.Count)
                    { detailRow = _flexD.GetDataRow(nDetailRow); }
                    else
                    { return; }
                }

                // Applies only for customer code "36309", and only when the customer, the shipment
                // date and the item are all filled in.
                if (m_sCustCode.Equals("36309")
                    && IsNotEmpty(headerRow["TR_CD"]) && IsNotEmpty(headerRow["ISU_DT"]) && IsNotEmpty(detailRow["ITEM_CD"]))
                {
                    DataTable dt = (DataTable)IMFrame.Invoke("USP_BBD0210_CUST_36309_COUNT_SELECT"
                        , GlobalConfig.CApplication.Language, InfoCompany.CompanyCode
                        , StrParse(headerRow["TR_CD"]), StrParse(headerRow["ISU_DT"]), StrParse(detailRow["ITEM_CD"])
                    );
                    // Only the first row of the result is used. An empty result leaves both prices
                    // as they are.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // COUNT_RT is treated as a percentage. For example, 10 becomes a rate of
                        // 0.1, which is then passed through GetFloorCeilToDecimal with the "05"
                        // setting.
                        decimal dRate = InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "05"
                            , DecParse(dt.Rows[0]["COUNT_RT"]) * 0.01m
                        );
                        // Both prices are normalised with the "03" setting before the discount, so
                        // the subtraction works on the normalised values.
                        decimal dVatUM = InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", DecParse(detailRow["VAT_UM"]));
                        decimal dIsuUM = InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", DecParse(detailRow["ISU_UM"]));

                        // Each price is reduced from its own value, not derived from the other.
                        // For example, VAT_UM 1100 and ISU_UM 1000 at rate 0.1 become 990 and 900,
                        // provided the rounding steps leave these values unchanged.
                        detailRow["VAT_UM"] = dVatUM - InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", (dVatUM * dRate));
                        detailRow["ISU_UM"] = dIsuUM - InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", (dIsuUM * dRate));
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns false when the customer code is not "N5857", and also when the SO_QT branch
        /// stops. Otherwise it returns true. Exceptions are rethrown to the caller.
        /// </summary>
        private bool CalculateCustomizingN5857(FlexGrid flex, int nRow, string sFromColumn, bool bShowMsg)
        {
            try
            {
                // One is added to the header's VAT rate to get a gross factor. For example, if
                // GetVatRate returns 0.1, vatRate is 1.1.
                decimal vatRate = this._calcTab1.GetVatRate(this._flexH["VAT_FG"]) + 1.0m;
                // Upper-casing the column name makes the match case-insensitive. The upper-cased
                // name is also what is passed on to CalculateCustomizingN5857_AM.
                sFromColumn = sFromColumn.ToUpper();

                if (m_sCustCode.Equals("N5857"))
                {
                    DataRow drRow = flex.GetDataRow(nRow);
                    bool bConfigMsg = false, bNeedCalc = false;

                    switch (sFromColumn)
                    {
                        // A zero ISU_QT is recalculated without asking. Otherwise the user must
                        // confirm, and bShowMsg is not checked in this case.
                        case "SO_QT":
                            if (DecParse(drRow["ISU_QT"]) == 0)
                            { bNeedCalc = true; }
                            else if (IMFrame.ShowMsg(
                                LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1563, "재고단위수량을 다시 계산 하시겠습니까?") // 재고단위수량을 다시 계산 하시겠습니까?
                                , MessageBoxButtons.YesNo) == DialogResult.Yes)
                            { bNeedCalc = true; }

                            if (bNeedCalc)
                            {
                                this.MatchISU_QT(nRow);
                                // MatchISU_QT runs twice, and the second result decides what
                                // happens. IcmSaveOneLine is called only when that result is true.
                                // If IcmSaveOneLine then returns false, the method returns false
                                // and the amounts are not recalculated.
                                if (MatchISU_QT(nRow) == false || this.IcmSaveOneLine(nRow))
                                { break; }
                                return false;
                            }
                            break;

                        // With a zero CUST_UM, or when bShowMsg is false, CUST_UM is recalculated
                        // without a prompt. Otherwise the user is asked.
                        case "DSP_UM":
                            if (DecParse(drRow["CUST_UM"]) == 0) 
                            { bNeedCalc = true; }
                            else if (bShowMsg == false)
                            { bNeedCalc = true; }
                            else if (IMFrame.ShowMsg(
                                LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1564, "재고단위단가를 다시 계산 하시겠습니까?") // 재고단위단가를 다시 계산 하시겠습니까?
                                , MessageBoxButtons.YesNo) == DialogResult.Yes)
                            { bNeedCalc = true; bConfigMsg = true; }

                            if (bNeedCalc)
                            { this.MatchCUST_UM(nRow); }
                            // This flag is set whatever the user answered, so the stored unit
                            // prices are always reloaded after a DSP_UM edit.
                            bConfigMsg = true;
                            break;

                        // Mirrors the SO_QT case in the other direction. There is no save step and
                        // no early return.
                        case "ISU_QT":
                            if (DecParse(drRow["SO_QT"]) == 0)
                            { bNeedCalc = true; }
                            else if (IMFrame.ShowMsg(
                                LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1565, "관리단위수량을 다시 계산 하시겠습니까?") // 관리단위수량을 다시 계산 하시겠습니까?
                                , MessageBoxButtons.YesNo) == DialogResult.Yes)
                            { bNeedCalc = true; }

                            if (bNeedCalc)
                            { this.MatchSO_QT(nRow); }
                            break;

                        // Same pattern as DSP_UM. Prices are always reloaded here too, even when
                        // the user declines the recalculation.
                        case "CUST_UM":
                            if (DecParse(drRow["DSP_UM"]) == 0)
                            { bNeedCalc = true; }
                            else if (bShowMsg == false)
                            { bNeedCalc = true; }
                            else if (IMFrame.ShowMsg(
                                LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1566, "관리단위단가을 다시 계산 하시겠습니까?") // 관리단위단가을 다시 계산 하시겠습니까?
                                , MessageBoxButtons.YesNo) == DialogResult.Yes)
                            { bNeedCalc = true; }

                            if (bNeedCalc)
                            { this.MatchDSP_UM(nRow); }
                            bConfigMsg = true;
                            break;

                        // The total is rebuilt from the supply and VAT amounts. For example, 10000
                        // + 1000 gives ISUH_AM 11000.
                        case "ISUG_AM":
                            drRow["ISUH_AM"] = DecParse(drRow["ISUG_AM"]) + DecParse(drRow["ISUV_AM"]);
                            drRow["ISUV_AM"] = DecParse(drRow["ISUH_AM"]) - DecParse(drRow["ISUG_AM"]);
                            break;

                        case "ISUV_AM":
                            drRow["ISUH_AM"] = DecParse(drRow["ISUV_AM"]) + DecParse(drRow["ISUG_AM"]);
                            break;

                        // Splits the total back into supply and VAT. For example, 11000 with
                        // vatRate 1.1 gives ISUG_AM 10000 and ISUV_AM 1000, with VAT taking any
                        // rounding remainder.
                        case "ISUH_AM":
                            drRow["ISUG_AM"] = InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", DecParse(drRow["ISUH_AM"]) / vatRate);
                            drRow["ISUV_AM"] = DecParse(drRow["ISUH_AM"]) - DecParse(drRow["ISUG_AM"]);
                            break;

                        // Any other column returns true without running the amount or price step.
                        default:
                            return true;
                    }

                    // For the three amount columns bConfigMsg stays false, so the follow-up
                    // changes no price fields. The amounts are not recomputed again either,
                    // because that switch has no case for them.
                    this.CalculateCustomizingN5857_AM(flex, nRow, sFromColumn, bConfigMsg);
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Recomputes a line's amounts from its quantity and unit price, and can optionally reload
        /// the stored unit prices. It always returns true, and exceptions are rethrown to the
        /// caller.
        /// </summary>
        private bool CalculateCustomizingN5857_AM(FlexGrid flex, int nRow, string sFromColumn, bool bReloadPrice)
        {
            try
            {
                decimal vatRate = this._calcTab1.GetVatRate(this._flexH["VAT_FG"]) + 1.0m;
                // Compared untrimmed here, while the price reload below trims the same header
                // field before comparing.
                string UnitVATFG = this._flexH["UMVAT_FG"].ToString();
                DataRow drRow = flex.GetDataRow(nRow);

                // UMUNIT_FG "1" uses ISU_QT with CUST_UM. Any other value uses SO_QT with DSP_UM.
                string umunitFG = drRow["UMUNIT_FG"].ToString();
                // Quantities are normalised with the "02" setting and prices with "03" before any
                // multiplication.
                decimal soQT = InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", DecParse(drRow["SO_QT"]));
                decimal isuQT = InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", DecParse(drRow["ISU_QT"]));
                decimal custUM = InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", DecParse(drRow["CUST_UM"]));
                decimal dspUM = InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", DecParse(drRow["DSP_UM"]));
                // Only quantity and price edits recompute amounts here. Other column names fall
                // straight through to the optional price reload.
                switch (sFromColumn)
                {
                    case "SO_QT":
                    case "ISU_QT":
                    case "DSP_UM":
                    case "CUST_UM":
                        {
                            if (umunitFG == "1")    // 재고단위 기준 수량 && 재고단위 기준 단가
                            {
                                // With VAT-inclusive prices the product is the total, which is
                                // then split. For example, 1100 × 10 gives ISUH_AM 11000, ISUG_AM
                                // 10000 and ISUV_AM 1000 at vatRate 1.1.
                                if (UnitVATFG == "1")
                                {
                                    drRow["ISUH_AM"] = custUM * isuQT;
                                    drRow["ISUG_AM"] = InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", (DecParse(drRow["ISUH_AM"]) / vatRate));
                                    drRow["ISUV_AM"] = DecParse(drRow["ISUH_AM"]) - DecParse(drRow["ISUG_AM"]);
                                }
                                else
                                {
                                    // With VAT-exclusive prices the product is the supply amount.
                                    // For example, 1100 × 10 gives ISUG_AM 11000, ISUV_AM 1100 and
                                    // ISUH_AM 12100.
                                    drRow["ISUG_AM"] = custUM * isuQT;
                                    drRow["ISUV_AM"] = InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", DecParse(drRow["ISUG_AM"]) * (vatRate - 1.0m));
                                    drRow["ISUH_AM"] = DecParse(drRow["ISUG_AM"]) + DecParse(drRow["ISUV_AM"]); 
                                }
                            }
                            else if (UnitVATFG == "1")  // 관리단위 기준 && 부가세포함 단가
                            {
                                // The same inclusive split as above, using the other unit's price
                                // and quantity.
                                drRow["ISUH_AM"] = dspUM * soQT;
                                drRow["ISUG_AM"] = InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", (DecParse(drRow["ISUH_AM"]) / vatRate));
                                drRow["ISUV_AM"] = DecParse(drRow["ISUH_AM"]) - DecParse(drRow["ISUG_AM"]);
                            }
                            else                        // 관리단위 기준 && 부가세별도 단가
                            {
                                // The same exclusive calculation as above, using the other unit's
                                // price and quantity.
                                drRow["ISUG_AM"] = dspUM * soQT;
                                drRow["ISUV_AM"] = InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", DecParse(drRow["ISUG_AM"]) * (vatRate - 1.0m));
                                drRow["ISUH_AM"] = DecParse(drRow["ISUG_AM"]) + DecParse(drRow["ISUV_AM"]);
                            }
                        }
                        break;
                }

                // DSP_UM is written back in its normalised form, and ISU_UM and VAT_UM are derived
                // from it.
                if (bReloadPrice)
                {
                    drRow["DSP_UM"] = dspUM;
                    // For VAT-inclusive prices, DSP_UM becomes VAT_UM and ISU_UM is derived from
                    // it. For example, 1100 / 1.1 gives 1000.
                    if (this._flexH["UMVAT_FG"].ToString().Trim().Equals("1"))
                    {
                        drRow["VAT_UM"] = drRow["DSP_UM"];
                        // vatRate is zero only if GetVatRate returns -1. In that case the price is
                        // copied unchanged to avoid dividing by zero.
                        if (vatRate != 0)
                        {
                            drRow["ISU_UM"] = InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", (EmptyIsZero(drRow["VAT_UM"]) / vatRate));
                        }
                        else
                        {
                            drRow["ISU_UM"] = drRow["VAT_UM"];
                        }
                    }
                    else
                    {
                        // For VAT-exclusive prices, DSP_UM becomes ISU_UM and VAT_UM is derived
                        // from it. For example, 1000 × 1.1 gives 1100.
                        drRow["ISU_UM"] = drRow["DSP_UM"];
                        drRow["VAT_UM"] = InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", (EmptyIsZero(drRow["ISU_UM"]) * vatRate));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
