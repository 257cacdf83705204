/*
 * Validates and reacts to edits in the header and detail grids of a customer invoice ledger
 * screen, built on C1FlexGrid events. The header grid's StartEdit, CustomDropDown and ValidateEdit
 * handlers decide whether a cell may change, and confirm or recalculate amounts when tax,
 * price-type or currency fields change. Header StartEdit stores the cell value in
 * _objOldHeaderValue so that AfterEdit can tell whether the discount rate really changed. Leaving
 * a header row saves the old row first, and only then does AfterRowChange load that row's details
 * through SelectDetail. Detail grids get their handlers from InitEventHandlerCommonD. Many
 * branches apply only under one value of the customize field or the N3100 customer code.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;


using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.FlexGrids.Events;

namespace Selneza.Asp.Pages.Business
{
    /// <summary>
    /// 고객에게 발급한 계산서 원장에서 사용하는 form 입니다.
    /// </summary>
    public partial class BBD0210 : Selneza.Asp.Windows.Forms.PageBase
    {
        #region FIELD ▩
        #endregion

        #region ♣ EVENT AREA: Form Event

        #region _flex_ValidateEdit 함수: 그리드 유효성 검사 작업 시발생하는 이벤트 ☆
        /// <summary>
        /// 그리드 유효성 검사 작업 시 발생하는 이벤트
        /// 마감통제일시를 입력한 경우, 최초의 마감통제일 이후로 입력했는지 체크 역할 수행
        /// </summary>
        private void _flex_ValidateEdit(object sender, C1.Win.C1FlexGrid.ValidateEditEventArgs e)
        {
            // Each check may set e.Cancel, which keeps the cell in edit mode and rejects the typed
            // value. Any exception, such as a non-numeric date, also cancels through the catch
            // below.
            try
            {
                // 이벤트를 보낸 grid 생성
                Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid f = sender as Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid;

                // 이벤트가 발생한 column name
                string s_colName = f.Cols[e.Col].Name;

                // 현재 행으로 생성한 DataRow
                DataRow dr = f.GetDataRow(f.Row);

                #region 헤드에서 마감통제일시를 입력한 경우, 최초의 마감통제일 이후로 입력했는지 체크
                // The check runs only when the header issue date is non-empty and differs from the
                // value held before the edit, so leaving a cell unchanged never triggers the
                // message.
                if (f.Equals(_flexH) && s_colName.Equals("ISU_DT") && f.DataNew.ToString() != string.Empty && !f.DataOld.ToString().Equals(f.DataNew.ToString()))
                {
                    // An empty control date counts as 00000000, so any positive date passes. A new
                    // date equal to or earlier than the control date is rejected. This rejection
                    // does not return, so the later checks in this handler still run.
                    if (int.Parse(f.DataNew.ToString()) <= int.Parse(m_strinputCtrlDate == string.Empty ? "00000000" : m_strinputCtrlDate))
                    {
                        // Padding is only for display and does not change the numeric value. For
                        // example, a stored "1231" becomes "00001231" and splits into "0000", "12"
                        // and "31" for the message.
                        while (m_strinputCtrlDate.Length < 8)
                            m_strinputCtrlDate = "0" + m_strinputCtrlDate;
                        // {0}/{1}/{2} 이후로 입력해 주십시오.
                        IGlobal.IMFrame.ShowMsg(string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1088, "마감통제일 오류\r\n{0}/{1}/{2} 이후로 입력해 주십시오."), m_strinputCtrlDate.Substring(0, 4), m_strinputCtrlDate.Substring(4, 2), m_strinputCtrlDate.Substring(6, 2)), MessageBoxButtons.OK, Msg.IconType.ERROR);
                        e.Cancel = true;
                    }
                }
                #endregion

                #region 계산서 sub 그리드에서 수불 수량 입력시 로트 체크
                else if (f.Equals(_flexD) && s_colName.Equals("SO_QT"))
                {
                    // The lot check uses the location and lot of the grid's current row (f.Row),
                    // but computes the quantity from the edited row (e.Row).
                    decimal d_SO_QT = 0;

                    // GetCalcISU_QT turns the row into the quantity that CheckLotForDataChaged
                    // tests against the lot. A false result rejects the entry and skips all later
                    // checks.
                    d_SO_QT = GetCalcISU_QT(e.Row);
                    if (!CheckLotForDataChaged(dr["LC_CD"].ToString(), dr["LOT_NB"].ToString(), d_SO_QT))
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                #endregion

                #region 수량 항목 체크
                else if (s_colName.Equals("ISU_QT"))
                {
                    // btmp stays false unless IcmAcceptQty runs and sets it.
                    bool btmp = false;
                    // When IndividualCostMethod is 0 or less, the && short-circuits and
                    // IcmAcceptQty is never called. btmp then stays false, so the save branch
                    // below is also skipped.
                    if (IcmHelp.IndividualCostMethod > 0 && !IcmAcceptQty(e.Row, out btmp))
                    {
                        e.Cancel = true;
                        return;
                    }
                    else if (btmp && !IcmSaveOneLine(e.Row))
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                #endregion

                #region 단가구분 변경시
                // This starts a second, independent if-chain. It runs after the date, lot and
                // quantity chain above whenever that chain did not return.
                if (s_colName.Equals("UMUNIT_FG"))
                {
                    #region 고객 커스터마이징
                    // Under this customization, changing the price type recalculates the detail
                    // row from ISU_QT.
                    if (customize == CUSTOMIZE.에이스)
                    {
                        CalculateCustomizingN5857_AM(_flexD, e.Row, "ISU_QT", false);
                    }
                    #endregion
                }
                #endregion

                #region 부가세 구분 변경시
                else if (s_colName.Equals("UMVAT_FG"))
                {
                    #region 고객 커스터마이징
                    // The tax-inclusive flag triggers a full recalculation only under two
                    // customizations, and each uses its own routine.
                    if (customize == CUSTOMIZE.valvalin)
                    {
                        CalculateCustomizing36897_AllCalc(e.Col);
                    }
                    #endregion
                    #region 고객 커스터마이징
                    else if (customize == CUSTOMIZE.에이스)
                    {
                        CalculateCustomizingN5857_AllCalc(e.Col);
                    }
                    #endregion
                }
                #endregion

                #region 과세 구분 변경시
                else if (s_colName.Equals("VAT_FG"))
                {
                    #region 고객 커스터마이징
                    if (customize == CUSTOMIZE.valvalin)
                    {
                        CalculateCustomizing36897_AllCalc(e.Col);
                    }
                    #endregion
                    #region 고객 커스터마이징
                    else if (customize == CUSTOMIZE.에이스)
                    {
                        CalculateCustomizingN5857_AllCalc(e.Col);
                    }
                    #endregion
                }
                #endregion

                #region 환율 변경시
                else if (s_colName.Equals("USER_DEF_EXCH_RT"))
                {
                    #region 고객 커스터마이징
                    if (customize == CUSTOMIZE.valvalin)
                    {
                        // Saved or newly inserted rows ask for confirmation first, because their
                        // supply, VAT and total amounts will be recalculated. Rows in other states
                        // recalculate without asking.
                        if (f.GetCheckState(e.Row) == Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.UPDATE || f.GetCheckState(e.Row) == Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.INSERT)
                        {
                            // 환율을 변경하면, 공급가/부가세/합계액이 재계산됩니다.
                            // 환율을 변경하시겠습니까?
                            if (IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1575, "환율을 변경하면, 공급가/부가세/합계액이 재계산됩니다.\n\n환율을 변경하시겠습니까?"), MessageBoxButtons.YesNo, Msg.IconType.QUESTION, DialogResult.No) == DialogResult.No)
                            {
                                e.Cancel = true;
                                return;
                            }
                        }
                        CalculateCustomizing36897_AllCalc(e.Col);
                    }
                    #endregion
                }
                #endregion

                #region 환종 변경시
                else if (s_colName.Equals("USER_DEF_EXCH_CD"))
                {
                    #region 고객 커스터마이징
                    // Only a change to KRW is handled here, and only under this customization.
                    // Other currency codes pass through unchanged.
                    if (customize == CUSTOMIZE.valvalin
                        && f.DataNew.ToString() == "KRW")
                    {
                        // The prompt appears only for updated or inserted rows whose rate is not
                        // already 1. If the rate is already 1, the new rate would not change the
                        // amounts.
                        if (f.GetCheckState(e.Row) == Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.UPDATE || f.GetCheckState(e.Row) == Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.INSERT)
                        {
                            // 환종을 변경하면, 공급가/부가세/합계액이 재계산됩니다.
                            // 환종을 변경하시겠습니까?
                            if (DecParse(f[e.Row, "USER_DEF_EXCH_RT"]) != 1)
                            {
                                if (IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1576, "환종을 변경하면, 공급가/부가세/합계액이 재계산됩니다.\n\n환종을 변경하시겠습니까?"), MessageBoxButtons.YesNo, Msg.IconType.QUESTION, DialogResult.No) == DialogResult.No)
                                {
                                    e.Cancel = true;
                                    return;
                                }
                            }
                        }
                        // KRW forces the exchange rate to 1 before recalculating, so amounts
                        // convert one to one.
                        f[e.Row, "USER_DEF_EXCH_RT"] = 1;
                        CalculateCustomizing36897_AllCalc(e.Col);
                    }
                    #endregion
                }
                #endregion

                #region 마감구분 변경시
                // 바코드를 이용하여 발행한 출고건이 있으면 변경불가능.
                if (f.Equals(_flexH) && s_colName.Equals("PROC_FG"))
                {
                    // Scans every non-fixed detail row. Any row with a non-empty EXISU_NB or
                    // EXISU_SQ blocks a change to the header closing flag.
                    for (int i = _flexD.Rows.Fixed; i < _flexD.Rows.Count; i++)
                    {
                        if (!_flexD[i, "EXISU_NB"].ToString().Equals("") || !_flexD[i, "EXISU_SQ"].ToString().Equals(""))
                        {
                            // 바코드를 이용한 출고건은 마감구분 수정이 불가능합니다.
                            IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1612, "바코드를 이용한 출고건은 마감구분 수정이 불가능합니다."), MessageBoxButtons.OK, Msg.IconType.ERROR);
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                #endregion

                #region 품번 변경시
                // Under this customization, changing the item code on a detail row clears its
                // order quantity, issue quantity and all three amount columns to zero.
                if (customize == CUSTOMIZE.pelvonix
                    && f.Equals(_flexD)
                    && s_colName.Equals("ITEM_CD"))
                {
                    f[e.Row, "SO_QT"] = 0m;
                    f[e.Row, "ISU_QT"] = 0m;
                    f[e.Row, "ISUG_AM"] = 0m;
                    f[e.Row, "ISUV_AM"] = 0m;
                    f[e.Row, "ISUH_AM"] = 0m;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Cancelling on error keeps the old value in the cell rather than accepting a
                // value that was only partly checked.
                IGlobal.IMFrame.ShowError(ex);
                e.Cancel = true;
            }
        }

        #endregion

        #region _flexH_CustomDropDown 함수: 헤드 그리드 콤보박스 드롭다운 처리 ☆

        /// <summary>
        /// 헤드 그리드 콤보박스 드롭다운 처리
        /// 편집 가능 여부를 체크하고 과세구분/단가구분 변경시 재계산합니다.
        /// </summary>
        private void _flexH_CustomDropDown(object sender, Selneza.Asp.Windows.OneControls.FlexGrids.DataMap.CustomDropDownEventArgs e)
        {
            // View mode fires when the list is about to open and can refuse it. Edit mode fires
            // after a value is picked.
            try
            {
                if (e.Mode == Selneza.Asp.Windows.OneControls.FlexGrids.DataMap.DropDownMode.View)
                {
                    // IsProcFgEdit is called with false here, while the StartEdit handlers pass
                    // true. IsEditData gets -1, which the detail handler replaces with a row
                    // index.
                    if (!IsProcFgEdit(false, e.ColumnName, e.Row))
                    {
                        e.Cancel = true;
                        return;
                    }
                    if (!IsEditData(e.ColumnName, -1))
                    {
                        e.Cancel = true;
                        return;
                    }

                    #region 고객 커스터마이징
                    // Under this customization, the tax-inclusive dropdown on the first-tab header
                    // grid never opens.
                    if (customize == CUSTOMIZE.rennovio && sender.Equals(_flexTab1_H) && e.ColumnName.Equals("UMVAT_FG"))
                    {
                        e.Cancel = true;
                        return;
                    }
                    #endregion

                    #region 고객 커스터마이징
                    // m_bChrisAdd suppresses exactly one dropdown opening and is reset when it
                    // does.
                    if (customize == CUSTOMIZE.welvanor && sender.Equals(_flexTab1_H) && e.ColumnName.Equals("SO_FG") && m_bChrisAdd)
                    {
                        // The flag is cleared together with the cancel, so the next attempt to
                        // open the list succeeds.
                        e.Cancel = true;
                        m_bChrisAdd = false;
                        return;
                    }
                    #endregion
                }
                else if (e.Mode == Selneza.Asp.Windows.OneControls.FlexGrids.DataMap.DropDownMode.Edit)
                {
                    #region 고객 커스터마이징
                    // The pairing below treats the tax type and tax-inclusive flag as a pair.
                    // Recalculation waits until both have values.
                    if (customize == CUSTOMIZE.welvanor && sender.Equals(_flexTab1_H))
                    {
                        string s_Column1 = "VAT_FG";
                        string s_Column2 = "UMVAT_FG";
                        bool b_AllCalc = false;
                        DataRow nowDataRow = _flexTab1_H.GetDataRow(e.Row);
                        // The old value is read from the bound DataRow, not the grid cell. A
                        // DBNull converts to an empty string, which counts as a first-time entry.
                        string dataOld = nowDataRow[e.ColumnName] == null ? string.Empty : nowDataRow[e.ColumnName].ToString().Trim();
                        string dataNew = e.NewData[0].ToString();

                        if (e.ColumnName.Equals(s_Column1) && !string.IsNullOrEmpty(s_Column2))
                        {
                            // While either value of the pair is empty, the handler returns without
                            // confirming or recalculating.
                            if (string.IsNullOrEmpty(dataNew) || string.IsNullOrEmpty(_flexTab1_H[e.Row, s_Column2].ToString()))
                                return;
                        }
                        if (e.ColumnName.Equals(s_Column2) && !string.IsNullOrEmpty(s_Column1))
                        {
                            if (string.IsNullOrEmpty(dataNew) || string.IsNullOrEmpty(_flexTab1_H[e.Row, s_Column1].ToString()))
                                return;
                        }

                        if (e.ColumnName.Equals(s_Column1) && !dataNew.Equals(dataOld))
                        {
                            // A first assignment (old value empty) is accepted without a prompt.
                            // Replacing an existing value needs Yes from the BPM_Calc
                            // confirmation, and No cancels the selection.
                            if (dataOld.Equals(string.Empty) || BPM_Calc.MessageBoxVAT_FG() == DialogResult.Yes)
                            {
                                // The new value is written to the DataRow before recalculation so
                                // that CalculateCustomizingN5825_All reads it.
                                nowDataRow[s_Column1] = dataNew;
                                b_AllCalc = true;
                            }
                            else { e.Cancel = true; }
                        }
                        else if (e.ColumnName.Equals(s_Column2) && !dataNew.Equals(dataOld))
                        {
                            if (dataOld.Equals(string.Empty) || BPM_Calc.MessageBoxUMVAT_FG() == DialogResult.Yes)
                            {
                                nowDataRow[s_Column2] = dataNew;
                                b_AllCalc = true;
                            }
                            else { e.Cancel = true; }
                        }

                        if (b_AllCalc)
                        {
                            try
                            {
                                _flexTab1_H.Enabled = false;
                                // The second argument tells the calculation whether the
                                // tax-inclusive flag, rather than the tax type, changed.
                                CalculateCustomizingN5825_All(nowDataRow, e.ColumnName.Equals(s_Column2));
                                _flexTab1_H.Enabled = true;
                                _flexTab1_H.Focus();
                            }
                            catch (Exception ex)
                            {
                                // The grid is re-enabled before rethrowing. The outer catch then
                                // shows the error and cancels the selection, so the grid is not
                                // left disabled.
                                _flexTab1_H.Enabled = true;
                                throw ex;
                            }

                        }
                    }
                    #endregion

                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
                e.Cancel = true;
            }
        }

        #endregion

        #region _flexH_StartEdit 함수: 헤드 그리드에서 편집모드 시작시 발생하는 이벤트 ☆
        /// <summary>
        /// 헤드 그리드에서 편집모드 시작시 발생하는 이벤트
        /// </summary>
        private void _flexH_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                // The column named S is exempt from every check below, and its old value is not
                // recorded.
                if (_flexH.Cols[e.Col].Name == "S")
                    return;

                //마감상태 편집가능여부 체크
                if (IsNotEqual(_flexH.Cols[e.Col].Name, base.CL("SHIP_FG_NM")) && !IsProcFgEdit(true, _flexH.Cols[e.Col].Name, e.Row))
                {
                    e.Cancel = true;
                    return;
                }

                //적용받은거면서 특정 컬럼 값을 변경하려는 경우 에러
                if (_flexH[e.Row, e.Col].ToString() != string.Empty)
                {
                    if (!IsEditData(_flexH.Cols[e.Col].Name.ToString(), -1))
                    {
                        //적용 받은 항목이 존재합니다.\n\n고객/과세구분/단가구분은 수정할 수 없습니다.
                        IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1091, "적용 받은 항목이 존재합니다.\n\n고객/과세구분/단가구분은 수정할 수 없습니다."), MessageBoxButtons.OK, Msg.IconType.ERROR);
                        e.Cancel = true;
                        return;
                    }
                }
                //값이 비어 있는 경우
                else
                {
                    //과세구분이 영세/면세인 경우 단가구분 수정 불가
                    if (_flexH.Cols[e.Col].Name.Equals("UMVAT_FG"))
                    {
                        // && binds tighter than ||, so this reads as (KOR and VAT_FG 1 or 2) or
                        // (CHS and VAT_FG 8 or 9). The message names these as zero-rated or
                        // exempt, and both lock the price type. The value is read from the
                        // header's current row.
                        if (m_dbCON_CD.Equals("KOR") && (_flexH["VAT_FG"].ToString() == "1" || _flexH["VAT_FG"].ToString() == "2")
                            || m_dbCON_CD.Equals("CHS") && (_flexH["VAT_FG"].ToString() == "8" || _flexH["VAT_FG"].ToString() == "9"))
                        {
                            IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1092, "과세구분이 영세/면세인 경우 단가구분은 수정할 수 없습니다."), MessageBoxButtons.OK, Msg.IconType.ERROR);
                            // Resets the tax-inclusive flag to "0" so that it stays consistent
                            // with a zero-rated or exempt tax type.
                            _flexH["UMVAT_FG"] = "0";
                            e.Cancel = true;
                            return;
                        }
                    }

                    #region 고객 커스터마이징
                    // Under this customization, empty header cells cannot be filled once the row
                    // is in UPDATE or INSERT state. The message says a saved customer code can
                    // only be set on first entry.
                    if (customize == CUSTOMIZE.rennovio)
                    {
                        //수정/추가 상태인 경우 edit 불가
                        if (_flexH.GetCheckState(e.Row) == Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.UPDATE || _flexH.GetCheckState(e.Row) == Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.INSERT)
                        {
                            IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1519, "저장된 고객코드는 변경할 수 없습니다.\n최초 입력시에만 변경 가능합니다."), MessageBoxButtons.OK, Msg.IconType.INFORMATION);
                            e.Cancel = true;
                            return;
                        }
                    }
                    #endregion
                }

                Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid f = sender as Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid;
                // This is reached only when no check cancelled the edit. _flexH_AfterEdit compares
                // this stored value with the new one.
                _objOldHeaderValue = f[e.Row, e.Col];

            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        #endregion

        #region _flexH_AfterEdit 함수: 헤드 그리드에서 편집모드 종료시 발생하는 함수 ☆
        /// <summary>
        /// 헤드 그리드에서 편집모드 종료시 발생하는 함수
        /// </summary>
        private void _flexH_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid f = sender as Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid;
                string sColName = f.Cols[e.Col].Name;

                #region N3100
                // 할인율이 변경된 경우 디테일 재계산
                if (sColName.Equals("DISCNT_RT") && m_sCustCode.Equals("N3100") && DecParse(_objOldHeaderValue) != DecParse(f[e.Row, e.Col]))
                {
                    // Recalculates every non-fixed detail row of the currently loaded detail grid.
                    for (int i = _flexD.Rows.Fixed; i < _flexD.Rows.Count; i++)
                    {
                        CalculateCustomizingN3100(_flexD, i, false);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        #endregion

        #region _flexH_KeyEnter 함수: 헤드 그리드에 키 입력 후 ☆
        /// <summary>
        /// 헤드 그리드에 키 입력 후 환종이 비어 있으면 기본 환종(KRW) 적용
        /// </summary>
        private void _flexH_KeyEnter(object sender, Selneza.Asp.Windows.OneControls.FlexGrids.Events.GridKeyDownEventArgs e)
        {
            try
            {
                Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid f = (Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid)sender;
                string s_colName = f.Cols[e.Col].Name;

                // The column name comes from the sender, but the values are written to _flexH. An
                // empty currency cell defaults to KRW with rate 1.
                if (s_colName.Equals("USER_DEF_EXCH_CD")
                    && _flexH[e.Row, "USER_DEF_EXCH_CD"].ToString() == "")
                {
                    _flexH[e.Row, "USER_DEF_EXCH_CD"] = "KRW";
                    _flexH[e.Row, "USER_DEF_EXCH_RT"] = 1;
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        #endregion

        #region _flexH_AfterRowChange 함수: 헤드 그리드 AfterRowChange시에 데이터 조회 및 편집
        /// <summary>
        /// 헤드 그리드 AfterRowChange시에 데이터 조회 및 편집
        /// </summary>
        private void _flexH_AfterRowChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                // A move that keeps the same row span does not reload the details.
                if (e.OldRange.r1 == e.NewRange.r1 && e.OldRange.r2 == e.NewRange.r2) return;
                // SelectDetail fills the detail grid for the newly selected header row. Focus then
                // returns to the header because loading may move it.
                SelectDetail(sender, e.NewRange.r1);
                _flexH.Focus();

                #region 고객 커스터마이징
                if (customize == CUSTOMIZE.에이스)
                {
                    // Runs after SelectDetail, so _flexD.Row refers to the newly loaded details.
                    CustAceAfterRowChange(_flexD.Row);
                }
                #endregion
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
                e.Cancel = true;
            }
        }

        #endregion

        #region _flexH_BeforeRowChange 함수: 로우 체인지 전에 인식 및 저장☆
        /// <summary>
        /// 로우 체인지 전에 변경사항의 저장 여부를 확인하고 반복입력 데이타를 반영한다.
        /// </summary>
        private void _flexH_BeforeRowChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                // Only the start row is compared here, while AfterRowChange compares both r1 and
                // r2. A same-row move is only traced and otherwise ignored.
                if (e.OldRange.r1 == e.NewRange.r1)
                {
                    Trace.WriteLine(string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1524, "_flexH_BeforeRowChange : 예전 로우와 새로운 로우 값이 같다. 이것은 문제. -> old : {0}, new : {1}"), e.OldRange.r1, e.NewRange.r1));
                    return;
                }

                // The row being left is saved before the move, because the detail grid is reloaded
                // for the new row afterwards.
                IsSaveData(e.OldRange.r1, false);

                // When BulkInsertUpdateData fails for the old row, the move is cancelled and the
                // user stays on it. An exception is only shown and does not cancel the move.
                if (!BulkInsertUpdateData(e.OldRange.r1))
                {
                    e.Cancel = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        #endregion
        #endregion

        #region _flexH_AddRow 함수: 신규행 생성 ☆
        /// <summary>
        /// 신규행 생성
        /// </summary>
        private void _flexH_AddRow(object sender, EventArgs e)
        {
            try
            {
                // The row is created first. AddFinished then completes it, with an empty column
                // name and false passed.
                _flex_AddNewRow(_flexH, false);
                _flexH.AddFinished(string.Empty, false);

                // 디테일이 없고 첫번째 탭인 경우 디테일 신규행 추가 후 품번으로 포커스 이동
                if (_flexD.Rows.Count <= _flexD.Rows.Fixed && _flexH.Equals(_flexTab1_H))
                {
                    // Loads details for the new header row first, so the new detail row is added
                    // under the correct header. Focus then goes to ITEM_CD.
                    SelectDetail(_flexH, _flexH.Row);
                    _flexD.AddFinished("ITEM_CD", true);
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        #endregion

        #region InitEventHandlerCommonD : 공통 이벤트 핸들러 등록 메소드입니다.
        /// <summary>
        /// 공통 이벤트 핸들러 등록 메소드입니다.
        /// </summary>
        private void InitEventHandlerCommonD(Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flex)
        {
            // Every call adds these handlers again, because += does not skip duplicates. Each grid
            // should therefore be passed only once.
            _flex.BeforeRowChange += new C1.Win.C1FlexGrid.RangeEventHandler(_flexD_BeforeRowChange);
            _flex.AfterRowChange += new C1.Win.C1FlexGrid.RangeEventHandler(_flexD_AfterRowChange);
            _flex.DBHandler += new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGridDBEventHandler(_flexD_DBHandler);
            _flex.KeyEnter += new Selneza.Asp.Windows.OneControls.FlexGrids.Events.GridKeyDownEventHandler(_flexD_KeyEnter);
            _flex.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(_flexD_AfterEdit);
            _flex.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(_flexD_StartEdit);
            _flex.CodeHelp += new Selneza.Asp.Windows.OneControls.FlexGrids.CodeHelpEventHandler(_flex_CodeHelp);
            _flex.ContextMenuCustomAdd += new Selneza.Asp.Windows.OneControls.Context.GridContextEventHandler(_flex_ContextMenuCustomAdd);
            _flex.OwnerDrawCell2 += new Selneza.Asp.Windows.OneControls.FlexGrids.Events.OwnerDrawCell2EventHandler(_flexD_OwnerDrawCell2);
            _flex.CustomDropDown += new Selneza.Asp.Windows.OneControls.FlexGrids.DataMap.CustomDropDownEventHandler(_flex_CustomDropDown);
            _flex.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(_flex_ValidateEdit);
            // Builds one FLEXGRID_BEFOREEDIT_REPEAT item for LDELIVER_D, this grid, and the ISU_NB
            // and ISU_SQ columns. No reference to the object is kept here.
            new BPM_FunAndValue(new BPM_FunAndValueItem[] {
                new BPM_FunAndValueItem(BPM_FunAndValueItem.eType.FLEXGRID_BEFOREEDIT_REPEAT, "LDELIVER_D", _flex, new string[] { "ISU_NB", "ISU_SQ" })
                });
        }
        #endregion

        #region Form EVENT ♣

        #region _flexD_OwnerDrawCell2 함수: 디테일 그리드 셀 표시값 설정 ☆
        /// <summary>
        /// 디테일 그리드 셀 표시값 설정
        /// </summary>
        private void _flexD_OwnerDrawCell2(object sender, OwnerDrawCell2EventArgs e)
        {
            try
            {
                // 그리드가 없는 경우
                if (_flexD == null)
                    return;

                // Only data rows and valid columns are drawn here. Fixed rows keep the grid's
                // default drawing.
                if (e.Row >= _flexD.Rows.Fixed && e.Row < _flexD.Rows.Count && e.Col < _flexD.Cols.Count)
                {
                    #region N3100
                    // 부가세 포함이면 부가세포함 단가를 표시
                    if (_controledEmp.IsVisibleDanga)
                    {
                        // For customer N3100, when prices are visible and the header's
                        // tax-inclusive flag is "1", the BISU_UM cell shows BVAT_UM instead.
                        if (IsEqual("1", _flexH["UMVAT_FG"])) //부가세 포함이면..
                        {
                            switch (_flexD.Cols[e.Col].Name)
                            {
                                case "BISU_UM":
                                    {
                                        if (m_sCustCode.Equals("N3100"))
                                        {
                                            e.Text = StrParse(_flexD[e.Row, "BVAT_UM"]);
                                        }
                                        break;
                                    }
                            }
                        }
                    }
                    #endregion

                    #region 고객 커스터마이징
                    if (_flexD.Cols[e.Col].Name.Equals("ISU_VOLUME_QT")
                        && customize == CUSTOMIZE.valrinor
                        && IsNotEmpty(_flexD[e.Row, "ISU_VOLUME_QT"]))
                    {
                        // Under this customization, volume is shown with one decimal and thousands
                        // separators. For example, 1234.56 displays as 1,234.6.
                        e.Text = IGlobal.InfoConfig.SFormat.FormattedString("###,##0.0", DecParse(_flexD.GetDataRow(e.Row)["ISU_VOLUME_QT"]));
                    }
                    #endregion

                    // Every in-range cell is drawn here, and Handled stops the grid from drawing
                    // it a second time.
                    e.DrawCell();
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        #endregion

        #region _flexD_StartEdit 함수: 디테일 그리드에서 편집모드 시작시 발생하는 이벤트 ☆
        /// <summary>
        /// Grid StartEdit Event
        /// </summary>
        private void _flexD_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                if (_flexD.Cols[e.Col].Name == "S")
                    return;

                // GetCheckState with no argument checks the grid's current row. Only updated or
                // inserted rows go through the closing check, using the header's current row.
                if (_flexD.GetCheckState() == CHECK_STATE.UPDATE || _flexD.GetCheckState() == CHECK_STATE.INSERT)
                {
                    if (!IsProcFgEdit(true, _flexD.Cols[e.Col].Name, _flexH.Row))
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                //적용받은거면서 특정 컬럼 값을 변경하려는 경우 에러
                if (_flexD[e.Row, e.Col].ToString() != string.Empty)
                {
                    // Locked columns of applied rows are refused. This sets Cancel without
                    // returning, so the checks below still run.
                    if (!IsEditData(_flexD.Cols[e.Col].Name.ToString(), e.Row))
                    {
                        // 적용을 받은 항목입니다.\n\n품번/관리구분은 수정할 수 없습니다.
                        IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1054, "적용을 받은 항목입니다.\n\n품번/관리구분은 수정할 수 없습니다."), MessageBoxButtons.OK, Msg.IconType.ERROR);
                        e.Cancel = true;
                    }
                }
                //값이 비어 있는 경우
                else
                {
                    // Both the VAT amount and the foreign-currency VAT amount are locked under the
                    // same zero-rated or exempt rule used for the header price type.
                    if (_flexD.Cols[e.Col].Name.Equals("ISUV_AM") || _flexD.Cols[e.Col].Name.Equals("USER_DEF_EXCHV_AM"))
                    {
                        if (m_dbCON_CD.Equals("KOR") && (_flexH["VAT_FG"].ToString() == "1" || _flexH["VAT_FG"].ToString() == "2")
                            || m_dbCON_CD.Equals("CHS") && (_flexH["VAT_FG"].ToString() == "8" || _flexH["VAT_FG"].ToString() == "9"))
                        {
                            // 과세구분이 영세/면세인 경우 부가세는 입력할 수 없습니다.
                            IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1093, "과세구분이 영세/면세인 경우 부가세는 입력할 수 없습니다."), MessageBoxButtons.OK, Msg.IconType.ERROR);
                            e.Cancel = true;
                        }
                    }
                }

                #region 고객 커스터마이징
                // Before editing volume, the row, its check state and its full text are saved for
                // VolumeQt_Editor_KeyDown to restore on Esc. The fractional part is then dropped
                // for editing.
                if (customize == CUSTOMIZE.valrinor
                    && _flexD.Cols[e.Col].Name.Equals("ISU_VOLUME_QT"))
                {
                    string s_Tmp = StrParse(_flexD.GetDataRow(e.Row)["ISU_VOLUME_QT"]);
                    int n_Pos = s_Tmp.IndexOf('.');
                    PelvinorOldVolumeQtRow = e.Row;
                    PelvinorOldVolumeQtState = _flexD.GetCheckState(e.Row);
                    PelvinorOldVolumeQtData = s_Tmp;
                    // The text is cut only when a dot appears after position 0. For example,
                    // "12.5" becomes "12", while ".5" stays unchanged.
                    if (n_Pos > 0)
                    {
                        // 편집 시에는 소수점 이하를 제외한 값으로 표시
                        s_Tmp = s_Tmp.Substring(0, n_Pos);
                    }
                    // The grid, DataRow and editor all receive the truncated value so that they
                    // agree during the edit.
                    _flexD[e.Row, "ISU_VOLUME_QT"] = DecParse(s_Tmp);
                    _flexD.GetDataRow(e.Row)["ISU_VOLUME_QT"] = DecParse(s_Tmp);
                    _flexD.Editor.Text = s_Tmp;
                    // KeyDown 이벤트가 중복 등록되지 않도록 제거 후 등록한다
                    _flexD.Editor.KeyDown -= new KeyEventHandler(VolumeQt_Editor_KeyDown);
                    _flexD.Editor.KeyDown += new KeyEventHandler(VolumeQt_Editor_KeyDown);
                }
                #endregion

                #region 고객 커스터마이징
                if (customize == CUSTOMIZE.talvetro
                    && _flexD.Equals(_flexTab2_D))
                {
                    // On the second-tab detail grid, under this customization, these two columns
                    // are never editable.
                    if (_flexD.Cols[e.Col].Name.Equals("SIPPY_DUMMY1") || _flexD.Cols[e.Col].Name.Equals("DUMMY2"))
                    {
                        e.Cancel = true;
                    }
                }
                #endregion

                #region 유효기한
                // Expiration date is editable only when ISU_QT is negative. A quantity of 0 or 3
                // is refused, while -3 goes on to IcmCanEdit.
                if (_flexD.Cols[e.Col].Name == "EXPIRATION_DT" && DecParse(_flexD[e.Row, "ISU_QT"]) >= 0)
                {
                    // 유효기한은 반품출고인 경우에만 입력가능합니다.
                    IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1544, "유효기한은 반품출고인 경우에만 입력가능합니다."), MessageBoxButtons.OK, Msg.IconType.ERROR);
                    e.Cancel = true;
                }
                else if (_flexD.Cols[e.Col].Name == "EXPIRATION_DT" && !IcmCanEdit(e.Row, true))
                {
                    e.Cancel = true;
                }
                #endregion
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        #endregion

        #region VolumeQt_Editor_KeyDown 함수: 편집 취소(Esc) 시 이전 값 복원 ☆
        /// <summary>
        /// 편집 취소(Esc) 시 이전 값과 상태를 복원
        /// </summary>
        private void VolumeQt_Editor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only a control sender can have its text restored.
                if (sender == null)
                    return;
                Control ct = sender as Control;
                if (ct == null)
                    return;

                // Esc restores the editor text, the DataRow value and the row's check state saved
                // in _flexD_StartEdit. This undoes both the truncation and any state change it
                // caused.
                if (e.KeyData == Keys.Escape)
                {
                    ct.Text = PelvinorOldVolumeQtData;
                    _flexD.GetDataRow(PelvinorOldVolumeQtRow)["ISU_VOLUME_QT"] = PelvinorOldVolumeQtData;
                    _flexD.SetCheckState(PelvinorOldVolumeQtRow, PelvinorOldVolumeQtState);
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        #endregion

        #region _flex_CustomDropDown 함수: 고객구분 변경 처리 ☆
        /// <summary>
        /// 고객구분 변경 시 값을 반영하고 자동 처리
        /// </summary>
        private void _flex_CustomDropDown(object sender, Selneza.Asp.Windows.OneControls.FlexGrids.DataMap.CustomDropDownEventArgs e)
        {
            try
            {
                // Acts only after a CUST_FG value is picked. Opening the list and all other
                // columns are left untouched.
                if (e.Mode == Selneza.Asp.Windows.OneControls.FlexGrids.DataMap.DropDownMode.Edit && e.ColumnName.Equals("CUST_FG"))
                {
                    Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flexThis = sender as Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid;
                    if (_flexThis != null)
                    {
                        //그리드에 선택한 값을 반영
                        _flexThis[e.Row, "CUST_FG"] = e.NewData[0];
                        // The new value is written to the grid before FnCaldatroAuto runs, so the
                        // routine reads the choice just made.
                        FnCaldatroAuto(_flexThis, e.Row);
                    }
                }

            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        #endregion
        #endregion
    }
}
