/*
 * Validates and saves one header row of _flexH together with its detail rows in _flexD through a
 * single bulk stored-procedure call. BulkInsertUpdateData is the entry point: it runs IsSaveData
 * to decide whether anything must be saved, may run a credit-limit check, blocks a second save of
 * the same header row through _nCurrentSaveHeaderRow, then hands off to BulkInsertUpdateDataInner.
 * The inner method lets the user assign receipts to eligible detail rows through an IcmHelp
 * dialog, which can split one detail row into several, then packs the changed rows into
 * parameters, calls the procedure and writes the returned number, timestamps and sequences back
 * into both grids. Both grids are shared state: row check states decide what is sent, and after a
 * successful save those rows are set to SELECTED. GetDivDeptEmpCd and GetWhCd return the text of
 * the page's code controls.
 */
#region Using ...
using System;
using System.Data;
using System.Windows.Forms;
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;
using static Selneza.Asp.Windows.Forms.Msg;
using Selneza.Asp.Windows.OneControls;
using Selneza.BCL.Util.Common;
using FlexGrids = Selneza.Asp.Windows.OneControls.FlexGrids;
#endregion

namespace Selneza.Asp.Pages.Business
{
	public partial class BBD0210 : PageBase   // 출하처리
	{
		#region системные переменные...

		/// <summary>
		/// Decides whether the header row and the detail rows up to rowLOT_NB need saving. It
		/// returns NOT_SAVE when nothing applies, NOT_ACCEPT when a required value is missing, and
		/// YES_SAVE when changed rows passed their checks. With bMsg false the warnings are
		/// suppressed, but the grid selection and focus still move to a failing detail row.
		/// Example: an unchanged header with one INSERT detail row that has LC_CD set and LOT_FG
		/// other than "1" yields YES_SAVE, so the save still runs.
		/// </summary>
		private BBD0210.IsSaveType IsSaveData(int headerRow, bool bMsg, int rowLOT_NB)
		{
			IsSaveType isSave = IsSaveType.NOT_SAVE;

			// Indices below Rows.Fixed are the grid's fixed rows, not data. This also rejects the
			// -100 value that _nCurrentSaveHeaderRow holds when idle.
			if (_flexH.Rows.Fixed > headerRow)
				return isSave;

			if (_flexH.Rows.Count <= _flexH.Rows.Fixed)
				return isSave;
            
			try
			{
				DataRow headerRw = _flexH.GetDataRow(headerRow);

				// EmptyIsZero compares the dates as numbers. Only headers dated after
				// m_strinputCtrlDate get m_strKRW as the default EXCH_CD and a rate of 1 filled
				// in.
				if (EmptyIsZero(headerRw["ISU_DT"]) > EmptyIsZero(m_strinputCtrlDate))
				{
					if (headerRw["EXCH_CD"].ToString().Trim().Equals(string.Empty))
						headerRw["EXCH_CD"] = m_strKRW;

					if (EmptyIsZero(headerRw["EXCH_RT"]) == 0)
						headerRw["EXCH_RT"] = 1;
				}

				// Required columns are checked in a fixed order, and only the first missing one is
				// reported. A header in any other check state leaves isSave at NOT_SAVE here.
				if (_flexH.GetCheckState(headerRow) == Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.INSERT || _flexH.GetCheckState(headerRow) == Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.UPDATE)
				{
					if (headerRw["ISU_DT"].ToString() == string.Empty)
					{
						if (bMsg)
							IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1103, "출고일자는 필수입력입니다."), MessageBoxButtons.OK, IconType.경고);

						isSave = IsSaveType.NOT_ACCEPT;
					}
					else if (headerRw["TR_CD"].ToString() == string.Empty)
					{
						if (bMsg)
							IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1104, "고객코드는 필수입력입니다."), MessageBoxButtons.OK, IconType.경고);

