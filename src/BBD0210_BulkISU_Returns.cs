/*
 * A dialog opened from the BBD0210 form searches issue lines into a result grid and lets the user
 * tick only lines that share customer, SO_FG, VAT_FG and UMVAT_FG values, plus PLN_CD when the
 * parent's m_bPlnCode is set. StartInitControl prepares the grids and decimal digits, and
 * StartInitData wires all five buttons to _btnCommon_Click, which branches on the sender. The
 * Danga button fills NEW_UM, NEW_ISU_UM and NEW_VAT_UM in bulk. Exec packs the checked rows, a new
 * date and two management codes into m_objReturnValues and closes with OK. Preferences and the
 * chosen codes are kept through the parent's m_iniReader.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Print;
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.BPM;

namespace Selneza.Asp.Pages.Business
{
	public partial class BBD0210_BulkISU_Returns : Selneza.Asp.Windows.Forms.PageDialog
	{
		/// <summary>
		/// Cast from the constructor argument; supplies TR_WhereEtc, m_bPlnCode, m_iniReader and
		/// the warehouse control that this dialog reads.
		/// </summary>
		private BBD0210 m_parentForm;
		/// <summary>
		/// True while SelectList runs from a button; the option branch returns early when it is
		/// already set, and the catch block resets it.
		/// </summary>
		private bool m_bSearching = false;
		/// <summary>
		/// Null until Exec succeeds, then five items: [0] the ISU_NB_SQ values each followed by
		/// "|", [1] the checked-rows table, [2] the new date, [3] oMGMT_CD_OLD text, [4]
		/// oMGMT_CD_NEW text; Cancel, Retrieve, the option re-search and any caught error set it
		/// back to null.
		/// </summary>
		private object[] m_objReturnValues = null;
		/// <summary>
		/// Last value returned by ReadIniInfo, compared after the option dialog closes to decide
		/// whether the list must be searched again.
		/// </summary>
		private int m_nDangaOption = 0;
		private System.ComponentModel.IContainer components;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid1;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid2;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem4;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem5;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem1;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem2;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem3;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid3;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem6;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem7;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem8;
		private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flex;
		private Selneza.Asp.Windows.BpControls.L_Date_DateJp oISU_DT;
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oTR_CD;
		private Selneza.Asp.Windows.BpControls.L_Combo_Button oPLN_CD;
		private Selneza.Asp.Windows.BpControls.L_Text_Button oITEM_LIKE;
		private Selneza.Asp.Windows.BpControls.L_Combo oITEM_FG;
		internal Selneza.Asp.Windows.BpControls.L_Combo_Button oMGMT_CD;
		internal Selneza.Asp.Windows.BpControls.L_Combo_Button oPJT_CD;
		private Selneza.Asp.Windows.BpControls.L_Text oLOT_NB;
		private Selneza.Asp.Windows.BpControls.L_Combo oDISCOUNT_FG;
		private Selneza.Asp.Windows.BpControls.L_CurrencyText oBULK_UNIT_UM;
		private Selneza.Asp.Windows.BpControls.L_Base l_Base2;
		private Selneza.Asp.Windows.BpControls.L_CurrencyText oDISCOUNT_RATE;
		private Selneza.Asp.Windows.BpControls.L_DateJp oNEW_ISU_DT;
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oMGMT_CD_NEW;
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oMGMT_CD_OLD;
		private Selneza.Asp.Windows.BpControls.L_Text l_Text4;
		private Selneza.Asp.Windows.BpControls.L_Text_Text l_Text_Text1;
		private Selneza.Asp.Windows.BpControls.L_Text l_Text2;
		private Selneza.Asp.Windows.BpControls.L_Text l_Text7;
		private Selneza.Asp.Windows.BpControls.L_Text l_Text6;
		private Selneza.Asp.Windows.BpControls.L_Text l_Text5;
		private Selneza.Asp.Windows.BpControls.L_Text l_Text8;
		private Selneza.Asp.Windows.BpControls.L_Text l_Text9;
		private Selneza.Asp.Windows.BpControls.L_Text l_Text10;
		private Selneza.BCL.Windows.Controls.RoundedButton _btnDanga;
		private Selneza.BCL.Windows.Controls.RoundedButton _btnCancel;
		private Selneza.BCL.Windows.Controls.RoundedButton _btnExec;
		private Selneza.BCL.Windows.Controls.RoundedButton _btnRetireve;
		private Selneza.BCL.Windows.Controls.RoundedButton _btnOption;
		private Selneza.Asp.Windows.BpControls.L_Text_Text oWH_CD;
		private Selneza.BCL.Windows.Controls.PanelExt panelExt1;
		private Selneza.BCL.Windows.Controls.TextBoxExt textBoxStatus;
		private Selneza.BCL.Windows.Controls.CheckBoxExt checkMultiSel;

		public BBD0210_BulkISU_Returns(object parent)
		{
			// The cast throws InvalidCastException if the caller passes anything other than a
			// BBD0210, before any control is created.
			m_parentForm = (BBD0210)parent;

			// Windows Form 디자이너 지원에 필요합니다.
			InitializeComponent();
			// Runs after InitializeComponent, so the controls it receives through this form
			// already exist.
			BPM_Global.ConvertControlsByCON_CD(this, false);
		}

		protected override void StartInitControl()
		{
			try
			{
				this.IsApplyStyle = true;
				this.StyleID = "BBD0210_BulkISU_Returns";

				this.SetGrid(new System.Windows.Forms.Control[] { oneGrid1, oneGrid2, oneGrid3, _flex });
				this.m_objReturnValues = null;

				this.oneGrid1.UniqueID = this.oneGrid1.Name;
				this.oneGrid2.UniqueID = this.oneGrid2.Name;
				this.oneGrid3.UniqueID = this.oneGrid3.Name;
				this._flex.UniqueID = _flex.Name;
				this.InitFlexGrid();

				// An empty "L","03" setting falls back to "0" digits, e.g. "" gives 0 and "2"
				// gives two decimals; a non-numeric setting makes Int32.Parse throw, and the catch
				// below shows it.
				Int32 nDigit = Int32.Parse(IGlobal.InfoConfig.GetSysCfg("L", "03").ToString() == "" ? "0" : IGlobal.InfoConfig.GetSysCfg("L", "03").ToString());
				this.oBULK_UNIT_UM.CurrencyDecimalDigit = nDigit;

				nDigit = Int32.Parse(IGlobal.InfoConfig.GetSysCfg("L", "05").ToString() == "" ? "0" : IGlobal.InfoConfig.GetSysCfg("L", "05").ToString());
				this.oDISCOUNT_RATE.CurrencyDecimalDigit = nDigit;

				// The customer lookup reuses the parent form's extra where clause, so both forms
				// filter customers the same way.
				this.oTR_CD.WhereClause = m_parentForm.TR_WhereEtc;

				// Stored here so the option button can tell whether the price basis changed and a
				// re-search is needed.
				this.m_nDangaOption = this.ReadIniInfo();
			}
			catch (Exception e)
			{
				IGlobal.IMFrame.ShowError(e);
			}
		}
		protected override void StartInitData()
		{
			try
			{
				// All five buttons share one handler, which tells them apart by comparing the
				// sender with each field.
				this._btnOption.Click		+= new EventHandler(_btnCommon_Click);
				this._btnRetireve.Click		+= new EventHandler(_btnCommon_Click);
				this._btnExec.Click			+= new EventHandler(_btnCommon_Click);
				this._btnCancel.Click		+= new EventHandler(_btnCommon_Click);
				this._btnDanga.Click		+= new EventHandler(_btnCommon_Click);
				// Wired before checkMultiSel is restored below, so restoring a changed value also
				// fires the handler and writes the same value back.
				this.checkMultiSel.CheckedChanged += new EventHandler(checkMultiSel_CheckedChanged);
				this.oneGrid1.Enter += new EventHandler(oneGrid1_Enter);
				this.oneGrid1.BeforeItemFocusChange += new Selneza.Asp.Windows.OneControls.OneGrids.Events.ItemFocusEventHandler(oneGrid1_BeforeItemFocusChange);
				this._flex.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(_flex_AfterEdit);

				this.oITEM_FG.SelectedIndex = 0;
				// Index 0 of oDISCOUNT_FG is the subtracting direction in the Danga calculation,
				// so a discount is the default.
				this.oDISCOUNT_FG.SelectedIndex = 0;

				this.oBULK_UNIT_UM.AControlText = "0";
				this.oDISCOUNT_RATE.AControlText = "0";

				// The default search range runs from the first day of the current month to today,
				// and the new issue date defaults to today.
				this.oISU_DT.AControlText = IGlobal.IMFrame.Dt_MonthFirstDayShortString;
				this.oISU_DT.BControlText = IGlobal.IMFrame.Dt_TodayShortString;
				this.oNEW_ISU_DT.AControlText = IGlobal.IMFrame.Dt_TodayShortString;

				// The {0} slot receives an extra label only when the parent's m_bPlnCode is set,
				// matching the extra PLN_CD check in _flex_AfterEdit.
				this.textBoxStatus.Text = string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1300, @"조회후 적용할 항목을 선택하십시오.( 고객/출고/과세/단가구분{0}이 같은 항목만 선택 가능 )")
														, ((m_parentForm.m_bPlnCode) ? LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1229,@"/담당자")  : ""));
				
				this.oWH_CD.AControlText = this.m_parentForm.oWH_CD.AControlText;
				// The B text is taken from the parent's C control text, not its B text.
				this.oWH_CD.BControlText = this.m_parentForm.oWH_CD.CControlText;

				checkMultiSel.Checked = this.m_parentForm.m_iniReader.ReadBoolean("BULK_ISU_MULTISEL");

				// Called once for each of the two code controls, after the warehouse and
				// multi-select values are set.
				this.SetMGMT_CD_NM(this.oMGMT_CD_OLD);
				this.SetMGMT_CD_NM(this.oMGMT_CD_NEW);
			}
			catch (Exception e)
			{
				IGlobal.IMFrame.ShowError(e);
			}
		}

		/// <summary>
		/// Column styles are applied in header order through the counter i, which starts at 1, so a
		/// new header needs its SetColStyle call at the same position.
		/// </summary>
		private void InitFlexGrid()
		{
			try
			{
				string[] arrHeads = new string[] { "S"
												 , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1008, @"출고번호")
												 , "No."
												 , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1009, @"출고일자")
												 , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1010, @"고객")
												 , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1018, @"품번")
												 , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1019, @"품명")
												 , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1020, @"규격")
												 , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1022, @"단위")
												 , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1230, "출고수량")
												 , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1301, @"기존단가")
												 , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1302, @"변경단가") };

				this._flex.SetStart(1, 1, arrHeads.Length + 1, 1, false);
				this._flex.SetColHeadName(arrHeads);

				int i = 1;
				this._flex.SetColStyleCheck(i++, "S");
				this._flex.SetColStyle(i++, "ISU_NB", 85, false, 12);
				this._flex.SetColStyle(i++, "ISU_SQ", 35, false, C1.Win.C1FlexGrid.TextAlignEnum.RightCenter);
				this._flex.SetColStyle(i++, "ISU_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
				this._flex.SetColStyle(i++, CL("ATTR_NM"), 80, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
				this._flex.SetColStyle(i++, "ITEM_CD", 60, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
				this._flex.SetColStyle(i++, CL("ITEM_NM"), 90, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
				this._flex.SetColStyle(i++, CL("ITEM_DC"), 80, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
				this._flex.SetColStyle(i++, "UNITMANG_DC", 40, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
				this._flex.SetColStyle(i++, "SO_QT", 65, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17);
				this._flex.SetColStyle(i++, "OLD_UM", 65, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "03"), 17);
				// NEW_UM is the only column passed true in the fourth argument, unlike every other
				// SetColStyle call here; it uses the same "L","03" format as OLD_UM.
				this._flex.SetColStyle(i++, "NEW_UM", 65, true, IGlobal.InfoConfig.SFormat.GetSysCode("L", "03"), 17);

				// Footer 0 shows a count of ISU_NB and a sum of SO_QT.
				this._flex.SetFooter(0, "ISU_NB", Selneza.Asp.Windows.OneControls.FlexGrids.MergeSort.CalcuEnums.COUNT, HorizontalAlignment.Right);
				this._flex.SetFooter(0, "SO_QT", Selneza.Asp.Windows.OneControls.FlexGrids.MergeSort.CalcuEnums.SUM, HorizontalAlignment.Right);

				this._flex.SetMultiLanguage(new string[] { "ATTR_NM", "ITEM_NM", "ITEM_DC" });
				this._flex.SetBinding(this.oneGrid3);
				this._flex.EnabledHeaderCheck = false;
				this._flex.SetEnd(Selneza.Asp.Windows.OneControls.FlexGrids.EndStyle.DefaultEmpty);
			}
			catch (Exception e)
			{
				IGlobal.IMFrame.ShowError(e);
			}
		}
		/// <summary>
		/// Acts only when a data row's S box has just been checked: the row is unchecked again if
		/// it differs from any other checked row, otherwise with checkMultiSel on every unchecked
		/// row with the same keys is checked too.
		/// </summary>
		private void _flex_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			try
			{
				// The bounds checks skip fixed header rows and out-of-range rows before any
				// DataRow is read.
				if(e.Row<_flex.Rows.Count && e.Row>=_flex.Rows.Fixed && _flex.Cols[e.Col].Name=="S" && _flex.GetCellCheck(e.Row,"S"))
				{
					DataRow dr = _flex.GetDataRow(e.Row);
					bool bErrFlag = false;
					for(int r = _flex.Rows.Fixed;r < _flex.Rows.Count;r++)
					{
						DataRow chkdr = _flex.GetDataRow(r);
						if(r!=e.Row && _flex.GetCellCheck(r,"S"))
						{
							// Because && binds tighter than ||, PLN_CD is compared only when
							// m_bPlnCode is true; for example, checking a row with TR_CD X while a
							// row with TR_CD Y is checked unchecks the new row and shows the
							// message. Two DBNull values compare equal here.
							if(!dr["TR_CD"].Equals(chkdr["TR_CD"])||
								!dr["SO_FG"].Equals(chkdr["SO_FG"])||
								!dr["VAT_FG"].Equals(chkdr["VAT_FG"])||
								!dr["UMVAT_FG"].Equals(chkdr["UMVAT_FG"])||
								m_parentForm.m_bPlnCode && !dr["PLN_CD"].Equals(chkdr["PLN_CD"]))
							{
								_flex.SetCellCheck(e.Row,"S",C1.Win.C1FlexGrid.CheckEnum.Unchecked);
								bErrFlag=true;
								break;
							}
						}
					}
					// Skipped entirely when a mismatch was found, so a rejected row never pulls in
					// others.
					for(int r = _flex.Rows.Fixed;!bErrFlag && r < _flex.Rows.Count;r++)
					{
						DataRow chkdr = _flex.GetDataRow(r);
						if(r!=e.Row && !_flex.GetCellCheck(r,"S") && checkMultiSel.Checked && 
							dr["TR_CD"].Equals(chkdr["TR_CD"])&&
							dr["SO_FG"].Equals(chkdr["SO_FG"])&&
							dr["VAT_FG"].Equals(chkdr["VAT_FG"])&&
							dr["UMVAT_FG"].Equals(chkdr["UMVAT_FG"]))
						{
							// PLN_CD must also match only when the parent uses it, mirroring the
							// rule in the first loop.
							if(!m_parentForm.m_bPlnCode || dr["PLN_CD"].Equals(chkdr["PLN_CD"]))
							{
								_flex.SetCellCheck(r,"S",C1.Win.C1FlexGrid.CheckEnum.Checked);
							}
						}
					}
					if(bErrFlag)
					{
						IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1234, @"같은 조건의 항목만 선택 가능합니다."), MessageBoxButtons.OK, Msg.IconType.Info);
					}
				}
			}
			catch (Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
				// Cancels the edit when an error occurs during the check.
				e.Cancel = true;
			}
		}
		private void checkMultiSel_CheckedChanged(object sender, EventArgs e)
		{
			// Saved right away, so StartInitData restores the choice the next time the dialog
			// opens.
			m_parentForm.m_iniReader.Write("BULK_ISU_MULTISEL",this.checkMultiSel.Checked);
		}
		private void _btnCommon_Click(object sender, EventArgs e)
		{
			try
			{
				Selneza.BCL.Windows.Controls.RoundedButton Btn = (Selneza.BCL.Windows.Controls.RoundedButton)sender;

				if (Btn.Equals(_btnOption))
				{
					BBD0210_BulkISU_ReturnsOption dlg = new BBD0210_BulkISU_ReturnsOption(m_parentForm.m_iniReader);

					if (DialogResult.OK == dlg.ShowDialog())
					{
						int nOption = ReadIniInfo();

						if (m_nDangaOption != nOption)
						{
							m_nDangaOption = nOption;
							// A re-search happens only when the grid already holds rows; with an
							// empty grid the new option is just stored.
							if (this._flex.RowCount > 0)
							{
								// m_nDangaOption is already updated when this returns, so a
								// skipped re-search is not retried later.
								if (m_bSearching) return;

								this.m_bSearching = true;
								MsgHandler.ShowMsgProgressAuto(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1303, @"기존단가 기준이 변경되어 재조회 합니다. 잠시만 기다려 주십시오"));
								this.SelectList();
								MsgHandler.CloseMsgProgressAuto();
								this.m_bSearching = false;
								// Rows just loaded have not been chosen by Exec yet, so any
								// earlier result is dropped.
								this.m_objReturnValues = null;
							}
						}
					}
					return;
				}
				if (Btn.Equals(_btnRetireve))
				{
					this.m_bSearching = true;
					MsgHandler.ShowMsgProgressAuto(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1030, @"데이터를 조회중입니다. 잠시만 기다려 주십시오."));
					this.SelectList();
					MsgHandler.CloseMsgProgressAuto();
					this.m_bSearching = false;
					this.m_objReturnValues = null;
					return;
				}
				else if (Btn.Equals(_btnExec))
				{
					DataTable dtCheck = this._flex.GetCheckedRows("S");

					// Exec needs at least one checked row and, next, a non-blank new issue date.
					if (dtCheck.Rows.Count < 1)
					{
						IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1304, @"적용할 항목을 선택해 주십시오."), MessageBoxButtons.OK, Msg.IconType.Info);
						return;
					}

					if ( oNEW_ISU_DT.AControlText.Trim().Equals(""))
					{
						IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1305, @"적용일을 입력해 주십시오."), MessageBoxButtons.OK, Msg.IconType.Warning);
						this.oNEW_ISU_DT.Focus();
						return;
					}

					// If either code is blank, including both, the user must confirm; the default
					// button is No, and any answer other than Yes moves focus to oMGMT_CD_OLD and
					// aborts.
					if (oMGMT_CD_OLD.AControlText.Trim().Equals("") || oMGMT_CD_NEW.AControlText.Trim().Equals(""))
					{
						if(IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1306, "관리구분(반품)/관리구분(재입고) 항목을 입력하지 않았습니다.\r\n기존의 관리구분이 그대로 적용됩니다.\r\n계속하시겠습니까?")
                        , MessageBoxButtons.YesNo, Msg.IconType.Question, DialogResult.No) != DialogResult.Yes)
						{
							oMGMT_CD_OLD.Focus();
							return;
						}
					}
					else if (oMGMT_CD_OLD.AControlText.Trim().Equals(""))
					{
						if(IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1307, "관리구분(반품) 항목을 입력하지 않았습니다.\r\n반품 출고는 기존의 관리구분이 그대로 적용됩니다.\r\n계속하시겠습니까?")
                        , MessageBoxButtons.YesNo, Msg.IconType.Question, DialogResult.No) != DialogResult.Yes)
						{
							oMGMT_CD_OLD.Focus();
							return;
						}
					}
					else if (oMGMT_CD_NEW.AControlText.Trim().Equals(""))
					{
						if(IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1308, "관리구분(재입고) 항목을 입력하지 않았습니다.\r\n재출고(소급)는 기존의 관리구분이 그대로 적용됩니다.\r\n계속하시겠습니까?")
							, MessageBoxButtons.YesNo, Msg.IconType.Question, DialogResult.No) != DialogResult.Yes)
						{
							oMGMT_CD_NEW.Focus();
							return;
						}
					}

					// Each key is followed by a pipe, so two rows with values A and B give "A|B|",
					// with a trailing separator.
					string strNB_SQs = "";
					foreach (DataRow dr in dtCheck.Rows)
					{
						strNB_SQs += string.Format("{0}|", dr["ISU_NB_SQ"].ToString());
					}

					m_objReturnValues		= new Object[5];
					m_objReturnValues[0]	= strNB_SQs;
					m_objReturnValues[1]	= dtCheck;
					m_objReturnValues[2]    = oNEW_ISU_DT.AControlText.Trim();
					m_objReturnValues[3]    = oMGMT_CD_OLD.AControlText.Trim();
					m_objReturnValues[4]    = oMGMT_CD_NEW.AControlText.Trim();


					// Both codes are saved under the controls' own names, even when blank.
					this.m_parentForm.m_iniReader.Write(this.oMGMT_CD_OLD.Name, this.oMGMT_CD_OLD.AControlText);
					this.m_parentForm.m_iniReader.Write(this.oMGMT_CD_NEW.Name, this.oMGMT_CD_NEW.AControlText);

					this.DialogResult = DialogResult.OK;
					this.Close();
				}
				else if (Btn.Equals(_btnCancel))
				{
					m_objReturnValues = null;
					this.DialogResult = DialogResult.Cancel;
					this.Close();
				}
				else if (Btn.Equals(_btnDanga))
				{
					// Reads BULK_ISU_OPTION_1 directly rather than m_nDangaOption; any value
					// outside 0..2 is treated as 0.
					int nOption = m_parentForm.m_iniReader.ReadInteger("BULK_ISU_OPTION_1", 0);

					nOption = ((nOption < 0 || nOption > 2) ? 0 : nOption);

					if (nOption == 0)	//할인율 입력시
					{
                        // Option 0 needs a selected direction and a non-zero rate; options 1 and 2
                        // need a non-zero oBULK_UNIT_UM.
                        if (oDISCOUNT_FG.SelectedIndex < 0 || (this.EmptyIsZero(oDISCOUNT_RATE.AControlText) == 0))
						{
							IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1309, "할인/할증율을 필수입력입니다.\r\n(0 이 아닌 값)"), MessageBoxButtons.OK, Msg.IconType.Info);
							return;
						}
					}
					else
					{
						if (this.EmptyIsZero(oBULK_UNIT_UM.AControlText) == 0)
						{
							IGlobal.IMFrame.ShowMsg(string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1310, "{0} 항목을 입력해 주십시오.\r\n(0이 아닌 값)"), oBULK_UNIT_UM.LabelText), MessageBoxButtons.OK, Msg.IconType.Error);
							return;
						}
					}

					decimal dBulk_Dc = 0;

					switch (nOption)
					{
						//할인율 입력시
						case 0:
							// Turns the rate into a multiplier: rate 10 gives 0.10, which becomes
							// 1 - 0.10 = 0.90 for index 0 and 1 + 0.10 = 1.10 for any other index.
							dBulk_Dc = (this.EmptyIsZero(oDISCOUNT_RATE.AControlText) * new decimal(0.01));
							dBulk_Dc = ((oDISCOUNT_FG.SelectedIndex == 0) ? new decimal(0) - dBulk_Dc : dBulk_Dc);
							dBulk_Dc += 1;
							break;
						//입력된 단가 가감 방식
						case 1:
							// An amount added to each old price, e.g. 1000 + 50 = 1050; a negative
							// entry lowers the price.
							dBulk_Dc = this.EmptyIsZero(oBULK_UNIT_UM.AControlText);
							break;
						//입력된 단가로 변경
						case 2:

							// Replaces every new price with the entered value, whatever the old
							// price was.
							dBulk_Dc = this.EmptyIsZero(oBULK_UNIT_UM.AControlText);

							break;
					}

					// Walks every data row, not only the checked ones, so all loaded rows get
					// recalculated.
					for (int i = _flex.Rows.Fixed; i < _flex.Rows.Count; i++)
					{
						DataRow dr = this._flex.GetDataRow(i);

						switch (nOption)
						{
							case 0:	// 할인율 계산
								// With multiplier 0.90, an OLD_UM of 1000 becomes a NEW_UM of 900;
								// the ISU and VAT prices are scaled the same way.
								dr["NEW_UM"] = this.EmptyIsZero(dr["OLD_UM"]) * dBulk_Dc;
								dr["NEW_ISU_UM"] = this.EmptyIsZero(dr["OLD_ISU_UM"]) * dBulk_Dc;
								dr["NEW_VAT_UM"] = this.EmptyIsZero(dr["OLD_VAT_UM"]) * dBulk_Dc;
								break;
							case 1:	// 금액 가감
								dr["NEW_UM"] = this.EmptyIsZero(dr["OLD_UM"]) + dBulk_Dc;
								dr["NEW_ISU_UM"] = this.EmptyIsZero(dr["OLD_ISU_UM"]) + dBulk_Dc;
								dr["NEW_VAT_UM"] = this.EmptyIsZero(dr["OLD_VAT_UM"]) + dBulk_Dc;
								break;
							case 2:	// 금액 대입
								dr["NEW_UM"] = dBulk_Dc;
								dr["NEW_ISU_UM"] = dBulk_Dc;
								dr["NEW_VAT_UM"] = dBulk_Dc;
								break;
						}
						// Each recalculated row is then marked with the grid's Checked state.
						this._flex.SetCheckState(i, Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.Checked);
					}
				}
			}
			catch (Exception ex)
			{
				// Clears the progress message and search flag and drops any result in every
				// failure case, since the error may come from inside a search.
				MsgHandler.CloseMsgProgressAuto();
				this.m_bSearching = false;
				this.m_objReturnValues = null;
				IGlobal.IMFrame.ShowError(ex);
			}
		}
		private void oneGrid1_Enter(object sender, System.EventArgs e)
		{
			try
			{
				// Result rows are cleared whenever focus enters oneGrid1, so a new Retrieve is
				// needed to refill them.
				this._flex.ClearRow();
			}
			catch (Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
			}
		}

		private void oneGrid1_BeforeItemFocusChange(object sender, Selneza.Asp.Windows.OneControls.OneGrids.Events.ItemFocusEventArgs e)
		{
			try
			{
				// Tabbing forward past the last enabled control runs Retrieve through the shared
				// handler and cancels the focus move, so focus stays where it was.
				if (e.KeyDirection == Selneza.BCL.Windows.Controls.KeyDirectionEnums.Forward && e.Control == this.oneGrid1.GetEnabledLastControl())
				{
					this._btnCommon_Click(this._btnRetireve, new EventArgs());
					e.Cancel = true;
				}
			}
			catch (Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
				e.Cancel = true;
			}
		}
	}
}
