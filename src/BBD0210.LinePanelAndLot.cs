/*
 * Fills extra item and partner fields for the garvovel customization, checks lot stock when the
 * issue quantity or location of a lot-tracked detail row is edited, and adds the header and detail
 * grids to one Excel print set. The data-changed handler finds the OneGrid that matches whichever
 * tab's grid _flexD currently points at. With that grid's change events switched off, it asks
 * CheckLotForDataChaged to compare the new quantity with the lot stock returned by a stored
 * procedure, and a false result cancels the edit. Every lookup goes through IGlobal.IMFrame.Invoke
 * with language and company code as the first arguments. The checks read the current rows of
 * _flexH and _flexD, so those must already point at the row being edited.
 */
using System;
using System.Windows.Forms;
using System.Data;


using Selneza.Asp.Windows.Base;
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.ExcelPrint;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls;
using Selneza.Asp.Windows.OneControls.Binding;
using Selneza.Asp.Windows.OneControls.OneGrids;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.BpControls;

namespace Selneza.Asp.Pages.Business
{
    public partial class BBD0210 : PageBase
    {
        #region 복사몰:SITEM의 정보를 적용시킨다.
        /// <summary>
        /// Copies extra attributes from the first row returned for the row's ITEM_CD onto the row.
        /// USER_DEF_DC1 lands in SPEC_DC, USER_DEF_DC2 to DC9 keep their names, and USER_DEF_DC10
        /// lands in MGMT_CD, each with its matching name column resolved through CL. Values are
        /// written as strings, so a DBNull source becomes an empty string, and when nothing is
        /// found the row stays unchanged.
        /// </summary>
        private void SetSitemInfoCustomeGarnoFen( System.Data.DataRow row )
        {
            try
            {
                // This only runs for the garvovel customization; every other customization leaves
                // the row unchanged.
                if (customize != CUSTOMIZE.garvovel)
                {
                    return;
                }

                string[] argAry5 = new string[]{
                            IGlobal.GlobalConfig.CApplication.Language
                            , IGlobal.InfoCompany.CompanyCode
                            , row["ITEM_CD"].ToString() 
                        };

                System.Data.DataTable dtEtc = (DataTable)IGlobal.IMFrame.Invoke("USP_BBB0310_SITEM_ETC_SELECT", argAry5);

                if (dtEtc != null && dtEtc.Rows.Count > 0)
                {
                    row["SPEC_DC"] = dtEtc.Rows[0]["USER_DEF_DC1"].ToString();
                    row[CL("SPEC_DC_NM")] = dtEtc.Rows[0][CL("USER_DEF_DC1_NM")].ToString();
                    row["USER_DEF_DC2"] = dtEtc.Rows[0]["USER_DEF_DC2"].ToString();
                    row[CL("USER_DEF_DC2_NM")] = dtEtc.Rows[0][CL("USER_DEF_DC2_NM")].ToString();
                    row["USER_DEF_DC3"] = dtEtc.Rows[0]["USER_DEF_DC3"].ToString();
                    row[CL("USER_DEF_DC3_NM")] = dtEtc.Rows[0][CL("USER_DEF_DC3_NM")].ToString();
                    row["USER_DEF_DC4"] = dtEtc.Rows[0]["USER_DEF_DC4"].ToString();
                    row[CL("USER_DEF_DC4_NM")] = dtEtc.Rows[0][CL("USER_DEF_DC4_NM")].ToString();
                    row["USER_DEF_DC5"] = dtEtc.Rows[0]["USER_DEF_DC5"].ToString();
                    row[CL("USER_DEF_DC5_NM")] = dtEtc.Rows[0][CL("USER_DEF_DC5_NM")].ToString();
                    row["USER_DEF_DC6"] = dtEtc.Rows[0]["USER_DEF_DC6"].ToString();
                    row[CL("USER_DEF_DC6_NM")] = dtEtc.Rows[0][CL("USER_DEF_DC6_NM")].ToString();
                    row["USER_DEF_DC7"] = dtEtc.Rows[0]["USER_DEF_DC7"].ToString();
                    row[CL("USER_DEF_DC7_NM")] = dtEtc.Rows[0][CL("USER_DEF_DC7_NM")].ToString();
                    row["USER_DEF_DC8"] = dtEtc.Rows[0]["USER_DEF_DC8"].ToString();
                    row[CL("USER_DEF_DC8_NM")] = dtEtc.Rows[0][CL("USER_DEF_DC8_NM")].ToString();
                    row["USER_DEF_DC9"] = dtEtc.Rows[0]["USER_DEF_DC9"].ToString();
                    row[CL("USER_DEF_DC9_NM")] = dtEtc.Rows[0][CL("USER_DEF_DC9_NM")].ToString();
                    row["MGMT_CD"] = dtEtc.Rows[0]["USER_DEF_DC10"].ToString();
                    row[CL("MGMT_NM")] = dtEtc.Rows[0][CL("USER_DEF_DC10_NM")].ToString();                   
                }
            }
            catch (System.Exception ex )
            {
                // Any failure, such as a missing column, is shown to the user and swallowed, so
                // the fields already copied before it stay in the row.
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        #endregion

        #region 복사몰:거래처 정보에서 명칭을 가져온다.
        /// <summary>
        /// Writes the partner name columns USER_DEF_DC1_NM to USER_DEF_DC7_NM (resolved through CL)
        /// into grid row index. When the passed row's table has TR_CD, the names come from the
        /// partner record looked up by that code rather than from the row itself.
        /// </summary>
        private void SetTrinfoCustomizeGarnoFen(Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid flex, int index, System.Data.DataRow row )
        {
            if (customize != CUSTOMIZE.garvovel)
            {
                return;
            }

            // The third tab's header grid never gets partner names.
            if (flex.Equals(_flexTab3_H))
            {
                return;
            }
           
            if (row.Table.Columns.Contains("TR_CD"))
            {
                string[] argAry = new string[]{
                            IGlobal.GlobalConfig.CApplication.Language
                            , IGlobal.InfoCompany.CompanyCode
                            , row["TR_CD"].ToString() 
                        };

                DataTable dtTrinfo = (DataTable)IGlobal.IMFrame.Invoke("USP_BBD0210_STRADE_SELECT", argAry);

                if (dtTrinfo != null && dtTrinfo.Rows.Count > 0)
                {
                    // Only the local variable is replaced, so the caller's row is not touched, and
                    // the name columns below are now read from the partner record.
                    row = dtTrinfo.Rows[0];
                }
                else
                {
                    // An unknown partner code leaves the grid row as it is.
                    return;
                }
            }
            
            // The presence of the DC1 name column alone decides whether all seven name cells are
            // written.
            if (row.Table.Columns.Contains(CL("USER_DEF_DC1_NM")))
            {
                flex[index, CL("USER_DEF_DC1_NM")] = row[CL("USER_DEF_DC1_NM")];
                flex[index, CL("USER_DEF_DC2_NM")] = row[CL("USER_DEF_DC2_NM")];
                flex[index, CL("USER_DEF_DC3_NM")] = row[CL("USER_DEF_DC3_NM")];
                flex[index, CL("USER_DEF_DC4_NM")] = row[CL("USER_DEF_DC4_NM")];
                flex[index, CL("USER_DEF_DC5_NM")] = row[CL("USER_DEF_DC5_NM")];
                flex[index, CL("USER_DEF_DC6_NM")] = row[CL("USER_DEF_DC6_NM")];
                flex[index, CL("USER_DEF_DC7_NM")] = row[CL("USER_DEF_DC7_NM")];
            }
        }
        #endregion


        /// <summary>
        /// Handles a change in a bound editor on one of the three detail tabs. It checks lot stock
        /// only for the issue-quantity and location editors, and setting e.Cancel rejects the new
        /// value.
        /// </summary>
        private void oneGrid_DataChanged(object sender, BindingEventArgs e)
        {
            OneGrid grid = _flexD.Equals(_flexTab1_D) ? oneGridTab1 
                                : _flexD.Equals(_flexTab2_D) ? oneGridTab2 
                                : _flexD.Equals(_flexTab3_D) ? oneGridTab3 : null;

            if (grid == null) return;

            try
            {
                // Change events stay off while the check runs, and the finally block turns them
                // back on for every path, including a cancelled edit or an exception.
                grid.IsRaiseDataChanged = false;

                if (e.Control == oISU_QT_Tab1 || e.Control == oISU_QT_Tab2 || e.Control == oISU_QT_Tab3)
                {
                    L_CurrencyText l_Text = (L_CurrencyText)sender;
                    // The new quantity comes from the editor's text, not from the grid, and an
                    // empty text counts as 0; it is checked against the row's current location and
                    // lot.
                    decimal QTY = ((Control)l_Text.AControl).Text == "" ? 0 : decimal.Parse(((Control)l_Text.AControl).Text);

                    if (!CheckLotForDataChaged(_flexD[_flexD.Row, "LC_CD"].ToString(), _flexD[_flexD.Row, "LOT_NB"].ToString(), QTY))
                    {
                        e.Cancel = true;
                    }
                }
                else if (e.Control == oLC_CD_Tab1 || e.Control == oLC_CD_Tab2 || e.Control == oLC_CD_Tab3)
                {
                    L_Text_Button_Text l_Text = (L_Text_Button_Text)sender;
                    // For a location change the quantity is the grid's current ISU_QT and the
                    // location is the editor's new text, so the same lot is checked in the new
                    // location.
                    decimal QTY = EmptyIsZero(_flexD[_flexD.Row, "ISU_QT"].ToString());

                    if (!CheckLotForDataChaged(((Control)l_Text.AControl).Text, _flexD[_flexD.Row, "LOT_NB"].ToString(), QTY))
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            finally
            {
                grid.IsRaiseDataChanged = true;
            }
        }

        /// <summary>
        /// Returns false to reject an edit and true to accept it. The stock check applies only to a
        /// lot-tracked detail row (LOT_FG "1") that has a lot number, a nonzero ISU_QT already in
        /// the grid and an empty ISU_NB_ORG, and any other row goes straight to the final true.
        /// These conditions read the grid, so a row whose grid quantity is still 0 is accepted
        /// whatever isuQt is.
        /// </summary>
        private bool CheckLotForDataChaged(string lc_cd, string lotNb, decimal isuQt)
        {
            try
            {
                if (IsEqual(_flexD[_flexD.Row, "LOT_FG"], "1")
                        && _flexD[_flexD.Row, "LOT_NB"].ToString() != ""
                        && IsNotEqual(EmptyIsZero(_flexD[_flexD.Row, "ISU_QT"]), 0)
                        && _flexD[_flexD.Row, "ISU_NB_ORG"].ToString() == ""
                        )
                {
                    // The year argument is cut from the first four characters of ISU_DT, so a date
                    // shorter than eight characters stops the check, asks for the issue date and
                    // moves focus to that cell.
                    if(_flexH[_flexH.Row, "ISU_DT"].ToString().Length  < 8)
                    {
                        IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1555, "출고일자를 입력하십시오"));
                        _flexH.Select(_flexH.Row, "ISU_DT", true);
                        return false;
                    }

                    // ISU_SQ is sent as a number, and an empty value is sent as 0.
                    object[] argAry = new object[]{
                        IGlobal.GlobalConfig.CApplication.Language
                        , IGlobal.InfoCompany.CompanyCode
                        , _flexH[_flexH.Row, "DIV_CD"].ToString() 
                        //출고일자에서 Year로 체크함. 없을시에는 조회된 데이터 전체를 비교하여 체크함.
                        , _flexH[_flexH.Row, "ISU_DT"].ToString().Substring(0,4)
                        , _flexD[_flexD.Row, "ITEM_CD"].ToString()
                        , _flexH[_flexH.Row, "WH_CD"].ToString()
                        , lc_cd
                        , lotNb
                        //잠금을 체크후 에러 메세지를 출력시 필요.
                        , _flexH[_flexH.Row, "ISU_NB"].ToString() 
                        , _flexD[_flexD.Row, "ISU_SQ"].ToString() == "" ? 0 : decimal.Parse(_flexD[_flexD.Row, "ISU_SQ"].ToString())};

                    System.Data.DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_BBD0210_LOT_CHECK_SELECT", argAry);

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // The first returned row's INV_QT is the lot stock that is compared, and
                        // an empty value counts as 0.
                        decimal invQty = dt.Rows[0]["INV_QT"].ToString() == "" ? 0 : decimal.Parse(dt.Rows[0]["INV_QT"].ToString());
                        // The stock must cover the requested quantity: with INV_QT 5, an isuQt of
                        // 8 is rejected with a message, and an isuQt of 5 is accepted.
                        if (invQty < isuQt)
                        {
                            string message = "";
                            // The location shown in the message comes from the current tab's
                            // location editor, picked the same way as the grid in
                            // oneGrid_DataChanged.
                            L_Text_Button_Text oLC_CD = _flexD.Equals(_flexTab1_D) ? oLC_CD_Tab1
                                                        : _flexD.Equals(_flexTab2_D) ? oLC_CD_Tab2
                                                          : _flexD.Equals(_flexTab3_D) ? oLC_CD_Tab3 : null;

                            if (oLC_CD == null) return false;
                                
                            // The stock figure is shown as an absolute value through the system
                            // number format.
                            message = string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1554,
                                            "LOT 재고 수량이 부족합니다. 확인하시고 다시 변경해주세요.\n품번 :{0} \n창고 : {1}\n현재고수량 : {2}")
                                            , _flexD[_flexD.Row, "ITEM_CD"].ToString()
                                            , ((Control)oLC_CD.CControl).Text
                                            , IGlobal.InfoConfig.SFormat.FormattedSys02(Math.Abs(EmptyIsZero(invQty))));

                            IGlobal.IMFrame.ShowMsg(message);
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        // When no row is returned, the edit is also rejected, but no message is
                        // shown.
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // An error is shown to the user and counts as a rejection of the edit.
                IGlobal.IMFrame.ShowError(ex);
                return false;
            }

            return true;
        }

        private void m_ExcelPrintHelper_OnExcelPrint(object sender, ExcelPrintEventArgs e)
        {
            // Acts only on the Excel action for the print set named "@BBD3110_" followed by the
            // localized title for message 1558. Other sets and actions are ignored here.
            if (e.Action == ExcelPrintActionEnum.Excel && e.ExcelSetName.Equals("@BBD3110_" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1558, "거래명세서")))
            {
                ExcelPrintInfo info = e.PrintInfo;
                // The search condition controls go in first, then the header grid and the detail
                // grid currently held in _flexD. Only after that is the filled PrintInfo passed to
                // m_prtSetupDlg together with the select parameters.
                info.AddConditionItem(this.oneGridCond, oPLN_FG, oPLN_CD, oITEM_FG, oITEM_LIKE, oETC_FG, oETC_LIKE);        //조건항목

                // 헤더, 대분류별 수주를 엑셀출력인 경우 탭구분이 없으므로 하드코딩함.
                e.PrintInfo.AddTableItem(_flexH);
                e.PrintInfo.AddTableItem(_flexD);

                object[] PSel = GetPrintSelectParam();
                m_prtSetupDlg.ExcelPrintHelper(e, PSel);
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and this happens
            // before the base class does its own cleanup.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
