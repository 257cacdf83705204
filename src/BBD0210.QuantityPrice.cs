/*
 * Keeps the quantity, unit-price and amount columns of page BBD0210's detail grids consistent with
 * each other. The Match methods and CalcUSER_DEF_EXCH_RT each read one detail row through _flexD
 * and derive one column from another, using UNITCHNG_NB or, for elvetra and LORBENIX,
 * SITEM_WIDTH_QT. They write the result back only when it differs from the stored value. SetUnitUm
 * fetches a price for a row, then passes the row through customer-specific routines and the grid
 * calculator; the first routine that reports it handled the row ends the chain.
 * ChangeControlsByTabChanged decides which tab's grids _flexH, _flexD and oneGridD point to, so
 * most methods act on the last selected tab.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;


using Selneza.BCL.Util;
using Selneza.BCL.Util.ICube;
using Selneza.BCL.Windows.Controls;

using Selneza.Asp.Pages.Common;

using Selneza.Asp.Pages.Common.BPM;

namespace Selneza.Asp.Pages.Business
{
	public partial class BBD0210 : Selneza.Asp.Windows.Forms.PageBase
	{

        /// <summary>
        /// Recomputes ISU_QT for the row from SO_QT, then runs IcmAcceptQty and refreshes which
        /// cells are editable through oneGrid_EnableByFlexCode. The returned flag is the requeue
        /// value that IcmAcceptQty sets, and CalcUSER_DEF_EXCH_RT passes it on to its own caller.
        /// </summary>
        private bool MatchISU_QT(int row)
        {
            try
            {
                DataRow dr = _flexD.GetDataRow(row);

                // For elvetra and LORBENIX, ISU_QT is SO_QT divided by SITEM_WIDTH_QT. For other
                // customers it is SO_QT multiplied by UNITCHNG_NB. Example: SO_QT 10 with
                // UNITCHNG_NB 12 gives ISU_QT 120.
                decimal calc_qt = 0m, factor = 0m;
                if (customize == CUSTOMIZE.elvetra || customize == CUSTOMIZE.LORBENIX)
                {
                    factor = EmptyIsZero(dr["SITEM_WIDTH_QT"]);
                    // An empty or zero width would cause a division by zero, so it counts as 1;
                    // e.g. SO_QT 10 with an empty SITEM_WIDTH_QT gives ISU_QT 10.
                    factor = factor == 0 ? 1 : factor;
                    calc_qt = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", EmptyIsZero(dr["SO_QT"]) / factor);

                }
                else
                {
                    factor = EmptyIsZero(dr["UNITCHNG_NB"]);
                    factor = factor == 0 ? 1 : factor;
                    calc_qt = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", EmptyIsZero(dr["SO_QT"]) * factor);
                }


                // The stored value goes through DecParse before the comparison, so a cell that
                // already holds the same number is left untouched.
                if (DecParse(dr["ISU_QT"]) != calc_qt)
                {
                    dr["ISU_QT"] = calc_qt;
                }
                bool requeue = false;
                // IcmAcceptQty runs after ISU_QT is written so it sees the new quantity, and its
                // out flag becomes this method's result.
                IcmAcceptQty(row, out requeue);
                oneGrid_EnableByFlexCode(dr);
                return requeue;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Recomputes DSP_UM from CUST_UM multiplied by UNITCHNG_NB. The result always returns false.
        /// </summary>
        private bool MatchDSP_UM(int row)
        {
            try
            {
                DataRow dtRow = _flexD.GetDataRow(row);


                decimal factor = EmptyIsZero(dtRow["UNITCHNG_NB"]);
                // An empty or zero UNITCHNG_NB counts as 1.
                factor = factor == 0 ? 1 : factor;
                // Uses the same "03" rounding setting as MatchCUST_UM, which converts in the
                // opposite direction; e.g. CUST_UM 500 with UNITCHNG_NB 12 gives DSP_UM 6000.
                decimal calc_um = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", EmptyIsZero(dtRow["CUST_UM"]) * factor);


                if (DecParse(dtRow["DSP_UM"]) != calc_um)
                {
                    dtRow["DSP_UM"] = calc_um;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inverse of MatchDSP_UM: CUST_UM is DSP_UM divided by UNITCHNG_NB, and an empty or zero
        /// factor counts as 1 to avoid dividing by zero. For example, DSP_UM 6000 with UNITCHNG_NB
        /// 12 gives CUST_UM 500. Always returns false.
        /// </summary>
        private bool MatchCUST_UM(int row)
        {
            try
            {
                DataRow dtRow = _flexD.GetDataRow(row);


                decimal factor = EmptyIsZero(dtRow["UNITCHNG_NB"]);
                factor = factor == 0 ? 1 : factor;
                decimal calc_um = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", EmptyIsZero(dtRow["DSP_UM"]) / factor);

                if (DecParse(dtRow["CUST_UM"]) != calc_um)
                {
                    dtRow["CUST_UM"] = calc_um;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Recomputes SO_QT from ISU_QT, then applies the sale-pack rule through
        /// BPM_PackQt.GetSalePackQt. This is the reverse direction of MatchISU_QT: for elvetra and
        /// LORBENIX, ISU_QT is multiplied by the width, and for other customers it is divided by
        /// UNITCHNG_NB.
        /// </summary>
        private bool CalcUSER_DEF_EXCH_RT(int row)
        {
            try
            {

                DataRow dtRow = _flexD.GetDataRow(row);
                decimal so_qt = DecParse(_flexH["SO_QT"]);
                decimal calc_qt = 0m;
                if (customize == CUSTOMIZE.elvetra || customize == CUSTOMIZE.LORBENIX)
                {
                    decimal pack_qt = EmptyIsZero(dtRow["SITEM_WIDTH_QT"]);
                    pack_qt = pack_qt == 0 ? 1 : pack_qt;
                    decimal calc2_qt = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", EmptyIsZero(dtRow["ISU_QT"]) * pack_qt);
                    // GetSalePackQt receives the row's PACK_SO_QT and PACK_SO_RT together with the
                    // converted quantity, and its result, not the plain conversion, becomes SO_QT.
                    calc_qt = BPM_PackQt.GetSalePackQt(dtRow["PACK_SO_QT"], dtRow["PACK_SO_RT"], calc2_qt);

                }
                else
                {
                    decimal pack_qt = EmptyIsZero(dtRow["UNITCHNG_NB"]);
                    pack_qt = pack_qt == 0 ? 1 : pack_qt;
                    // Example: ISU_QT 120 with UNITCHNG_NB 12 gives 10 before the pack rule is
                    // applied; an empty or zero factor counts as 1.
                    decimal calc2_qt = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", EmptyIsZero(dtRow["ISU_QT"]) / pack_qt);
                    calc_qt = BPM_PackQt.GetSalePackQt(dtRow["PACK_SO_QT"], dtRow["PACK_SO_RT"], calc2_qt);
                }


                if (DecParse(dtRow["SO_QT"]) != calc_qt)
                {
                    dtRow["SO_QT"] = calc_qt;
                }
                bool requeue = false;
                // When sale-pack control is on, ISU_QT is recomputed forward from the new SO_QT
                // through MatchISU_QT, which also runs IcmAcceptQty; otherwise requeue stays
                // false.
                if (BPM_PackQt.IsSalePackQtControled)
                {
                    requeue = MatchISU_QT(row);
                }
                oneGrid_EnableByFlexCode(dtRow);

                // The customer-specific recalculation runs last, after SO_QT and the editable
                // state are settled.
                CalculateCustomizingDZS31070_Jalretor(dtRow, false);

             


                return requeue;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #region Data 로직 처리 유전

        /// <summary>
        /// 공백이면 null, 아니면 Check된 Value값 출력. 
        /// CheckNotSpace + value값이 String인 Convert
        /// </summary>
        /// <param name="value">체크될 값(object Type)</param>
        /// <returns>체크된 value값(string Type)</returns>
        public string EmptyIsNull(object value)
        {
            // DBNull.Value converts to an empty string, so a database null also returns null.
            if (value != null && value.ToString() != string.Empty)
                return value.ToString();
            return null;
        }

        /// <summary>
        /// 공백이면 0, 아니면 Check된 Value값 출력
        /// </summary>
        /// <param name="value">체크될 값(object Type)</param>
        /// <returns>체크된 value값(decimal Type)</returns>
        public decimal EmptyIsZero(object value)
        {
            // decimal.Parse uses the current culture and throws FormatException on non-numeric
            // text such as "abc"; DBNull.Value converts to an empty string and so yields 0.
            return decimal.Parse(value == null || value.ToString() == string.Empty ? "0" : value.ToString());
        }

        #endregion

		/// <summary>
		/// Binds a copy of the table, so later changes to dt do not reach the combo. The table must
		/// have FLAG_CD and FLAG_NM columns, and SelectedIndex -1 leaves nothing selected after
		/// binding.
		/// </summary>
		private void MakeFromDataTableToCombo(DataTable dt, L_Combo lCombo)
		{
            lCombo.DataSource = dt.Copy();
																
            lCombo.ValueMember = "FLAG_CD";
			lCombo.DisplayMember = "FLAG_NM";
			lCombo.SelectedIndex = -1;
            
              
		}

		/// <summary>
		/// Switches the page to tab tabIndex. If a tab was already active, SaveMsgAction runs
		/// first. Then _flexH, _flexD and oneGridD are pointed at the new tab's grids, m_strMAP_FG
		/// and the apply buttons are set, and the index is saved to the ini file.
		/// </summary>
		private void ChangeControlsByTabChanged(int tabIndex)
		{
			try
			{
				// Selecting the tab that is already active does nothing, so no save prompt
				// appears.
				if(m_nSelectedTabIdx == tabIndex)
					return;

				// A negative m_nSelectedTabIdx means no tab was active yet, so there is nothing to
				// save. If SaveMsgAction returns false, the tab control goes back to the old tab
				// and nothing else changes.
				if(m_nSelectedTabIdx >= 0)
				{
					if (!SaveMsgAction())
					{
						_tabMain.SelectedIndex = m_nSelectedTabIdx;
						return;
					}
				}

                if(_tabMain.SelectedIndex != tabIndex)
				    _tabMain.SelectedIndex = tabIndex;

				// tips
				System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
				Selneza.Asp.Pages.Common.Disposer.Add(this, toolTip);

				// Each button slot keeps its function key in the tool tip (F6 for buttonVS1, F7
				// for buttonVS2, F8 for buttonVS3). Its caption and Name code, such as LDELIVER,
				// change per tab and per setting.
				switch(tabIndex)
				{
					case 0:
						m_strMAP_FG  = "0";

						_flexH  = _flexTab1_H;
						_flexD = _flexTab1_D;
						oneGridD = oneGridTab1;

                        // On tab 0, when the key-lock code begins with DZS32822 and individual
                        // costing is on, two buttons appear: retroactive delivery apply on F6 and
                        // delivery apply on F7. Otherwise only delivery apply appears, on F6.
                        if (m_strKeyLockCode.StartsWith("DZS32822") && IcmHelp.IndividualCostMethod > 0)
                        {
                            // 개별원가
                            // 출고(소급)적용
                            buttonVS1.Show();
                            buttonVS1.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1293, "출고(소급)적용");
                            buttonVS1.Name = "LDELIVER_REFRESH_DZS32822";
                            toolTip.SetToolTip(buttonVS1, buttonVS1.Text + "[F6]");
                            // 출고적용
                            buttonVS2.Show();
                            buttonVS2.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1095, "출고적용");
                            buttonVS2.Name = "LDELIVER";
                            toolTip.SetToolTip(buttonVS2, buttonVS2.Text + "[F7]");
                            buttonVS3.Hide();
                        }
                        else
                        {
                            buttonVS1.Show();
                            buttonVS1.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1095, "출고적용");
                            buttonVS1.Name = "LDELIVER";
                            toolTip.SetToolTip(buttonVS1, buttonVS1.Text + "[F6]");
                            buttonVS2.Hide();
                            buttonVS3.Hide();
                        }

                        _btnN5918.Hide();
                        break;

					case 1:
					case 2:
						m_strMAP_FG  = tabIndex == 1 ? "1" : "4";

						_flexH = tabIndex == 1 ? _flexTab2_H : _flexTab3_H;
						_flexD = tabIndex == 1 ? _flexTab2_D : _flexTab3_D;
						oneGridD = tabIndex == 1 ? oneGridTab2 : oneGridTab3;

						buttonVS1.Show();	

						switch(tabIndex)
						{
							case 1:
								// 의뢰/주문-유상사급적용(lisu_req,lso_lsal_req)
								buttonVS1.Text = m_bSysCfg41 ? LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1096, "의뢰적용") : LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1097, "주문적용");						
								// With m_bSysCfg41 set, buttonVS1 applies requests (LISU_REQ);
								// otherwise it applies orders (LSO_LSAL_REQ).
								buttonVS1.Name = m_bSysCfg41 ? "LISU_REQ" : "LSO_LSAL_REQ";
								toolTip.SetToolTip(buttonVS1, buttonVS1.Text + "[F6]");

								// The bulk order button buttonVS2 appears only when m_bSysCfg41 is
								// off and individual costing is off.
								if( m_bSysCfg41 || tabIndex == 2)
								{
									buttonVS2.Hide();
								}
								else if (IcmHelp.IndividualCostMethod > 0)
                                {
                                    buttonVS2.Hide();
                                }
                                else
                                {
                                    buttonVS2.Show();
                                    buttonVS2.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1099, "주문일괄적용");
                                    buttonVS2.Name = "BULK_LSO";
                                    toolTip.SetToolTip(buttonVS2, buttonVS2.Text + "[F7]");
                                }

								// The inspection apply button buttonVS3 on tab 1 depends only on
								// m_bSysCfg45; tabs 0 and 2 always hide it.
								if(m_bSysCfg45)
								{
									buttonVS3.Show();
									buttonVS3.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1100, "검사적용");
									buttonVS3.Name = "LQC_ISU";
									toolTip.SetToolTip(buttonVS3, buttonVS3.Text + "[F8]");
								}
								else
								{
									buttonVS3.Hide();
								}

                                // _btnN5918 is shown only on tab 1 for talvetro; every other
                                // branch hides it.
                                if (customize == CUSTOMIZE.talvetro)
                                {
                                    _btnN5918.Show();
                                }
                                else
                                {
                                    _btnN5918.Hide();
                                }
                                break;

							case 2:
								// 조달/사급-유상사급적용(lso_lsal_req)			
								buttonVS1.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1294, "유상사급적용");
								buttonVS1.Name = "LSO_LSAL_REQ";
								toolTip.SetToolTip(buttonVS1, buttonVS1.Text + "[F6]");

								buttonVS2.Hide();
								buttonVS3.Hide();

                                _btnN5918.Hide();
                                break;
						}

						break;
				}

				// The index is stored only after a completed switch and written under
				// MAIN_TAB_SELECTED, so a declined save prompt keeps the old value.
				m_nSelectedTabIdx  = tabIndex;
				m_iniReader.Write("MAIN_TAB_SELECTED", m_nSelectedTabIdx);
			}
			catch(Exception ex)
			{
				// Errors are reported through ShowError and are not passed to the caller.
				IGlobal.IMFrame.ShowError(ex);
			}
		}

        /// <summary>
        /// Recomputes ISUG_AM, ISUV_AM and ISUH_AM for one row from its unit price and SO_QT, and
        /// copies that price into DSP_UM. The header's UMVAT_FG decides the direction. Example with
        /// a VAT rate of 0.1: with flag "0", ISU_UM 1000 and SO_QT 3 give 3000, 300 and 3300. With
        /// flag "1", VAT_UM 1100 and SO_QT 3 give ISUH_AM 3300, ISUG_AM 3000 and ISUV_AM 300. Any
        /// other flag changes nothing except adding the column.
        /// </summary>
        public void CalculateGAM_VAM_HAM_DZS32822(object dataRow, object hDataRow, Selneza.Asp.Windows.Base.SCalculator.Rfg rfg)
        {
            try
            {
                System.Data.DataRow hDr = (System.Data.DataRow)hDataRow;

                // The VAT rate comes from the current _flexH row, while UMVAT_FG comes from the
                // hDataRow passed in.
                decimal vat_rt = _calcTab1.GetVatRate(_flexH["VAT_FG"]);
                string umvat_fg = hDr["UMVAT_FG"].ToString();

                System.Data.DataRow dr = (System.Data.DataRow)dataRow;

                // Adds DSP_UM to the row's table when it is missing, so the assignments below do
                // not fail on tables built without it.
                if (!dr.Table.Columns.Contains("DSP_UM"))
                    dr.Table.Columns.Add("DSP_UM", typeof(decimal));

                if (umvat_fg == "0")
                {
                    dr["DSP_UM"] = dr["ISU_UM"];

                    dr["ISUG_AM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", EmptyIsZero(dr["ISU_UM"]) * EmptyIsZero(dr["SO_QT"]), rfg);
                    dr["ISUV_AM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", EmptyIsZero(dr["ISUG_AM"]) * vat_rt, rfg);
                    dr["ISUH_AM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", EmptyIsZero(dr["ISUG_AM"]) + EmptyIsZero(dr["ISUV_AM"]), rfg);
                }
                else if (umvat_fg == "1")
                {
                    dr["DSP_UM"] = dr["VAT_UM"];

                    dr["ISUH_AM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", EmptyIsZero(dr["VAT_UM"]) * EmptyIsZero(dr["SO_QT"]), rfg);
                    // ISUV_AM is taken as the remainder, so the two parts add up to ISUH_AM
                    // instead of each being rounded from the rate separately.
                    dr["ISUG_AM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", EmptyIsZero(dr["ISUH_AM"]) / (decimal.Add(vat_rt, 1)), rfg);
                    dr["ISUV_AM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", EmptyIsZero(dr["ISUH_AM"]) - EmptyIsZero(dr["ISUG_AM"]), rfg);
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }

		/// <summary>
		/// Looks up the unit price for detail row r, then runs the customer-specific rules and the
		/// amount calculation. miridex skips all of it.
		/// </summary>
		public void SetUnitUm(int r)
		{
			try
			{
                if (customize == CUSTOMIZE.miridex)
                {
                    return;
                }
		 
				// A row index inside the fixed rows, such as -1, falls back to the grid's current
				// row.
				if (r < _flexD.Rows.Fixed)   //행으로 넘어오지 않는다면...
					r = _flexD.Row;

				// Prices use the header row currently selected in _flexH.
				DataRow hDataRow = _flexH.GetDataRow(_flexH.Row);
				DataRow dtRow = _flexD.GetDataRow(r);

				if (_flexD.Equals(_flexTab1_D))
				{
                    // Customer code N2271 on tab 0 uses its own price routine and skips everything
                    // below.
                    if (m_sCustCode.Equals("N2271"))
                    {
                        SetUnitUmN2271(hDataRow, dtRow, false);
                        return;
                    }
                }

				// With sale price flag 5 and SaleBeforePriceQt 1, the row's price comes from
				// USP_BBD0210_SELECT_BEFORE_DANGA rather than from BPM_UnitPrice.GetSalePrice.
				if (BPM_UnitPrice.EqualToSalePriceFg(5) && BPM_UnitPrice.SaleBeforePriceQt == 1)
				{
					#region 이전단가
					// The department is passed only at grant level 3 or above and the employee
					// only at level 4, with null otherwise; an empty SO_FG is sent as "0".
					object[] par7 = new object[8]
					 {
						 //[0]SessionLanguage
						 IGlobal.GlobalConfig.CApplication.Language,                                                               
						 //[1]COMPANY_CODE
						 IGlobal.InfoCompany.CompanyCode,    
						 //[2]DIV_CD
						 this.oDIV_CD.AControl.Text.ToString(),    
						 //[3]DEPT_CD
						 m_nGlobalGrant >= 3 ? this.oDEPT_CD.AControl.Text.ToString() : null, 
						 //[4]EMP_CD
						 m_nGlobalGrant == 4 ? this.oEMP_CD.AControl.Text.ToString() : null,			
						 //[5]TR_CD
						 hDataRow["TR_CD"].ToString(),   
						 //[6]ITEM_CD
						 dtRow["ITEM_CD"].ToString(),
						 //[7]SO_FG(SALEUNIT)
						 string.IsNullOrEmpty(hDataRow["SO_FG"].ToString()) ? "0" : hDataRow["SO_FG"].ToString()
					 };

					DataTable dts7 = (DataTable)IGlobal.IMFrame.Invoke("USP_BBD0210_SELECT_BEFORE_DANGA", par7);

					// Prices are copied only when exactly one row comes back; zero or several rows
					// leave ISU_UM and VAT_UM as they were. BISU_UM and BVAT_UM receive the same
					// values.
					if (dts7.Rows.Count == 1)
					{
                        dtRow["BISU_UM"] = dtRow["ISU_UM"] = dts7.Rows[0]["ISU_UM"];
                        dtRow["BVAT_UM"] = dtRow["VAT_UM"] = dts7.Rows[0]["VAT_UM"];
					}
					#endregion
				}
				else
				{
					// Elements [0] and [1] of the result are read below, so GetSalePrice must
					// return at least two.
					object[] PriceInfomation = BPM_UnitPrice.GetSalePrice(
						   dtRow["ITEM_CD"]//품목
						 , hDataRow["ISU_DT"]//일자
						 , hDataRow["TR_CD"]//거래처
						 , m_strKRW//통화
						 , hDataRow["VAT_FG"]//부가세포함여부
						 , dtRow["UM_FG"]//단가형태
						 );

					if (customize == CUSTOMIZE.valvalin && (_flexD.Equals(_flexTab1_D) || _flexD.Equals(_flexTab2_D)))
					{
						// When UMVAT_FG is "1", valvalin takes element [1] of the price result, the
						// one written to VAT_UM elsewhere. Otherwise it takes element [0], and its
						// own recalculation replaces the standard one.
						if (_flexH[_flexH.Row, "UMVAT_FG"].ToString() == "1")
						dtRow["USER_DEF_EXCH_UM"] = PriceInfomation[1].ToString();
					    else
					    dtRow["USER_DEF_EXCH_UM"] = PriceInfomation[0].ToString();

						// The column index tells CalculateCustomizing36897_KOR which cell changed;
						// on this path ISU_UM and VAT_UM are not filled from the price result.
						CalculateCustomizing36897_KOR(r, _flexD.Cols["USER_DEF_EXCH_UM"].Index);
					}
					else
					{
                        dtRow["BISU_UM"] = dtRow["ISU_UM"] = PriceInfomation[0].ToString();
                        dtRow["BVAT_UM"] = dtRow["VAT_UM"] = PriceInfomation[1].ToString();
					}
				}

				// From here each routine can claim the row: when SetPelvinorDanga,
				// CalculateCustomizing0130 or CalculateCustomizingN3100 returns true, every later
				// step is skipped, including GetCalc(...).Calc. FnSetCountDanga always runs before
				// the last two.
				if(SetPelvinorDanga(dtRow,true))
					return;

				FnSetCountDanga(dtRow);

				if (CalculateCustomizing0130(_flexD, r, "DSP_UM"))
					return;

				if (CalculateCustomizingN3100(_flexD, r, true))
					return;


				GetCalc(_flexD).Calc(dtRow);
				  
				
				// Only 에이스 on tabs 0 and 1 continues to the customer price lookup below.
				if (_flexD.Equals(this._flexTab3_D) || customize != CUSTOMIZE.에이스)
					return;

				object[] objPackParam0855 = new object[]{
					IGlobal.GlobalConfig.CApplication.Language,
					IGlobal.InfoCompany.CompanyCode,
					StrParse(dtRow["ITEM_CD"]),
					StrParse(hDataRow["TR_CD"]),
					this.m_strKRW        
				 };

				DataTable dtCust0855 = (DataTable)IGlobal.IMFrame.Invoke("USP_BBD0210_BY_UM_N5857_SELECT", objPackParam0855);

				if (dtCust0855 != null && dtCust0855.Rows.Count > 0)
				{
					// When the lookup returns no rows, CUST_UM keeps its old value, yet
					// CalculateCustomizingN5857_AM still runs on it.
					if (hDataRow["UMVAT_FG"].ToString() == "1")
						dtRow["CUST_UM"] = EmptyIsZero(dtCust0855.Rows[0]["CUST_CLSVAT_UM"]);
					else
                        dtRow["CUST_UM"] = EmptyIsZero(dtCust0855.Rows[0]["CUST_CLS_UM"]);
                }

				CalculateCustomizingN5857_AM(_flexD, r, "CUST_UM", true);
			}
			catch(Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
			}
		}

	   
        /// <summary>
        /// Sets a row's prices as a percentage of an item's base price. CUST_UM1 takes SALE_UM or
        /// SALEVAT_UM according to UMVAT_FG, and ISU_UM or VAT_UM becomes CUST_UM1 × rate_rt / 100.
        /// The other price is derived with the sale VAT rate. Example with UMVAT_FG "0" and VAT
        /// rate 0.1: SALE_UM 2000 and rate_rt 80 give ISU_UM 1600 and VAT_UM 1760. A null itemRow
        /// sets CUST_UM1 to 0, which makes both prices 0.
        /// </summary>
        private void CalculateCustomizingN5825(DataRow dtRow, DataRow itemRow, decimal rate_rt)
        {
            try
            {
                if (dtRow == null)
                    return;

                string vat_fg = _flexH[_flexH.Row, "VAT_FG"].ToString();
                string umvat_fg = _flexH[_flexH.Row, "UMVAT_FG"].ToString();

                if (itemRow == null)
                    dtRow["CUST_UM1"] = 0;
                else
                    dtRow["CUST_UM1"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", (umvat_fg == "0" ? DecParse(itemRow["SALE_UM"]) : DecParse(itemRow["SALEVAT_UM"])));
                // RATE_RT is stored even without an item row, so the rate stays on the row for the
                // next recalculation.
                dtRow["RATE_RT"] = rate_rt;

                if (umvat_fg == "0")
                {
                    dtRow["ISU_UM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", EmptyIsZero(dtRow["CUST_UM1"]) * rate_rt / 100);
                    dtRow["VAT_UM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", DecParse(dtRow["ISU_UM"]) * (decimal.Add(BPM_Functions.Get_COMMON_BPM_GET_SALE_VAT_RT(vat_fg), 1)));
                }
                else if (umvat_fg == "1")
                {
                    dtRow["VAT_UM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", EmptyIsZero(dtRow["CUST_UM1"]) * rate_rt / 100);
                    dtRow["ISU_UM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", DecParse(dtRow["VAT_UM"]) / (decimal.Add(BPM_Functions.Get_COMMON_BPM_GET_SALE_VAT_RT(vat_fg), 1)));
                }

                // A UMVAT_FG other than "0" or "1" leaves ISU_UM and VAT_UM unchanged, but the
                // row's amounts are still recalculated.
                GetCalc(_flexD).Calc(dtRow);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Walks every detail row of tab 0 directly, whichever tab is active. When isUMVAT_FG is
        /// true, each row's item is looked up again and repriced through CalculateCustomizingN5825;
        /// otherwise the row is only recalculated.
        /// </summary>
        private void CalculateCustomizingN5825_All(DataRow row, bool isUMVAT_FG)
        {
            try
            {
                Selneza.Asp.Pages.Common.BPM.BPM_SITEM_HELP item_help = null;
                DataRow dtRow = null;

                DataRow row2 = null;
                for (int i = _flexTab1_D.Rows.Fixed; i < _flexTab1_D.Rows.Count; i++)
                {
                    // CalcAllMsgShow is called for every row, including skipped ones, and
                    // CalcAllMsgClose runs once after the loop or on failure.
                    GetCalc(_flexTab1_D).CalcAllMsgShow(i, _flexTab1_D);
                    // A checked row (enabled or disabled) is skipped when none of the grid's
                    // NotNull columns holds a value. A checked row with at least one of them
                    // filled is processed, and unchecked rows are always processed.
                    if (_flexTab1_D.EqualCheckState(i, CHECK_STATE.ENABLECHK) || _flexTab1_D.EqualCheckState(i, CHECK_STATE.DISABLECHK))
                    {
                        if (_flexTab1_D.DataChecker.NotNull != null && _flexTab1_D.DataChecker.NotNull.Count > 0)
                        {
                            bool continueLoop = true;
                            foreach (string columnName in _flexTab1_D.DataChecker.NotNull)
                            {
                                if (_flexTab1_D.Cols.Contains(columnName) && _flexTab1_D[i, columnName] != null && _flexTab1_D[i, columnName].ToString().Length > 0)
                                {
                                    continueLoop = false;
                                    break;
                                }
                            }

                            if (continueLoop)
                                continue;
                        }
                    }

                    row2 = _flexTab1_D.GetDataRow(i);

                    if (isUMVAT_FG)
                    {
                        dtRow = null;
                        //그리드의 itemcode로 해당 품목의 단가코드를 사오기 위해...
                        item_help = new BPM_SITEM_HELP(row2["ITEM_CD"].ToString());
                        if (item_help.CodeSearch() == System.Windows.Forms.DialogResult.OK)
                        {
                            if (item_help.SelectedDataRows != null && item_help.SelectedDataRows.Length > 0)
                            {
                                dtRow = item_help.SelectedDataRows[0];
                            }
                        }

                        // Each row keeps its own rate; only the base price follows the new flag.
                        CalculateCustomizingN5825(row2, dtRow, DecParse(row2["RATE_RT"]));
                    }
                    else
                    {
                        GetCalc(_flexTab1_D).Calc(row2);
                    }

                }

                GetCalc(_flexTab1_D).CalcAllMsgClose();
            }
            catch (Exception ex)
            {
                GetCalc(_flexTab1_D).CalcAllMsgClose();
                throw ex;
            }
        }
        /// <summary>
        /// For 에이스 on tabs 0 and 1, after header column col changes to UMVAT_FG, rewrites each
        /// detail row's CUST_UM from its stored amount. It uses ISUH_AM when UMVAT_FG is "1",
        /// otherwise ISUG_AM, multiplied by the VAT rate and divided by ISU_QT. Example: ISUG_AM
        /// 3000, VAT rate 0.1 and ISU_QT 3 give 100.
        /// </summary>
        public void CalculateCustomizingN5857_AllCalc(int col)
        {
            try
            {
                if (customize != CUSTOMIZE.에이스)
                    return;

                if (this._flexD.Equals(this._flexTab3_D))
                    return;
                decimal vat_rt = this._calcTab1.GetVatRate(this._flexH["VAT_FG"]);
                for (int row = this._flexD.Rows.Fixed; row < this._flexD.Rows.Count; ++row)
                {
                    // Rows without ITEM_CD, with empty or zero ISU_QT, or with col not being
                    // UMVAT_FG are left as they are; the zero test keeps the division below from
                    // failing.
                    if (!(this._flexD[row, "ITEM_CD"].ToString() == "") && !(this._flexD[row, "ISU_QT"].ToString() == "") && this._flexH.Cols[col].Name.Equals("UMVAT_FG") && DecParse(this._flexD[row, "ISU_QT"]) != 0)
                    {
                        if (this._flexH[this._flexH.Row, "UMVAT_FG"].ToString() == "1")
                            this._flexD[row, "CUST_UM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", DecParse(this._flexD[row, "ISUH_AM"]) * vat_rt / DecParse(this._flexD[row, "ISU_QT"]));
                        else
                            this._flexD[row, "CUST_UM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "03", DecParse(this._flexD[row, "ISUG_AM"]) * vat_rt / DecParse(this._flexD[row, "ISU_QT"]));
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// For valvalin, after UMVAT_FG changes, USER_DEF_EXCH_UM is recomputed from the stored
        /// amounts divided by SO_QT.
        /// </summary>
        public void CalculateCustomizing36897_AllCalc(int col)
        {
            try
            {
                if (customize != CUSTOMIZE.valvalin)
                    return;

                if (this._flexD.Equals(this._flexTab3_D))
                    return;
                decimal vat_rt = this._calcTab1.GetVatRate(this._flexH["VAT_FG"]);
                for (int row = this._flexD.Rows.Fixed; row < this._flexD.Rows.Count; ++row)
                {
                    // Every row with ITEM_CD and SO_QT filled goes to
                    // CalculateCustomizing36897_KOR, even when col is not UMVAT_FG or SO_QT is
                    // zero. Only the USER_DEF_EXCH_UM rewrite depends on those two conditions.
                    if (!(this._flexD[row, "ITEM_CD"].ToString() == "") && !(this._flexD[row, "SO_QT"].ToString() == ""))
                    {
                        if (this._flexH.Cols[col].Name.Equals("UMVAT_FG"))
                        {
                            if (DecParse(this._flexD[row, "SO_QT"]) != 0)
                            {
                                // Example: USER_DEF_EXCH_AM 3000, VAT rate 0.1 and SO_QT 3 give
                                // 100 before rounding with the "04" setting; the UMVAT_FG "1"
                                // branch reads USER_DEF_EXCHH_AM instead.
                                if (this._flexH[this._flexH.Row, "UMVAT_FG"].ToString() == "1")
                                    this._flexD[row, "USER_DEF_EXCH_UM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "04", DecParse(this._flexD[row, "USER_DEF_EXCHH_AM"]) * vat_rt / DecParse(this._flexD[row, "SO_QT"]));
                                else
                                    this._flexD[row, "USER_DEF_EXCH_UM"] = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "04", DecParse(this._flexD[row, "USER_DEF_EXCH_AM"]) * vat_rt / DecParse(this._flexD[row, "SO_QT"]));
                            }
                        }
                        this.CalculateCustomizing36897_KOR(row, this._flexD.Cols["USER_DEF_EXCH_UM"].Index);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
