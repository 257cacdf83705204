using C1.Win.C1FlexGrid;
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.FaxSms;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.SMS;
using Selneza.BCL.Windows.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using HelpEventArgs = Selneza.Asp.Windows.BpControls.HelpEventArgs;

namespace Selneza.Asp.Pages.Business
{
	/// <summary>
	/// 출고 처리 화면 데이터로직
	/// </summary>
	public partial class BBD0210: Selneza.Asp.Windows.Forms.PageBase
	{
		#region (4. 데이터 처리 함수 )

		#region === 공통 이벤트 핸들러 바인딩 ===

		public void InitEventHandlerCommonOneGrid()
		{
			//SEQ-6-10. B.I.Z 용 공통 이벤트핸들러 연결

			// 조회조건OneGrid
			oneGridCond.BeforeItemFocusChange += new Selneza.Asp.Windows.OneControls.OneGrids.Events.ItemFocusEventHandler(this.oneGridCond_BeforeItemFocusChange);
			oneGridCond.Enter += new System.EventHandler(this.oneGridCond_Enter);

			// 탭의 Flex에 사용된 OneGrid
			oneGridTab1.BeforeItemFocusChange       += new Selneza.Asp.Windows.OneControls.OneGrids.Events.ItemFocusEventHandler(this.oneGridDetail_BeforeItemFocusChange);
			oneGridTab2.BeforeItemFocusChange       += new Selneza.Asp.Windows.OneControls.OneGrids.Events.ItemFocusEventHandler(this.oneGridDetail_BeforeItemFocusChange);
			oneGridTab3.BeforeItemFocusChange       += new Selneza.Asp.Windows.OneControls.OneGrids.Events.ItemFocusEventHandler(this.oneGridDetail_BeforeItemFocusChange);
			oneGridTab1.EnabledChanged              += new System.EventHandler(this.oneGridDetail_EnabledChanged);
			oneGridTab2.EnabledChanged              += new System.EventHandler(this.oneGridDetail_EnabledChanged);
			oneGridTab3.EnabledChanged              += new System.EventHandler(this.oneGridDetail_EnabledChanged);
			oneGridTab1.DataChanged                 += new Selneza.Asp.Windows.OneControls.Binding.BindingEventHandler(this.oneGrid_DataChanged);
			oneGridTab2.DataChanged                 += new Selneza.Asp.Windows.OneControls.Binding.BindingEventHandler(this.oneGrid_DataChanged);
			oneGridTab3.DataChanged                 += new Selneza.Asp.Windows.OneControls.Binding.BindingEventHandler(this.oneGrid_DataChanged);

			oLOT_NB_Tab1.HelpButtonClick += new Selneza.Asp.Windows.BpControls.HelpButtonClickEventHandler(this.oLOT_NB_HelpButtonClick);
			oLOT_NB_Tab2.HelpButtonClick += new Selneza.Asp.Windows.BpControls.HelpButtonClickEventHandler(this.oLOT_NB_HelpButtonClick);
			oLOT_NB_Tab3.HelpButtonClick += new Selneza.Asp.Windows.BpControls.HelpButtonClickEventHandler(this.oLOT_NB_HelpButtonClick);

			oMGMT_CD_Tab1.HelpOk += new Selneza.Asp.Windows.BpControls.HelpOkEventHandler(this.oMGMT_PJT_CD_HelpOk);
			oPJT_CD_Tab1.HelpOk += new Selneza.Asp.Windows.BpControls.HelpOkEventHandler(this.oMGMT_PJT_CD_HelpOk);

			if (IcmHelp.IndividualCostMethod > 0)
			{
				// 개별단가계산제도 사용 시 
				// 출고수량(ISU_QT) 항목에 대한 Validating 이벤트 연결
				foreach (TabPageExt page in _tabMain.TabPages)
				{
					// These customizations skip quantity validation; the unit price validation
					// below still applies to them.
					if (customize != CUSTOMIZE.elvetra &&
						customize != CUSTOMIZE.LORBENIX &&
						customize != CUSTOMIZE.에이스)
					{
						L_CurrencyText control = GetControlByBindingColName(page, "ISU_QT") as L_CurrencyText;
						if (control != null)
						{
							control.Validating += new System.ComponentModel.CancelEventHandler(Currency_Validating);
						}
					}
					
					// 개별단가에 대한 Validating 이벤트 연결
					L_CurrencyText ur_um_control = GetControlByBindingColName(page, "ICM_RCV_UM") as L_CurrencyText;
					// The price control is hooked only when price entry is not handled by the
					// per-item unit price helper.
					if (ur_um_control != null && !_EachUnitPriceHelper.IsEachUnitPriceContol)
					{
						// 제도에서 단가조회가 아니며 거래처에서 부여받은 개별단가가 아니면
						// 단가변경을 하지 못하도록 EnableByFlexCode 에서 설정하기 때문에 Validation을 설정한다.
						ur_um_control.Validating += new System.ComponentModel.CancelEventHandler(Currency_Validating);
					}
				}
			}
		}

