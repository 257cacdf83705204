/*
 * Sets up and starts a sales-document page that shows results on up to three tabs, each with a
 * header grid and a detail grid. StartInitControl creates the helpers, reads the configuration
 * flags, initialises the grids and attaches the print, Excel, help and grid event handlers.
 * StartInitData then fills in the default conditions and either takes call arguments from another
 * page or falls back to the first tab. StartInitData reads m_iniReader, which StartInitControl
 * creates, so the control setup has to run first. The warehouse help limits its list to the chosen
 * division, and the stock button looks up inventory for the current detail row.
 */
using System;

using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls;
using Selneza.Asp.Windows.OneControls.OneGrids;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Print;


using Selneza.BCL.Util;
using Selneza.BCL.Util.ICube;

using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Pages.Common;

using System.Windows.Forms;
using System.Data;

using C1.Win.C1FlexGrid;


using Selneza.Asp.Pages.Common.ExcelPrint;
using HelpEventArgs = Selneza.Asp.Windows.BpControls.HelpEventArgs;
namespace Selneza.Asp.Pages.Business
{
	public partial class BBD0210 : PageBase
	{
		#region Initialization
		/// <summary>
		/// All setup runs in one try block, so an exception part-way through is shown through
		/// ShowError and every later step is skipped, including the handlers attached after it.
		/// </summary>
		protected override void StartInitControl()
		{
			try
			{
				this._controledEmp						= new PageControledByEmpCodeHelper();
				this._EachUnitPriceHelper				= new EachUnitPriceByEmpCodeHelper();
				this.m_prtSetupDlg						= new BBD3110_PrintSetup(m_prnHelper, true, m_ExcelPrintHelper);
				if (g_isDravanix)
				{
					this.SetGrid(this.oneGridCond
						, _flexTab1_H
						, _flexTab1_D
						, this.oneGridTab1
						, _flexTab2_H
						, _flexTab2_D
						, this.oneGridTab2);
				} else {
					this.SetGrid(this.oneGridCond
						, _flexTab1_H
						, _flexTab1_D
						, this.oneGridTab1
						, _flexTab2_H
						, _flexTab2_D
						, this.oneGridTab2
						, _flexTab3_H
						, _flexTab3_D
						, this.oneGridTab3);
				}

				m_iniReader				= new NeoICubeIniReader(IGlobal.InfoSys.ExecuteDir, IGlobal.CurrentPage.PageCode);

                // Each flag is the first element of the object array returned for its code,
                // compared as text with "1". Any other value, including an empty one, gives false,
                // and an empty array throws into the catch below.
                m_bPlnCode = ((object[])m_bpFunction.Get_COMMON_BPM_GET_SL_CFG_VALUE_FG("SB"))[0].ToString() == "1" ? true : false; //[SB]:판매계획팝업창사용여부개별화(BA300QK_POP)
                // ▼ 모듈공통설정시 적용시
                m_bIsMgmtApp = ((object[])m_bpFunction.Get_COMMON_BPM_GET_SL_CFG_VALUE_FG("SA"))[0].ToString() == "1" ? true : false; //[SA]ERP관리내역사용여부적용
                m_bIsRemarkApp = ((object[])m_bpFunction.Get_COMMON_BPM_GET_SL_CFG_VALUE_FG("SD"))[0].ToString() == "1" ? true : false; //[SD]제조.납품요청서연동시비고정보가져오기
                // Same "1" test, applied to the system configuration entry for group L, key 82.
                m_bIsShipApp = IsEqual("1", IGlobal.InfoConfig.GetSysCfg("L", "82"));
                // Every grid's UniqueID is set to its control name, including the third tab's
                // grids.
                this.oneGridCond.UniqueID = oneGridCond.Name;
				_flexTab1_H.UniqueID = _flexTab1_H.Name;
				_flexTab1_D.UniqueID = _flexTab1_D.Name;
				this.oneGridTab1.UniqueID = oneGridTab1.Name;
				_flexTab2_H.UniqueID = _flexTab2_H.Name;
				_flexTab2_D.UniqueID = _flexTab2_D.Name;
				this.oneGridTab2.UniqueID = oneGridTab2.Name;
				_flexTab3_H.UniqueID = _flexTab3_H.Name;
				_flexTab3_D.UniqueID = _flexTab3_D.Name;
				this.oneGridTab3.UniqueID = oneGridTab3.Name;
				// The VAT code table is loaded once here and kept in m_dtVAT_RT for later use.
				this.m_dtVAT_RT			= CtrlCode.GetCodeData("VAT_FG_13");

                InitGridH(_flexTab1_H);
				InitGridH(_flexTab2_H);
				// The third tab's grids are set up only when not Dravanix, matching the shorter
				// SetGrid call above, yet their UniqueID, event handlers and Excel binding are
				// still set for every build.
				if (!g_isDravanix) InitGridH(_flexTab3_H);
				InitGridD(_flexTab1_D);
				InitGridD(_flexTab2_D);
				if (!g_isDravanix) InitGridD(_flexTab3_D);

				this.m_prnHelper.OnPrintDialogEventProc	+= new Selneza.Asp.Windows.Print.I_PrintHelper.PrintDialogEventHandler(OnPrintDialogEventProc);
				this.m_prnHelper.OnPrintEventProc		+= new Selneza.Asp.Windows.Print.I_PrintHelper.PrintEventHandler(OnPrintEventProc);

				//▼ 조건, HEADER, DETAIL Help
                oWH_CD.HelpButtonClick              += new HelpButtonClickEventHandler(oWH_CD_HelpButtonClick);

				// An empty Grant string falls back to "4", and a Grant of "2" parses to 2. Text
				// that is not a number makes int.Parse throw, which lands in the catch.
				m_nGlobalGrant							= int.Parse(IGlobal.CurrentPage.Grant.ToString() == string.Empty ? "4" : IGlobal.CurrentPage.Grant.ToString()); // 4.최고관리자

				InitEventHandlerCommonH(this._flexTab1_H);
				InitEventHandlerCommonH(this._flexTab2_H);
				InitEventHandlerCommonH(this._flexTab3_H);
				InitEventHandlerCommonD(this._flexTab1_D);
				InitEventHandlerCommonD(this._flexTab2_D);
				InitEventHandlerCommonD(this._flexTab3_D);
				InitEventHandlerCommonOneGrid();
				
				// Passes the eight amount and unit-price controls to the unit-price helper in a
				// fixed order.
				this._EachUnitPriceHelper.SetEachUnitPriceControl(this.oICM_RCV_AM1, this.oICM_RCV_AM2, this.oICM_RCV_AM3, this.oICM_RCV_PO_UM, this.oICM_RCV_PO_UM2, this.oICM_RCV_UM1, this.oICM_RCV_UM2, this.oICM_RCV_UM3);

				_tabMain.SelectedIndexChanged								+= new EventHandler(_tabMain_SelectedIndexChanged);

				oITEM_FG.SelectedIndex										= 0;
				// All three result grids start disabled.
				this.oneGridTab1.Enabled									= false;
				this.oneGridTab2.Enabled									= false;
				this.oneGridTab3.Enabled									= false;

				// Authorization is applied to division, department and employee first, because the
				// warehouse default on the next line is taken from the division text.
				this.m_bpFunction.SetAuthorize(this.oDIV_CD, this.oDEPT_CD, this.oEMP_CD);
				this._controledEmp.SetDefaultWH_LOC(this.oDIV_CD.AControlText, this.oWH_CD, 0);

				this.oTR_CD.WhereClause										= TR_WhereEtc;

                //▼ BBD0110_H grid의 메뉴에서 거래명세서 출력에서는 무조건 정매로.
                oPLN_FG.SelectedIndex = 2;
                BPM_ReadWriteCombo.Set(this, this.oPLN_FG, this.oITEM_FG, this.oETC_FG);

                // The condition panel is 268 wide with 70 for labels. Each pair added below puts a
                // combo and its text box on one row. InitCustomLayout has to come after all pairs
                // are added.
                this.oneGridCond.UseCustomLayout = true;
                this.oneGridCond.CustomLayoutControlTotalWidth = 268;
                this.oneGridCond.CustomLayoutControlLabelWidth = 70;
                this.oneGridCond.CustomLayoutAddSetItemControl(this.oPLN_FG, this.oPLN_CD);
                this.oneGridCond.CustomLayoutAddSetItemControl(this.oITEM_FG, this.oITEM_LIKE);
                this.oneGridCond.CustomLayoutAddSetItemControl(this.oETC_FG, this.oETC_LIKE);
                this.oneGridCond.InitCustomLayout();

                if (this.customize == CUSTOMIZE.핵심ERP)
                    this._btnEmail.Visible = false;

                #region 엑셀출력
                // All six grids are bound under the same Excel template key: "@BBD3110_" followed
                // by localized text 1558.
                this.m_ExcelPrintHelper.BindGrid(this._flexTab1_H, "@BBD3110_" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1558, "거래명세서"));
                this.m_ExcelPrintHelper.BindGrid(this._flexTab2_H, "@BBD3110_" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1558, "거래명세서"));
                this.m_ExcelPrintHelper.BindGrid(this._flexTab3_H, "@BBD3110_" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1558, "거래명세서"));
                this.m_ExcelPrintHelper.BindGrid(this._flexTab1_D, "@BBD3110_" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1558, "거래명세서"));
                this.m_ExcelPrintHelper.BindGrid(this._flexTab2_D, "@BBD3110_" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1558, "거래명세서"));
                this.m_ExcelPrintHelper.BindGrid(this._flexTab3_D, "@BBD3110_" + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1558, "거래명세서"));
                this.m_ExcelPrintHelper.OnExcelPrint += new EventHandler<ExcelPrintEventArgs>(m_ExcelPrintHelper_OnExcelPrint);
                #endregion

                // Lets pending window messages be processed before setup returns.
                System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
			}
		}

		/// <summary>
		/// errMsg is filled by SetCondtionByPageCallArgsV2 when it rejects the call arguments.
		/// </summary>
		protected override void StartInitData()
		{
			string errMsg = null;

			try
			{
				// The default date range runs from the first day of the current month to today.
				this.oISU_DT.AControlText	= IGlobal.IMFrame.Dt_MonthFirstDayShortString;
				this.oISU_DT.BControlText	= IGlobal.IMFrame.Dt_TodayShortString;

				this.m_strCurrentDivCode	= this.oDIV_CD.AControlText;

				if (this.m_pageCallArgs != null)
				{
					// A call marked by this exact string switches the controls to tab 1 and stops
					// without a search.
					if (this.m_pageCallArgs is string && this.m_pageCallArgs.ToString().Equals("ThisPageCallIsFromAlimi"))
					{
						// m_nSelectedTabIdx is set to -8000 before every
						// ChangeControlsByTabChanged call in this method.
						this.m_nSelectedTabIdx	= -8000;
						this.ChangeControlsByTabChanged(1);
						return;
					}


					// Copies division, department, employee, date and warehouse from the call
					// arguments. On failure the message is shown and nothing else is done.
					if (!OpenEditMenuInFlexGrid.SetCondtionByPageCallArgsV2(this.m_pageCallArgs, ref errMsg, this.oDIV_CD, this.oDEPT_CD, this.oEMP_CD, this.oISU_DT, this.oWH_CD))
					{
						IGlobal.IMFrame.ShowMsg(errMsg, System.Windows.Forms.MessageBoxButtons.OK, Msg.IconType.정보아이콘);
						return;
					}

					OpenEditMenuInFlexGrid.ClearCondtions(this.oTR_CD, this.oITEM_LIKE, this.oMGMT_CD, this.oPJT_CD);

					if (this.m_pageCallArgs is System.Data.DataRow)
					{
						// MAP_FG selects the tab: "0" gives tab 0, "1" gives tab 1 and "4" gives
						// tab 2. The other tabs' grids are cleared so only one tab holds rows. Any
						// other value returns before the search.
						string sMapFG = ((System.Data.DataRow)this.m_pageCallArgs)["MAP_FG"].ToString().Trim();

						this.m_nSelectedTabIdx	= -8000;

						if (sMapFG.Equals("0"))
						{
							_flexTab2_H.ClearRow();
							_flexTab2_D.ClearRow();
							_flexTab3_H.ClearRow();
							_flexTab3_D.ClearRow();
							_tabMain.SelectedIndex	= 0;
							ChangeControlsByTabChanged(0);
						}
						else if (sMapFG.Equals("1"))
						{
							_flexTab1_H.ClearRow();
							_flexTab1_D.ClearRow();
							_flexTab3_H.ClearRow();
							_flexTab3_D.ClearRow();
							_tabMain.SelectedIndex	= 1;
							ChangeControlsByTabChanged(1);
						}
						else if (sMapFG.Equals("4"))
						{
							_flexTab1_H.ClearRow();
							_flexTab1_D.ClearRow();
							_flexTab2_H.ClearRow();
							_flexTab2_D.ClearRow();
							_tabMain.SelectedIndex	= 2;
							ChangeControlsByTabChanged(2);
						}
						else
							return;
					}

					// Runs the search. The detail grid is then moved to the row matching both
					// ISU_NB and ISU_SQ, but only if the header grid found ISU_NB.
					this.OnToolBarSelect();

						if (OpenEditMenuInFlexGrid.MoveToFindFlexGrid(this._flexH, this.m_pageCallArgs, "ISU_NB"))
							OpenEditMenuInFlexGrid.MoveToFindFlexGrid(this._flexD, this.m_pageCallArgs, "ISU_NB", "ISU_SQ");
				}
				else
				{
					// The stored tab index is reset to 0 when it does not fit. With 3 tabs, a
					// stored 3 gives 3 + 1 > 3, so it becomes 0.
					int nSelectedTabIdx		= this.m_iniReader.ReadInteger("MAIN_TAB_SELECTED", 0);

					if ((nSelectedTabIdx + 1) > this._tabMain.TabCount)
						nSelectedTabIdx		= 0;

					this.m_nSelectedTabIdx	= -8000;
					this.ChangeControlsByTabChanged(0);
					this.oneGridCond.SetFocusEnabledFirstControl();
				}
			}
			catch (Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
			}
		}
		
		// 창고 ...
		private void oWH_CD_HelpButtonClick(object sender, HelpEventArgs e)
		{
			try
			{
				// Limits the warehouse list to BASELOC_FG '0' in the current division, passed
				// through the employee helper's filter. A null division becomes empty, and single
				// quotes are doubled, so A'B becomes A''B inside the SQL literal.
				e.IHelpForm.WhereClause				= this._controledEmp.GetWarehouseEtcWhere(string.Format("BASELOC_FG = '0' AND DIV_CD = '{0}'", (this.oDIV_CD.AControlText ?? string.Empty).Replace("'", "''")), true);
			}
			catch (Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
				// Cancels the help window when the filter cannot be built.
				e.Cancel			= true;
			}
		}
		#endregion

		//▼ 재고
        private void _btnJaego_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Does nothing unless the detail grid has rows beyond its fixed rows.
				if (this._flexD.Rows.Count > this._flexD.Rows.Fixed)
				{
					System.Data.DataRow row		= this.
						_flexD.GetDataRow(this._flexD.Row);

					// An empty item is skipped silently. An empty location, or a LOT item (LOT_FG
					// "1") with no lot number, shows a message and stops.
					if (row["ITEM_CD"].ToString() == string.Empty) return;

					if (row["LC_CD"].ToString() == string.Empty)
					{
						IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1006, "장소코드를 입력하고 재고확인을 해 주십시오."), System.Windows.Forms.MessageBoxButtons.OK, Msg.IconType.정보아이콘);
						return;
					}

					if (row["LOT_FG"].ToString() == "1" && row["LOT_NB"].ToString() == string.Empty)
					{
						IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1007, "LOT 품목입니다. 도움창을 통해 LOT 번호를 입력하고 재고확인을 해 주십시오.\r\n( 반품출고의 경우 LOT 번호 직접입력 )"), System.Windows.Forms.MessageBoxButtons.OK, Msg.IconType.정보아이콘);
						return;
					}

					// Looks up stock using the header grid's ISU_DT, the row's item and location,
					// and the division and warehouse texts. Only elements 8 and 15 of the result
					// are used below.
					object[] objVal			= BPM_Functions.GetInvInfo(this._flexH["ISU_DT"], row["ITEM_CD"].ToString(),
						this.oDIV_CD.AControl.Text.ToString(),
						this.oWH_CD.AControl.Text.ToString(), row["LC_CD"].ToString());

					if (this.customize == BBD0210.CUSTOMIZE.solrilin)
					{
						// For solrilin the quantity at index 8 is converted back using the item
						// weight into three figures: total, bundles and pieces.
						decimal[] arrVelveRa	= this.GetVelveRaReverseCalc(objVal[8], this.GetItemWeight(row["ITEM_CD"], true));
						// The three figures from the reverse calculation go to the total, bundle
						// and piece boxes in order.
						this.oTG_Jaego.AControlText		= arrVelveRa[0].ToString();
						this.oTG_Bundle.AControlText	= arrVelveRa[1].ToString();
						this.oTG_Piece.AControlText		= arrVelveRa[2].ToString();
					}
					else
					{
						// The casts throw if these elements are not strings, and the catch then
						// shows the error. The unit descriptions come from the same detail row.
						this.oJaego_1.AControlText		= (string)objVal[8];
						this.oJaego_2.AControlText		= (string)objVal[15];

						this.oJaego_1_DC.AControlText	= row["UNIT_DC"].ToString();
						this.oJaego_2_DC.AControlText	= row["UNITMANG_DC"].ToString();
					}
				}
			}
			catch (Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
			}
		}
	}
}
