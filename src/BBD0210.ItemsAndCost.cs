/*
 * Fills detail grid lines of the sales issue page from selected item rows, applies quantity and
 * price rules for particular customize settings, looks up VAT rates, and enforces the individual
 * cost method (Icm) rules on quantity, cost and editing. ItemCodeInsert writes each field to both
 * the bound DataRow and the grid cell, walks forward from a starting row, and ends with one
 * discount pass over every row it filled. The Icm methods share the baseline columns
 * ICM_ORG_SO_QT, ICM_ORG_ISU_QT and ORG_ICM_RCV_UM and the _icmSavedData snapshot. IcmAcceptQty
 * checks an edit and takes the snapshot. IcmSaveOneLine then saves the line, and either refreshes
 * the baselines through IcmMakeBaseData or restores the snapshot.
 */
namespace Selneza.Asp.Pages.Business
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    using Selneza.Asp.Pages.Common;
    using Selneza.Asp.Pages.Common.BPM;
    using Selneza.Asp.Windows.Base;
    using Selneza.Asp.Windows.Base.Extension;
    using Selneza.Asp.Windows.BpControls;
    using Selneza.Asp.Windows.Forms;
    using Selneza.Asp.Windows.OneControls.FlexGrids;

    using global::C1.Win.C1FlexGrid;
    using Global = Selneza.Asp.Windows.Base.IGlobal;


    /// <summary>
    /// 판매출고
    /// </summary>
    public partial class BBD0210 : PageBase
    {

        #region  내부 선언

        #endregion 내부 선언


        #region GetVelveRaReverseCalc
        /// <summary>
        /// <br>19/06/25</br>
        /// <br>출고수량이 마이너스인경우 역으로 환산요소당 올림수량/날수랑 구해서 (-)시켜준다.</br>
        /// </summary>
        /// <param name="objQt">ISU_QT</param>
        /// <param name="objFactor">CONVERSION_FOCTOR</param>
        /// <returns>첫번째 인자는 박스 , 두번째 인자는 낱개 </returns>
        private decimal[] GetVelveRaReverseCalc(object objQt, object objFactor)
        {
            try
            {
                decimal iNegative = 1       // 음수구분
                      , qt = Global.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", DecParse(objQt))
                      , fac = Global.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", DecParse(objFactor)) ;
                // Index 0 takes qt before its sign is removed, so it stays negative for a negative
                // quantity; index 3 keeps the rounded factor.
                decimal[] arrReturn = new decimal[4] { qt, 0, 0, fac };
                // The split works on the absolute value and the sign is put back afterwards, so
                // the whole-unit count and the remainder both carry the quantity's sign.
                if (qt < 0)
                {
                    iNegative = -1;
                    qt *= (iNegative);
                }
                // The loop runs only when fac is greater than zero; a zero or negative factor
                // leaves the whole quantity as the remainder. Each pass takes one whole
                // factor off qt, and the pass that goes below zero gives the remainder. Example:
                // qt 25 with fac 10 gives 2 whole units and a remainder of 5; qt 20 gives 2 and 0;
                // qt 0 gives 0 and 0.
                if (fac <= 0) arrReturn[2] = qt;
                else while (true)
                {   // 적용수량 올림수량/날수 구하기
                    qt -= fac;
                    if (qt < 0)
                    {
                        arrReturn[2] = fac + qt;
                        break;
                    }
                    else arrReturn[1] += 1;
                }
                // Example: qt -25 with fac 10 is split as 25 into 2 and 5, then returned as {-25,
                // -2, -5, 10}.
                arrReturn[1] = arrReturn[1] * iNegative;
                arrReturn[2] = arrReturn[2] * iNegative;
                return arrReturn;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        } //-----
        #endregion

        #region  ItemCodeInsert: 품목 코드를 호출 받아서 in-line 입력한다
        /// <summary>
        /// <br>19.05.02</br>
        /// <br>품목 코드들을 FlexGrid에 추가한다.</br>
        /// </summary>
        /// <param name="flex">FlexGrid</param>
        /// <param name="currow">FlexGrid 현재 Row</param>
        /// <param name="sourceDataRows">품목정보배열</param>
        private void ItemCodeInsert(FlexGrid flex, int currow, DataRow[] sourceDataRows)
        {
            DataRow row0;
            try
            {
                // A null or empty array returns before any grid row is touched.
                if (sourceDataRows == null || sourceDataRows.Length < 1) return;

                // row0 is the line just above the first target row and is read once, so its PJT
                // and MGMT values go to every inserted line, not from row to row. When currow is
                // the first data row there is no such line and row0 stays null.
                row0 = flex.Rows.Fixed <= currow - 1 ? flex.GetDataRow(currow - 1) : null;

                // Checked once on the first source row's table and then used for all rows, so
                // every row in the array is expected to come from that table.
                bool findColumns = sourceDataRows[0].Table.Columns.Contains("ITEMSET_CD")
                                && sourceDataRows[0].Table.Columns.Contains(CL("ITEMSET_NM"));

                // Collects every grid row filled here, including rows that leave the loop early
                // through continue, for the discount pass after the loop.
                List<int> rowList = new List<int>();

                for (int i = 0; i < sourceDataRows.Length; i++)
                {
                    DataRow sourceDataRow = sourceDataRows[i];
                    // A null entry is skipped without advancing currow, so the next item fills the
                    // same grid row.
                    if (sourceDataRow == null) continue;

                    // Example: with 5 rows (indexes 0 to 4) and currow 5 the target row does not
                    // exist yet, so one is added before GetDataRow reads it.
                    if (flex.Rows.Count < currow + 1) // 마지막 행일 경우 행 추가해줌.
                    {
                        _flex_AddNewRow(flex, true);
                    }

                    DataRow newDataRow = flex.GetDataRow(currow);
                    rowList.Add(currow);

                    // Each field is written to the bound DataRow and the grid cell in one chained
                    // assignment.
                    newDataRow["ITEM_CD"] = flex[currow, "ITEM_CD"] = sourceDataRow["ITEM_CD"];
                    // EditingStart 상태에서 값이 정상적으로 변경되지 않음. FinishEditing() 명령으로 강제로 EditingEnd 시켜줌.
                    if (flex.IsEditing) flex.FlexGridV2.FinishEditing();
                    // Written again once editing has ended, so the item code lands in the cell.
                    newDataRow["ITEM_CD"] = flex[currow, "ITEM_CD"] = sourceDataRow["ITEM_CD"];
                    newDataRow[CL("ITEM_NM")] = flex[currow, CL("ITEM_NM")] = sourceDataRow[CL("ITEM_NM")];
                    newDataRow[CL("ITEM_DC")] = flex[currow, CL("ITEM_DC")] = sourceDataRow[CL("ITEM_DC")];
                    newDataRow["UNITMANG_DC"] = flex[currow, "UNITMANG_DC"] = sourceDataRow["UNITMANG_DC"];
                    newDataRow["UNIT_DC"] = flex[currow, "UNIT_DC"] = sourceDataRow["UNIT_DC"];
                    newDataRow["UNITCHNG_NB"] = flex[currow, "UNITCHNG_NB"] = sourceDataRow["UNITCHNG_NB"];
                    newDataRow["LOT_FG"] = flex[currow, "LOT_FG"] = sourceDataRow["LOT_FG"];

                    // 포장단위	- 판매
                    newDataRow["PACK_PO_QT"] = flex[currow, "PACK_PO_QT"] = sourceDataRow["PACK_PO_QT"];
                    newDataRow["PACK_PO_RT"] = flex[currow, "PACK_PO_RT"] = sourceDataRow["PACK_PO_RT"];
                    newDataRow["PACK_SO_QT"] = flex[currow, "PACK_SO_QT"] = sourceDataRow["PACK_SO_QT"];
                    newDataRow["PACK_SO_RT"] = flex[currow, "PACK_SO_RT"] = sourceDataRow["PACK_SO_RT"];

                    if (sourceDataRow.Table.Columns.Contains(CL("ITEMGRP_NM"))
                        && newDataRow.Table.Columns.Contains(CL("ITEMGRP_NM")))
                    {
                        newDataRow[CL("ITEMGRP_NM")] = flex[currow, CL("ITEMGRP_NM")] = sourceDataRow[CL("ITEMGRP_NM")];
                    }


                    //////////////////////////////////////////////////////////////////////////
                    // 수량.
                    if (sourceDataRow.Table.Columns.Contains("APPLY_QT"))
                    {
                        // SO_QT is the applied quantity passed through the sale pack-unit
                        // adjustment, using the source row's pack quantity and rate.
                        newDataRow["SO_QT"] = flex[currow, "SO_QT"] = BPM_PackQt.GetSalePackQt(sourceDataRow["PACK_SO_QT"], sourceDataRow["PACK_SO_RT"], sourceDataRow["APPLY_QT"]);
                    }

                    // 출고수량
                    if (sourceDataRow.Table.Columns.Contains("APPLY_ISU_QT")
                        && false == BPM_PackQt.IsSalePackQtControled)
                    {   // 출하묶음코드의 값과 APPLY_ISU_ISU의 값이 다른경우 에러 발생하여, 제외 처리함.
                        // The applied issue quantity is copied as is only when the column exists
                        // and pack control is off; in every other case MatchISU_QT derives ISU_QT
                        // for the row.
                        newDataRow["ISU_QT"] = flex[currow, "ISU_QT"] = sourceDataRow["APPLY_ISU_QT"];
                    }
                    else
                    {
                        MatchISU_QT(currow);
                    }

                    // 품목세트
                    if (findColumns)
                    {
                        newDataRow["ITEMSET_CD"] = flex[currow, "ITEMSET_CD"] = StrParse(sourceDataRow["ITEMSET_CD"]);
                        newDataRow[CL("ITEMSET_NM")] = flex[currow, CL("ITEMSET_NM")] = StrParse(sourceDataRow[CL("ITEMSET_NM")]);
                    }

                    // 단위구분
                    if (flex.Cols.Contains(CL("UM_NM")))
                    {
                        // The unit kind and its name come from the header defaults, and only when
                        // the grid has the unit-name column.
                        newDataRow["UM_FG"] = flex[currow, "UM_FG"] = StrParse(_flexH["DEF_UM_FG"]);
                        newDataRow[CL("UM_NM")] = flex[currow, CL("UM_NM")] = StrParse(_flexH[CL("DEF_UM_FG_NM")]);
                    }

                    // PJT 전일자 값을 기준으로 현재 값을 채운다.
                    if (row0 != null)
                    {
                        // Only non-empty codes are copied, so a blank code on the line above
                        // leaves the new row's value as it was.
                        if (IsNotEmpty(row0["PJT_CD"]))
                        {
                            newDataRow["PJT_CD"] = flex[currow, "PJT_CD"] = row0["PJT_CD"];
                            newDataRow[CL("PJT_NM")] = flex[currow, CL("PJT_NM")] = row0[CL("PJT_NM")];
                        }
                        if (IsNotEmpty(row0["MGMT_CD"]))
                        {
                            newDataRow["MGMT_CD"] = flex[currow, "MGMT_CD"] = row0["MGMT_CD"];
                            newDataRow[CL("MGMT_NM")] = flex[currow, CL("MGMT_NM")] = row0[CL("MGMT_NM")];
                        }
                    }

                    // 지시내역의 출하창고가 그대로 내려와 처리됨.
                    string lcCode = string.Empty;
                    string lcName = string.Empty;
                    // Runs only while the row has no warehouse and GetOUTLOC_CodeName, given the
                    // header warehouse text, returns true; otherwise LC_CD stays as set.
                    if (IsEmpty(flex[currow, "LC_CD"]) && _controledEmp.GetOUTLOC_CodeName(oWH_CD.AControlText, ref lcCode, ref lcName))
                    {
                        // When the lookup gives no code, a row below the first data row takes the
                        // warehouse of the line above, which may itself have been filled earlier
                        // in this loop. The first data row gets the empty code and name from the
                        // else branch.
                        if (IsEmpty(lcCode) && currow > flex.Rows.Fixed) // 첫 행이 아니면 바로 위에 행 복사.
                        {   // 창고는 헤더 정보의 창고, 품목추가 팝업의 창고도 일풀질 경우 이전 행 화물의 창고 복사함.
                            newDataRow["LC_CD"] = flex[currow, "LC_CD"] = flex[currow - 1, "LC_CD"];
                            newDataRow[CL("LC_NM")] = flex[currow, CL("LC_NM")] = flex[currow - 1, CL("LC_NM")];
                        }
                        else
                        {
                            newDataRow["LC_CD"] = flex[currow, "LC_CD"] = lcCode;
                            newDataRow[CL("LC_NM")] = flex[currow, CL("LC_NM")] = lcName;
                        }
                    }

                    AddItemColumns(flex.GetDataRow(currow));

                    if (customize == CUSTOMIZE.solrilin)
                    {
                        DataRow newRow = newDataRow;
                        // For this setting, SO_QT becomes BUNDLE_QT times the value from
                        // GetItemWeight plus PIECE_QT, each term rounded with the "L","02" rule.
                        // It is then pack-adjusted and matched to ISU_QT. Example: 3 bundles,
                        // factor 10 and 5 pieces give 35 before pack adjustment. These writes go
                        // to the DataRow only.
                        newRow["CONVERSION_FACTOR"] = GetItemWeight(newRow["ITEM_CD"], true);
                        newRow["SO_QT"] = ((Global.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", Global.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", DecParse(newRow["BUNDLE_QT"])) * Global.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", DecParse(newRow["CONVERSION_FACTOR"]))) + Global.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", DecParse(newRow["PIECE_QT"]))));
                        newRow["SO_QT"] = BPM_PackQt.GetSalePackQt(newRow["PACK_SO_QT"], newRow["PACK_SO_RT"], newRow["SO_QT"]);
                        MatchISU_QT(currow);
                    }

                    if (customize == CUSTOMIZE.elvetra || customize == CUSTOMIZE.금호NT)
                    {
                        // Width is looked up by item code for two customize settings, and volume
                        // below for another.
                        newDataRow["SITEM_WIDTH_QT"] = GetItemWidth(newDataRow["ITEM_CD"], true);
                    }

                    if (customize == CUSTOMIZE.valrinor)
                    {
                        newDataRow["SITEM_VOLUME_QT"] = GetItemVolume(newDataRow["ITEM_CD"], false);
                    }

                    CalculateCustomizingDZS31070_Jalretor(flex.GetDataRow(currow), true);

                    #region welvanor 데이타 변경
                    // This branch skips unit pricing, the pelvonix price and the department
                    // lookup. The row is already in rowList, so the discount pass after the loop
                    // still covers it. currow is advanced here because continue skips the end of
                    // the loop. The previous line's RATE_RT is passed on, and the first data row
                    // gets 0.
                    if (customize == CUSTOMIZE.welvanor && flex == _flexTab1_D)
                    {
                        decimal firstRow_rate = currow > _flexTab1_D.Rows.Fixed ? DecParse(_flexTab1_D[currow - 1, "RATE_RT"]) : 0;
                        CalculateCustomizingN5825(newDataRow, sourceDataRow, firstRow_rate);
                        newDataRow["MGMT_CD"] = m_iniReader.ReadString("N5825_MGMT_CD");
                        newDataRow["MGMT_NM"] = m_iniReader.ReadString("N5825_MGMT_NM");
                        newDataRow["MGMT_NMK"] = m_iniReader.ReadString("N5825_MGMT_NMK");

                        flex.Focus();
                        currow++;
                        continue;
                    }
                    #endregion

                    ///////////////////////////////////////////////////////////
                    //
                    // 판매단가계산.
                    //
                    SetUnitUm(currow);
                    CalculateCustomizing0130(flex, currow, "BISU_UM");

                    #region pelvonix 데이터 변경
                    if (customize == CUSTOMIZE.pelvonix)
                    {
                        // 권면당수량
                        object[] parameters = {
                    Global.GlobalConfig.CApplication.Language,
                    Global.InfoCompany.CompanyCode,
                    oDIV_CD.AControlText,
                    string.Format("{0}|", EmptyIsNull(_flexH["TR_CD"])),
                    "1" // 판매여부
                };
                        // The procedure gets the language, company, division, the trade code
                        // followed by a pipe, and a flag; only a non-empty result is used.
                        DataTable dt = Global.IMFrame.Invoke("USP_SYMS010_SELECT", parameters) as DataTable;
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // Keeps the rows whose START_DT to END_DT range holds the header issue
                            // date. The first match supplies COUNT_RT, used as a percentage.
                            dt.DefaultView.RowFilter = string.Format("START_DT <= {0} AND {0} <= END_DT", _flexH["ISU_DT"].ToString());
                            dt = dt.DefaultView.ToTable();
                            if (dt.Rows.Count > 0)
                            {
                                // ISU_UM is the item's LNSP_UM less COUNT_RT percent of it, with
                                // the deduction rounded by "L","03". Example: LNSP_UM 1000 and
                                // COUNT_RT 15 give 1000 − 150 = 850. Because this runs after the
                                // pricing steps above, it replaces any ISU_UM they set.
                                newDataRow["ISU_UM"] = DecParse(BPM_SITEM_HELP.GetItemDataAll(sourceDataRow["ITEM_CD"].ToString(), "LNSP_UM"))
                                    - Global.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", DecParse(BPM_SITEM_HELP.GetItemDataAll(sourceDataRow["ITEM_CD"].ToString(), "LNSP_UM")) * (DecParse(dt.Rows[0]["COUNT_RT"]) / 100));

                                // VAT_UM is the same reduced price times one plus the rate from
                                // GetCalc(flex).GetVatRate, rounded by "L","03"; with a rate of
                                // 0.1, the 850 above becomes 935.
                                newDataRow["VAT_UM"] = Global.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", (DecParse(BPM_SITEM_HELP.GetItemDataAll(sourceDataRow["ITEM_CD"].ToString(), "LNSP_UM"))
                                    - Global.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", DecParse(BPM_SITEM_HELP.GetItemDataAll(sourceDataRow["ITEM_CD"].ToString(), "LNSP_UM")) * (DecParse(dt.Rows[0]["COUNT_RT"]) / 100))) * (GetCalc(flex).GetVatRate(_flexH["VAT_FG"]) + 1));
                            }
                        }
                    }
                    #endregion

                    #region zenledor
                    // For one customer code only, the using department is looked up by item code.
                    // It is set only when exactly one row comes back; zero or several rows leave
                    // it unchanged. The values go to the grid cells only.
                    if (m_sCustCode.Equals("30591"))
                    {
                        object[] arg = { Global.GlobalConfig.CApplication.Language, Global.InfoCompany.CompanyCode, flex[currow, "ITEM_CD"].StrParse() };
                        DataTable targetDataRow = (DataTable)Global.IMFrame.Invoke("USP_BBSY020_RELATION_USEDEPT_HELP", arg);
                        if (targetDataRow != null && targetDataRow.Rows.Count == 1)
                        {
                            flex[currow, "USE_DEPT_CD"] = targetDataRow.Rows[0]["MGM_CD_TS"].StrParse();
                            flex[currow, CL("USE_DEPT_NM")] = targetDataRow.Rows[0][CL("MGM_CD_TS_NM")].StrParse();
                        }
                    }
                    #endregion zenledor
                    flex.Focus();
                    currow++;
                }
                // The discount pass runs once over all filled rows, after every row has its
                // quantities and prices.
                SetDiscountItemInfoN3100(false, rowList);

                //품목추가기능에서 Column 비활성화 처리되지 않음.
                oneGrid_EnableByFlexCode(flex.Row);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }//---------------------- ItemCodeInsert -----------------------
        #endregion

        #region SetPelvinorDanga(세신금속단가선정방식적용)
        /// <summary>
        /// <br>2021.01.06</br>
        /// <br>세신금속용 출고단가, 출고부가세 계산</br>
        /// </summary>
        /// <param name="row">출고 정보</param>
        /// <param name="bRetrieveRate">단가 count_rt 조회 여부.</param>
        private bool SetPelvinorDanga(DataRow row, bool bRetrieveRate)
        {
            try
            {
                // Returns false without changing the row unless that customize setting is active
                // and the current detail grid is the first tab's grid.
                if (customize != CUSTOMIZE.valrinor || _flexD != _flexTab1_D) return false;

                if (bRetrieveRate)
                {
                    object[] arg = {
                                Global.GlobalConfig.CApplication.Language,
                                Global.InfoCompany.CompanyCode,
                                StrParse(_flexH["TR_CD"]), // 거래처
                                StrParse(_flexH["DIV_CD"]), // 사업장코드
                                StrParse(_flexH["ISU_DT"]), // 출고일.
                                StrParse(row["ITEM_CD"]) // 품목코드
                                };

                    // The first row returned for the trade, division, issue date and item supplies
                    // the customer kind and rate. They are stored on the row, so later calls with
                    // bRetrieveRate false reuse them.
                    DataRow trInfo = (Global.IMFrame.Invoke("USP_BBD0210_ZL_SS_TRADE_DIV_SELECT", arg) as DataTable).Rows[0];
                    row["CUST_FG"] = trInfo["CUST_FG"]; // 거래처 구분	
                    row["COUNT_RT1"] = trInfo["COUNT_RT1"];
                }

                // CUST_FG "1" makes COUNT_RT1 a markup, and any other value makes it a reduction.
                // Example: COUNT_RT1 5 gives 1.05 or 0.95, so a BISU_UM of 1000 becomes 1050 or
                // 950.
                decimal countRT = DecParse(row["COUNT_RT1"]) * (IsEqual("1", row["CUST_FG"]) ? (decimal)0.01 : (decimal)-0.01) + 1;
                if (IsEqual("1", row["CUST_FG"]))
                {
                    // CUST_FG "1" uses the one-argument rounding call; other kinds use the
                    // "L","03" rule.
                    row["ISU_UM"] = Global.InfoConfig.SCalculator.GetFloorCeilToDecimal(
                        DecParse(row["BISU_UM"]) * countRT);

                    row["VAT_UM"] = Global.InfoConfig.SCalculator.GetFloorCeilToDecimal(
                        DecParse(row["BVAT_UM"]) * countRT);
                }
                else
                {
                    row["ISU_UM"] = Global.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03",
                        DecParse(row["BISU_UM"]) * countRT);

                    row["VAT_UM"] = Global.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03",
                        DecParse(row["BVAT_UM"]) * countRT);
                }

                // Calc runs on the row only after both new prices are written.
                GetCalc(_flexD).Calc(row);

                return true;
            }
            catch (System.Exception ex) { throw ex; }
        }
        #endregion SetPelvinorDanga(세신금속단가선정방식적용)

        #region SetTalvaRaValue(rennovio 거래처의 해당 정보 value 적용)
        /// <summary>
        /// For that customize setting only, every column of the trade info row that the grid's
        /// table also has is written into the grid row, TR_CD included.
        /// </summary>
        private void SetTalvaRaValue(FlexGrid flex, int row)
        {
            try
            {
                if (customize != CUSTOMIZE.rennovio) return;

                // The lookup key is the grid row's own TR_CD, not the header's.
                DataRow trinfo = GetTalvaRaInfo(flex[row, "TR_CD"]);
                foreach (DataColumn col in trinfo.Table.Columns)
                {
                    if (flex.DataTable.Columns.Contains(col.ColumnName))
                        flex[row, col.ColumnName] = trinfo[col.ColumnName];
                }
            }
            catch (System.Exception ex)
            { throw ex; }
        }

        #region GetTalvaRaInfo
        private DataRow GetTalvaRaInfo(object tr_cd)
        {
            try
            {
                object[] arg = {
                            Global.GlobalConfig.CApplication.Language,
                            Global.InfoCompany.CompanyCode,
                            StrParse(tr_cd) // 거래처
                            };

                DataTable dt = Global.IMFrame.Invoke("USP_BBD0210_ZL_WC_TRINFO_SELECT", arg) as DataTable;
                // With no stored information, a row holding only TR_CD is returned.
                // SetTalvaRaValue then writes empty values into every other matching grid column,
                // which clears them. AcceptChanges keeps the placeholder from staying an added row
                // in the table.
                if (dt.Rows.Count < 1)
                {
                    DataRow dtrow = dt.NewRow();
                    dtrow["TR_CD"] = StrParse(tr_cd);
                    dt.Rows.Add(dtrow);
                    dt.AcceptChanges();
                }

                // When several rows come back, only the first is used.
                return dt.Rows[0];
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion SetTalvaRaValue(rennovio 거래처의 해당 정보 value 적용)

        #region GetVatRate
        /// <summary>
        /// <br>01-02. 부가세율을 얻는다.</br>
        /// </summary>
        /// <param name="vat_fg">매입세율 구분 코드</param>
        /// <returns>부가세율</returns>
        public decimal GetVatRate(string vat_fg)
        {
            try
            {
                // This is the fallback before the table is checked: a trimmed code of "0" gives
                // 10, and any other code gives 0.
                decimal vat_rate = vat_fg.Trim().Equals("0") ? 10 : 0;

                if (m_dtVAT_RT != null)
                {
                    // The table lookup uses the code untrimmed, so a code with spaces can miss and
                    // keep the fallback. The first match wins, and an empty VAT_RT gives 0.
                    DataRow[] rows = m_dtVAT_RT.Select(string.Format("FLAG_CD = '{0}'", vat_fg));
                    if (rows.Length > 0)
                    {
                        vat_rate = decimal.Parse(IsEmpty(rows[0]["VAT_RT"]) ? "0" : rows[0]["VAT_RT"].ToString().Trim());
                    }


                }

                return vat_rate;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// <br>현재 그리드의 VAT_FG에 부합되는 부가세율을 얻는다.</br>
        /// </summary>
        /// <returns></returns>
        public decimal GetVatRate()
        {
            try
            {
                // Uses the header's VAT_FG, so the result follows the header and not any detail
                // row.
                return GetVatRate(StrParse(_flexH["VAT_FG"]));
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        #region IcmSaveOneLine: 개별법 데이터를 저장한다
        /// <summary>
        /// <br>19.09.10</br >
        /// <br>입고단가, 유효기한을 개별법 테이블에 저장한다.</br >
        /// </summary>
        /// <param name="row">FlexGrid Row Index</param>
        private bool IcmSaveOneLine(int row)
        {
            try
            {
                // Nothing is saved and true is returned while the individual cost method is off or
                // the row is unchecked.
                if (IcmHelp.IndividualCostMethod < 1 || _flexD.GetCheckState(row) != CHECK_STATE.Checked) return true;

                // The flag is set only for this call and cleared right after it.
                _flexD.IsRaiseDBHandlerEvent = true;
                bool success = _flexD.RaiseDBHandler(row);
                _flexD.IsRaiseDBHandlerEvent = false;

                if (success)
                {
                    // After a save, the current quantities and cost become the new baseline and
                    // ICM_KEY is cleared.
                    IcmMakeBaseData(row);
                }
                else if (!success && _icmSavedData != null && _icmSavedData.Count > 0) // 오류 발생시 원상 복구
                {
                    // On failure, the snapshot last taken by IcmAcceptQty is written back, which
                    // returns SO_QT, ISU_QT and ICM_RCV_UM to their baselines. Read-only columns
                    // are skipped, and the check state is read first and set again after the
                    // writes.
                    CHECK_STATE chk = _flexD.GetCheckState(row);
                    foreach (KeyValuePair<string, object> kv in _icmSavedData)
                    {
                        if (!_flexD.DataTable.Columns[kv.Key].ReadOnly)
                        {       // 읽기전용 Column들은 원상복구를 하면 오류 발생 함.    
                            _flexD[row, kv.Key] = kv.Value;
                        }
                    }
                    _flexD.SetCheckState(row, chk);
                }

                //flex.Enabled 비활성화 되지 않음.
                oneGrid_EnableByFlexCode(row);
                return success;
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion

        #region IcmAcceptQty: 입력된 수량의 개별법 적용 여부를 판단한다
        /// <summary>
        /// <br>19.09.10</br>
        /// <br>입력된 수량을 개별법 통제 조건에 따라 판단하여 필요한 정보를 미리 구성해둔다.</br>
        /// </summary>
        /// <param name="row">FlexGrid Row Index</param>
        /// <param name="requireSave">DB 저장 필요 여부</param>
        private bool IcmAcceptQty(int row, out bool requireSave)
        {
            try
            {
                // requireSave is assigned first because it is an out parameter and must be set on
                // every return path.
                requireSave = false;
                if (IcmHelp.IndividualCostMethod < 1) return true;

                // prev is the baseline quantity kept by IcmMakeBaseData; curr is the edited
                // quantity.
                decimal prev = DecParse(_flexD[row, "ICM_ORG_ISU_QT"]);
                decimal curr = DecParse(_flexD[row, "ISU_QT"]);

                bool accept = true;
                // A non-zero quantity must share its sign with every other line; a zero quantity
                // skips this check.
                if (curr != 0 && !IcmAcceptPlusMinus(row, curr > 0))
                {
                    Global.IMFrame.ShowMsg(LangUtil.GetLangString(Global.GlobalConfig.CApplication.Language, @"BBD0210", 1542, "개별법 통제중입니다.\r\n\r\n하나의 출고 건에 정상출고(+)/반품출고(-)를 동시에 등록할 수 없습니다."), MessageBoxButtons.OK, Msg.IconType.Stop);
                    accept = false;
                }
                else if (prev != curr
                    && (_flexD.GetCheckState(row) == CHECK_STATE.Checked || IsNotEmpty(_flexD[row, "INI_APPLY_RCV_NB"])))
                {
                    // These checks apply only when the quantity changed on a checked line or on a
                    // line tied to a receipt through INI_APPLY_RCV_NB. Example: prev 10 to curr 0
                    // is refused here, 10 to -3 is refused by the next check, and 0 to 5 passes
                    // all three.
                    if (prev != 0 && curr == 0)
                    {
                        Global.IMFrame.ShowMsg(LangUtil.GetLangString(Global.GlobalConfig.CApplication.Language, @"BBD0210", 1540, "개별법 통제중입니다.\r\n\r\n기존 수량을 0으로 입력할 수 없습니다."), MessageBoxButtons.OK, Msg.IconType.Stop);
                        accept = false;
                    }
                    else if ((prev < 0 && curr > 0) || (prev > 0 && curr < 0))
                    {
                        Global.IMFrame.ShowMsg(LangUtil.GetLangString(Global.GlobalConfig.CApplication.Language, @"BBD0210", 1541, "개별법 통제중입니다.\r\n\r\n정상출고에서 반품출고 또는 반품출고에서 정상출고로 변경할 수 없습니다."), MessageBoxButtons.OK, Msg.IconType.Stop);
                        accept = false;
                    }
                    else if (prev != 0 && curr != 0)
                    {   // 포장단위 통제에 의해 보정되는 수량은 0으로 되므로, 보정된 수량으로 0여부 판단해야 함.
                        // Example: if the pack rule turns an entered 3 into 0, the edit is refused
                        // just as if 0 had been typed.
                        decimal packQty = BPM_PackQt.GetSalePackQt(_flexD[row, "PACK_SO_QT"], _flexD[row, "PACK_SO_RT"], curr);
                        if (packQty == 0)
                        {
                            Global.IMFrame.ShowMsg(
                                string.Format(LangUtil.GetLangString(Global.GlobalConfig.CApplication.Language, @"BBD0210",
                                1543, "입력된 수량 {0} 은 포장단위수량 통제로 인해 0으로 변환됩니다.\r\n\r\n개별법 통제중입니다.\r\n기존 수량을 0으로 입력할 수 없습니다."),
                                Global.InfoConfig.SFormat.FormattedString("L", "02", curr))
                                , MessageBoxButtons.OK, Msg.IconType.Stop);
                            accept = false;
                        }
                    }

                    // Only an accepted change on a receipt-linked line needs saving.
                    if (accept && _flexD[row, "INI_APPLY_RCV_NB"].IsNotEmpty())
                    {
                        requireSave = true;
                    }
                }
                else if (DecParse(_flexD[row, "ICM_RCV_UM"]) != DecParse(_flexD[row, "ORG_ICM_RCV_UM"]) && _flexD[row, "INI_APPLY_RCV_NB"].IsNotEmpty())
                {
                    // A cost change alone on a receipt-linked line also needs saving, even when
                    // the quantity is unchanged.
                    requireSave = true;
                }

                if (requireSave)
                {
                    // The snapshot holds every column's current value, except that the three
                    // edited fields are replaced with their baselines. A failed save in
                    // IcmSaveOneLine therefore puts them back to the last saved state.
                    _icmSavedData = new Dictionary<string, object>();
                    foreach (DataColumn column in _flexD.DataTable.Columns)
                    {
                        _icmSavedData.Add(column.ColumnName, _flexD[row, column.ColumnName]);
                    }
                    _icmSavedData["SO_QT"] = DecParse(_flexD[row, "ICM_ORG_SO_QT"]);
                    _icmSavedData["ISU_QT"] = DecParse(_flexD[row, "ICM_ORG_ISU_QT"]);
                    _icmSavedData["ICM_RCV_UM"] = DecParse(_flexD[row, "ORG_ICM_RCV_UM"]);
                }

                if (accept)
                {
                    // An accepted edit recomputes ICM_RCV_AM; a refused one puts SO_QT, ISU_QT and
                    // ICM_RCV_UM back to their baselines.
                    IcmCalculateRcvAm(row);
                }
                else
                {
                    _flexD[row, "SO_QT"] = DecParse(_flexD[row, "ICM_ORG_SO_QT"]);
                    _flexD[row, "ISU_QT"] = DecParse(_flexD[row, "ICM_ORG_ISU_QT"]);
                    _flexD[row, "ICM_RCV_UM"] = DecParse(_flexD[row, "ORG_ICM_RCV_UM"]);
                }

                //flex.Enabled 비활성화 되지 않음.
                oneGrid_EnableByFlexCode(row);
                return accept;
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion

        #region IcmMakeBaseData: 공통 기본정보를 구성한다
        /// <summary>
        /// <br>19.09.10</br>
        /// <br>판매수량 또는 출하수량이 변경되면 개별법 간이 번호를 초기화하여 새로 만들도록 생성한다.</br>
        /// </summary>
        /// <param name="row">FlexGrid Row Index</param>
        private void IcmMakeBaseData(int row)
        {
            try
            {
                // Resets when ICM_KEY is set or when any of SO_QT, ISU_QT or ICM_RCV_UM differs
                // from its baseline, so a row with a key is cleared even when nothing changed.
                if (_flexD[row, ICM_KEY].IsNotEmpty()
                    || DecParse(_flexD[row, "ICM_ORG_SO_QT"]) != DecParse(_flexD[row, "SO_QT"])
                    || DecParse(_flexD[row, "ICM_ORG_ISU_QT"]) != DecParse(_flexD[row, "ISU_QT"])
                    || DecParse(_flexD[row, "ORG_ICM_RCV_UM"]) != DecParse(_flexD[row, "ICM_RCV_UM"]))
                {
                    // The check state is read before the writes and set again after them.
                    CHECK_STATE chk = _flexD.GetCheckState(row);
                    _flexD[row, ICM_KEY] = string.Empty;
                    _flexD[row, "ICM_ORG_SO_QT"] = _flexD[row, "SO_QT"];
                    _flexD[row, "ICM_ORG_ISU_QT"] = _flexD[row, "ISU_QT"];
                    _flexD[row, "ORG_ICM_RCV_UM"] = _flexD[row, "ICM_RCV_UM"];
                    _flexD.SetCheckState(row, chk);
                }
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion

        #region IcmCalculateRcvAm: 적용금액(입고금액)을 계산한다
        /// <summary>
        /// <br>19.09.10</br>
        /// <br>출하수량 또는 입고단가가 변경되면 적용금액(입고단가)을 재계산한다.</br>
        /// </summary>
        /// <param name="row">FlexGrid Row Index</param>
        private void IcmCalculateRcvAm(int row)
        {
            try
            {
                decimal qty = DecParse(_flexD[row, "ISU_QT"]);
                // The amount uses the absolute quantity, so return lines also get a positive
                // amount. Example: ISU_QT -4 and ICM_RCV_UM 250 give 1000, rounded with the
                // "L","06" rule.
                qty = qty < 0 ? 0 - qty : qty;

                _flexD[row, "ICM_RCV_AM"] = Global.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", qty * DecParse(_flexD[row, "ICM_RCV_UM"]));
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion

        #region IcmQtyFilter: 개별법 통제 대상인 -수량, +수량만 보일수 있도록 RowFilter 제공 
        /// <summary>
        /// <br>19.09.10</br>
        /// <br>개별법 통제 대상인 -수량, +수량만 보일수 있도록 RowFilter를 제공한다.</br>
        /// </summary>
        private string IcmQtyFilter()
        {
            try
            {
                if (IcmHelp.IndividualCostMethod < 1) return string.Empty;

                // The first line with a non-zero ISU_QT decides the filter, and its sign is
                // applied to SO_QT. Example: ISU_QT values 0, -2, 5 give "SO_QT < 0". When all are
                // zero, an empty string is returned.
                for (int row = _flexD.Rows.Fixed; row < _flexD.Rows.Count; row++)
                {
                    if (DecParse(_flexD[row, "ISU_QT"]) < 0) return "SO_QT < 0";
                    if (DecParse(_flexD[row, "ISU_QT"]) > 0) return "SO_QT > 0";
                }

                return string.Empty;
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion

        #region IcmAcceptPlusMinus: +수량 및 -수량 통합 등록 여부를 판단한다
        /// <summary>
        /// <br>19.09.10</br>
        /// <br>개별법 통제조건일 경우 한 화면에 +수량과 -수량 통합 등록 여부를 판단한다.</br>
        /// </summary>
        /// <param name="exceptRow">비교에서 제외할 Row Index</param>
        /// <param name="bPlus">비교기준 데이터의 +/- 유무를 판단한다.</param>
        private bool IcmAcceptPlusMinus(int exceptRow, bool bPlus)
        {
            try
            {
                if (IcmHelp.IndividualCostMethod < 1) return true;

                // Every data line except exceptRow is checked, and zero quantities never conflict.
                // Example: bPlus true with another line at -1 returns false.
                for (int row = _flexD.Rows.Fixed; row < _flexD.Rows.Count; row++)
                {
                    if (row == exceptRow) continue;

                    if (bPlus && DecParse(_flexD[row, "ISU_QT"]) < 0) return false;
                    if (!bPlus && DecParse(_flexD[row, "ISU_QT"]) > 0) return false;
                }

                return true;
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion

        #region IcmCanEdit: 개별법 통제조건일 경우 출고적용 받은 반품 출고건의 입고단가/유효기한은 수정할 수 없음
        /// <summary>
        /// <br>19.09.10</br>
        /// <br>개별법 통제조건일 경우 </br>
        /// <br>출고적용 받은 반품 출고건의 입고단가/유효기한은 수정할 수 없다.</br>
        /// </summary>
        /// <param name="row">판단대상 Row Index</param>
        /// <param name="bMessage">경고메세지 여부</param>
        private bool IcmCanEdit(int row, bool bMessage)
        {
            try
            {
                // A line with no INI_APPLY_RCV_NB can always be edited.
                if (IsEmpty(_flexD[row, "INI_APPLY_RCV_NB"])) return true;

                // A receipt-linked line is editable only when the reference points at itself:
                // ISU_NB and ISU_SQ must match the reference number and sequence, and
                // INI_APPLY_RCV_FG must be "9". Any mismatch refuses the edit, with a message when
                // bMessage is true.
                if (IsNotEqual(_flexD[row, "ISU_NB"], _flexD[row, "INI_APPLY_RCV_NB"])
                    || IsNotEqual(_flexD[row, "ISU_SQ"], _flexD[row, "INI_APPLY_RCV_SQ"])
                    || IsNotEqual("9", _flexD[row, "INI_APPLY_RCV_FG"]))
                {
                    if (bMessage) Global.IMFrame.ShowMsg(LangUtil.GetLangString(Global.GlobalConfig.CApplication.Language, @"BBD0210", 1548, "출고적용 받은 반품 출고건의 입고단가/유효기한은 수정할 수 없습니다."), MessageBoxButtons.OK, Msg.IconType.Stop);

                    return false;
                }

                return true;
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion
    }
}
