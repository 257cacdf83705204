/*
 * Event handlers and helpers for the detail grid `_flexD`, which is always one of three tab grids
 * paired with the header grid `_flexH`. After an edit, the handler recalculates quantities and
 * prices based on the `customize` value and the column that changed. It then keeps SO_QT and
 * ISU_QT in step through `MatchISU_QT`, `MatchSO_QT` and `GetCalcISU_QT`, and runs the tab's
 * calculator from `GetCalc`. Row changes, Enter keys and new rows all call
 * `oneGrid_EnableByFlexCode`, which turns the per-row panel `oneGridD` on or off for the current
 * row. Before the cursor leaves a PARTIAL LOT row, `BulkInsertUpdateData` runs and can block the
 * move.
 */
#region 사용한 네임스페이스
using System;
using System.Windows.Forms;
using System.Data;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.OneControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.FlexGrids.Events;
using Selneza.Asp.Windows.OneControls.OneGrids;
using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.BpControls;
using C1.Win.C1FlexGrid;

#endregion

namespace Selneza.Asp.Pages.Business
{
    /// <summary>
    /// SSC0223, SBA0210 판매의뢰
    /// </summary>
    public partial class BBD0210 : PageBase
    {
        /// <summary>
        /// 디테일 그리드 셀 수정 완료 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _flexD_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Exceptions are shown through ShowError and not rethrown; in that case `e.Cancel` is
            // never set, so the edited value stays.
            try
            {
                // `colName` can be rewritten further down, so later blocks may treat one column's
                // edit as an edit of another column.
                string colName = _flexD.Cols[e.Col].Name;
                // The DataRow comes from `_flexD.Row`, not `e.Row`, so every block assumes the
                // edited cell lies on the current row.
                DataRow dr = _flexD.GetDataRow(_flexD.Row);

                // Set from each `MatchISU_QT` call below; when still true at the end,
                // `IcmSaveOneLine` runs for the row and a failure cancels the edit.
                bool isMatchISU_QT = false;

                // When all three conditions hold, SO_QT is width × 0.001 × length × 0.001 ×
                // TMP_QT, rounded. For example, width 1200, length 2500 and TMP_QT 4 give 1.2 ×
                // 2.5 × 4 = 12.
                if (m_strKeyLockCode.StartsWith("DZS30910") &&
                    colName.Equals("TMP_QT") &&
                    IsEqual(dr["DM_CALCULATE"], 1))
                {
                    dr["SO_QT"] = IGlobal.InfoConfig.SCalculator.
                        GetFloorCeilToDecimal("L", "02",
                        DecParse(dr["DM_WIDTH"]) * DecParse(0.001)
                        * DecParse(dr["DM_LENGTH"]) * DecParse(0.001)
                        * DecParse(dr["TMP_QT"]));

                    // Renaming the column makes the SO_QT block below handle this TMP_QT edit as
                    // if SO_QT had been typed (pack adjustment, ISU_QT match, recalculation),
                    // unless the customize value is one that block excludes.
                    colName = "SO_QT";
                }
                else if (m_sCustCode.Equals("N2271") && colName.Equals("ISU_RT"))
                {
                    // For customer N2271, an ISU_RT edit is fully handled by `SetUnitUmN2271` with
                    // the current header row. The early return skips Calc, CalcAfterEdit and the
                    // ICM save.
                    SetUnitUmN2271(_flexH.GetDataRow(_flexH.Row), dr, true);
                    return;
                }

                // For solrilin, SO_QT = BUNDLE_QT × CONVERSION_FACTOR + PIECE_QT, with each term
                // and the result rounded. For example, 3 bundles × 12 + 5 pieces = 41. It is then
                // pack-adjusted, ISU_QT is matched and Calc runs. The return skips
                // `IcmSaveOneLine` even when `isMatchISU_QT` is true.
                if (customize == CUSTOMIZE.solrilin && IsEqual(colName, "BUNDLE_QT", "PIECE_QT", "CONVERSION_FACTOR"))
                {
                    dr["SO_QT"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", DecParse(dr["BUNDLE_QT"])) * IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", DecParse(dr["CONVERSION_FACTOR"])) + IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", DecParse(dr["PIECE_QT"])));
                    dr["SO_QT"] = BPM_PackQt.GetSalePackQt(dr["PACK_SO_QT"], dr["PACK_SO_RT"], dr["SO_QT"]);
                    isMatchISU_QT = MatchISU_QT(e.Row);

                    GetCalc(_flexD).Calc(dr);

                    return;
                }

                // These three customers are left out here. elvetra is handled at the next SO_QT
                // block, and 에이스 is handled by CalculateCustomizingN5857.
                if (colName.Equals("SO_QT")
                    && customize != CUSTOMIZE.elvetra
                    && customize != CUSTOMIZE.LORBENIX
                    && customize != CUSTOMIZE.에이스)
                {
                    // The pack adjustment comes before `MatchISU_QT`, so ISU_QT is derived from
                    // the adjusted SO_QT rather than the typed value.
                    dr["SO_QT"] = BPM_PackQt.GetSalePackQt(dr["PACK_SO_QT"], dr["PACK_SO_RT"], dr["SO_QT"]);  //판매포장수량관리 PACK_SO_FG 이 1일대(즉, 판매포장수량 관리할경우) 판매포장수량을 판매단위 외화단가와 곱해줌
                    // ISU_QT is recomputed from the new SO_QT; the result decides whether the ICM
                    // save runs at the end.
                    isMatchISU_QT = MatchISU_QT(e.Row);

                    // `false` is passed through unchanged; the same call also runs after
                    // `MatchSO_QT`, so both quantity paths go through it.
                    CalculateCustomizingDZS31070_Jalretor(dr, false);

                    if (customize == CUSTOMIZE.valvalin)
                    {
                        // For valvalin, the column index passed is USER_DEF_EXCH_UM, not the
                        // edited column. The general `CalculateCustomizing36897_KOR` call near the
                        // end runs again with `e.Col`.
                        CalculateCustomizing36897_KOR(e.Row, _flexD.Cols["USER_DEF_EXCH_UM"].Index);
                    }
                }

                // For elvetra and LORBENIX the direction is reversed: an ISU_QT edit drives SO_QT.
                // The handler does not return here, so the later blocks still run.
                if (colName.Equals("ISU_QT"))
                {
                    if (customize == CUSTOMIZE.elvetra
                        || customize == CUSTOMIZE.LORBENIX)
                    {
                        // The bool returned by `MatchSO_QT` is discarded here, so `isMatchISU_QT`
                        // is not set on this path.
                        MatchSO_QT(e.Row);
                        // The calculator is chosen from the `sender` grid, unlike most blocks
                        // here, which use `_flexD`.
                        GetCalc(sender as FlexGrid).Calc(dr);
                    }
                }

                // For elvetra, ISU_QT follows SO_QT only when the row is CHECKED or ISU_QT is
                // empty. Otherwise the ISU_QT value already entered is kept.
                if (colName.Equals("SO_QT") && customize == CUSTOMIZE.elvetra)
                {
                    // A null or DBNull ISU_QT counts as empty; a zero value does not, so an
                    // entered 0 is kept unless the row is CHECKED.
                    if (_flexD.GetCheckState(e.Row) == CHECK_STATE.CHECKED
                        || _flexD[e.Row, "ISU_QT"] == null
                        || _flexD[e.Row, "ISU_QT"] == DBNull.Value)
                    {
                        isMatchISU_QT = MatchISU_QT(e.Row);
                    }
                }

                // When `CalculateCustomizing0130` reports it handled the edit, the rest of the
                // handler, including CalcAfterEdit and the ICM save, is skipped.
                if (CalculateCustomizing0130(_flexD, e.Row, colName))
                {
                    return;
                }

                // For 에이스 on tabs 1 and 2, `CalculateCustomizingN5857` does the whole
                // recalculation. A false result cancels the edit, and the handler always returns
                // here.
                if (customize == CUSTOMIZE.에이스 && !_flexD.Equals(_flexTab3_D))
                {
                    bool isSuccess = CalculateCustomizingN5857(_flexD, e.Row, colName, true);
                    if (!isSuccess)
                    {
                        e.Cancel = true;
                    }
                    return;
                }

                // For GALTANEX, clearing SCH_NM clears its five dependent columns too, so they are
                // not left describing a removed value.
                if (customize == CUSTOMIZE.GALTANEX)
                {
                    if (IsEqual(colName, "SCH_NM") && dr["SCH_NM"].ToString().Equals(""))
                    {
                        dr["LD_USER_DEF_DC1"] = "";
                        dr["LD_USER_DEF_DC2"] = "";
                        dr["EDU_NM"] = "";
                        dr["LD_USER_DEF_DC3"] = "";
                        dr["ZL_PLAN_NM"] = "";
                    }
                }

                // valrinor: an ISU_VOLUME_QT edit sets SO_QT = ISU_VOLUME_QT × SITEM_VOLUME_QT,
                // rounded (3 × 20 = 60). When SITEM_VOLUME_QT is 0, nothing changes and the
                // general calculation below still runs.
                if (customize == CUSTOMIZE.valrinor && IsEqual(colName, "ISU_VOLUME_QT"))
                {
                    if (DecParse(dr["SITEM_VOLUME_QT"]) != 0)
                    {
                        dr["SO_QT"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", DecParse(dr["ISU_VOLUME_QT"]) * DecParse(dr["SITEM_VOLUME_QT"]));
                        isMatchISU_QT = MatchISU_QT(e.Row);
                        GetCalc(_flexD).Calc(dr);
                    }
                }
                else if (customize == CUSTOMIZE.valrinor && IsEqual(colName, "SO_QT"))
                {
                    // valrinor: an SO_QT edit sets ISU_VOLUME_QT = SO_QT / SITEM_VOLUME_QT in half
                    // steps. 0 gives 0. Any nonzero amount smaller than one volume gives ±0.5. A
                    // quotient with a nonzero fraction becomes its whole part plus .5. With volume
                    // 20: 45 gives 2.25 → 2.5, 55 gives 2.75 → 2.5, 40 gives 2, and -45 gives
                    // -2.5.
                    if (DecParse(dr["SITEM_VOLUME_QT"]) > 0)
                    {
                        decimal Num = DecParse(dr["SO_QT"]);
                        bool IsMinus = Num < 0 ? true : false;
                        string result = "";

                        if (Num == 0)
                        {
                            result = "0";
                        }
                        else if (IsMinus && Num > DecParse(dr["SITEM_VOLUME_QT"]) * -1)
                        {
                            result = "-0.5";
                        }
                        else if (!IsMinus && Num < DecParse(dr["SITEM_VOLUME_QT"]))
                        {
                            result = "0.5";
                        }
                        else
                        {
                            if (IsMinus)
                            {
                                // The sign is removed here so the string handling below only ever
                                // sees a positive quotient; it is put back at the end.
                                Num = Num * -1;
                            }

                            // The quotient is split as text at '.'; when there is no dot, the
                            // whole quotient is used as it is.
                            result = (Num / DecParse(dr["SITEM_VOLUME_QT"])).ToString();

                            int idx = result.IndexOf('.');

                            // Applies only when a dot exists and at least one digit follows it.
                            if (idx > 0 && result.Length > idx + 1)
                            {
                                if (DecParse(result.Substring(0, idx)) < 1)
                                {
                                    // A quotient whose whole part is below 1 becomes 1.
                                    result = "1";
                                }
                                else
                                {
                                    // Only a fraction greater than zero is replaced by .5, so a
                                    // trailing ".00" keeps the value whole.
                                    if (DecParse(result.Substring(idx + 1)) > 0)
                                    {
                                        result = result.Substring(0, idx) + ".5";
                                    }
                                }
                            }

                            if (IsMinus)
                            {
                                result = "-" + result;
                            }
                        }

                        // The half-step text is parsed back to decimal before being stored.
                        dr["ISU_VOLUME_QT"] = DecParse(result);
                    }
                    // This runs whenever SO_QT is edited for valrinor, even if ISU_VOLUME_QT was
                    // not recalculated.
                    isMatchISU_QT = MatchISU_QT(e.Row);
                }

                // welvanor, tab 1: a RATE_RT edit sets the price to CUST_UM1 × RATE_RT / 100.
                // UMVAT_FG "0" makes that ISU_UM and derives VAT_UM = ISU_UM × (1 + VAT rate);
                // otherwise it becomes VAT_UM and ISU_UM = VAT_UM / (1 + rate). For example, 10000
                // at 90% is 9000, and with a rate of 0.1 that gives 9900.
                if (customize == CUSTOMIZE.welvanor && _flexD.Equals(_flexTab1_D) && colName.Equals("RATE_RT"))
                {
                    // The VAT flags are read from the current header row, which is assumed to own
                    // the edited detail row.
                    string str_vat_fg = _flexH[_flexH.Row, "VAT_FG"].ToString();
                    string str_umvat_fg = _flexH[_flexH.Row, "UMVAT_FG"].ToString();

                    if (str_umvat_fg == "0")//포함
                    {
                        dr["ISU_UM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", EmptyIsZero(dr["CUST_UM1"]) * EmptyIsZero(dr["RATE_RT"]) / 100);
                        dr["VAT_UM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", DecParse(dr["ISU_UM"]) * (BPM_Functions.Get_COMMON_BPM_GET_SALE_VAT_RT(str_vat_fg) + 1));
                    }
                    else
                    {
                        dr["VAT_UM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", EmptyIsZero(dr["CUST_UM1"]) * EmptyIsZero(dr["RATE_RT"]) / 100);
                        dr["ISU_UM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", DecParse(dr["VAT_UM"]) / (BPM_Functions.Get_COMMON_BPM_GET_SALE_VAT_RT(str_vat_fg) + 1));
                    }

                    // The calculator runs on the new prices and the handler returns, skipping
                    // CalcAfterEdit and the ICM save.
                    GetCalc(_flexD).Calc(dr);
                    return;
                }

                // For CUST_FG and COUNT_RT1 edits, `SetPelvinorDanga` may fully handle the row.
                // When it returns false, the general path continues.
                if (IsEqual(colName, "CUST_FG", "COUNT_RT1"))
                {
                    if (SetPelvinorDanga(dr, false))
                    {
                        return;
                    }
                }

                // The general customizing hook runs for every edit that reaches this point, with
                // the edited column's index.
                CalculateCustomizing36897_KOR(e.Row, e.Col);

                // The standard recalculation driven by the edit event; it runs after all the
                // customer-specific changes to the row above.
                GetCalc(_flexD).CalcAfterEdit(e);

                // `IcmSaveOneLine` runs only when some `MatchISU_QT` call in this pass returned
                // true; a failed save cancels the edit.
                if (isMatchISU_QT)
                {
                    if (!IcmSaveOneLine(e.Row))
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is only shown; the grid keeps whatever values were written to `dr`
                // before the exception.
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        /// <summary>
        /// 디테일 그리드 키 다운 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _flexD_KeyEnter(object sender, GridKeyDownEventArgs e)
        {
            // Any exception is shown and also cancels the key, so the grid does not move after a
            // failure.
            try
            {
                // Only the Return key is handled; all other keys pass through untouched.
                if (e.KeyCode.Equals(Keys.Return))
                {
                    // On the last column, Enter either starts a new row (welvanor, checked row) or
                    // moves focus into the per-row panel. If the panel is disabled for this row,
                    // the grid's default Enter handling is kept.
                    if (_flexD.IsLastCol)
                    {
                        // 체크된 행에서 엔터치면 바로 다음행으로 이동
                        if (customize == CUSTOMIZE.welvanor && _flexD.GetCheckState(_flexD.Row) == CHECK_STATE.CHECKED)
                        {
                            // `bFocus` is false, so `_flex_AddNewRow` does not select the new row;
                            // the next line selects ITEM_CD explicitly.
                            _flex_AddNewRow(_flexD, false);
                            _flexD.Select(_flexD.RowCount, "ITEM_CD", true);
                            // Cancelling stops the grid's own Enter move from overriding the
                            // selection just made.
                            e.Cancel = true;
                        }
                        else
                        {
                            // 건단위 조정등록이 사용가능할경우
                            oneGrid_EnableByFlexCode(_flexD.Row);

                            if (!oneGridD.Enabled)
                                return;

                            // The row's panel state is refreshed first, so focus lands on a
                            // control that is enabled for this row.
                            oneGridD.GetEnabledFirstControl().Focus();
                            e.Cancel = true;
                        }
                        return;
                    }

                    //EnaterCheeck
                    if ((Equals(_flexD, _flexTab1_D))
                        && (e.ColumnName.Equals("ITEM_CD"))
                        && (e.Row > _flexD.Rows.Fixed)
                        && (_flexD["ITEM_CD"].ToString().Trim().Length < 1)
                        && (m_iniReader.ReadBoolean("BEFORE_ITEM_COPY", false))) // 앞행복사
                    {
                        // Copying from the row above happens only on tab 1, at ITEM_CD past the
                        // first data row, when the current ITEM_CD is blank and the
                        // BEFORE_ITEM_COPY setting is true.
                        BPM_CopyFromAboveRow.CopyFromAboveRow(sender, e, "ITEM_CD");
                    }
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 디테일 그리드 행변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _flexD_AfterRowChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                // `e.NewRange.r1` is the row being entered; the panel is enabled or disabled for
                // it before anything else.
                oneGrid_EnableByFlexCode(e.NewRange.r1);

                // The stock display fields are cleared on every row move so values from the
                // previous row are not shown against the new one.
                this.oJaego_1.AControl.Text = string.Empty;
                this.oJaego_2.AControl.Text = string.Empty;

                this.oJaego_1_DC.AControl.Text = string.Empty;
                this.oJaego_2_DC.AControl.Text = string.Empty;

                // For 에이스 only, the receipt unit price for the new row is displayed.
                if (customize == CUSTOMIZE.에이스)
                {
                    this.CustAceAfterRowChange(e.NewRange.r1);
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 디테일 그리드 행변경 시 입고단가 표시
        /// </summary>
        /// <param name="row"></param>
        private void CustAceAfterRowChange(int row)
        {
            try
            {
                // Tab 3 is excluded. The unit price is ICM_RCV_AM / SO_QT, rounded, for example
                // 150000 / 12 = 12500, and it is written to the field of the active tab.
                if (customize == CUSTOMIZE.에이스 && !_flexD.Equals(_flexTab3_D))
                {
                    decimal amt = EmptyIsZero(_flexD[row, "ICM_RCV_AM"]);
                    decimal qt = EmptyIsZero(_flexD[row, "SO_QT"]);

                    if (_flexD.Equals(_flexTab1_D))
                    {
                        // When either value is zero the field is blanked; this also keeps zero out
                        // of the division.
                        if (qt != 0 && amt != 0)
                        {
                            this.oICM_RCV_PO_UM.AControl.Text = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", (amt / qt)).ToString();
                        }
                        else
                        {
                            this.oICM_RCV_PO_UM.AControl.Text = "";
                        }
                    }
                    else if (_flexD.Equals(_flexTab2_D))
                    {
                        if (qt != 0 && amt != 0)
                        {
                            this.oICM_RCV_PO_UM2.AControl.Text = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", (amt / qt)).ToString();
                        }
                        else
                        {
                            this.oICM_RCV_PO_UM2.AControl.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        /// <summary>
        /// 디테일 그리드 행변경전 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _flexD_BeforeRowChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                // `e.OldRange.r1` is the row being left; only rows in the PARTIAL check state are
                // considered.
                if (this._flexD.GetCheckState(e.OldRange.r1) == CHECK_STATE.PARTIAL)
                {
                    // LOT대상품목
                    if (IsEqual(this._flexD[e.OldRange.r1, "LOT_FG"], "1")
                        && this._flexD[e.OldRange.r1, "LOT_NB"].ToString() != "")
                    {
                        // 수주량이 Zero가 아니면
                        if (IsNotEqual(EmptyIsZero(this._flexD[e.OldRange.r1, "ISU_QT"]), 0))
                        {
                            // 출고번호원천키가 공백이면
                            if (this._flexD[e.OldRange.r1, "ISU_NB_ORG"].ToString() == "")
                            {
                                // LOT정보 조정내역등록 프로시져 실행
                                if (BulkInsertUpdateData(_flexH.Row, e.OldRange.r1) == false)
                                {
                                    // Cancelling keeps the cursor on the old row when the LOT
                                    // adjustment call fails.
                                    e.Cancel = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        /// <summary>
        /// 탭이 변경되었을 때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The new tab index is passed on; the switch of controls is done by
            // `ChangeControlsByTabChanged`.
            ChangeControlsByTabChanged(this._tabMain.SelectedIndex);
        }

        /// <summary>
        /// FlexGrid Calc구하기
        /// </summary>
        /// <param name="flex"></param>
        /// <returns></returns>
        private BPM_Calc GetCalc(FlexGrid flex)
        {
            // Each tab's header and detail grids share one calculator. Any other grid gets null,
            // and callers here call Calc on the result directly.
            if (flex.Equals(_flexTab1_D) || flex.Equals(_flexTab1_H))
                return _calcTab1;

            if (flex.Equals(_flexTab2_D) || flex.Equals(_flexTab2_H))
                return _calcTab2;

            if (flex.Equals(_flexTab3_D) || flex.Equals(_flexTab3_H))
                return _calcTab3;

            return null;
        }

        /// <summary>
        /// 수정이 가능한지 Check
        /// </summary>
        /// <param name="bMsg">기존 메시지를 보여줄지 아닐지</param>
        /// <param name="strIgnoreCol">무시하는 컬럼</param>
        /// <param name="row">현재 FlexD.Row</param>
        /// <returns>수정이 가능하면 True, 가능하지 않으면 False를 Return</returns>
        private bool IsProcFgEdit(bool bMsg, string strIgnoreCol, int row)
        {
            // The listed columns (two of them resolved through CL) are editable regardless of
            // close state; the check stops at the first match. Any other column depends on the
            // header row's state.
            return strIgnoreCol.Equals("REMARK_DC")
                || strIgnoreCol.Equals("SO_QT")
                || strIgnoreCol.Equals("DSP_UM")
                || strIgnoreCol.Equals("ISUG_AM")
                || strIgnoreCol.Equals("ISUV_AM")
                || strIgnoreCol.Equals("ISUH_AM")
                || strIgnoreCol.Equals("LC_CD")
                || strIgnoreCol.Equals("MGMT_CD")
                || strIgnoreCol.Equals("PJT_CD")
                || strIgnoreCol.Equals("UM_FG")
                || strIgnoreCol.Equals("ISU_QT")
                || strIgnoreCol.Equals(CL("UM_NM"))
                || strIgnoreCol.Equals(CL("SHIP_FG_NM"))
                || IsProcFgEdit(bMsg, row);
        }

        /// <summary>
        /// `row` is used as an index into `_flexH` here, so callers must pass a header row index.
        /// </summary>
        private bool IsProcFgEdit(bool bMsg, int row)
        {
            // Editing is refused only when PROC_FG is "0" and the header row is ALLCHECKED or
            // PARTIAL. Any other PROC_FG value, or an unchecked row, returns true.
            if (this._flexH[row, "PROC_FG"].ToString().Equals("0"))
            {
                // Check가 존재하거나 부분적으로 선택 상태이면
                if (_flexH.GetCheckState(row) == CHECK_STATE.ALLCHECKED
                    || _flexH.GetCheckState(row) == CHECK_STATE.PARTIAL)
                {
                    if (bMsg)
                    {
                        // The message is shown only when `bMsg` is true; the false result is
                        // returned either way.
                        IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1094, "건별 마감된 출고건 입니다.\r\n수정할 수 없습니다."), MessageBoxButtons.OK, Selneza.Asp.Windows.Forms.Msg.IconType.Exclamation);
                    }
                    return false;
                }

            }
            return true;
        }

        /// <summary>
        /// 이벤트들이 있는 그리드에 행을 추가한다. 원래 OneGrid에서 제공하지만 기존에 프로그램에 맞추어져 있어서 사용할 수 없음.
        /// </summary>
        /// <param name="objFlex">추가하려는 FlexGrid</param>
        /// <param name="bFocus">행추가 후, 선택할고인지 아닌지. 기존에는 모두 true 였는데, welvanor의 경우 행 추가 후, 포커스를 옮기지 않는 정책에 따라 false 로 동작한다.</param>
        private void _flex_AddNewRow(object objFlex, bool bFocus)
        {
            try
            {
                // The cast fails for anything that is not a FlexGrid; the exception is rethrown to
                // the caller.
                FlexGrid flex = (FlexGrid)objFlex;

                // The focus column is ISU_DT for header rows and ITEM_CD for detail rows.
                string colName = flex.Equals(_flexH) ? "ISU_DT" : "ITEM_CD";

                // The current row is remembered before the add, for the selection check below.
                int selectRow = flex.Row;

                // A row is added only when the grid is empty or its last row's check state is not
                // UNCHECKED; otherwise no new row is added.
                if (flex.RowCount <= 0 || flex.GetCheckState(flex.Rows.Count - 1) != CHECK_STATE.UNCHECKED)
                {
                    // 새로운 행의 기본값을 지정한다.
                    DataRow dr = flex.AddDataRow();
                    // Every new row gets the company code and an exchange rate of 1 before the
                    // header or detail defaults below.
                    dr["CO_CD"] = IGlobal.InfoCompany.CompanyCode;
                    dr["EXCH_RT"] = 1m;

                    if (flex.Equals(_flexH))
                    {
                        // 위니코니는 기준정보에서 가져옴
                        if (customize != CUSTOMIZE.rennovio)
                        {
                            // Division, department and employee are copied from the page's filter
                            // controls, except for rennovio.
                            dr["DIV_CD"] = StrParse(this.oDIV_CD.AControlText);
                            dr["DEPT_CD"]= StrParse(this.oDEPT_CD.AControlText);
                            dr["EMP_CD"] = StrParse(this.oEMP_CD.AControlText);
                        }

                        dr["MAP_FG"] = m_strMAP_FG;
                        dr["LC_CD"] = "####";
                        dr["LC_YN"] = "0";
                        dr["DISCNT_YN"] = "0";
                        dr["WH_CD"] = StrParse(this.oWH_CD.AControlText);

                        // When the EXCH_CD column is absent or hidden, the user cannot choose a
                        // currency, so `m_strKRW` is filled in.
                        if (!flex.Cols.Contains("EXCH_CD") || (flex.Cols["EXCH_CD"].Visible == false))
                        {
                            dr["EXCH_CD"] = m_strKRW;
                        }

                        // For customer 0130 on tab 1, new header rows start with UMVAT_FG "1".
                        if (flex.Equals(_flexTab1_H) && m_sCustCode.Equals("0130"))
                        {
                            dr["UMVAT_FG"] = "1";
                        }
                    }
                    else
                    {
                        // Detail rows take ISU_NB and EXCH_CD from the current header row, so a
                        // header row must be selected first.
                        dr["ISU_NB"] = _flexH["ISU_NB"];
                        dr["USE_YN"] = "1";
                        dr["EXPIRE_YN"] = "1";
                        dr["BAR_SQ"] = 0;
                        dr["CONF_NB3"] = 1;
                        dr["EXCH_CD"] = _flexH["EXCH_CD"];
                    }

                    // The focus column is passed only when focusing or when adding to `_flexD`;
                    // otherwise an empty name is passed.
                    flex.AddFinished(bFocus || flex.Equals(_flexD) ? colName : string.Empty, bFocus);
                }

                // 기존에 있는 행을 선택해야한다.
                if (bFocus && flex.Rows.Count > selectRow && flex.GetCheckState(selectRow) != CHECK_STATE.CHECKED)
                {
                    // The last row is selected only when focusing, the remembered row still exists
                    // and that row is not CHECKED.
                    flex.Select(flex.Rows.Count - 1, colName, true);
                }
                else if (flex.Equals(_flexD))
                {
                    // 처음 실행시, 포커스가없어 탭을 이동할 수 없다. 포커스를 강제로 주어 탭 이동이 가능하게 한다.
                    flex.Col = flex.Cols["ITEM_CD"].Index;
                }

                //건단위 조정등록이 사용가능할경우
                oneGrid_EnableByFlexCode(_flexD.Row);
            }
            catch (Exception ex)
            {
                // The exception goes back to the calling handler, which is expected to show it.
                throw ex;
            }
        }

        /// <summary>
        /// 건단위 그리드의 Enabled가 변경되었을 경우
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oneGridDetail_EnabledChanged(object sender, EventArgs e)
        {
            try
            {
                // Only OneGrid senders are handled; any other sender is ignored.
                OneGrid oneGrid = sender as OneGrid;

                if (oneGrid != null)
                {
                    if (oneGrid.Enabled && FocusedGrid2 != null)
                    {
                        // When the panel turns on, the grid that had focus is remembered in
                        // `m_lastFocusedCtrl`.
                        m_lastFocusedCtrl = FocusedGrid2;
                    }
                    else if (m_lastFocusedCtrl != null && m_lastFocusedCtrl != FocusedGrid2)
                    {
                        // Otherwise, when a different control was remembered and it is a FlexGrid,
                        // focus goes back to its inner grid.
                        if (m_lastFocusedCtrl is FlexGrid)
                            (m_lastFocusedCtrl as FlexGrid).FlexGridV2.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 원하는 행에 대해서 건단위 조정등록이 사용가능한지 Check
        /// </summary>
        /// <param name="dtRow">DataRow Object</param>
        private void oneGrid_EnableByFlexCode(DataRow dtRow)
        {
            try
            {
                // 건별인 Grid가 있으면
                if (_flexD != null && oneGridD != null)
                {
                    // 그리드안의 내용이 없으면
                    bool bEnable = IsNotEqual(dtRow["ITEM_CD"], string.Empty);

                    // 사용가능하지 상태와 다르면
                    if (oneGridD.Enabled != bEnable)
                    {
                        // Enabled is written only when it differs from the computed state.
                        oneGridD.Enabled = bEnable;
                    }

                    // 사용가능 상태이면
                    if (oneGridD.Enabled)
                    {
                        // The location lookup is limited to the warehouse in oWH_CD; single quotes
                        // are doubled so the value stays a valid quoted literal.
                        string strWhere = string.Format("BASELOC_CD = '{0}'", this.oWH_CD.AControl.Text.ToString().Replace("'", "''"));

                        L_Text_Button_Text oLC_CD;
                        L_Text_Button oLOT_NB;

                        // The location and LOT controls of the active tab are picked; for any
                        // other grid both are null and the block below is skipped.
                        if (_flexD.Equals(_flexTab1_D))
                        {
                            oLC_CD = oLC_CD_Tab1;
                            oLOT_NB = oLOT_NB_Tab1;
                        }
                        else if (_flexD.Equals(_flexTab2_D))
                        {
                            oLC_CD = oLC_CD_Tab2;
                            oLOT_NB = oLOT_NB_Tab2;
                        }
                        else if (_flexD.Equals(_flexTab3_D))
                        {
                            oLC_CD = oLC_CD_Tab3;
                            oLOT_NB = oLOT_NB_Tab3;
                        }
                        else
                        {
                            oLOT_NB = null;
                            oLC_CD = null;
                        }

                        if (oLC_CD != null && oLOT_NB != null)
                        {
                            oLC_CD.WhereClause = strWhere;

                            // LOT_NB가 1이면 LOT_NB를 Editable하게 아니면 Readonly로 설정
                            oLOT_NB.Enabled = IsEqual(dtRow["LOT_FG"], "1")
                                           && IsNotEqual(EmptyIsZero(dtRow["ISU_QT"]), 0);
                            // A zero ISU_QT clears any stored LOT number, matching the LOT control
                            // being disabled.
                            if (IsEqual(dtRow["ISU_QT"], 0) && IsNotEqual(dtRow["LOT_NB"], string.Empty))
                            {
                                dtRow["LOT_NB"] = string.Empty;
                            }

                            //Validation 일때는 false로 해준다.
                            (oLOT_NB.AControl as Selneza.BCL.Windows.Controls.TextBoxBase).RequireInput = oLOT_NB.Enabled;

                            // A positive ISU_QT makes the LOT box read-only with its help dialog
                            // on, while a negative one allows typing. The final RequireInput line
                            // is false only when the box is read-only with no help dialog.
                            if (oLOT_NB.Enabled)
                            {
                                oLOT_NB.EnableShowHelpDialog = EmptyIsZero(dtRow["ISU_QT"]) > 0;
                                (oLOT_NB.AControl as Selneza.BCL.Windows.Controls.TextBoxBase).ReadOnly = EmptyIsZero(dtRow["ISU_QT"]) > 0;

                                // 원가방식이 존재하면 DataBase를 Validation 하지 않는다.
                                if (oLOT_NB.EnableShowHelpDialog && IcmHelp.IndividualCostMethod > 0)
                                {
                                    // When an individual cost method is set, the help dialog is
                                    // turned off.
                                    oLOT_NB.EnableShowHelpDialog = false;
                                }
                            }

                            //Validation 일때는 false로 해준다.
                            (oLOT_NB.AControl as Selneza.BCL.Windows.Controls.TextBoxBase).RequireInput = ((oLOT_NB.AControl as Selneza.BCL.Windows.Controls.TextBoxBase).ReadOnly && !oLOT_NB.EnableShowHelpDialog) == false;
                        }

                        // [입고단가, 입고금액] - 원가 설정
                        if (IcmHelp.IndividualCostMethod > 0)
                        {
                            // The value is assigned to AControlReadOnly, so true locks the fields.
                            // ISU_QT ≥ 0 locks them; a negative ISU_QT unlocks them unless
                            // `IcmCanEdit` on `_flexD.Row` returns false. For example, -2 with
                            // `IcmCanEdit` true leaves them editable.
                            bool bICM_Enabled = DecParse(dtRow["ISU_QT"]) >= 0;
                            if (!bICM_Enabled && !IcmCanEdit(_flexD.Row, false))
                                bICM_Enabled = true;

                            L_CurrencyText pICM_RCV_UM = _flexD.Equals(_flexTab1_D) ? oICM_RCV_UM1 :
                                                         _flexD.Equals(_flexTab2_D) ? oICM_RCV_UM2 :
                                                         _flexD.Equals(_flexTab3_D) ? oICM_RCV_UM3 : null;

                            L_CurrencyText pICM_RCV_AM = _flexD.Equals(_flexTab1_D) ? oICM_RCV_AM1 :
                                                         _flexD.Equals(_flexTab2_D) ? oICM_RCV_AM2 :
                                                         _flexD.Equals(_flexTab3_D) ? oICM_RCV_AM3 : null;

                            // Each field's ReadOnly is written only when it differs.
                            if (pICM_RCV_UM != null && pICM_RCV_UM.AControlReadOnly != bICM_Enabled)
                            {
                                pICM_RCV_UM.AControlReadOnly = bICM_Enabled;
                            }
                            if (pICM_RCV_AM != null && pICM_RCV_AM.AControlReadOnly != bICM_Enabled)
                            {
                                pICM_RCV_AM.AControlReadOnly = bICM_Enabled;
                            }
                        }

                        // Any grid other than tabs 1 and 2 uses the tab 3 management-code control,
                        // which is always enabled here.
                        L_Text_Button_Text oMGMT_CD = _flexD.Equals(_flexTab1_D) ? oMGMT_CD_Tab1 :
                                                      _flexD.Equals(_flexTab2_D) ? oMGMT_CD_Tab2 : oMGMT_CD_Tab3;
                        oMGMT_CD.Enabled = true;

                        L_Text_Button_Text oPJT_CD = _flexD.Equals(_flexTab1_D) ? oPJT_CD_Tab1 :
                                                     _flexD.Equals(_flexTab2_D) ? oPJT_CD_Tab2 : oPJT_CD_Tab3;
                        // The project code can be chosen only when BEFORE_PJT_CD is empty.
                        oPJT_CD.Enabled = IsEmpty(dtRow["BEFORE_PJT_CD"]);
                    }
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        private void oneGrid_EnableByFlexCode(int rowIndex)
        {
            try
            {
                // 건별인 Grid가 있으면
                if (_flexD != null && oneGridD != null)
                {
                    // The panel can be enabled only for a data row. For example, with one fixed
                    // row, rowIndex 0 gives false.
                    bool bEnable = _flexD.RowCount > 0 && !(rowIndex < _flexD.Rows.Fixed);

                    // 이미 사용가능인데 행이 없을 경우
                    if (oneGridD.Enabled && !bEnable)
                    {
                        // The panel is switched off only when it is currently on; an already
                        // disabled panel is left as it is.
                        oneGridD.Enabled = false;
                    }
                    else if (bEnable)
                    {
                        // For a data row, the decision passes to the DataRow overload, which
                        // checks ITEM_CD and sets up the tab controls.
                        oneGrid_EnableByFlexCode(_flexD.GetDataRow(rowIndex));
                    }
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        
        /// <summary>
        /// [출고량]에 맞추어 [수주량]을 UPDATE한다.
        /// </summary>
        /// <param name="row"></param>
        private bool MatchSO_QT(int row)
        {
            try
            {
                // The row comes from `row`, not the grid's current row; the result is written back
                // into this DataRow.
                DataRow dr = _flexD.GetDataRow(row);

                decimal dSO_QT = DecParse(dr["SO_QT"]);

                if (customize == CUSTOMIZE.elvetra || customize == CUSTOMIZE.LORBENIX)
                {
                    // A zero width or conversion factor is treated as 1 to avoid multiplying or
                    // dividing by zero. elvetra and LORBENIX use SO_QT = ISU_QT × width, for
                    // example 10 × 1.5 = 15. Others use SO_QT = ISU_QT / UNITCHNG_NB, for example
                    // 12 / 6 = 2.
                    decimal dWIDTH_QT = EmptyIsZero(dr["SITEM_WIDTH_QT"]);
                    dWIDTH_QT = dWIDTH_QT == 0 ? 1 : dWIDTH_QT;
                    // The computed SO_QT is passed through the pack adjustment, so a pack rule can
                    // change the value derived from ISU_QT.
                    dSO_QT = BPM_PackQt.GetSalePackQt(dr["PACK_SO_QT"], dr["PACK_SO_RT"], IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", EmptyIsZero(dr["ISU_QT"]) * dWIDTH_QT));
                }
                else
                {
                    decimal dUNITCHNG_NB = EmptyIsZero(dr["UNITCHNG_NB"]);
                    dUNITCHNG_NB = dUNITCHNG_NB == 0 ? 1 : dUNITCHNG_NB;
                    dSO_QT = BPM_PackQt.GetSalePackQt(dr["PACK_SO_QT"], dr["PACK_SO_RT"], IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", EmptyIsZero(dr["ISU_QT"]) / dUNITCHNG_NB));
                }

                // SO_QT is written only when it changes, so an unchanged row is left as it was.
                if (DecParse(dr["SO_QT"]) != dSO_QT)
                {
                    dr["SO_QT"] = dSO_QT;
                }

                bool bReturn = false;

                // Only when pack quantities are controlled is ISU_QT matched back to the adjusted
                // SO_QT; otherwise the method returns false.
                if (BPM_PackQt.IsSalePackQtControled)
                {
                    bReturn = MatchISU_QT(row);
                }

                // The panel state is refreshed from the updated row.
                oneGrid_EnableByFlexCode(dr);

                CalculateCustomizingDZS31070_Jalretor(dr, false);

                return bReturn;
            }
            catch (Exception ex)
            {
                // The exception goes back to the edit handler, whose own catch shows it.
                throw ex;
            }
        }

        /// <summary>
        /// [수주량]에 맞추어 [출고량]을 계산한다.
        /// </summary>
        /// <param name="row"></param>
        private decimal GetCalcISU_QT(int row)
        {
            // The inverse of `MatchSO_QT`, without the pack adjustment. For elvetra and LORBENIX,
            // ISU_QT = SO_QT / width (15 / 1.5 = 10); for others, ISU_QT = SO_QT × UNITCHNG_NB (2
            // × 6 = 12). A zero divisor or factor counts as 1.
            try
            {
                DataRow dr = _flexD.GetDataRow(row);

                // This starting value is always replaced in one of the branches below.
                decimal dISU_QT = DecParse(dr["ISU_QT"]);

                if (customize == CUSTOMIZE.elvetra || customize == CUSTOMIZE.LORBENIX)
                {
                    decimal dWIDTH_QT = EmptyIsZero(dr["SITEM_WIDTH_QT"]);
                    dWIDTH_QT = dWIDTH_QT == 0 ? 1 : dWIDTH_QT;
                    // SO_QT is read from the grid cell at `row`, not from `dr`.
                    dISU_QT = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", EmptyIsZero(_flexD[row, "SO_QT"]) / dWIDTH_QT);
                }
                else
                {
                    decimal dUNITCHNG_NB = EmptyIsZero(dr["UNITCHNG_NB"]);
                    dUNITCHNG_NB = dUNITCHNG_NB == 0 ? 1 : dUNITCHNG_NB;
                    dISU_QT = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", EmptyIsZero(_flexD[row, "SO_QT"]) * dUNITCHNG_NB);
                }

                // The value is only returned; the caller decides whether to store it in ISU_QT.
                return dISU_QT;
            }
            catch (Exception ex)
            {
                // The exception goes back to the caller unchanged.
                throw ex;
            }
        }
    }
}