		private void Currency_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				bool modified = false;
				// Rejects the edit while focus is still in the field, so a quantity or unit price
				// that fails the cost-pricing check never leaves the control; a modified line must
				// be saved immediately or the edit is refused too.
				if (IcmHelp.IndividualCostMethod > 0 &&
					!IcmAcceptQty(_flexD.Row, out modified)) { e.Cancel = true; return; }

				if (modified && !IcmSaveOneLine(_flexD.Row)) { e.Cancel = true; return; }
			}
			catch (Exception exc)
			{
				// Any error also keeps focus in the control rather than letting an unchecked value
				// through.
				e.Cancel = true;
				IGlobal.IMFrame.ShowError(exc);
			}
		}

		private void oMGMT_PJT_CD_HelpOk(object sender, HelpEventArgs e)
		{
		}

		private void oLOT_NB_HelpButtonClick(object sender, Selneza.Asp.Windows.BpControls.HelpEventArgs e)
		{
			try
			{
				// lot양식에 개별 단가계산 적용된 경우에는 실행하지 않는다
				if (IcmHelp.IndividualCostMethod > 0) return;

				// A focused row outside the data range (fixed header or past the end) would make
				// GetDataRow fail, so the help is cancelled.
				if (_flexH.Row < _flexH.Rows.Fixed || _flexD.Row < _flexD.Rows.Fixed
					|| _flexH.Row >= _flexH.Rows.Count || _flexD.Row >= _flexD.Rows.Count)
				{
					e.Cancel = true;
					return;
				}

				int currentHeaderRow = _flexH.Row;
				int currentDetailRow = _flexD.Row;

				DataRow drH = _flexH.GetDataRow(currentHeaderRow);
				DataRow row = _flexD.GetDataRow(currentDetailRow);

				// Only LOT items with a nonzero quantity open lot help; the header and detail
				// fields checked below are all required by the lot lookup.
				if (IsEqual(row["ISU_QT"], 0) ||		// 수량(ISU_QT)이 입력되지 않았거나
					IsNotEqual(row["LOT_FG"], "1")) 	// LOT 품목(LOT_FG = 1)이 아니면
				{
					e.Cancel = true;
					return;
				}
				// lot 번호 셋팅 필수값 체크
				if (drH["ISU_DT"].ToString().Length != 8)
				{
					IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1046, "출고일자를 입력해 주십시오."), MessageBoxButtons.OK, Msg.IconType.Warning);
					//출고일자를 입력해 주십시오.
					return;
				}
				// lot 번호 셋팅 필수값 체크
				if (IsEmpty(drH["PROC_FG"]))
				{
					IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1617, "마감구분을 입력해 주십시오."), MessageBoxButtons.OK, Msg.IconType.Warning);
					//마감구분을 입력해 주십시오.
					return;
				}
				// lot 번호 셋팅 필수값 체크
				if (IsEmpty(drH["VAT_FG"]))
				{
					IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1618, "과세구분을 입력해 주십시오."), MessageBoxButtons.OK, Msg.IconType.Warning);
					//과세구분을 입력해 주십시오.
					return;
				}
				// lot 번호 셋팅 필수값 체크
				if (IsEmpty(drH["UMVAT_FG"]))
				{
					IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1619, "단가구분을 입력해 주십시오."), MessageBoxButtons.OK, Msg.IconType.Warning);
					//단가구분을 입력해 주십시오.
					return;
				}
				// lot 번호 셋팅 필수값 체크
				if (row["ITEM_CD"].ToString() == string.Empty)
				{
					IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1047, "품번을 입력해 주십시오."), MessageBoxButtons.OK, Msg.IconType.Warning);
					//품번을 입력해 주십시오.
					return;
				}
				// lot 번호 셋팅 필수값 체크
				if (row["LC_CD"].ToString() == string.Empty)
				{
					IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1048, "출고장소를 입력해 주십시오."), MessageBoxButtons.OK, Msg.IconType.Warning);
					//출고장소를 입력해 주십시오.
					return;
				}
				// lot 번호 셋팅 필수값 체크
				if (IsEmpty(row["ISU_QT"]))
				{
					IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1363, "수량을 입력해 주십시오."), MessageBoxButtons.OK, Msg.IconType.Warning);
					//수량을 입력해 주십시오.
					return;
				}
				
				// lot번호 셋팅
				if (e.Source == CodeHelpEnum.LotHelp && EmptyIsZero(row["ISU_QT"]) > 0)
				{
					DataRow drSelected = BBD0210_LotHelper.LotHelpShow(
						oDIV_CD.AControlText, drH["ISU_DT"], row["ITEM_CD"],
						oWH_CD.AControlText, row["LC_CD"], "1",
						_flexH[_flexH.Row, "ISU_NB"].ToString(),
						decimal.Parse(row["ISU_SQ"].ToString() == "" ? "0" : row["ISU_SQ"].ToString())
						);

					if (drSelected != null)
					{
						string sLOT_NB = drSelected["LOT_NB"].ToString();	// LOT 번호
						decimal inv_qt = EmptyIsZero(drSelected["INV_QT"]);	// 재고수량
						decimal rcv_qt = EmptyIsZero(row["ISU_QT"]);		// 입고수량
						decimal unit   = EmptyIsZero(row["UNITCHNG_NB"]);	// 단위전환계수
						
						if (rcv_qt > inv_qt)
						{
							// 입력된 출고수량이
							//	입고단위계수(UNITCHNG_NB) 없으면 1로,
							//	있으면 단위전환계수(UNITCHNG_NB)로 나눈 LOT재고수량(INV_QT)보다 더 클 경우
							if (unit == 0) unit = 1;

							// 출고수량-LOT재고수량 -> 단위계산

							decimal now_qt = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", (rcv_qt - inv_qt) / unit);
							
							string msg = string.Format(
								LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1550, "입력한 수량보다 LOT재고가 더 적습니다.\r\n분할하여 등록하시겠습니까?\r\n(분할 수량 : {0})"),
								IGlobal.InfoConfig.SFormat.FormattedSys02(now_qt)
							);

							DialogResult result = IGlobal.IMFrame.ShowMsg(
								msg, MessageBoxButtons.YesNoCancel,
								new string[]
								{
									LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1551, "분할등록"),	// 분할등록
									LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1552, "재고만큼 수량변경"),	// 재고만큼 수량변경
									LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1553, "취소")	// 취소
								}, DialogResult.Yes
							);

							if (result == DialogResult.Cancel)
							{
								e.Cancel = true;
								return;
							}

							if (result == DialogResult.No ||
								result == DialogResult.Yes)
							{
								if (result == DialogResult.Yes)
								{
									// 분할등록(선택항목 이전의 LOT행이 있는지 검사)
									int errRow = 0;
									// Splitting is refused while an earlier LOT row with a
									// quantity still has no lot number, so lots are assigned
									// top-down and the split row always lands after every resolved
									// row.
									for (int i = _flexD.Rows.Fixed; i < currentDetailRow; i++)
									{
										if (IsEqual(_flexD[i, "LOT_FG"], "1") &&
											IsEqual(_flexD[i, "LOT_NB"], string.Empty) &&
											IsNotEqual(EmptyIsZero(_flexD[i, "ISU_QT"]), 0))
										{
											errRow = i;
											break;
										}
									}

									if (errRow != 0)
									{
										_flexD.Select(errRow, "ITEM_CD", true);
										IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1613, "해당 항목의 LOT 부터 처리 해야 합니다."));
										// 해당 항목의 LOT 부터 처리 해야 합니다.
										return;
									}
								}

								// 기존 행 수정
								row["LOT_NB"] = sLOT_NB;
								// The line keeps only what the chosen lot holds; e.g. entered 10,
								// lot stock 6 gives ISU_QT 6 here and 4 on the split row below.
								row["ISU_QT"] = inv_qt;	// 수량필드에는 LOT 재고수량 셋한다.

								// LOT 항목 합에 따른 SO_QT 맞추기
								MatchSO_QT(currentDetailRow);

								GetCalc(_flexD).Calc(row);
								
								// "Change to stock" stops here: the line is cut to the lot stock
								// and no split row is created.
								if (result == DialogResult.No)
								{
									return;
								}

								// 마지막행에 컨트롤이 없으면 새행 추가 : 반드시 LOT 항목작업이 마지막에 이루어져야 함
								if (_flexD[_flexD.Rows.Count - 1, "ITEM_CD"].ToString() != string.Empty)
								{
									_flex_AddNewRow(_flexD, false);
								}

								// 분할등록 처리
								int Row = _flexD.Rows.Count - 1;
								// These columns are excluded from the copy so the new row keeps
								// its own check, order, audit, lot, sequence and SO_QT values
								// instead of duplicating the source line's.
								List<string> ColList = new  List<string>(new string[] { "CHECK_DATA", "CHECK_STATE", "CHECK_ORDER",
								"FIXED_ORDER", "MODIFY_ID", "MODIFY_DT", "MODIFY_IP",
								"LOT_NB" , "ISU_SQ", "SO_QT"});

								DataRow drtmp = _flexD.GetDataRow(Row);
								for (int i = 0; i < row.Table.Columns.Count; i++)
								{
									if (!ColList.Contains(row.Table.Columns[i].ColumnName))
									{
										drtmp[i] = row[i];
									}
								}
								// The split row gets the shortfall in the entered unit, e.g. 10 -
								// 6 = 4; the divided value shown in the prompt is only for
								// display.
								drtmp["ISU_QT"] = rcv_qt - inv_qt;	// 수량필드에는 입력수량 - LOT 재고수량의 차이수량을 셋한다.

								// LOT 항목 합에 따른 SO_QT 맞추기
								MatchSO_QT(Row);

								GetCalc(_flexD).Calc(drtmp);
							}
						}
						else
							row["LOT_NB"] = sLOT_NB;

						// Only the current header/detail pair is saved; a failed save cancels the
						// help action so the lot choice is not left half applied.
						if (!BulkInsertUpdateData(currentHeaderRow, currentDetailRow)) 
							e.Cancel = true;
					}
					else
						e.Cancel = true;
				}
					// 새로 추가한 lot 번호의 전표 번호에 저장
				else if (e.Source == CodeHelpEnum.CodeHelp && EmptyIsZero(row["ISU_QT"]) < 0)
				{
					// Guide: 항목의 LOT 품목인데 출고수량이 있을 경우에는
					//		  LOT 번호를 입력 후 뒤 사항들을 진행하도록 합니다.
					string lot_nb = ((L_Text)sender).AControlText;

					if (lot_nb == null || IsEmpty(lot_nb.Trim()))
					{
						IGlobal.IMFrame.ShowMsg(string.Format(
							LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1419, "품번 [{0}] 항목은 LOT 품목이며,\n수량이 있습니다. LOT 번호를 입력해 주십시오."), row["ITEM_CD"]
							),
							MessageBoxButtons.OK, Msg.IconType.Warning
							);
						// 품번 [{0}] 항목은 LOT 품목이며,\n수량이 있습니다. LOT 번호를 입력해 주십시오.
						e.Cancel = true;
						return;
					}
			
					row["LOT_NB"] = lot_nb.Trim();
					if (!BulkInsertUpdateData(currentHeaderRow, currentDetailRow)) e.Cancel = true;
				}
				else
					e.Cancel = true;

			}
			catch (Exception Exc)
			{
				IGlobal.IMFrame.ShowError(Exc);
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 탭의 Flex처리시 해당 Flex에 대한 BPControls에 각각 이벤트등록 처리
		/// 현재 Focus된 Row 의 FlexCode에 따라서 Control 의Enable 처리 흐름
		/// </summary>
		private void oneGridDetail_BeforeItemFocusChange(object sender, Selneza.Asp.Windows.OneControls.OneGrids.Events.ItemFocusEventArgs e)
		{
			// SEQ-5-12-5. 현재 선택된 Flex의 Row에 연결된 OneGrid 의 Enable 처리
			//			3. EnableByFlexCode 코드 추가 - BAAXXX ConfigYYY.cs
			if (_flexD.Row < _flexD.Rows.Fixed || _flexD.Row >= _flexD.Rows.Count) return;
			DataRow Row = _flexD.GetDataRow(_flexD.Row);
			
			oneGrid_EnableByFlexCode(Row);
			// 한 행에만 출고장소를 입력한 경우 출고장소가 없는 나머지 품목 행에도 같은 값 설정
			if (IsNotEqual(Row["LC_CD"], string.Empty))
			{
				for (int i = _flexD.Rows.Fixed; i < _flexD.Rows.Count; i++)
				{
					if (i != _flexD.Row &&
						IsEqual(_flexD[i, "LC_CD"], string.Empty) && IsNotEqual(_flexD[i, "ITEM_CD"], string.Empty))
					{
						DataRow tmpRow = _flexD.GetDataRow(i);
						if (IsEqual(tmpRow["LC_CD"], string.Empty))
						{
							tmpRow["LC_CD"] = Row["LC_CD"];
							tmpRow[CL("LC_NM")] = Row[CL("LC_NM")];
						}
					}
				}
			}

			if (e.KeyDirection == KeyDirectionEnums.Tab && e.Control == oneGridD.GetEnabledLastControl())
			{
				int currentDetailRow = _flexD.Row;
				int rowCount = _flexD.Rows.Count;

				if (currentDetailRow + 1 >= rowCount)
				{
					// 첫 번째 탭에서만 마지막 행 다음에 새 행 추가
					if (_flexH.Equals(_flexTab1_H))
					{
						_flexD.Select(currentDetailRow, _flexD.Cols[_flexD.Col].Name, true);
						_flex_AddNewRow(_flexD, true);
					}
				}
				else if (currentDetailRow + 1 < rowCount)
				{
					// 행이 있는데도 TAB을 눌러 선택된 경우 품번 셀로 이동하도록..
					_flexD.Select(currentDetailRow + 1, "ITEM_CD", true);
				}
				// Cancelling keeps the OneGrid from moving focus itself, since the selection was
				// already set above.
				e.Cancel = true;
			}
		}

		private Selneza.Asp.Windows.BpControls.L_Base GetControlByBindingColName(System.Windows.Forms.Control topParent, string sColName)
		{
			try
			{
				if (topParent is Selneza.Asp.Windows.BpControls.L_Base)
				{
					Selneza.Asp.Windows.BpControls.L_Base control = topParent as Selneza.Asp.Windows.BpControls.L_Base;

					// Only the first bound column name is compared, without regard to case; the
					// search is depth-first and returns the first match.
					if (control.BindingColumnName != null && control.BindingColumnName.Length > 0 && control.BindingColumnName[0].ToUpper().Equals(sColName.ToUpper()))
					{
						return control;
					}
				}

				if ((topParent.Controls == null || topParent.Controls.Count < 1)) return null;

				foreach (System.Windows.Forms.Control control in topParent.Controls)
				{
					Selneza.Asp.Windows.BpControls.L_Base result = GetControlByBindingColName(control, sColName);

					if (result != null) return result;
				}
				return null;
			}
			catch (System.Exception exc)
			{
				throw exc;
			}
		}

		#endregion === 공통 이벤트 핸들러 ===

		#region === BIZ용 이벤트 핸들러 ===
		
		// BIZ용 조회조건 데이타 설정부분에 포커스가 들어옴
		// 저장 확인 메시지 처리 결과에 따라 각 탭의 그리드를 초기화
		private  void oneGridCond_Enter(object sender, System.EventArgs e)
		{
			try
			{
				// Grids are cleared only after the save prompt allows it, so unsaved edits are not
				// dropped without asking.
				if (SaveMsgAction())
				{
					_flexTab1_D.ClearRow();
					_flexTab1_H.ClearRow();
					_flexTab2_D.ClearRow();
					_flexTab2_H.ClearRow();
					_flexTab3_D.ClearRow();
					_flexTab3_H.ClearRow();

					// -1 means no row is selected, so the detail controls are set to their no-row
					// state.
					oneGrid_EnableByFlexCode(-1);
				}
			}
			catch (Exception Exc)
			{
				IGlobal.IMFrame.ShowError(Exc);
			}
		}

		/// <summary>
		/// 조회조건 레이아웃의 BeforeItemFocusChange 시점에 사업장/창고 변경을 반영하고
		/// 마지막 항목에서 TAB으로 빠져나가면 자동으로 조회를 실행
		/// </summary>
		private void oneGridCond_BeforeItemFocusChange(object sender, Selneza.Asp.Windows.OneControls.OneGrids.Events.ItemFocusEventArgs e)
		{
			try
			{
				// 사업장 값이 변경될 경우
				if (!m_strCurrentDivCode.Equals(oDIV_CD.AControlText))
				{
					m_strCurrentDivCode = oDIV_CD.AControlText;

					if (oWH_CD.AControlText.ToString() != string.Empty)
					{
						oWH_CD.AControlText = string.Empty;
						oWH_CD.CControlText = string.Empty;
					}
					oWH_CD.Enabled = (m_strCurrentDivCode.Length > 0);
				}
				// 창고 값이 변경될 경우
				if (!m_strOldWhCode.Equals(oWH_CD.AControlText))
				{
					m_strOldWhCode = oWH_CD.AControlText;
				}

				//----------------------------------------------------------------------------------------
				// 조회조건의 Tabindex에 해당하는 마지막 항목이 Foucs를 잃어버리면
				// 자동으로 조회를 시작
				//----------------------------------------------------------------------------------------
				if (e.KeyDirection == KeyDirectionEnums.Tab && e.Control == oneGridCond.GetEnabledLastControl())
				{
					this.OnToolBarSelect();
					e.Cancel = true;
				}
				
			}
			catch (Exception Exc)
			{
				IGlobal.IMFrame.ShowError(Exc);
				e.Cancel = true;
			}
		}
		#endregion === BIZ용 이벤트 핸들러 ===
		#endregion (4. 데이터 처리 함수  )
	}
}
