/*
 * Handles the code-help event that the form's grids raise when a user types a code into a help
 * cell or presses its find button. The handler first refuses edits on rows whose processing state
 * or applied data forbids a change. It then picks the help behaviour by column. Most columns only
 * set codeField and helpColumn and fall through to a shared lookup on e.IHelpForm at the end. The
 * item, price-type, last-price and school columns run their own dialog or stored procedure and
 * return early. Results are written back into the sender grid's row, e.Cancel marks the value as
 * rejected, and several branches vary by the customize setting or m_sCustCode.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Pages.Common;
using Selneza.BCL.Util;
using C1.Win.C1FlexGrid;
using System.Data;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Pages.Common.BPM;

namespace Selneza.Asp.Pages.Business
{
    #region 수주상담

    /// <summary>
    /// BBD0210에 대한 요약 설명입니다.
    /// </summary>
    public partial class BBD0210 : Selneza.Asp.Windows.Forms.PageBase
    {
        /// <summary>
        /// 도움창 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _flex_CodeHelp(object sender, CodeHelpEventArgs e)
        {
            // Every path runs inside this try, so any exception from a grid read, a stored
            // procedure or a dialog ends in the catch below, which shows the error and cancels the
            // edit.
            try
            {
                // 도움창
                if (e.Source == CodeHelpEnum.Help || e.Source == CodeHelpEnum.Etc)
                {
                    // A null sender casts to null and is caught by the check that follows; the
                    // handler then returns without cancelling.
                    FlexGrid f = (FlexGrid)sender;
                    if (f == null)
                    {
                        return;
                    }

                    // Holds the header grid's current row, because a detail-grid edit is judged by
                    // the state of its header row rather than by its own row.
                    int nTempRow;

                    // 적용을 받은 항목은 수정할 수 없다. 적용여부가 체크되거나,늑장/연체여부가 적용(체크)된 경우 체크가 저장된경우
                    // 완결구분여부는 체크했는지 보지 않고, 리턴하도록 한다. 체크를 할 경우, 
                    // 하지만, 고객코드는 수정 가능하도록 하고, 상세그리드는 이부분 체크하지 말아야한다.
                    if (_flexH.Equals(f))
                    {
                        // On the header grid, every column except SHIP_FG_NM is gated by
                        // IsProcFgEdit for the edited row. This exit leaves e.Cancel unset, so the
                        // caller is not told to reject the value.
                        if (IsNotEqual(e.ColumnName, CL("SHIP_FG_NM"))
                            && !IsProcFgEdit(true, e.ColumnName, e.Row))
                        {
                            return;
                        }
                    }
                    else if (_flexD.Equals(f))
                    {
                        // The detail-grid check only runs when the detail grid reports Check or
                        // CheckUpdate. In any other state it goes straight on to the applied-data
                        // test below.
                        if (_flexD.GetCheckState() == CHECK_STATE.Check
                            || _flexD.GetCheckState() == CHECK_STATE.CheckUpdate)
                        {
                            nTempRow = _flexH.Row;

                            // IsProcFgEdit is given the header row, not e.Row, so every detail row
                            // under a locked header is blocked the same way.
                            if (!IsProcFgEdit(true, e.ColumnName, nTempRow))
                            {
                                return;
                            }
                        }
                    }

                    // The applied-data guard is consulted only when the cell already holds a
                    // value, so filling an empty cell is never blocked here.
                    if (f[e.Row, e.Col].ToString() != string.Empty)
                    {
                        // For the header grid, IsEditData is asked with row -1, so the test is not
                        // tied to the edited row. For the detail grid, the edited row is passed.
                        if (_flexH.Equals(f) && !IsEditData(e.ColumnName, -1))
                        {
                            IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1053,
                                 "적용을 받은 항목이 존재합니다.\n\n고객코드는 수정할 수 없습니다."),
                                 MessageBoxButtons.OK, Msg.IconType.Error);
                            // Cancelling here also keeps the old cell value, since no help has run
                            // yet.
                            e.Cancel = true;

                            return;
                        }
                        else if (_flexD.Equals(f) && !IsEditData(e.ColumnName, e.Row))
                        {
                            IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1054,
                                 "적용을 받은 항목입니다.\n\n품번/관리구분은 수정할 수 없습니다."),
                                 MessageBoxButtons.OK, Msg.IconType.Error);
                            e.Cancel = true;

                            return;
                        }
                    }

                    // Each recognised column branch below either fills these two names and falls
                    // through to the shared help at the end, or handles the column fully itself
                    // and returns. codeField is the hidden code column, and helpColumn is the
                    // visible name column that receives the picked name.
                    string codeField  = string.Empty;
                    string helpColumn = string.Empty;

                    // 품번
                    if (e.ColumnName == CL("ATTR_NM"))
                    {
                        // For rennovio, a row in the Check or CheckUpdate state cannot pick
                        // another customer. Only new rows may.
                        if ( customize == CUSTOMIZE.rennovio)
                        { 
                            // 변경할 수 없도록 조건 추가
                            if( f.GetCheckState(e.Row) == CHECK_STATE.Check
                                || f.GetCheckState(e.Row) == CHECK_STATE.CheckUpdate)
                            {
                                // Only new rows reach the shared help for this column under
                                // rennovio. Saved rows are stopped here with a warning and a
                                // cancelled edit.
                                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1519,
                                     "저장된 고객코드는 변경할 수 없습니다.\n최초 입력시에만 변경 가능합니다."),
                                     MessageBoxButtons.OK, Msg.IconType.Warning);
                                e.Cancel = true;

                                return;                                
                            }
                        }
                        // The customer help is limited by UseYN "1" and by the TR_WhereEtc filter.
                        // After a pick, the TR_CD branch of the result handling also loads the
                        // customer's defaults into the row.
                        e.IHelpForm.UseYN = "1";
                        e.IHelpForm.WhereClause = TR_WhereEtc;

                        codeField = "TR_CD";
                        helpColumn = CL("ATTR_NM");
                    }
                    else if (e.ColumnName == CL("SHIP_NM"))
                    {
                        // Passes the row's customer code as Code2, so the delivery-place help is
                        // keyed by the customer picked on the same row. An empty TR_CD is passed
                        // as is.
                        e.IHelpForm.Code2 = f[e.Row, "TR_CD"].ToString();
                        
                        codeField = "SHIP_CD";
                        helpColumn = CL("SHIP_NM");
                    }
                    else if (e.ColumnName == CL("PLN_NM"))
                    {
                        // Sets WhereClause to null instead of leaving whatever value the help form
                        // already carries.
                        e.IHelpForm.WhereClause = null;

                        codeField = "PLN_CD";
                        helpColumn = CL("PLN_NM");
                    }
                    else if (e.ColumnName == CL("SHIP_FG_NM"))
                    {
                        // Several name columns share the generic help and differ only by the Code2
                        // value set on the help form.
                        e.IHelpForm.Code2 = "TS";

                        codeField = "SHIP_FG";
                        helpColumn = CL("SHIP_FG_NM");
                    }
                    else if (e.ColumnName == CL("AREA_NM"))
                    {
                        e.IHelpForm.Code2 = "AM";

                        // The area code is kept in DUMMY1. The brabelix branch below fills the
                        // same column from the customer.
                        codeField = "DUMMY1";
                        helpColumn = CL("AREA_NM");
                    }
                    else if (e.ColumnName == CL("USE_DEPT_NM"))
                    {
                        // Uses the same Code2 value as the SHIP_FG_NM branch, with the result
                        // stored in USE_DEPT_CD.
                        e.IHelpForm.Code2 = "TS";

                        codeField = "USE_DEPT_CD";
                        helpColumn = CL("USE_DEPT_NM");
                    }
                    else if (e.ColumnName == "ITEM_CD")
                    {
                        // These two names are used only for reading _flexD[codeField] and for the
                        // failure reselect. The item branch never reaches the shared help below.
                        codeField = "ITEM_CD";
                        helpColumn = CL("ITEM_NM");

                        //품번 도움창 이벤트
                        BPM_SITEM_HELP itemhelp = null;
                        DialogResult dialogResult = DialogResult.Cancel;

                        // 도움창
                        if (e.Source == CodeHelpEnum.Help)
                        {
                            // A typed value is looked up directly from e.EditValue. The find
                            // button, handled in the next branch, opens the full dialog instead.
                            itemhelp = new BPM_SITEM_HELP(e.EditValue, null, null, null, null, null);
                            dialogResult = itemhelp.CodeSearch();

                        }

                        // 찾기버튼 클릭및 도움창
                        else if (e.Source == CodeHelpEnum.Etc)
                        {
                            // The dialog gets an empty search text when the original value still
                            // equals the current ITEM_CD, and the current code otherwise. The last
                            // argument is true only when the edited row is the grid's last row;
                            // for example, row 5 of 6 rows gives true.
                            itemhelp = new BPM_SITEM_HELP(e.OriginValue.Equals(_flexD[codeField].ToString()) ? string.Empty : _flexD[codeField].ToString(), null, null, null, null, null, null, (string[])null, (string[])null, true, e.Row + 1 == _flexD.Rows.Count);
                            dialogResult = itemhelp.ShowDialog();

                        }

                        if (dialogResult == DialogResult.OK)
                        {
                            // Rows go into _flexD even when sender is a different grid. The later
                            // GarnoFen and UMUNIT_FG steps use f.
                            ItemCodeInsert(_flexD, e.Row, itemhelp.SelectedDataRows);
                            // 관리구분에 적용
                            FnCaldatroAuto(_flexD, e.Row);

                            // Under garvovel, the extra item info is set for every grid except
                            // _flexTab3_D.
                            if (customize == CUSTOMIZE.garvovel && !f.Equals(_flexTab3_D))
                                SetSitemInfoCustomeGarnoFen( f.GetDataRow(e.Row));

                            if (customize == CUSTOMIZE.에이스)
                                f[e.Row, "UMUNIT_FG"] = "0";

                            // LOT_NB is cleared after every successful pick, so a lot number
                            // chosen for the previous item never remains on the row.
                            f[e.Row, "LOT_NB"] = "";
                        }
                        else
                        {
                            // The not-found message appears only for a typed lookup. A cancelled
                            // find dialog just reselects ITEM_CD and cancels the edit.
                            if (e.Source == CodeHelpEnum.Help)
                            {
                                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1055,
                                    "코드가 존재하지 않습니다."));
                            }

                            f.Select(e.Row, "ITEM_CD");
                            e.Cancel = true;
                        }

                        // The item branch always returns here, whether the pick succeeded or
                        // failed.
                        return;
                    }
                    else if (e.ColumnName == CL("UM_NM"))
                    {
                        // For miridex, the price type depends on CUST_FG. An empty CUST_FG
                        // cancels the edit before any help opens.
                        if (customize == CUSTOMIZE.miridex)
                        {
                            // CUST_FG(사업구분)가 비어있을 때 메시지
                            if (IsEmpty(f[e.Row, "CUST_FG"]))
                            {
                                // 사업구분을 입력하고 단가유형을 조회해주십시오.
                                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1520,
                                        "사업구분을 입력하고 단가유형을 조회해 주십시오."),
                                        MessageBoxButtons.OK, Msg.IconType.Warning);
                                // The edit is cancelled before any help opens.
                                e.Cancel = true;
                                return;
                            }
                            // Under miridex the whole price-type help is handed to
                            // FnCaldatroCodeHelp. None of the BPM_UM_FG_PriceHelp steps below run.
                            FnCaldatroCodeHelp(sender, e);
                            return;
                        }

                        //단가유형 도움창 이벤트
                        BPM_UM_FG_PriceHelp help = new BPM_UM_FG_PriceHelp(
                                BPM_UM_FG_PriceHelp.Module.UNKNOWN
                                , f[e.Row, "ITEM_CD"]
                                , _flexH["ISU_DT"]
                                , _flexH["TR_CD"]                   
                                , m_strKRW
                                , _flexH["VAT_FG"]
                                , _flexH["UMVAT_FG"]
                            );

                        // The help is given the row's ITEM_CD and the header's issue date,
                        // customer, currency, VAT and unit-price VAT settings, plus the target
                        // columns UM_FG, UM_NM, ISU_UM, VAT_UM and DSP_UM. Any result other than
                        // OK cancels the edit.
                        if (DialogResult.OK != help.CodeSearchOrHelpWindow(e, f, "UM_FG", CL("UM_NM"), "ISU_UM", "VAT_UM", "DSP_UM"))
                        {
                            e.Cancel = true;
                            return;
                        }

                        // After a price type is chosen, FnSetCountDanga runs for the row first.
                        // CalculateCustomizing0130 then gets the chance to take over the
                        // recalculation.
                        FnSetCountDanga(e.Row);

                        if (CalculateCustomizing0130(f, e.Row, "DSP_UM"))
                        {
                             // A true result means the customised calculation handled DSP_UM, so
                             // the standard GetCalc recalculation is skipped.
                             return;
                        }
                        // Runs the standard recalculation for the row on _flexD.
                        GetCalc(_flexD).Calc(e.Row);

                        return;
                    }
                    else if (e.ColumnName == "DSP_UM")
                    {
                        // 직전출하단가도움창
                        // 거래처 단가기준 SalePriceFG가 LastSalesPrice 인 경우에만 직전 출하 단가도움을 부른다.
                        if (!BPM_UnitPrice.EqualToSalePriceFg(5))
                            return;

                        // 도움창
                        if (e.Source != CodeHelpEnum.Etc)
                            return;

                        // 파라미터 설정
                        object[] prmValue = {
                                IGlobal.GlobalConfig.CApplication.Language,
                                IGlobal.InfoCompany.CompanyCode,
                                this.oDIV_CD.AControl.Text.ToString(),
                                m_nGlobalGrant < 3 ? null : this.oDEPT_CD.AControl.Text.ToString(), 
                                m_nGlobalGrant == 4 ? this.oEMP_CD.AControl.Text.ToString() : null,
                                _flexH["TR_CD"].ToString(), 
                                f[e.Row, "ITEM_CD"].ToString(),
                                string.IsNullOrEmpty(_flexH["SO_FG"].ToString()) ? "0" : _flexH["SO_FG"].ToString()
                        };

                        // 프로시져 실행 (해당 거래처에 대한 품목 출하 이력 최근 순 조회)
                        DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_BBD0210_SELECT_BEFORE_DANGA", prmValue);

                        // When the procedure returns no rows, the handler returns without a
                        // message and without cancelling.
                        if (dt.Rows.Count <= 0)
                            return;

                        // 도움창 구현
                        CustomHelpDialog pHelp = new CustomHelpDialog(dt);
                        
                        // The dialog shows four mapped columns with matching names and widths, in
                        // order: issue date, price, issue number and sequence.
                        pHelp.VisibleNumber = false;

                        // 도움창 값
                        string pMapping_umfg = _flexH["UMVAT_FG"].ToString().Equals("1") ? "VAT_UM" : "ISU_UM";
                        
                        // The price column shown follows the header's UMVAT_FG. A value of "1"
                        // shows VAT_UM, and any other value shows ISU_UM.
                        pHelp.SetColMappingName("ISU_DT", pMapping_umfg, "ISU_NB", "ISU_SQ");
                        pHelp.SetColName(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1009, "출고일자"),
                                        LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1024, "단가"),
                                        LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1008, "출고번호"),
                                        "No");
                        pHelp.SetColFormat("ISU_DT", IGlobal.InfoConfig.SFormat.YearMonthDay);
                        // The price column takes its number format from the system code "L", "03",
                        // and the date column uses the configured year-month-day format.
                        pHelp.SetColFormat(pMapping_umfg, IGlobal.InfoConfig.SFormat.GetSysCode("L", "03"));
                        pHelp.SetColTextAlign("ISU_SQ", TextAlignEnum.RightCenter);
                        pHelp.SetColTextAlign(e.ColumnName, TextAlignEnum.RightCenter);
                        pHelp.SetColSize(75, 80, 95, 35);
                        // Single selection is set, so pHelp.DataRow holds exactly one chosen row.
                        pHelp.CanMultiSelect = false;
                        pHelp.TitleText = LangUtil.GetLangString(
                                            IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1057, "직전 단가 도움");

                        DataRow pHelpDataRow;
                        if (pHelp.ShowDialog() == DialogResult.OK)
                        {
                            pHelpDataRow = pHelp.DataRow;
                            // The in-progress cell edit is finished before ISU_UM and VAT_UM are
                            // written into the row.
                            f.FlexGridV2.FinishEditing();
                            // Both prices are copied from the chosen history row, whichever one
                            // the dialog displayed.
                            f[e.Row, "ISU_UM"] = pHelpDataRow["ISU_UM"];
                            f[e.Row, "VAT_UM"] = pHelpDataRow["VAT_UM"];

                            // Same recalculation order as the price-type branch: the row count
                            // step first, then GetCalc on _flexD.
                            FnSetCountDanga(e.Row);
                            GetCalc(_flexD).Calc(e.Row);
                        }

                        // A cancelled history dialog returns without setting e.Cancel, so the
                        // typed DSP_UM value stands.
                        return;
                    }
                    else if (e.ColumnName == CL("MGMT_NM"))
                    {
                        codeField = "MGMT_CD";
                        helpColumn = CL("MGMT_NM");
                        // MGMT_NM and SPEC_DC_NM follow the same pattern as the other generic
                        // columns, each with its own Code2 value.
                        e.IHelpForm.Code2 = "LS";
                    }
                    else if (e.ColumnName == CL("SPEC_DC_NM"))
                    {
                        codeField = "SPEC_DC";
                        helpColumn = CL("SPEC_DC_NM");
                        e.IHelpForm.Code2 = "ZH";
                    }
                    else if (e.ColumnName == "USER_DEF_EXCH_CD")
                    {
                        // The code column also serves as the help column here. The result handling
                        // later writes only the code for this column, never a name.
                        codeField = "USER_DEF_EXCH_CD";
                        helpColumn = "USER_DEF_EXCH_CD";
                    }
                    else if (customize == CUSTOMIZE.GALTANEX)
                    {
                        // 학교명 도움
                        if (e.ColumnName == "SCH_NM")
                        {
                            // A typed lookup filters by the SCH_NM text now in the cell. The find
                            // button passes null as the filter.
                            object[] prmValue_n5659 =
                            {                                    
                                IGlobal.GlobalConfig.CApplication.Language,
                                IGlobal.InfoCompany.CompanyCode,
                                this.oDIV_CD.AControl.Text.ToString(),
                                e.Source == CodeHelpEnum.Help ? f[e.Row,"SCH_NM"].ToString() : null
                            };

                            DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_BBD0210_CUST_N5659_HELP_SELECT", prmValue_n5659);

                            // When exactly one school matches, it is applied without a dialog.
                            // Several matches open a single-select dialog, and none gives a
                            // message and a cancelled edit.
                            if (dt.Rows.Count > 0)
                            {
                                DataRow drow = null;
                                // 1. 한 건이면 바로 적용
                                if (dt.Rows.Count == 1)
                                {
                                    drow = dt.Rows[0];
                                }
                                // 2. 여러건이면 도움창출력
                                else
                                {
                                    CustomHelpDialog dlg = new CustomHelpDialog(dt);

                                    dlg.VisibleNumber = false;
                                    dlg.SetColMappingName("SCH_CD", "SCH_NM", "EDU_NM",
                                                         "ZL_PLAN_NM");
                                    dlg.SetColName(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1587, "학교코드"),
                                                    LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1588, "학교명"),
                                                    LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1585, "교육청"),
                                                    LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1586, "교육청담당자"));
                                    dlg.SetColSize(70, 120, 120, 120);
                                    dlg.CanMultiSelect = false;
                                    dlg.TitleText = LangUtil.GetLangString(
                                                        IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1589, "학교코드 도움창");

                                    if (dlg.ShowDialog() == DialogResult.OK)
                                    {
                                        drow = dlg.DataRow;
                                    }
                                }

                                if (drow != null)
                                {
                                    // The school, education office and manager codes go into
                                    // LD_USER_DEF_DC1 to DC3, each beside its display name.
                                    f[e.Row, "LD_USER_DEF_DC1"] = drow["SCH_CD"];
                                    f[e.Row, "SCH_NM"] = drow["SCH_NM"];
                                    f[e.Row, "LD_USER_DEF_DC2"] = drow["EDU_CD"];
                                    f[e.Row, "EDU_NM"] = drow["EDU_NM"];
                                    f[e.Row, "LD_USER_DEF_DC3"] = drow["PLN_CD"];
                                    f[e.Row, "ZL_PLAN_NM"] = drow["ZL_PLAN_NM"];
                                }
                                else
                                {
                                    // A closed dialog with no pick cancels the edit.
                                    e.Cancel = true;

                                    return;
                                }
                            }
                            else
                            {
                                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1605,
                                "해당 코드가 존재하지 않습니다."));
                                e.Cancel = true;

                                return;
                            }
                        }

                        // Under GALTANEX, columns other than SCH_NM fall to this return without
                        // help and without cancelling.
                        return;
                    }
                    else
                    {
                        // Columns not matched by any branch are left alone: no help runs and
                        // e.Cancel stays unset.
                        return;
                    }

                    CODEHELP_RESULT dialog = CODEHELP_RESULT.Cancel;

                    // A typed value is searched as Code1 through CodeSearch. The find button opens
                    // the full help dialog instead.
                    if (e.Source == CodeHelpEnum.Help)
                    {
                        e.IHelpForm.Code1 = e.EditValue;
                        dialog = e.IHelpForm.CodeSearch();
                    }
                    else if (e.Source == CodeHelpEnum.Etc)
                    {
                        dialog = e.IHelpForm.ShowHelpDialog();
                    }

                    if (dialog == CODEHELP_RESULT.OK)
                    {
                        if (codeField == "UM_FG")
                        {
                            f[e.Row, codeField] = StrParse(e.IHelpForm.CodeValues[0]);
                            f[e.Row, helpColumn] = StrParse(e.IHelpForm.CodeNames[0]);

                            SetUnitUm(e.Row);
                        }
                        else if (e.ColumnName == "USER_DEF_EXCH_CD")
                        {
                            f[e.Row, codeField] = StrParse(e.IHelpForm.CodeValues[0]);
                        }
                        else if (codeField == "TR_CD")
                        {
                            // For m_sCustCode N3116, the code and name are not written yet. They
                            // are written further down only after the customer lookup returns a
                            // row and, if that result has an STRADE_USE_YN column, only when its
                            // value is "1".
                            if (m_sCustCode.Equals("N3116") == false)
                            {
                                f[e.Row, codeField] = StrParse(e.IHelpForm.CodeValues[0]);
                                f[e.Row, helpColumn] = StrParse(e.IHelpForm.CodeNames[0]);
                            }

                            object[] prmValue =
                            {                                    
                                IGlobal.GlobalConfig.CApplication.Language,
                                IGlobal.InfoCompany.CompanyCode, 
                                StrParse(e.IHelpForm.CodeValues[0])
                            };

                            // The chosen customer's defaults are read once. The first returned row
                            // supplies the group, manager, delivery place and default price type.
                            DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_BBD0210_STRADE_SELECT", prmValue);

                            if (dt != null && dt.Rows.Count > 0)
                            {
                                DataRow iDr = dt.Rows[0];

                                if (m_sCustCode.Equals("N3116") && dt.Columns.Contains("STRADE_USE_YN"))
                                {
                                    if (IsNotEqual("1", iDr["STRADE_USE_YN"]))
                                    {
                                        string sMsg = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1538, "미사용 고객코드 입니다.");
                                        IGlobal.IMFrame.ShowMsg(sMsg, MessageBoxButtons.OK, Msg.IconType.Warning);
                                        f.Select(e.Row, helpColumn);
                                        e.Cancel = true;
                                        return;
                                    }
                                }

                                f[e.Row, codeField] = StrParse(e.IHelpForm.CodeValues[0]);
                                f[e.Row, helpColumn] = StrParse(e.IHelpForm.CodeNames[0]);
                                f[e.Row, "TRGRP_CD"] = iDr["TRGRP_CD"];

                                // The manager is filled from the customer only when the row has
                                // none yet. Delivery place and default price type are always
                                // overwritten.
                                if (IsEmpty(f[e.Row, "PLN_CD"]))
                                {
                                    f[e.Row, "PLN_CD"] = iDr["PLN_CD"];
                                    f[e.Row, CL("PLN_NM")] = iDr[CL("PLN_NM")];
                                }

                                f[e.Row, "SHIP_CD"] = iDr["SHIP_CD"];
                                f[e.Row, CL("SHIP_NM")] = iDr[CL("SHIP_NM")];
                                
                                f[e.Row, "DEF_UM_FG"] = iDr["UM_FG"];
                                f[e.Row, CL("DEF_UM_FG_NM")] = iDr[CL("UM_FG_NM")];

                                SetTrinfoCustomizeGarnoFen(f, e.Row, iDr);
                               
                                // Under brabelix, the customer's area goes into DUMMY1, the same
                                // column the AREA_NM help writes, together with WQ_UM.
                                if (customize == CUSTOMIZE.brabelix)
                                {
                                    f[e.Row, "DUMMY1"] = iDr["AREA_CD"];
                                    f[e.Row, CL("AREA_NM")] = iDr[CL("AREA_NM")];
                                    f[e.Row, "WQ_UM"] = iDr["WQ_UM"];
                                }
                            }
                            // These two calls run after every customer pick, even when the lookup
                            // returned no row.
                            SetDiscountItemInfoN3100(true);
                            SetTalvaRaValue(f, e.Row);

                            // 신규 등록 건은 수주 처리 건으로 자동 설정
                            if (customize == CUSTOMIZE.welvanor && f.Equals(_flexTab1_H) && _flexTab1_H.GetCheckState(e.Row) == CHECK_STATE.CheckNew)
                            {
                                f[e.Row, "SO_FG"] = "0";
                                f[e.Row, "PROC_FG"] = "1";
                                f[e.Row, "VAT_FG"] = "2";
                                f[e.Row, "UMVAT_FG"] = "0";

                                _flexH_AddRow(_flexTab1_H, new EventArgs());
                                m_bChrisAdd = true;
                                // This early return skips the f.Focus call below.
                                return;
                            }
                        }
                        else
                        {
                            f[e.Row, codeField] = StrParse(e.IHelpForm.CodeValues[0]);
                            f[e.Row, helpColumn] = StrParse(e.IHelpForm.CodeNames[0]);
                        }
                        // Focus goes back to the grid only after a successful pick.
                        f.Focus();
                    }
                    else
                    {
                        // The warning appears only for a failed typed lookup. A cancelled find
                        // dialog is silent, but both paths reselect the name column and cancel.
                        if (e.Source == CodeHelpEnum.Help)
                        {
                            IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1055,
                                "코드가 존재하지 않습니다."), MessageBoxButtons.OK, Msg.IconType.Warning);
                        }

                        f.Select(e.Row, helpColumn);
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the handler shows the exception and rejects the value, so a
                // partly applied pick is not kept as accepted.
                IGlobal.IMFrame.ShowError(ex);
                e.Cancel = true;
            }
        }
    }
    #endregion
}
