/*
 * Part of the sales-statement page: it recalculates line prices and amounts, and it writes header
 * and line rows to the database. CalculateCustomizing36897_KOR works from the current header row
 * of _flexH and the edited row of _flexD, then hands the KRW column to the grid's calculator.
 * SetUnitUmN2271 asks a stored procedure for a customer/item/date price and passes the row to
 * _calcTab1.Calc. The two DBHandler methods catch grid insert, update and delete events and build
 * positional parameter arrays through the MakeParam methods. SaveMsgAction asks whether to save
 * pending header changes before moving on.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.BCL.Windows.Controls;
using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Pages.Common;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Pages.Common.ExcelPrint;


namespace Selneza.Asp.Pages.Business
{	
	/// <summary>
	/// BBD0210에 대한 요약 설명입니다.
	/// 거래명세표(판매)
	/// </summary>
	public partial class BBD0210 : PageBase
	{

        /// <summary>
        /// Valvalin-only recalculation of the user-defined foreign-currency fields after an edit in
        /// the line grid. It derives the sibling foreign amounts, converts one of them to KRW, and
        /// then passes the matching KRW column to CalcAfterEdit so that KRW totals follow the
        /// normal path.
        /// </summary>
        void CalculateCustomizing36897_KOR(int row, int col)
        {
            try
            {
                // Only one CUSTOMIZE setting runs this logic; for every other setting the method
                // returns before it reads any cell.
                if (customize != CUSTOMIZE.valvalin) return;
                // The tab-3 line grid never takes part in this calculation, even when the valvalin
                // customization is active.
                if (_flexD.Equals(_flexTab3_D)) return;

                // The rate and the VAT flag come from the header row that is selected now, so
                // _flexH.Row must point at the header that owns this line.
                decimal exch_rt = DecParse(_flexH[_flexH.Row, "USER_DEF_EXCH_RT"]);	// 예상환율                                
                decimal exch_um = DecParse(_flexD[row, "USER_DEF_EXCH_UM"]);        	// 예상외화단가
                decimal so_qt = DecParse(_flexD[row, "SO_QT"]);
                // UMVAT_FG is read as a number, so the string "1" means unit prices include VAT.
                decimal vat_yn = DecParse(_flexH[_flexH.Row, "UMVAT_FG"].ToString());                        // 단가부가세포함여부("1")
                // The VAT rate plus 1 works as a multiplier. If GetVatRate returns 0.1, vat_rate
                // is 1.1; a VAT-inclusive 110 splits into 110 / 1.1 = 100 net and 10 VAT.
                decimal vat_rate = _calcTab1.GetVatRate(_flexH["VAT_FG"]) + 1;

                // Stays -1 when the edited column is none of the four foreign-currency fields, so
                // the follow-up KRW calculation is skipped.
                int nColIndex = -1;

                // Editing the foreign unit price drives the KRW unit price. The follow-up then
                // runs on DSP_UM rather than on an amount column.
                if (_flexD.Cols[col].Name.Equals("USER_DEF_EXCH_UM"))                
                {
                    nColIndex = _flexD.Cols["DSP_UM"].Index;                    

                    // Example: a foreign unit price of 2.5 at rate 1300 gives a DSP_UM of 3250,
                    // after rounding under the "03" code.
                    _flexD[row, "DSP_UM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", exch_um * exch_rt);

                    // The foreign total goes into a different field depending on the VAT flag. The
                    // other two fields are then worked out from it, so all three stay consistent:
                    // net + VAT = total.
                    if (vat_yn == 1)
                    {
                        //부가세포함
                        _flexD[row, "USER_DEF_EXCHH_AM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "07", so_qt * exch_um);

                        // Dividing by vat_rate splits out the net part; VAT is then the remainder,
                        // so the rounded net and VAT still add up to the rounded total.
                        _flexD[row, "USER_DEF_EXCH_AM"]  = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "07", DecParse(_flexD[row, "USER_DEF_EXCHH_AM"]) / vat_rate);
                        _flexD[row, "USER_DEF_EXCHV_AM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "07", DecParse(_flexD[row, "USER_DEF_EXCHH_AM"]) - DecParse(_flexD[row, "USER_DEF_EXCH_AM"]));
                    }
                    else
                    {
                        //부가세불포함
                        _flexD[row, "USER_DEF_EXCH_AM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "07", so_qt * exch_um);
                        // VAT is net times the bare rate (vat_rate - 1). The total is then the
                        // sum, so rounding in the VAT step carries into the total.
                        _flexD[row, "USER_DEF_EXCHV_AM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "07", DecParse(_flexD[row, "USER_DEF_EXCH_AM"]) * (vat_rate - 1));
                        _flexD[row, "USER_DEF_EXCHH_AM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "07", DecParse(_flexD[row, "USER_DEF_EXCHV_AM"]) + DecParse(_flexD[row, "USER_DEF_EXCH_AM"]));
                    }
                }
                else if (_flexD.Cols[col].Name.Equals("USER_DEF_EXCH_AM"))
                {
                    // An edit to the foreign net amount recalculates the foreign VAT and total.
                    // Only the net is converted to KRW here; the KRW VAT and total come from
                    // CalcAfterEdit on ISUG_AM.
                    nColIndex = _flexD.Cols["ISUG_AM"].Index;

                    _flexD[row, "USER_DEF_EXCHV_AM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "07", DecParse(_flexD[row, "USER_DEF_EXCH_AM"]) * (vat_rate - 1));
                    _flexD[row, "USER_DEF_EXCHH_AM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "07", DecParse(_flexD[row, "USER_DEF_EXCHV_AM"]) + DecParse(_flexD[row, "USER_DEF_EXCH_AM"]));
                    // The KRW conversion rounds with code "06", while the foreign amounts use
                    // "07".
                    _flexD[row, "ISUG_AM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", DecParse(_flexD[row, "USER_DEF_EXCH_AM"]) * exch_rt);
                }
                else if (_flexD.Cols[col].Name.Equals("USER_DEF_EXCHV_AM")) 
                {
                    nColIndex = _flexD.Cols["ISUV_AM"].Index;

                    _flexD[row, "USER_DEF_EXCHH_AM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "07", DecParse(_flexD[row, "USER_DEF_EXCHV_AM"]) + DecParse(_flexD[row, "USER_DEF_EXCH_AM"]));                 
                    // Only the total is rebuilt from the edited VAT; the foreign net is left as
                    // the user had it.
                    _flexD[row, "ISUV_AM"]  = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", DecParse(_flexD[row, "USER_DEF_EXCHV_AM"]) * exch_rt);
                }
                else if (_flexD.Cols[col].Name.Equals("USER_DEF_EXCHH_AM")) 
                {
                    nColIndex = _flexD.Cols["ISUH_AM"].Index;

                    // An edit to the foreign total only converts it to KRW; the foreign net and
                    // VAT are not split again.
                    _flexD[row, "ISUH_AM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", DecParse(_flexD[row, "USER_DEF_EXCHH_AM"]) * exch_rt);
                }

                // Only a positive index starts the follow-up. A synthetic RowColEventArgs makes
                // the grid's calculator act as if the user had edited the KRW column, so its
                // totals are recalculated.
                if (nColIndex > 0)
                {
                    RowColEventArgs e2 = new RowColEventArgs(row, nColIndex);
                    GetCalc(_flexD).CalcAfterEdit(e2);
                }
                             
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown, so a failed calculation leaves
                // any values already written in the row.
                IGlobal.IMFrame.ShowError(ex);
            }
        }

		/// <summary>
		/// Looks up the customer/item/date price for a line and sets ISU_RT, ISU_UM and VAT_UM.
		/// When bFromRateEdit is true, the discount rate the user typed is kept and only the prices
		/// are rebuilt from it.
		/// </summary>
		private void SetUnitUmN2271(DataRow hRow, DataRow row, bool bFromRateEdit)
		{
			// ISU_RT, ISU_UM, COUNT_UM, VAT_UM, BISU_UM, RENT_QT, RENT_UM, ISU_QT
			// CUST_FG, TR_CD, CO_CD, ITEM_CD, ISU_DT, UMVAT_FG

			try
			{
				// The six values are passed by position and must keep this order: language,
				// company, customer from the header, issue date from the header, item from the
				// line, then the currency code.
				object[] setValue = new object[6];

				setValue[0] = IGlobal.GlobalConfig.CApplication.Language;
				setValue[1] = IGlobal.InfoCompany.CompanyCode;
				setValue[2] = StrParse(hRow["TR_CD"]);
				setValue[3] = StrParse(hRow["ISU_DT"]);
				setValue[4] = StrParse(row["ITEM_CD"]);
				setValue[5] = m_strKRW;





				// 입력된 사항을 참고하여 거래처, 품목, 매출일자가 모두 일치하는 자료가 있는지 조회한다(입력 Help에서 거래일자를 비교하는 것은 거래일자 이내에 있는지를 비교하는 것이다.)
				// [구분] CO_CD, UM_VF, ITEM_CD, CUST_CD, UM_DT, MIN_QT, USE_YN
				// [칼럼] ITEM_CD, CUST_CD, UM_DT, 기준수량, CUST_CLS_RT, COUNT_RT, COUNT_UM, SALE_UM, SALEVAT_UM                
				DataTable initRow = (DataTable)IGlobal.IMFrame.Invoke("USP_BBD0210_CUST_N2271_SELECT", setValue);
          
				
				// 매출단가 산출의 경우 N2269의 회사별 Customizing "판매단가(외상매출금) 계산 방법[10:변경테이블 우선적용, 20:기준수량 고려적용]"을 고려해야 하므로
				// 해당 Procedure를 하나로 통합하여 실행한다.


				if (initRow != null && initRow.Rows.Count > 0)
				{
					// Only the first returned row is used, even when the procedure returns more
					// than one.
					DataRow initValue = initRow.Rows[0];	

					// 자동계산
					decimal count_um = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L","03", DecParse(initValue["COUNT_UM"]));    // 사내단가
                    // After a rate edit both prices are always recalculated. Otherwise each flag
                    // is set below, only when no special price was returned.
                    bool bCalcAmount = bFromRateEdit;
                    bool bCalcVat = bFromRateEdit;

					// A fresh lookup replaces the discount rate with the sum of the two returned
					// rates, each rounded on its own.
					if (!bFromRateEdit)
					{
						row["ISU_RT"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L","05", DecParse(initValue["CUST_CLS_RT"])) 
									  + IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L","05", DecParse(initValue["COUNT_RT"]));

						// SALE_UM이 존재할 경우 : 기준수량이내에서의 고객별 특별단가
						// '			 존재하지 않을 경우 : 사내단가 - (사내단가 * (CUST_CLS_RT+COUNT_RT)/100)
                        if (DecParse(initValue["SALE_UM"]) != 0)
                        {
                            // A nonzero SALE_UM is used as the unit price as it stands, and the
                            // discount-rate formula is skipped for ISU_UM.
                            row["ISU_UM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", DecParse(initValue["SALE_UM"]));
                        }
                        else
                        {
                            // No special price, so ISU_UM falls back to the in-house price less
                            // the discount below.
                            bCalcAmount = true;
                        }

						// SALEVAT_UM이 존재할 경우 : 기준수량이내에서의 고객별 특별단가의 부가세액
                        if (DecParse(initValue["SALEVAT_UM"]) != 0)
                        {
                            row["VAT_UM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", DecParse(initValue["SALEVAT_UM"]));
                        }
                        else
                        {
                            bCalcVat = true;
                        }
					}

					// The supply price is worked out only when prices exclude VAT. Example:
					// in-house price 10000 with ISU_RT 15 gives 10000 × 85 × 0.01 = 8500.
					if (bCalcAmount && IsNotEqual("1", hRow["UMVAT_FG"])) // 단가/부가세포함여부="1"인 경우 단가 계산 금액해야하므로 제외한다.
					{
						// 사내단가 - (사내단가 * (CUST_CLS_RT+COUNT_RT)/100)
						row["ISU_UM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L","03", (count_um * (100 - DecParse(row["ISU_RT"])) * (Decimal).01));
					}

					// When prices include VAT, the same discounted figure goes into VAT_UM instead
					// of ISU_UM. Only one of the two formulas can run for a given UMVAT_FG.
					if (bCalcVat && IsEqual("1", hRow["UMVAT_FG"]))
					{
						// 사내단가 - (사내단가 * (CUST_CLS_RT+COUNT_RT)/100)
						row["VAT_UM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L","03", (count_um * (100 - DecParse(row["ISU_RT"])) * (Decimal).01));
					}
				}
				else
				{
					// With no matching price both prices are cleared, but a discount rate the user
					// just typed is kept.
					if (!bFromRateEdit)
					{
						row["ISU_RT"] = 0;	    // 할인율
					}

					row["ISU_UM"] = 0;          // 공급단가
					row["VAT_UM"] = 0;          // 부가세
				}
				
				// Runs on every path, including the no-match path, so the line amounts are always
				// rebuilt from the prices set above.
				_calcTab1.Calc(row);

			}
			catch (Exception ex)
			{
				// Errors go up to the caller rather than being shown here.
				throw ex;
			}
		}





		#region 이벤트 핸들러

        /// <summary>
        /// Saves one line-grid row through USP_BBD0210_DML_D when the grid raises its insert,
        /// update or delete event.
        /// </summary>
        private void _flexD_DBHandler(object sender, FlexGridDBEvents e)
        {
            try
            {   
                // Rows whose check state is _CHECK or _NONE are passed over without a database
                // call.
                if (e.CHECK_STATE.Equals(CHECK_STATE._CHECK) || e.CHECK_STATE.Equals(CHECK_STATE._NONE))
                    return;
                
                if (e.DBAction == DBAction.Insert || e.DBAction == DBAction.Update || e.DBAction == DBAction.Delete)
                {
                    object[] objParam;
                    // The action becomes the one-letter code "I", "U" or "D", which is passed in
                    // the third parameter slot.
                    _flexD_MakeParam(out objParam, e.Row, e.DBAction == DBAction.Insert ? "I" : e.DBAction == DBAction.Update ? "U" : "D");
                    
                    // The returned strings are positional: slot 0 holds the new line sequence and
                    // slot 1 holds a timestamp.
                    string[] strRet = BPM_Functions.InvokeTransaction("USP_BBD0210_DML_D", objParam);

                    // Only inserts take a generated key. Updates take only the new modify
                    // timestamp, and deletes write nothing back.
                    if (e.DBAction == DBAction.Insert)
                    {
                        e.Row["ISU_SQ"]      = strRet[0];
                        e.Row["INSERT_DT"]   = strRet[1];
                    }
                    else if (e.DBAction == DBAction.Update)
                    {
                        e.Row["MODIFY_DT"]   = strRet[1];
                    }
                }
            }
            catch (Exception err)
            {
                // e.Success = false tells the grid the save failed. The finally block then always
                // clears IsRaiseDBHandlerEvent on the sending grid.
                e.Success = false;                
                IGlobal.IMFrame.ShowError(err);
            }
            finally
            {
                (sender as FlexGrid).IsRaiseDBHandlerEvent = false;
            }
        }     

        /// <summary>
        /// Works like the line handler but for header rows through USP_BBD0210_DML_H; on insert,
        /// slot 0 of the result becomes the statement number ISU_NB.
        /// </summary>
        private void _flexH_DBHandler(object sender, FlexGridDBEvents e)
        {
            try
            {   
                if (e.CHECK_STATE.Equals(CHECK_STATE._CHECK) || e.CHECK_STATE.Equals(CHECK_STATE._NONE))
                    return;

                if (e.DBAction == DBAction.Insert || e.DBAction == DBAction.Update || e.DBAction == DBAction.Delete)
                {
                    object[] objParam;
                    _flexH_MakeParam(out objParam, e.Row, e.DBAction == DBAction.Insert ? "I" : e.DBAction == DBAction.Update ? "U" : "D");
                    
                    string[] strRet = BPM_Functions.InvokeTransaction("USP_BBD0210_DML_H", objParam);

                    if (e.DBAction == DBAction.Insert)
                    {
                        e.Row["ISU_NB"]      = strRet[0];
                        e.Row["INSERT_DT"]   = strRet[1];
                    }
                    else if (e.DBAction == DBAction.Update)
                    {
                        e.Row["MODIFY_DT"]   = strRet[1];
                    }
                }
            }
            catch (Exception err)
            {
                e.Success = false;                
                IGlobal.IMFrame.ShowError(err);
            }
            finally
            {
                (sender as FlexGrid).IsRaiseDBHandlerEvent = false;
            }
        }

        /// <summary>
        /// A column the table lacks is sent as DBNull instead of raising an error, so grids without
        /// optional columns can still build the full argument list.
        /// </summary>
        private object GetSafeValue(DataRow row, string sColName)
        {
            return row.Table.Columns.Contains(sColName) ? DB_Value(row, sColName) : System.DBNull.Value;
        }

        /// <summary>
        /// Fills the line procedure's arguments by position; slot order must match the procedure's
        /// parameter order exactly. Returns the number of slots filled, or -1 after the error has
        /// been shown.
        /// </summary>
        private int _flexD_MakeParam(out object[] objPara, DataRow row, string sDmlType)
        {
            // Stored Procedure Argument가 변경되면 이 곳도 로직을 변경해야 한다.
			objPara = new object[91];
			
            try
            {
                // i is bumped after each assignment, so each statement takes the next slot and the
                // final i is the count filled.
                int i = 0;

                objPara[i++] = IGlobal.GlobalConfig.CApplication.Language;
                objPara[i++] = GetSafeValue(row, "CO_CD");
                objPara[i++] = sDmlType;
                objPara[i++] = GetSafeValue(row, "ISU_NB");
                objPara[i++] = GetSafeValue(row, "ISU_SQ");                
                objPara[i++] = GetSafeValue(row, "ITEM_CD");
                objPara[i++] = GetSafeValue(row, "SO_QT");
                objPara[i++] = GetSafeValue(row, "ISU_QT");
                objPara[i++] = GetSafeValue(row, "ISU_UM");
                objPara[i++] = GetSafeValue(row, "ISUG_AM");
				objPara[i++] = GetSafeValue(row, "ISUV_AM");
				objPara[i++] = GetSafeValue(row, "ISUH_AM");
                objPara[i++] = GetSafeValue(row, "EXCH_CD");
                objPara[i++] = GetSafeValue(row, "EXCH_RT");
                objPara[i++] = GetSafeValue(row, "EXCH_UM");
                objPara[i++] = GetSafeValue(row, "EXCH_AM");
                objPara[i++] = GetSafeValue(row, "LOT_NB");
                objPara[i++] = GetSafeValue(row, "SO_NB");
                objPara[i++] = GetSafeValue(row, "SO_SQ");
                objPara[i++] = GetSafeValue(row, "REQ_NB");
                objPara[i++] = GetSafeValue(row, "REQ_SQ");
                objPara[i++] = GetSafeValue(row, "USE_YN");
                objPara[i++] = GetSafeValue(row, "EXPIRE_YN");
				// For one customization the first dummy slot is filled from SIPPY_DUMMY1 instead
				// of DUMMY1; the slot position stays the same.
				objPara[i++] = GetSafeValue(row, customize == CUSTOMIZE.talvetro ? "SIPPY_DUMMY1" : "DUMMY1");	// DUMMY1
                objPara[i++] = GetSafeValue(row, "DUMMY2");
                objPara[i++] = GetSafeValue(row, "DUMMY3");
                objPara[i++] = GetSafeValue(row, "OPTION_STR");
                objPara[i++] = GetSafeValue(row, "TOOL_STR");
                objPara[i++] = GetSafeValue(row, "SPEC_DC");
                objPara[i++] = GetSafeValue(row, "UM_FG");
                objPara[i++] = GetSafeValue(row, "LC_CD");
                objPara[i++] = GetSafeValue(row, "CONF_NB3");
                objPara[i++] = GetSafeValue(row, "BISU_UM");
                objPara[i++] = GetSafeValue(row, "BISUG_AM");
                objPara[i++] = GetSafeValue(row, "BISUV_AM");
                objPara[i++] = GetSafeValue(row, "BISUH_AM");
                objPara[i++] = GetSafeValue(row, "COUNT_RT1");
                objPara[i++] = GetSafeValue(row, "VAT_UM");
                objPara[i++] = GetSafeValue(row, "RCV_NB1");
                objPara[i++] = GetSafeValue(row, "RCV_SQ1");
                objPara[i++] = GetSafeValue(row, "REMARK_DC");
                objPara[i++] = GetSafeValue(row, "BAR_DT");
                objPara[i++] = GetSafeValue(row, "BAR_SQ");
                objPara[i++] = GetSafeValue(row, "QC_NB");
                objPara[i++] = GetSafeValue(row, "QC_SQ");
                objPara[i++] = GetSafeValue(row, "ISUREQ_NB");
                objPara[i++] = GetSafeValue(row, "ISUREQ_SQ");
                objPara[i++] = GetSafeValue(row, "DUE_DT");
                objPara[i++] = GetSafeValue(row, "RENT_QT");
                objPara[i++] = GetSafeValue(row, "RENT_UM");
                objPara[i++] = GetSafeValue(row, "RENT_AM");
                objPara[i++] = GetSafeValue(row, "VAT_AM");
                objPara[i++] = GetSafeValue(row, "HAP_AM");
                objPara[i++] = GetSafeValue(row, "RETURN_DT");
                objPara[i++] = GetSafeValue(row, "MGM_NB");
                objPara[i++] = GetSafeValue(row, "ITEMSET_CD");
                objPara[i++] = GetSafeValue(row, "ISU_NB_ORG");
                objPara[i++] = GetSafeValue(row, "ISU_SQ_ORG");
                objPara[i++] = GetSafeValue(row, "MGMT_CD");
                objPara[i++] = GetSafeValue(row, "PJT_CD");
                // User and machine details are added between the row values, so any new row column
                // must go after them to keep later slots aligned.
                objPara[i++] = IGlobal.InfoUser.UserCode.ToString();
                objPara[i++] = BCL.Util.Common.Functions.GetLocalComputerIP();
                // This slot is always sent as null.
                objPara[i++] = null;                
                objPara[i++] = GetSafeValue(row, "TMP_QT");
                objPara[i++] = GetSafeValue(row, "USE_DEPT_CD");
                objPara[i++] = GetSafeValue(row, "ISU_RT");
				
                objPara[i++] = GetSafeValue(row, "CUST_FG");
                objPara[i++] = GetSafeValue(row, "BVAT_UM");
                objPara[i++] = GetSafeValue(row, "BUNDLE_QT");
                objPara[i++] = GetSafeValue(row, "PIECE_QT");
                objPara[i++] = GetSafeValue(row, "CONVERSION_FACTOR");
                objPara[i++] = GetSafeValue(row, "SET_ADJUST_NB");
                objPara[i++] = GetSafeValue(row, "WEIGHT_QT");
                objPara[i++] = GetSafeValue(row, "WEIGHT_UM");
                objPara[i++] = GetSafeValue(row, "ISU_VOLUME_QT");
                objPara[i++] = GetSafeValue(row, "EXPIRATION_DT");
                objPara[i++] = GetSafeValue(row, "INI_APPLY_RCV_NB");
                objPara[i++] = GetSafeValue(row, "INI_APPLY_RCV_SQ");
                objPara[i++] = GetSafeValue(row, "INI_APPLY_RCV_FG");
                objPara[i++] = GetSafeValue(row, "ICM_RCV_UM");
                objPara[i++] = GetSafeValue(row, "ICM_RCV_AM");
                objPara[i++] = GetSafeValue(row, "UMUNIT_FG");
				// For another customization the CUST_UM slot reads CUST_UM1.
				objPara[i++] = GetSafeValue(row, customize == CUSTOMIZE.welvanor ? "CUST_UM1" : "CUST_UM");	// CUST_UM
                objPara[i++] = GetSafeValue(row, "USER_DEF_EXCH_UM");
                objPara[i++] = GetSafeValue(row, "USER_DEF_EXCH_AM");
                objPara[i++] = GetSafeValue(row, "USER_DEF_EXCHV_AM");
                objPara[i++] = GetSafeValue(row, "USER_DEF_EXCHH_AM");
                objPara[i++] = GetSafeValue(row, "LD_USER_DEF_DC1");
                objPara[i++] = GetSafeValue(row, "LD_USER_DEF_DC2");
                objPara[i++] = GetSafeValue(row, "LD_USER_DEF_DC3");
                objPara[i++] = GetSafeValue(row, "RATE_RT");

                // Slots after the last assignment stay null.
                return i;
            }
            catch (Exception err)
            {
                IGlobal.IMFrame.ShowError(err);
                // On failure objPara stays allocated and may be partly filled.
                return -1;
            }
        }

        /// <summary>
        /// Fills the header procedure's arguments by position, like the line version, and returns
        /// the count or -1.
        /// </summary>
        private int _flexH_MakeParam(out object[] objPara, DataRow row, string sDmlType)
        {
            // Stored Procedure Argument가 변경되면 이 곳도 로직을 변경해야 한다.
			objPara = new object[39];

            try
            {
                // Blank employee, department and division codes are filled from the page's lookup
                // controls. This writes into the row itself before the values are read, so the
                // saved row and the arguments agree.
                if (EmptyIsNull(row["EMP_CD"]) == null)
                    row["EMP_CD"] = oEMP_CD.AControlText;
                if (EmptyIsNull(row["DEPT_CD"]) == null)
                    row["DEPT_CD"] = oDEPT_CD.AControlText;
                if (EmptyIsNull(row["DIV_CD"]) == null)
                    row["DIV_CD"] = oDIV_CD.AControlText;

                int i = 0;

                objPara[i++] = IGlobal.GlobalConfig.CApplication.Language;
                objPara[i++] = GetSafeValue(row, "CO_CD");
                objPara[i++] = sDmlType;
                objPara[i++] = GetSafeValue(row, "ISU_NB");
                objPara[i++] = GetSafeValue(row, "TR_CD");
                objPara[i++] = GetSafeValue(row, "ISU_DT");
                objPara[i++] = GetSafeValue(row, "WH_CD");
                objPara[i++] = GetSafeValue(row, "LC_CD");
                objPara[i++] = GetSafeValue(row, "SO_FG");
                objPara[i++] = GetSafeValue(row, "EXCH_CD");
                objPara[i++] = GetSafeValue(row, "EXCH_RT");
                objPara[i++] = GetSafeValue(row, "LC_YN");
                objPara[i++] = GetSafeValue(row, "EMP_CD");
                objPara[i++] = GetSafeValue(row, "DEPT_CD");
                objPara[i++] = GetSafeValue(row, "DISCNT_RT");
                objPara[i++] = GetSafeValue(row, "DIV_CD");
                objPara[i++] = GetSafeValue(row, "MGMT_CD");
                objPara[i++] = GetSafeValue(row, "PJT_CD");
                objPara[i++] = GetSafeValue(row, "VAT_FG");
                objPara[i++] = GetSafeValue(row, "REMARK_DC");
                objPara[i++] = GetSafeValue(row, "MAP_FG");
                objPara[i++] = GetSafeValue(row, "DUMMY1");
                objPara[i++] = GetSafeValue(row, "DUMMY2");
                objPara[i++] = GetSafeValue(row, "DUMMY3");
                objPara[i++] = GetSafeValue(row, "SHIP_CD");
                objPara[i++] = GetSafeValue(row, "PLN_CD");
                objPara[i++] = GetSafeValue(row, "DISCNT_YN");
                objPara[i++] = GetSafeValue(row, "SHIP_FG");
                objPara[i++] = GetSafeValue(row, "PROC_FG");
                objPara[i++] = GetSafeValue(row, "UMVAT_FG");
                objPara[i++] = IGlobal.InfoUser.UserCode.ToString();
                objPara[i++] = BCL.Util.Common.Functions.GetLocalComputerIP();
                // The null slot and the user/IP slots sit before the last header columns; new
                // columns should be added at the end.
                objPara[i++] = null;				

                objPara[i++] = GetSafeValue(row, "CUST_DT");
				objPara[i++] = GetSafeValue(row, "CUST_DC");
                objPara[i++] = GetSafeValue(row, "USER_DEF_EXCH_CD");
                objPara[i++] = GetSafeValue(row, "USER_DEF_EXCH_RT");
                objPara[i++] = GetSafeValue(row, "YUSIN_FG");
                objPara[i++] = GetSafeValue(row, "CARGE_AM");

                return i;
            }
            catch (Exception err)
            {
                IGlobal.IMFrame.ShowError(err);
                return -1;
            }
        }
        #endregion

		#region Util

		/// <summary>
		/// Returns false only when the user chooses to save and BulkInsertUpdateData fails. No
		/// header grid, nothing to save, or a No answer all return true.
		/// </summary>
		private bool SaveMsgAction()
		{
			if(_flexH == null)
				return true;

			// The check is for the selected header row, and no message is shown during the check
			// itself.
			if(IsSaveData(_flexH.Row, false) != IsSaveType.NOT_SAVE)
			{				
				if(DialogResult.Yes == IGlobal.IMFrame.ShowMsg(Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language , "BBD0210" ,1102, "저장되지 않은 항목이 있습니다.\n\n저장하시겠습니까?"), MessageBoxButtons.YesNo, Msg.IconType.Information))
				{
					// The save covers the selected header row; a failure stops the caller from
					// going on.
					if(!BulkInsertUpdateData(_flexH.Row)) 
						return false;

					return true;
				}

				// Choosing No throws nothing away here; it just lets the caller go on.
				return true;
			}

			return true;
		}

		/// <param name="headerRow">분석행</param>
		/// <param name="bMsg">메세지처리유무.</param>
		private IsSaveType IsSaveData(int headerRow, bool bMsg)
		{
            // Passes the line grid's row count as the third argument.
            return IsSaveData(headerRow, bMsg, _flexD.Rows.Count);
		}

		#endregion

	}
}
