/*
 * Holds customer-specific recalculation and lookup rules for the detail and header grids of
 * BBD0210, plus static value helpers that the rest of the class relies on. Each customizing method
 * first tests a customer code, a key lock code or the customize setting, and returns or does
 * nothing when its rule does not apply, so callers can invoke them unconditionally. Row
 * recalculations read cells through DecParse and the shared calculator and write derived unit
 * prices and amounts back into the same row; some then finish with GetCalc(flex).Calc(row).
 * Lookups call stored procedures through IGlobal.IMFrame.Invoke, passing language and company code
 * as the first two arguments, and copy values from the result rows into the grid. The comparison
 * and parsing helpers treat null and DBNull alike and turn text that cannot be parsed into zero.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Pages.Common;

/// <summary>
/// BPM_TRANSACTION 거래명세서 등록
/// </summary>

namespace Selneza.Asp.Pages.Business
{
    public partial class BBD0210 : Selneza.Asp.Windows.Forms.PageBase
    {
        #region 커스터마이징

        #region private bool CalculateCustomizing0130(FlexGrid flex, int nRow, string sFromColumn)
              /// <summary>
        /// 재계산(오산)
        /// </summary>
        private bool CalculateCustomizing0130(Windows.OneControls.FlexGrids.FlexGrid flex, int nRow, string sFromColumn)
        {
            try
            {
                // Upper-cased so the switch below matches whatever case the caller used for the
                // column name.
                sFromColumn = sFromColumn.ToUpper();

                // A false result tells the caller this method changed nothing for the row.
                if (!m_sCustCode.Equals("0130") || !flex.Cols.Contains("BISU_UM"))
                    return false;

                bool bIsuum = false;
                DataRow row	= flex.GetDataRow(nRow);

                // Every input is read once, before any branch writes the row; branches that change
                // the display or base price also update the local copy (decISUum, decBIsuum), so
                // later lines and the final block use the new value.
                decimal	decSoqt		= IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", DecParse(row["SO_QT"]));
                decimal	decBIsuum	= IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", DecParse(row["BISU_UM"]));
                decimal	decCustAm	= IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "05", DecParse(row["CUST0130_AM"]));
                decimal	decRateSale	= IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "05", DecParse(row["COUNT_RT1"]));
                decimal	decISUum	= IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", DecParse(row["DSP_UM"]));
                decimal	decISUHam	= IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", DecParse(row["ISUH_AM"]));
                // A multiplier of one plus the rate for the header VAT_FG; with a rate of 0.1 it
                // is 1.1, so a gross ISUH_AM of 11000 splits into ISUG_AM 11000 / 1.1 = 10000 and
                // ISUV_AM 1000.
                decimal	decVatRate	= 1 + _calcTab1.GetVatRate(_flexH["VAT_FG"]);

                // An emptied item code stops the recalculation, and the row is reported as not
                // handled.
                if (sFromColumn.Equals("ITEM_CD") && IsEmpty(row["ITEM_CD"]))
                    return false;

                switch (sFromColumn)
                {
                    case "SO_QT"	:
                        // A quantity change keeps every unit price and recomputes only the
                        // amounts; for example SO_QT 3 with DSP_UM 1000 gives ISUH_AM 3000. bIsuum
                        // stays false, so ISU_UM and VAT_UM are left as they are.
                        row["DISCNT_AM"]	= IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", decSoqt * DecParse(row["DISCNT_UM"]));
	                    row["CUST0130_AM"]	= IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", decSoqt * decBIsuum);
	                    row["ISUH_AM"]		= decISUum * decSoqt;
	                    row["ISUG_AM"]		= IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", DecParse(row["ISUH_AM"]) / decVatRate);
	                    // VAT is taken as the remainder, so supply plus VAT always equals the
	                    // gross amount, whatever rounding was applied to ISUG_AM.
	                    row["ISUV_AM"]		= (DecParse(row["ISUH_AM"]) - DecParse(row["ISUG_AM"]));
		                break;

	                case "ITEM_CD"	:
	                case "BISU_UM"	:
                        // For an item or base price change, the base price is fetched again as
                        // VAT_UM of the first row of USP_COMMON_BPM_GET_UM for the item, issue
                        // date and trade group; an empty result or any exception sets it to 0.
                        DataTable dataTable = null;
	                    try
	                    {
                            dataTable = (DataTable)IGlobal.IMFrame.Invoke(
                                "USP_COMMON_BPM_GET_UM",
                                new object[]
                                { 
                                    IGlobal.GlobalConfig.CApplication.Language,
                                    IGlobal.InfoCompany.CompanyCode,
                                    "S1",
                                    "4",
                                    StrParse(row["ITEM_CD"]),
                                    StrParse(_flexH["ISU_DT"]),
                                    null,
                                    "KRW",
                                    null,
                                    StrParse(_flexH["TRGRP_CD"])
                                }
                                );

                            if (dataTable != null && dataTable.Rows.Count > 0)
                                decBIsuum = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", DecParse(dataTable.Rows[0]["VAT_UM"]));
                            else
                                decBIsuum = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", 0);
	                    }
	                    catch (Exception)
	                    {
                            decBIsuum = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", 0);
	                    }

                        row["BISU_UM"]			= decBIsuum;
                        row["CUST0130_AM"]		= IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", decSoqt * decBIsuum);
                        // The unit discount is the base price minus the current display price; for
                        // example base 1200 and DSP_UM 1000 give DISCNT_UM 200 and COUNT_RT1 200 *
                        // 100 / 1200, about 16.67, which is not rounded here.
                        row["DISCNT_UM"]		= decBIsuum - decISUum;
                        // The guard avoids division by zero, and a zero display price yields a
                        // rate of 0 rather than 100.
                        row["COUNT_RT1"]		= decISUum == 0 || decBIsuum == 0 ? 0 : DecParse(row["DISCNT_UM"]) * 100/decBIsuum;
                        row["DISCNT_AM"]		= IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", decSoqt * DecParse(row["DISCNT_UM"]));
                        break;

                    case "COUNT_RT1":
                        // Entering a rate turns it into a unit discount: base 1200 at rate 10
                        // gives DISCNT_UM 120 and DSP_UM 1080, which is stored in both the row and
                        // decISUum so the final block writes the same price.
                        row["DISCNT_UM"]		= IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", decBIsuum * decRateSale * 0.01M);
						row["DISCNT_AM"]		= IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", decSoqt * DecParse(row["DISCNT_UM"]));
						row["DSP_UM"]			= decISUum = decBIsuum - DecParse(row["DISCNT_UM"]);
						row["ISUH_AM"]			= DecParse(row["DSP_UM"]) * decSoqt;
						row["ISUG_AM"]			= IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", DecParse(row["ISUH_AM"]) / decVatRate);
						row["ISUV_AM"]			= DecParse(row["ISUH_AM"]) - DecParse(row["ISUG_AM"]);
                        // Marks that the display unit price changed, so ISU_UM and VAT_UM are
                        // derived again after the switch.
                        bIsuum					= true;
		                break;

                    case "DSP_UM":
						// The gross amount follows price times quantity, and the discount and rate
						// are then derived from the unchanged base price.
						row["ISUH_AM"]		= decISUum * decSoqt;
						row["DISCNT_UM"]	= decBIsuum - decISUum;
	                    row["COUNT_RT1"]	= decBIsuum == 0 ? 0 : DecParse(row["DISCNT_UM"]) * 100 / decBIsuum;
						row["DISCNT_AM"]	= IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", decSoqt * DecParse(row["DISCNT_UM"]));
						row["ISUG_AM"]		= IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", DecParse(row["ISUH_AM"]) / decVatRate);
						row["ISUV_AM"]		= DecParse(row["ISUH_AM"]) - DecParse(row["ISUG_AM"]);
                        bIsuum				= true;
		                break;

	                // An entered gross amount is taken as given and the unit price is worked back
	                // from it: ISUH_AM 5000 with SO_QT 4 gives DSP_UM 1250. With a zero quantity
	                // the display price and bIsuum are left unchanged.
	                case "ISUH_AM"	:
						row["ISUG_AM"]		= IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", DecParse(row["ISUH_AM"]) / decVatRate);
						row["ISUV_AM"]		= DecParse(row["ISUH_AM"]) - DecParse(row["ISUG_AM"]);

						if(decSoqt != 0)
						{
							row["DSP_UM"]	= decISUum = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", DecParse(row["ISUH_AM"]) / decSoqt);
	                        bIsuum			= true;
						}

						row["DISCNT_UM"]	= decBIsuum - decISUum;
	                    row["COUNT_RT1"]	= decISUum == 0 || decBIsuum == 0 ? 0 : DecParse(row["DISCNT_UM"]) * 100 / decBIsuum;
						row["DISCNT_AM"]	= IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", decSoqt * DecParse(row["DISCNT_UM"]));
		                break;

	                // Columns not listed here leave the row untouched.
	                default			:
	                    return false;
                }

				// With UMVAT_FG "1" the display price counts as VAT-inclusive: DSP_UM 1100 at 1.1
				// gives VAT_UM 1100 and ISU_UM 1000. Otherwise it counts as VAT-exclusive: ISU_UM
				// 1100 and VAT_UM 1210.
				if(bIsuum == true)
				{
					row["DSP_UM"] = decISUum;

					if(_flexH["UMVAT_FG"].ToString().Trim().Equals("1")) //단가기준
					{
						row["VAT_UM"] = row["DSP_UM"];

						// Guards the division; with a zero multiplier the VAT-inclusive price is
						// copied as it stands.
						if(decVatRate != 0)
						{
							row["ISU_UM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", EmptyIsZero(row["VAT_UM"]) / decVatRate);
						}
						else
						{
							row["ISU_UM"] = row["VAT_UM"];
						}
					}
					else
					{
						row["ISU_UM"] = row["DSP_UM"];
						row["VAT_UM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", EmptyIsZero(row["ISU_UM"]) * decVatRate);
					}
				}

                return true;
            }
            catch (Exception e)
            {
                // Errors are passed on to the caller.
                throw e;
            }
        }
        #endregion

        #region private void CalculateCustomizingDZS31070_Jalretor...
        /// <summary>
        /// With bRead true the per-unit weight is first reloaded from the item master; otherwise
        /// the stored SITEM_WEIGHT_QT is used. The row weight is the unit weight rounded to 2
        /// places, times quantity, rounded again: 1.234 with SO_QT 3 gives 1.23 * 3 = 3.69.
        /// </summary>
        private void CalculateCustomizingDZS31070_Jalretor(DataRow row, bool bRead) //계산
        {
            try
            {
                // Applies for a "DZS31070" key lock code, or for brabelix only while the first or
                // second tab's detail grid is the current one.
                if (Business.BBD0210.m_strKeyLockCode.StartsWith("DZS31070")
                    || (customize == BBD0210.CUSTOMIZE.brabelix && (this._flexD.Equals(this._flexTab1_D) || this._flexD.Equals(this._flexTab2_D)))
                    )
                {
                    if (bRead)
                        row["SITEM_WEIGHT_QT"] = GetItemWeight(row["ITEM_CD"], false);

                    row["SO_WEIGHT_QT"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal(
                        IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal(
                        EmptyIsZero(row["SITEM_WEIGHT_QT"]), 2, SCalculator.Rfg.ROUND) *
                        EmptyIsZero(row["SO_QT"]), 2, SCalculator.Rfg.ROUND);

                    if (customize == BBD0210.CUSTOMIZE.brabelix)
                    {
                        if (bRead)
                            row["SITEM_WEIGHT_UM"] = GetItemWeight_um(row["ITEM_CD"]);

                        decimal sumWeight = 0;

                        // The sum covers every non-fixed row of the current detail grid, so it
                        // reflects what the grid holds for each row at this moment.
                        for (int ii = this._flexD.Rows.Fixed; ii < this._flexD.Rows.Count; ii++)
                        {
                            sumWeight += EmptyIsZero(this._flexD[ii, "SO_WEIGHT_QT"]);
                        }

                        // The freight amount is total weight times the header weight unit price,
                        // written to the header's current row rather than to a row that is passed
                        // in; for example 3.69 with WQ_UM 1000 gives 3690.
                        this._flexH[this._flexH.Row, "CARGE_AM"] =
                            IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", //적용
                            sumWeight * EmptyIsZero(this._flexH[this._flexH.Row, "WQ_UM"]));
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Fills area and weight unit price for one header row from the first row returned by
        /// USP_BBD0210_STRADE_SELECT for its TR_CD; with no result, those cells keep their values.
        /// WQ_UM is the price that the weight calculation above multiplies by.
        /// </summary>
        private void SetCustomizingDZS31070_Jalretor_Header(int nHeaderRow) //선택, 고객코드
        {
            try
            {
                if (Business.BBD0210.m_strKeyLockCode.StartsWith("DZS31070")
                     || (customize == BBD0210.CUSTOMIZE.brabelix && (this._flexH.Equals(this._flexTab1_H) || this._flexH.Equals(this._flexTab2_H)))
                     )
                {
                    // The check state is captured before the cells are written and set back
                    // afterward; only a checked row is restored, and an unchecked row is left
                    // alone.
                    bool CheckState = false;

                    if (this._flexH.GetCheckState(nHeaderRow) == Windows.OneControls.FlexGrids.CHECK_STATE.CHECKED)
                        CheckState = true;


                    DataTable dt = (DataTable)IGlobal.IMFrame.Invoke(
                        "USP_BBD0210_STRADE_SELECT",
                        new object[]
                    { 
                        IGlobal.GlobalConfig.CApplication.Language,
                        IGlobal.InfoCompany.CompanyCode,
                        StrParse(this._flexH[nHeaderRow, "TR_CD"])
                    }
                    );

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        this._flexH[nHeaderRow, "DUMMY1"] = dt.Rows[0]["AREA_CD"]; //CUST0270_SP 쿼리 수정때문에 AREA_CD 냅두고 DUMMY1에 코드 넣음
                        this._flexH[nHeaderRow, this.CL("AREA_NM")] = dt.Rows[0][this.CL("AREA_NM")];
                        this._flexH[nHeaderRow, "WQ_UM"] = dt.Rows[0]["WQ_UM"];
                    }
                    
                    if (CheckState)
                        this._flexH.SetCheckState(nHeaderRow, Windows.OneControls.FlexGrids.CHECK_STATE.CHECKED);


                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

		#endregion

		#region private void FnCaldatroAuto...
		private void FnCaldatroAuto(Windows.OneControls.FlexGrids.FlexGrid flex, int row)
		{
			try
			{
				// Runs only for miridex, and only once the item, customer flag, price type,
				// partner, VAT flag and date are all filled. Only the first result row is applied.
				if(customize == Business.BBD0210.CUSTOMIZE.miridex
					&& IsNotEmpty(flex[row, "ITEM_CD"])
					&& IsNotEmpty(flex[row, "CUST_FG"])
					&& IsNotEmpty(flex[row, "UM_FG"])
					&& IsNotEmpty(_flexH["TR_CD"])
					&& IsNotEmpty(_flexH["VAT_FG"])
					&& IsNotEmpty(_flexH["ISU_DT"])
					)
				{
					// The row's current UM_FG is passed as the price type filter, so the lookup
					// applies the price type already chosen on the row.
					DataTable dt = FnCaldatroGetData(flex, row, StrParse(flex[row, "UM_FG"]));

                    if (dt.Rows.Count > 0)
                        FnCaldatroSetData(flex, row, dt.Rows[0]);
				}
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 쿼리
		/// </summary>
        private DataTable FnCaldatroGetData(Windows.OneControls.FlexGrids.FlexGrid flex, int row, string sUM_FG)
		{
			// The argument order must match the procedure's parameters listed below; callers pass
			// the row's UM_FG, a typed code, or an empty string when opening the pick list.
			try
			{
				/*
				 * USP_BBD0210_CALDATRO_SELECT
				 * 
				 * 트레이드코드
				 * 환종(부가세포함여부)
				 * 품목코드
				 * 출고일자
				 * 고객구분(0:미등록,1:등록)
				 * 단가유형
				 */
				DataTable dt = (DataTable)IGlobal.IMFrame.Invoke(
					"USP_BBD0210_CALDATRO_SELECT",
					new object[]
					{ 
						IGlobal.GlobalConfig.CApplication.Language,
						IGlobal.InfoCompany.CompanyCode,
						StrParse(_flexH["TR_CD"]),
						StrParse(_flexH["VAT_FG"]),
						StrParse(flex[row, "ITEM_CD"]),
						StrParse(_flexH["ISU_DT"]),
						StrParse(flex[row, "CUST_FG"]),
						sUM_FG
					}
					);


				// The table is returned to the caller as received, without checking it.
				return dt;
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		
		/// <summary>
		/// The price type and both unit prices are written before FnSetCountDanga and Calc run, so
		/// those steps work from the newly applied prices.
		/// </summary>
		private void FnCaldatroSetData(Windows.OneControls.FlexGrids.FlexGrid flex, int row, DataRow srcRow) 
		{
			try
			{
				flex[row, "UM_FG"] = srcRow["UM_FG"];
				flex[row, this.CL("UM_NM")] = srcRow[this.CL("UM_FG_NM")];
				flex[row, "ISU_UM"] = srcRow["UNIT_UM"];
				flex[row, "VAT_UM"] = srcRow["VAT_UM"];
				FnSetCountDanga(row);
				this.GetCalc(flex).Calc(row);
			}
			catch(Exception e)
			{
				throw e;
			}
		}
	
		/// <summary>
		/// A typed code (ByNo) is applied directly from the first match, and no match shows a
		/// warning and cancels the edit. Any other source opens a single-select pick list, and
		/// closing it without OK cancels the edit.
		/// </summary>
		private void FnCaldatroCodeHelp(object sender, Selneza.Asp.Windows.OneControls.FlexGrids.CodeHelpEventArgs e)
		{
			try
			{
				Windows.OneControls.FlexGrids.FlexGrid flex = sender as Windows.OneControls.FlexGrids.FlexGrid;
                if (flex == null)
                {
                    // Senders that are not grids cancel the help request.
                    e.Cancel = true;
                    return;
                }

				DataTable dt = FnCaldatroGetData(flex, e.Row, e.Source == Windows.OneControls.FlexGrids.CodeHelpEnum.ByNo ? StrParse(e.EditValue): string.Empty);

				if(e.Source == Windows.OneControls.FlexGrids.CodeHelpEnum.ByNo)
				{
					if(dt.Rows.Count < 1)
					{
						IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language
							, "BBD0210"
							, 1055
							, "코드가 존재하지 않습니다."), MessageBoxButtons.OK, Windows.Forms.Msg.IconType.Warning);
						e.Cancel = true;
						return;
					}
					FnCaldatroSetData(flex, e.Row, dt.Rows[0]);
				}
				else
				{
					Windows.BpControls.CustomHelpDialog helpDialog = new Windows.BpControls.CustomHelpDialog(dt);
					helpDialog.VisibleNumber = false;
					// The mapped columns, header texts and widths are positional and must stay in
					// the same order and count of five.
					helpDialog.SetColMappingName(new string[]{"UM_FG", this.CL("UM_FG_NM"), "BEFORE_VAT_UM", "MARJIN_UM", "VAT_UM"});
					helpDialog.SetColName(new string[]{
														  LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1488, "코드")
														  ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1489, "단가유형명")
														  ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1024, "단가")
														  ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1490, "마진")
														  ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1527, "적용단가")
													 });
					helpDialog.SetColTextAlign("UM_FG", C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
					helpDialog.SetColTextAlign(this.CL("UM_FG_NM"), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
					helpDialog.SetColTextAlign("UNIT_DC", C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
					helpDialog.SetColTextAlign("BEFORE_VAT_UM", C1.Win.C1FlexGrid.TextAlignEnum.RightCenter);
					helpDialog.SetColTextAlign("MARJIN_UM", C1.Win.C1FlexGrid.TextAlignEnum.RightCenter);
					helpDialog.SetColTextAlign("VAT_UM", C1.Win.C1FlexGrid.TextAlignEnum.RightCenter);
					helpDialog.SetColFormat("BEFORE_VAT_UM", IGlobal.InfoConfig.SFormat.GetSysCode("L", "03"));
					helpDialog.SetColFormat("MARJIN_UM", IGlobal.InfoConfig.SFormat.GetSysCode("L", "03"));
					helpDialog.SetColFormat("VAT_UM", IGlobal.InfoConfig.SFormat.GetSysCode("L", "03"));
					helpDialog.SetColSize(new int[]{50, 100, 90, 80, 100});
					helpDialog.CanMultiSelect = false;
					helpDialog.TitleText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1528, "마진적용단가(부가세포함단가) 도움");

                    if (helpDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Editing is finished before the chosen row is applied, so the grid leaves
                        // edit mode before its cells are written.
                        flex.FlexGridV2.FinishEditing();
                        FnCaldatroSetData(flex, e.Row, helpDialog.DataRow);
                    }
                    else
                        e.Cancel = true;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region private void SetDiscountItemInfoN3100...
		/// <summary>
		/// Entry point for refreshing every detail row; passing a null row list means no row is
		/// filtered out.
		/// </summary>
		private void SetDiscountItemInfoN3100(bool bTR_CD_Changed)
		{
			try
			{
				if (!m_sCustCode.Equals("N3100") || IsEmpty(_flexH["TR_CD"]))
					return;

				this.SetDiscountItemInfoN3100(bTR_CD_Changed, null);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Builds a pipe-delimited item list, such as "A1|B2|" for items A1 and B2, and sends it
		/// with m_sItemCodeReplace, which replaces any "|" inside a code so that codes split apart
		/// correctly.
		/// </summary>
		private void SetDiscountItemInfoN3100(bool bTR_CD_Changed, List<int> rowList)
		{
			try
			{
				if (!m_sCustCode.Equals("N3100") || IsEmpty(_flexH["TR_CD"]))
					return;

				string sItemCd = string.Empty;

                for (int ii = _flexD.Rows.Fixed; ii < _flexD.Rows.Count; ii++)
				{
					if (IsNotEmpty(_flexD[ii, "ITEM_CD"]))
					{
						// A null list selects every row with an item; otherwise only the listed
						// row indexes are included.
						if (rowList == null || rowList.Contains(ii))
							sItemCd += StrParse(_flexD[ii, "ITEM_CD"]).Replace("|", m_sItemCodeReplace) + "|";
					}
				}

                DataTable dt = (DataTable)IGlobal.IMFrame.Invoke(
                    "USP_BBD0210_N3100_SELECT",
					new object[]
					{
						IGlobal.GlobalConfig.CApplication.Language
							, IGlobal.InfoCompany.CompanyCode
							, StrParse(_flexH["TR_CD"])
							, sItemCd
							, m_sItemCodeReplace
					}
					);

                // With no result nothing changes, not even the header discount rate.
                if (dt.Rows.Count < 1)
                    return;

				// The header discount rate is taken from the first result row, and only when the
				// partner changed.
				if(bTR_CD_Changed)
					_flexH["DISCNT_RT"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "05", DecParse(dt.Rows[0]["DISCNT_RT"]));

				for (int ii = _flexD.Rows.Fixed; ii < _flexD.Rows.Count; ii++)
				{
					if (IsNotEmpty(_flexD[ii, "ITEM_CD"]))
					{
						if (rowList == null || rowList.Contains(ii))
						{
							// Single quotes are doubled so the item code stays a literal in the
							// DataTable.Select filter; only the first match is used.
							DataRow[] dataRows = dt.Select(string.Format("ITEM_CD = '{0}'", StrParse(_flexD[ii, "ITEM_CD"]).Replace("'", "''")));
							
							if (dataRows != null && dataRows.Length > 0)
							{
								_flexD[ii, "WEB_DC_UNIT_MGMT"] = dataRows[0]["WEB_DC_UNIT_MGMT"];
								// False keeps the stored base prices, so the discount is applied
								// to BISU_UM and BVAT_UM, not to already discounted prices.
								this.CalculateCustomizingN3100(_flexD, ii, false);
							}
						}							
					}
				}
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Returns false only for other customers, and true for an empty item without calculating.
		/// With bInputDanga true, the current prices become the base. When WEB_DC_UNIT_MGMT is "1",
		/// both prices are recomputed from the base using the header DISCNT_RT, and the row is then
		/// recalculated.
		/// </summary>
		private bool CalculateCustomizingN3100(Windows.OneControls.FlexGrids.FlexGrid flexGrid, int row, bool bInputDanga)
		{
			try
			{
				if(!m_sCustCode.Equals("N3100"))
					return false;

				if(IsEmpty(flexGrid[row, "ITEM_CD"]))
					return true;

				if(bInputDanga)
				{
					flexGrid[row, "BISU_UM"] = flexGrid[row, "ISU_UM"];
					flexGrid[row, "BVAT_UM"] = flexGrid[row, "VAT_UM"];
				}

				if(IsEqual("1", flexGrid[row, "WEB_DC_UNIT_MGMT"]))
				{
					// A rate of 15 gives 0.85, so a base price of 2000 becomes ISU_UM 1700.
					decimal rtn = (100 - DecParse(_flexH["DISCNT_RT"])) * 0.01M;

					flexGrid[row, "ISU_UM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", DecParse(flexGrid[row, "BISU_UM"]) * rtn);
					flexGrid[row, "VAT_UM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", DecParse(flexGrid[row, "BVAT_UM"]) * rtn);
				}
                
                GetCalc(flexGrid).Calc(row);
				return true;
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		#endregion



		#endregion

		#region 공통메서드
		/// <summary>
		/// True when the row's state is none of the listed states; with no states listed it is
		/// always true.
		/// </summary>
		public static bool IsStateNotIn(Windows.OneControls.FlexGrids.FlexGrid flex, int row, params Windows.OneControls.FlexGrids.CHECK_STATE[] checkStates)
		{
			return !IsStateIn(flex, row, checkStates);
		}
		
		/// <summary>
		/// True as soon as the row's check state equals any listed state; an empty list gives
		/// false.
		/// </summary>
		public static bool IsStateIn(Windows.OneControls.FlexGrids.FlexGrid flex, int row, params Windows.OneControls.FlexGrids.CHECK_STATE[] checkStates) 
		{
			try
			{
                bool bFind = false;
				
				Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE checkState = flex.GetCheckState(row);

				foreach(Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE item in checkStates)
				{
					if(checkState == item)
					{
						bFind = true;
						break;
					}
				}

				return bFind;
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		/// <summary>
		/// "I" or "i" gives INSERT through the case-insensitive IsEqual; any other value, null
		/// included, gives MODIFY.
		/// </summary>
		public static string InsMod(object dmlType)
		{
			if (IsEqual("I", dmlType))
			{
				return "INSERT";
			}

			return "MODIFY";
		}
		#region DB_Value
		/// <summary>
		/// Decimal columns give a decimal, with DBNull becoming 0; int columns give the parsed
		/// number as text, with DBNull becoming "0"; other columns give their text, or null when it
		/// is empty. A missing row, name or column gives null, and an exception is shown through
		/// ShowError before null is returned.
		/// </summary>
		public static object DB_Value(DataRow dtRow, string sFieldName)
		{
			try
			{
				if (dtRow != null && sFieldName != null && !sFieldName.Equals(string.Empty) && dtRow.Table.Columns.Contains(sFieldName))
				{
					Type type = dtRow.Table.Columns[sFieldName].DataType;

					if (type.Equals(typeof(decimal)))
					{
						return DecParse(dtRow[sFieldName]);
					}
					else if (type.Equals(typeof(int)))
					{
						return IntParse(dtRow[sFieldName]).ToString();
					}
					else
					{
						if (!dtRow[sFieldName].ToString().Equals(string.Empty))
							return dtRow[sFieldName].ToString();
					}
				}
			}
			catch (Exception e)
			{
				IGlobal.IMFrame.ShowError(e);
			}

			return null;
		}
		#endregion

		public static bool IsNotEqual(object value1, object value2)
		{
			return !IsEqual(value1, value2);
		}

		/// <summary>
		/// True when the value differs from at least one listed value, not from all of them: ("A",
		/// "A", "B") gives true. An empty list gives false.
		/// </summary>
		public static bool IsNotEqual(object value, params object[] valueList)
		{
			try
			{
				foreach (object valueTemp in valueList)
				{
					if (IsNotEqual(value, valueTemp))
					{
						return true;
					}
				}

				return false;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Null and DBNull equal each other. int and decimal compare by value, so 3 equals 3.0m.
		/// Strings compare trimmed and case-insensitively. Any other pairing gives false, such as
		/// "3" against 3.
		/// </summary>
		public static bool IsEqual(object value1, object value2) 
		{
			try
			{
				if (IsNull(value1) && IsNull(value2))
				{
					return true;
				}
				else if (IsNull(value1) || IsNull(value2))
				{
					// One side null or DBNull matches only blank text on the other side: null
					// against "  " is true, but null against 0 is false because "0" is not blank.
					return (IsNull(value1) && value2.ToString().Trim().Length < 1)
						|| (IsNull(value2) && value1.ToString().Trim().Length < 1);
				}
				else
				{
					if ((value1 is decimal || value1 is int) && (value2 is decimal || value2 is int))
					{
						return DecParse(value1).Equals(DecParse(value2));
					}
					else if (value1 is string && value2 is string)
					{
						return StrParse(value1).ToUpper().Equals(StrParse(value2).ToUpper());
					}
					else
					{
						return false;
					}
				}
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// True when any listed value equals the first; an empty list gives false.
		/// </summary>
		public static bool IsEqual(object value, params object[] valueList) 
		{
			try
			{
				foreach (object valueTemp in valueList)
				{
					if (IsEqual(value, valueTemp))
					{
						return true;
					}
				}

				return false;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		#region IsNull
		/// <summary>
		/// V_PROGRAM에서 사용.
		/// </summary>
		internal static bool IsNull(object value)
		{
			// Null and DBNull are the only values counted as null; blank text is not.
			return (value == null || value == System.DBNull.Value);
		}
		#endregion

		#region StrParse
		/// <summary>
		/// Null gives an empty string; DBNull also gives its empty text; any other value gives its
		/// text with surrounding whitespace trimmed.
		/// </summary>
		public static string StrParse(object value)
		{
			if (value == null)
			{
				return string.Empty; 
			}
			else
			{
				return value.ToString().Trim();
			}
		}
		#endregion

		#region DecParse
		/// <summary>
		/// The value must not be null, since ToString is called on it. Text such as "12.5" parses
		/// as a decimal; DBNull, blanks or letters give 0.
		/// </summary>
		public static decimal DecParse(object value)
		{
			decimal decValue = 0;

			if (!decimal.TryParse(value.ToString(), out decValue))
				return 0;
			else
				return decValue;
		}
		#endregion

		#region IntParse
		/// <summary>
		/// The value must not be null. Decimal text such as "12.5" is rejected by int.TryParse and
		/// gives 0, not 12.
		/// </summary>
		public static int IntParse(object value)
		{
			int intValue = 0;

			if (!int.TryParse(value.ToString(), out intValue))
				return 0;
			else
				return intValue;
		}
		#endregion

		#region IsEmpty, IsNotEmpty
		/// <summary>
		/// Null, DBNull and whitespace-only text all count as empty.
		/// </summary>
		public static bool IsEmpty(object objData)
		{
			return (objData == null 
				|| objData == System.DBNull.Value
				|| objData.ToString().Trim().Equals(string.Empty));
		}

		public static bool IsNotEmpty(object objData)
		{
			return !IsEmpty(objData);
		}
		#endregion

		#region GetColNameDataRow
		/// <summary>
		/// objFlex must be a FlexGrid; the name of column col and the bound row for row are
		/// returned together.
		/// </summary>
		public static void GetColNameDataRow(object objFlex, int col, int row, out string sColName, out DataRow dataRow)
		{
			try
			{
				sColName = ((Windows.OneControls.FlexGrids.FlexGrid)objFlex).Cols[col].Name;
				dataRow = ((Windows.OneControls.FlexGrids.FlexGrid)objFlex).GetDataRow(row);
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		#endregion

		#region 품목명
		/// <summary>
		/// Reads WIDTH_QT from the item master and passes it through the calculator; with
		/// isZero2One a zero result becomes 1.
		/// </summary>
		private decimal GetItemWidth(object itemCode, bool isZero2One)
		{
			try
			{
				decimal rtn = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", DecParse(GetItemData(itemCode, "WIDTH_QT")));

                if (rtn == 0 && isZero2One)
                    rtn = 1;

                return rtn;
			}
			catch(Exception e)
			{
				throw e;
			}
		}

        /// <summary>
        /// Same pattern for WEIGHT_QT; a missing weight gives 0 unless isZero2One turns it into 1.
        /// </summary>
        private decimal GetItemWeight(object itemCode, bool isZero2One)
		{
			try
			{
                decimal rtn = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", DecParse(GetItemData(itemCode, "WEIGHT_QT")));

                if (rtn == 0 && isZero2One)
                    rtn = 1;

                return rtn;
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Same pattern for VOLUME_QT.
		/// </summary>
		private decimal GetItemVolume(object itemCode, bool isZero2One) 
		{
			try
			{
				decimal rtn = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", DecParse(GetItemData(itemCode, "VOLUME_QT")));

                if (rtn == 0 && isZero2One)
                    rtn = 1;

				return rtn;
			}
			catch(Exception e)
			{
				throw e;
			}
		}

        /// <summary>
        /// Returns the item's weight unit text through EmptyIsNull.
        /// </summary>
        private string GetItemWeight_um(object itemCode)
        {
            return EmptyIsNull(GetItemData(itemCode, "WEIGHT_UM"));
        }

		/// <summary>
		/// Trims the item code and hands it with the column name to BPM_SITEM_HELP.GetItemDataAll.
		/// </summary>
		private object GetItemData(object itemCode, string sColumn) 
		{
			try
			{
                return Common.BPM.BPM_SITEM_HELP.GetItemDataAll(StrParse(itemCode), sColumn);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

        #endregion
        #endregion
    }
}