						isSave = IsSaveType.NOT_ACCEPT;
					}
					else if (headerRw["SO_FG"].ToString() == string.Empty)
					{
						// The message depends on the selected tab: index 0 shows one text and any
						// other tab shows a different one.
						if (bMsg)
							IGlobal.IMFrame.ShowMsg(_tabMain.SelectedIndex == 0 ? LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1105, "출고구분은 필수입력입니다.") : LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1106, "적용을 받아 저장하십시오."), MessageBoxButtons.OK, IconType.경고);

						isSave = IsSaveType.NOT_ACCEPT;
					}
					else if (headerRw["PROC_FG"].ToString() == string.Empty)
					{
						if (bMsg)
							IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1107, "마감구분은 필수입력입니다."), MessageBoxButtons.OK, IconType.경고);

						isSave = IsSaveType.NOT_ACCEPT;
					}
					else if (headerRw["VAT_FG"].ToString() == string.Empty)
					{
						if (bMsg)
							IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1526, "과세구분은 필수입력입니다.."), MessageBoxButtons.OK, IconType.경고);

						isSave = IsSaveType.NOT_ACCEPT;
					}
					else if (headerRw["UMVAT_FG"].ToString() == string.Empty)
					{
						if (bMsg)
							IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1109, "단가구분은 필수입력입니다."), MessageBoxButtons.OK, IconType.경고);

						isSave = IsSaveType.NOT_ACCEPT;
					}
					else
						isSave = IsSaveType.YES_SAVE;
				}

				if (isSave != IsSaveType.NOT_ACCEPT)   // Header 유효성 검증을 통과했으면
				{
					// Detail 저장
					for (int i = _flexD.Rows.Fixed; i < _flexD.Rows.Count && i <= rowLOT_NB; i++)
					{
						// The bound i <= rowLOT_NB limits validation to rows up to that index.
						// BulkInsertUpdateData(int) passes Rows.Count, so there every row is
						// covered.
						if (_flexD[i, "ITEM_CD"].ToString() != string.Empty)   // 품목코드가 있을때
						{
							DataRow drDetail = _flexD.GetDataRow(i);

							// Under the same date condition as the header, each detail's EXCH_CD
							// and EXCH_RT are overwritten with the header's values before the row
							// is validated or sent.
							if (EmptyIsZero(headerRw["ISU_DT"]) > EmptyIsZero(m_strinputCtrlDate))
							{
								if (!EmptyIsNull(headerRw["EXCH_CD"]).ToString().Trim().Equals(drDetail["EXCH_CD"].ToString().Trim()))
									drDetail["EXCH_CD"] = headerRw["EXCH_CD"];

								if (EmptyIsZero(headerRw["EXCH_RT"]) != EmptyIsZero(drDetail["EXCH_RT"]))
									drDetail["EXCH_RT"] = headerRw["EXCH_RT"];
							}

							if (_flexD.GetCheckState(i) == Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.INSERT || _flexD.GetCheckState(i) == Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.UPDATE)
							{
								// When IcmHelp.IndividualCostMethod is positive and ISU_QT is
								// above zero, the LC_CD and LOT checks are skipped.
								// BulkInsertUpdateDataInner later sets LOT_NB for such rows from
								// the receipt dialog, and sets LC_CD when the dialog returns one.
								if (IcmHelp.IndividualCostMethod > 0 && DecParse(drDetail["ISU_QT"]) > 0)
								{
									isSave = IsSaveType.YES_SAVE;
								}
								else
								{
									if (IsEqual(drDetail["LC_CD"], string.Empty))
									{
										if (bMsg)
											IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1110, "장소코드는 필수입력입니다."), MessageBoxButtons.OK, IconType.경고);
										
										// Selection and focus move even when bMsg is false. The
										// focused control is the LC_CD control of whichever tab's
										// detail grid _flexD currently is.
										_flexD.Select(i, "ITEM_CD", false);

										if (_flexD.Equals(_flexTab1_D))
											oLC_CD_Tab1.Focus();
										else if (_flexD.Equals(_flexTab2_D))
											oLC_CD_Tab2.Focus();
										else if (_flexD.Equals(_flexTab3_D))
											oLC_CD_Tab3.Focus();

										isSave = IsSaveType.NOT_ACCEPT;
										// break stops at the first failing row, so later rows are
										// neither checked nor given the header's currency values.
										break;
									}
									else if (IsEqual(drDetail["LOT_FG"], "1") && IsEqual(drDetail["LOT_NB"], string.Empty) && IsNotEqual(EmptyIsZero(drDetail["ISU_QT"]), 0))
									{
										// A LOT item (LOT_FG "1") with a non-zero ISU_QT needs
										// LOT_NB; with a zero quantity it passes without one.
										if (bMsg)
											IGlobal.IMFrame.ShowMsg(string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1418, "품목 [{0}] 항목은 LOT 품목이며,\n수량이 있습니다. LOT 번호를 입력해 주십시오."), drDetail["ITEM_CD"]), MessageBoxButtons.OK, IconType.경고);

										_flexD.Select(i, "ITEM_CD", false);

										if (_flexD.Equals(_flexTab1_D))
											oLOT_NB_Tab1.Focus();
										else if (_flexD.Equals(_flexTab2_D))
											oLOT_NB_Tab2.Focus();
										else if (_flexD.Equals(_flexTab3_D))
											oLOT_NB_Tab3.Focus();

										isSave = IsSaveType.NOT_ACCEPT;
										break;
									}
									else
										isSave = IsSaveType.YES_SAVE;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// On an exception the error is shown, and whatever isSave held at that point is
				// returned.
				IGlobal.IMFrame.ShowError(ex);
			}
			
			return isSave;
		}

		/// <summary>
		/// Saves all detail rows. A rowLOT_NB of Rows.Count never limits the loops, because they
		/// stop at Rows.Count first.
		/// </summary>
		private bool BulkInsertUpdateData(int headerRow)
		{
			return BulkInsertUpdateData(headerRow, _flexD.Rows.Count);
		}

		/// <summary>
		/// Returns true when the save succeeded, when nothing needed saving, or when the user chose
		/// No at the credit prompt. It returns false when validation failed, the user cancelled,
		/// the credit limit refuses saving, or an exception occurred.
		/// </summary>
		private bool BulkInsertUpdateData(int headerRow, int rowLOT_NB)
		{
			try
			{
				// 데이터를 저장한다.
				IsSaveType isSave = IsSaveData(headerRow, true, rowLOT_NB);

				// NOT_SAVE counts as success, with nothing sent to the database.
				if (isSave == IsSaveType.NOT_ACCEPT)
					return false;
				else if (isSave == IsSaveType.NOT_SAVE)
					return true;

				// 여신 차감 처리
				if (customize == CUSTOMIZE.mellevia)
				{
					// The amount checked against the credit limit is the footer value of ISUH_AM
					// in _flexD.
					var sum_ISUH_AM = EmptyIsZero(_flexD.GetFooterValue(0, "ISUH_AM"));

					// 여신제어 검증
					object[] obj = new object[6];
					int rst = 0;
					obj[rst++] = IGlobal.GlobalConfig.CApplication.Language;
					obj[rst++] = IGlobal.InfoCompany.CompanyCode;
					// An empty DIV_CD falls back to the text of the oDIV_CD control.
					obj[rst++] = (_flexH["DIV_CD"]).ToString().Equals("") ? oDIV_CD.AControl.Text : _flexH["DIV_CD"].ToString(); //관리항목 미등록시 로그인계열코드를 넘김
					obj[rst++] = _flexH["TR_CD"].ToString();
					obj[rst++] = sum_ISUH_AM;				// 출고총액(차감여신총액)
					obj[rst++] = "0";						// 출고자동차감금액은 0
					DataTable dt = IGlobal.IMFrame.Invoke(@"USP_BBD0210_SELECT_YUSIN", obj) as DataTable;
					// The limit is enforced only when the procedure returns a row whose YUSIN_OK
					// is "1".
					if (dt.Rows.Count > 0 && dt.Rows[0]["YUSIN_OK"].ToString().Equals("1")) // 여신제어여부 체크 시
					{
						// Example: a JANYEO_HANDO of 1,000,000 and a total of 1,200,000 give
						// -200,000. The limit is exceeded, and -200,000 appears as the last figure
						// in the message.
						if (EmptyIsZero(dt.Rows[0]["JANYEO_HANDO"]) - sum_ISUH_AM < 0) // 여신한도초과 여부
						{
							// YUSIN_CTRL_S4 picks the reaction. "0" sets YUSIN_FG to "0" and
							// saves, "1" asks the user, and "2" refuses. Any other value saves
							// without touching YUSIN_FG.
							if (dt.Rows[0]["YUSIN_CTRL_S4"].ToString().Equals("0"))
								_flexH["YUSIN_FG"] = "0";
							else if (dt.Rows[0]["YUSIN_CTRL_S4"].ToString().Equals("1"))
							{
								var msg = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1598, "여신한도가 초과된 상태입니다.\n")
										+ LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1599, "그래도 저장하시겠습니까?\n\n")
										+ LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1600, "잔여한도 : {0,20}원\n")
										+ LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1601, "출고대기 : {1,20}원\n")
										+ LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1602, "출고금액 : {2,20}원\n")
										+ LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1603, "초과금액 : {3,20}원")
										;
								// Cancel is passed as the default button of the three-way prompt.
								DialogResult dialogResult = IGlobal.IMFrame.ShowMsg(string.Format(msg,
										IGlobal.InfoConfig.SFormat.FormattedString("L", "06", dt.Rows[0]["JANYEO_HANDO"]),
										IGlobal.InfoConfig.SFormat.FormattedString("L", "06", dt.Rows[0]["CHULGO_DAEGI"]),
										IGlobal.InfoConfig.SFormat.FormattedString("L", "06", sum_ISUH_AM),
										IGlobal.InfoConfig.SFormat.FormattedString("L", "06", EmptyIsZero(dt.Rows[0]["JANYEO_HANDO"]) - sum_ISUH_AM)
										), MessageBoxButtons.YesNoCancel, IconType.정보, DialogResult.Cancel);
								// No ends with true without saving and Cancel ends with false.
								// Only Yes continues, and it records the override by setting
								// YUSIN_FG to "1".
								if (dialogResult == DialogResult.No)
									return true;
								if (dialogResult == DialogResult.Cancel)
									return false;

								_flexH["YUSIN_FG"] = "1";
							}
							else if (dt.Rows[0]["YUSIN_CTRL_S4"].ToString().Equals("2"))
							{
								IGlobal.IMFrame.ShowMsg(string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1598, "여신한도가 초과된 상태입니다.\n")
										+ LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1604, "주문 데이터를 저장할 수 없습니다.\n\n")
										+ LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1600, "잔여한도 : {0,20}원\n")
										+ LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1601, "출고대기 : {1,20}원\n")
										+ LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1602, "출고금액 : {2,20}원\n")
										+ LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1603, "초과금액 : {3,20}원"),
										IGlobal.InfoConfig.SFormat.FormattedString("L", "06", dt.Rows[0]["JANYEO_HANDO"]),
										IGlobal.InfoConfig.SFormat.FormattedString("L", "06", dt.Rows[0]["CHULGO_DAEGI"]),
										IGlobal.InfoConfig.SFormat.FormattedString("L", "06", sum_ISUH_AM),
										IGlobal.InfoConfig.SFormat.FormattedString("L", "06", EmptyIsZero(dt.Rows[0]["JANYEO_HANDO"]) - sum_ISUH_AM)
										), MessageBoxButtons.OK, IconType.메시지);
								return false;
							}
						}
					}
				}


				// 헤더에서 2번 호출되면 안된다... -.-;;
				if (headerRow == _nCurrentSaveHeaderRow)
					return true;

				// A nested call for the same headerRow while it is being saved returns true
				// without saving. The guard goes back to -100 after the inner call, in the catch
				// and in finally, so a failed save does not leave the row blocked; IsSaveData
				// returns NOT_SAVE for -100 before this check is reached.
				_nCurrentSaveHeaderRow = headerRow;

				bool bRet = BulkInsertUpdateDataInner(headerRow, rowLOT_NB);

				_nCurrentSaveHeaderRow = -100;

				return bRet;
			}
			catch (Exception ex)
			{
				_nCurrentSaveHeaderRow = -100;

				IGlobal.IMFrame.ShowError(ex);
				return false;
			}
			finally
			{
				_nCurrentSaveHeaderRow = -100;
			}
		}

		/// <summary>
		/// Exceptions are rethrown. When called from BulkInsertUpdateData, they are caught there,
		/// shown, and turned into false.
		/// </summary>
		private bool BulkInsertUpdateDataInner(int headerRow, int rowLOT_NB)
		{
			bool bRet = true;

			try
			{
				object[] param = null;
				DataRow dr = _flexH.GetDataRow(headerRow);

				// Returns true without saving when any required header column is empty. This also
				// skips that header's details, even if they were changed.
				if (dr["ISU_DT"].ToString() == string.Empty ||
					dr["TR_CD"].ToString() == string.Empty ||
					dr["SO_FG"].ToString() == string.Empty ||
					dr["PROC_FG"].ToString() == string.Empty ||
					dr["VAT_FG"].ToString() == string.Empty ||
					dr["UMVAT_FG"].ToString() == string.Empty )
					return bRet;

				// sRowState is "I", "U" or empty. When it is empty, only detail rows are sent and
				// nothing is written back to the header row.
				string sRowState = ((_flexH.GetCheckState(headerRow) == Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.INSERT) ? "I" : ((_flexH.GetCheckState(headerRow) == Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.UPDATE) ? "U" : string.Empty));
				bool bInsertOrUpdate = sRowState.Length > 0;

				// 거래요청서 Header data
				_flexH_MakeParam(out param, dr, sRowState);

				// 거래요청서 Detail data
				DataTable dtDetail = new DataTable("TB_BBD0210_DETAIL");
				// Each detail row becomes one row of this table, whose single column holds the
				// object[] built by _flexD_MakeParam.
				dtDetail.Columns.Add("object", typeof(Object[]));

				int row = 0;

				// 원가계산을 위해 Filtering된 DataTable를 만든다.
				DataTable dtDetailForICM = _flexD.DataTable.Clone();

				for (row = _flexD.Rows.Fixed; row < _flexD.Rows.Count && row <= rowLOT_NB; row++)
				{
					if (IsNotEmpty(_flexD[row, "ITEM_CD"]))
					{
						if (_flexD.GetCheckState(row) == Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.UPDATE || _flexD.GetCheckState(row) == Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.INSERT)
						{
							// An eligible row is a changed row with positive ISU_QT and no
							// INI_APPLY_RCV_NB yet. It gets a fresh GUID in ICM_KEY before its
							// values are copied, so the copy in dtDetailForICM and the grid row
							// share the key used to match results later.
							if (IcmHelp.IndividualCostMethod > 0 && IsEmpty(_flexD[row, "INI_APPLY_RCV_NB"]) && DecParse(_flexD[row, "ISU_QT"]) > 0)
							{
								_flexD[row, ICM_KEY] = Guid.NewGuid().ToString();
								dtDetailForICM.Rows.Add(_flexD.GetDataRow(row).ItemArray);
							}
						}
					}
				}

				if (dtDetailForICM != null && dtDetailForICM.Rows.Count > 0)
				{
					// If the dialog returns false, the method returns false and nothing is sent.
					IcmHelp icm = new IcmHelp();

					// 원가계산 사용시 어느 거래요청서 Detail과 매칭되는지를 가져온 다음
					// 거래요청서 Detail 적용
					if (!icm.ShowMultiHelpDialog(ref dtDetailForICM, new IcmHelpOption(IcmHelpOption.ParamType.ProjNo, oDIV_CD.AControlText)
											   , new IcmHelpOption(IcmHelpOption.ParamType.Item, "ITEM_CD")
											   , new IcmHelpOption(IcmHelpOption.ParamType.ExistKey, new string[] { ICM_KEY })
											   , new IcmHelpOption(IcmHelpOption.ParamType.Qty, "SO_QT")
											   , new IcmHelpOption(IcmHelpOption.ParamType.AppQty, "ISU_QT")
											   , new IcmHelpOption(IcmHelpOption.ParamType.Date, dr["ISU_DT"])
											   , new IcmHelpOption(IcmHelpOption.ParamType.Warehouse, dr["WH_CD"], IcmHelpOption.HelpType.Fixed)
											   , new IcmHelpOption(IcmHelpOption.ParamType.Lc, "LC_CD")
											   , new IcmHelpOption(IcmHelpOption.ParamType.ReceiptMandatoryYN, true)
											   , new IcmHelpOption(IcmHelpOption.ParamType.ReturnColumn, "ALL_DATA")
											   , new IcmHelpOption(IcmHelpOption.ParamType.FromSO, customize == CUSTOMIZE.에이스)))
						return false;

					// 도움창에서 받아온 icm정보로 결과를 취한다.
					for (row = _flexD.Rows.Fixed; row < _flexD.Rows.Count; row++)
					{
						// This loop walks every grid row, not just those up to rowLOT_NB, and
						// matches each row back to the dialog's table by ICM_KEY.
						string sICM_KEY = StrParse(_flexD[row, ICM_KEY]);
						if (!IsEmpty(sICM_KEY))
						{
							DataRow[] _dtDetailForICM = dtDetailForICM.Select(string.Format("{0} = '{1}'", ICM_KEY, sICM_KEY));
							if (_dtDetailForICM.Length < 1)
							{
								// 매칭되는 값이 없으면 저장되지 않도록...
								_flexD[row, ICM_KEY] = string.Empty;
								// When nothing matches, the key is cleared, both quantities are
								// set to 0, and the row is recalculated.
								_flexD[row, "ISU_QT"] = 0;
								_flexD[row, "SO_QT"] = 0;
								GetCalc(_flexD).Calc(row);
							}
							else
							{
								// Each match fills one grid row. After every match but the last,
								// FlexGridInsertRow adds a row, and its returned index becomes the
								// next target. Example: row 5 with three matches fills rows 5, 6
								// and 7, rowLOT_NB grows from 5 to 7, and the outer loop resumes
								// after row 7.
								for (int i = 0; i < _dtDetailForICM.Length; i++)
								{
									// Raising rowLOT_NB makes the later packing and write-back
									// loops include the rows inserted here.
									if (rowLOT_NB < row) // Lot번호 적용 시 Row Index 증가된 경우 처리
										rowLOT_NB = row;

									Selneza.Asp.Pages.Common.BPM.IcmData data = _dtDetailForICM[i]["ALL_DATA"] as Selneza.Asp.Pages.Common.BPM.IcmData;

									_flexD[row, "INI_APPLY_RCV_NB"] = data.RCV_NB;
									_flexD[row, "INI_APPLY_RCV_SQ"] = data.RCV_SQ;
									_flexD[row, "INI_APPLY_RCV_FG"] = data.RCV_FG;
									_flexD[row, "EXPIRATION_DT"] = data.EXPIRATION_DT;
									_flexD[row, "ICM_RCV_UM"] = data.RCV_UM;
									_flexD[row, "ISU_QT"] = data.APP_QT;
									_flexD[row, "SO_QT"] = data.APP_MGM_QT;
									// LC_CD and its name are replaced only when the dialog
									// returned one; LOT_NB is always overwritten.
									if (!string.IsNullOrEmpty(data.LC_CD))
									{
										_flexD[row, "LC_CD"] = data.LC_CD;
										_flexD[row, CL("LC_NM")] = data.LC_NM;
									}
									_flexD[row, "LOT_NB"] = data.LOT_NB;

									// 재 계산
									GetCalc(_flexD).Calc(row);

									if (i + 1 == _dtDetailForICM.Length)
										break;

									row = icm.FlexGridInsertRow(_flexD, row);
								}
							}
						}
					}
				}

				// Only rows that still carry an item and an INSERT or UPDATE state are packed.
				// Their order here is the order in which the procedure receives them.
				for (row = _flexD.Rows.Fixed; row < _flexD.Rows.Count && row <= rowLOT_NB; row++)
				{
					if (IsNotEmpty(_flexD[row, "ITEM_CD"]))
					{
						if (IsStateIn(_flexD, row, FlexGrids.CHECK_STATE.UPDATE, FlexGrids.CHECK_STATE.INSERT))
						{
							object[] detailParam = null;

							DataRow drDetail = _flexD.GetDataRow(row);
							DataRow drInsert = dtDetail.NewRow();

							_flexD_MakeParam(out detailParam, drDetail, (_flexD.GetCheckState(row) == Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.UPDATE) ? "U" : "I");

							drInsert["object"] = detailParam;
							dtDetail.Rows.Add(drInsert);
						}
					}
				}

				// The procedure runs only when the header or at least one detail changed.
				// result[0] is the ISU_NB, result[1] is the stamp written to INSERT_DT or
				// MODIFY_DT, and result[2] is a decimal array of sequence values.
				if (bInsertOrUpdate || dtDetail.Rows.Count > 0)
				{
					object[] result = IGlobal.IMFrame.Invoke("USP_BBD0210_BULK_INSERT_UPDATE"
								, new object[] {IGlobal.GlobalConfig.CApplication.Language, IGlobal.InfoCompany.CompanyCode
														, dr["ISU_NB"].ToString(), param, dtDetail }) as object[];

					if (bInsertOrUpdate)
					{
						_flexH[headerRow, "ISU_NB"] = result[0];
						_flexH[headerRow, sRowState.Equals("I") ? "INSERT_DT" : "MODIFY_DT"] = result[1];
						_flexH[headerRow, sRowState.Equals("I") ? "INSERT_ID" : "MODIFY_ID"] = IGlobal.InfoUser.UserCode;
						_flexH[headerRow, sRowState.Equals("I") ? "INSERT_IP" : "MODIFY_IP"] = Functions.GetLocalComputerIP();

						// SELECTED takes the header out of the INSERT/UPDATE states that
						// IsSaveData and sRowState look for.
						_flexH.SetCheckState(headerRow, Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.SELECTED);
					}

					// arrIdx advances only on inserted rows, so the n-th INSERT row in grid order
					// gets the n-th value of result[2]. Example: with rows 2 (UPDATE), 3 and 4
					// (INSERT), row 3 gets result[2][0] and row 4 gets result[2][1].
					int arrIdx = 0;
					// This loop visits the same rows in the same order as the packing loop.
					// IcmMakeBaseData runs for each row in range, whether or not it has an item or
					// changed.
					for (row = _flexD.Rows.Fixed; row < _flexD.Rows.Count && row <= rowLOT_NB; row++)
					{
						if (IsNotEmpty(_flexD[row, "ITEM_CD"]))
						{
							if (IsStateIn(_flexD, row, FlexGrids.CHECK_STATE.UPDATE, FlexGrids.CHECK_STATE.INSERT))
							{
								bool isInsert = _flexD.GetCheckState(row) == Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.INSERT;

								_flexD[row, "ISU_NB"] = result[0];
								_flexD[row, isInsert ? "INSERT_DT" : "MODIFY_DT"] = result[1];
								_flexD[row, isInsert ? "INSERT_ID" : "MODIFY_ID"] = IGlobal.InfoUser.UserCode;
								_flexD[row, isInsert ? "INSERT_IP" : "MODIFY_IP"] = Functions.GetLocalComputerIP();

								// If result[2] has fewer values than there are inserted rows, the
								// remaining rows keep their ISU_SQ.
								if (isInsert && ((decimal[])result[2]).Length > arrIdx)
									_flexD[row, "ISU_SQ"] = ((decimal[])result[2])[arrIdx++];

								_flexD.SetCheckState(row, Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.SELECTED);
							}
						}

						// ICM작업이 필요한 데이터만 Make BaseData
						IcmMakeBaseData(row);
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return bRet;
		}

		#endregion

		#region 속성...

		/// <summary>
		/// GetDivDeptEmpCd
		/// </summary>
		public string GetDivDeptEmpCd(int idx)
		{
			// Index 0 reads oDIV_CD and 1 reads oDEPT_CD. Any other value, negative ones included,
			// reads oEMP_CD.
			switch (idx)
			{
				case 0:
					return oDIV_CD.AControl.Text.ToString();
				case 1:
					return oDEPT_CD.AControl.Text.ToString();
				default:
					return oEMP_CD.AControl.Text.ToString();
			}
		}

		/// <summary>
		/// GetWhCd
		/// </summary>
		public string GetWhCd()
		{
			// Returns the text currently shown in the oWH_CD control, not a value from either
			// grid.
			return oWH_CD.AControl.Text.ToString();
		}

		#endregion
    }
}
