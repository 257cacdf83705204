/*
 * Runs a picker dialog for ISU records opened from a BBD0210 parent form, which supplies a
 * head-data array and feature flags. StartInitControl builds three grids: a flat list grid, and a
 * header grid paired with a detail grid. It registers them with a BPM_ApplyGrids helper, which
 * only lets rows that share the same key values be chosen together. StartInitData then wires the
 * buttons and events, sets a default date range, and copies a fixed customer and PLN from the head
 * data. It also restores the last tab and the multi-select setting from the parent's ini reader.
 * InitGridList and InitGridH define the column layout, header labels, footers and hidden columns
 * of the two top-level grids.
 */
namespace Selneza.Asp.Pages.Business
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Selneza.Asp.Pages.Common;
    using Selneza.Asp.Pages.Common.BPM;
    using Selneza.Asp.Windows.Base;
    using Selneza.Asp.Windows.Forms;
    using Selneza.Asp.Windows.OneControls.FlexGrids;
    using Selneza.Asp.Windows.OneControls.OneGrids;
    using Selneza.Asp.Windows.OneControls.OneGrids.Events;
    using Selneza.BCL.Util;
    using Selneza.Asp.Windows.BpControls;
    using Selneza.BCL.Windows.Controls;
    using Selneza.BCL.Windows.Controls.Controls.Container;
    using System.Data;
    using C1.Win.C1FlexGrid;
    using System.Linq;

	public partial class BBD0210_GetISU_Data : PageDialog
	{
		/// <summary>
		/// Set by casting in the constructor, so a parent of any other type throws there. Its
		/// m_bPlnCode, m_bIsShipApp, customize, m_iniReader and TR_WhereEtc members steer the setup
		/// below.
		/// </summary>
		private BBD0210 m_parentForm;
		internal string sAfterFilter = string.Empty;
		private bool m_bSearching = false;
		/// <summary>
		/// StartInitData always reads indexes 0 and 1, and reads indexes 5 and 6 only when the
		/// parent's m_bPlnCode is true. The array must be at least that long, and a null at index 0
		/// throws inside the try and is only reported.
		/// </summary>
		private object[] objHeadData;
		private DataTable dtApply;
		/// <summary>
		/// Built in StartInitControl from the list grid on one side and the header/detail pair on
		/// the other, so selection checks cover both tabs.
		/// </summary>
		private BPM_ApplyGrids _applyHelper;
		private IContainer components;
		private OneGrid oneGrid1;
		private OneGridItem oneGridItem1;
		private OneGridItem oneGridItem2;
		private L_Date_DateJp oISU_DT;
		private L_Text_Button_Text oTR_CD;
		private TabControlExt tabControlExt1;
		private TabPageExt tabPageExt1;
		private TabPageExt tabPageExt2;
		private FlexGrid _flexISU_LIST;
		private SplitContainerExt splitContainerExt1;
		private FlexGrid _flexISU_H;
		private OneGrid oneGrid2;
		private OneGridItem oneGridItem4;
		private OneGridItem oneGridItem5;
		private OneGrid oneGrid3;
		private OneGridItem oneGridItem6;
		private SplitContainerExt splitContainerExt2;
		private L_Text_Button_Text oPLN_CD;
		private L_Combo oPLN_FG;
		private L_Text l_Text3;
		private L_Text_Text l_Text_Text2;
		private L_Text_Text l_Text_Text1;
		private L_Text l_Text10;
		private L_Text_Text l_Text_Text4;
		private L_Text_Text l_Text_Text5;
		private L_Text l_Text9;
		private L_Text_Text l_Text_Text3;
		private L_Text_Text l_Text_Text6;
		private FlexGrid _flexISU_D;
		private L_Text_Button_Text oPJT_CD;
		private L_Text_Button_Text oMGMT_CD;
		private L_Text oITEM_LIKE;
		private L_Combo oITEM_FG;
		private OneGridItem oneGridItem3;
		private RoundedButton _btnCancel;
		private RoundedButton _btnApply;
		private RoundedButton _btnRetireve;
		private L_Text oETC_LIKE;
		private L_Combo oETC_FG;
		private PanelExt panelExt1;
		private TextBoxExt textBoxStatus;
		private CheckBoxExt checkMultiSel;

		#region 생성자

		public BBD0210_GetISU_Data(object parent, object[] hData)
		{
			this.m_parentForm = (BBD0210)parent;
			this.objHeadData = hData;
			// Head data and parent are stored before InitializeComponent, and the control
			// conversion runs after it, because it works on the controls that call creates.
			InitializeComponent();

			Selneza.Asp.Pages.Common.BPM.BPM_Global.ConvertControlsByCON_CD(this, false);
		}
		#endregion

		protected override void StartInitControl()
		{
			try
			{
				this.IsApplyStyle = true;
				this.StyleID = this.Name;

				this.SetGrid(this.oneGrid1, this._flexISU_LIST, this.oneGrid2, this._flexISU_H, this._flexISU_D, this.oneGrid3);
				dtApply = null;

				this.oneGrid1.UniqueID = "oneGrid1";
				this._flexISU_LIST.UniqueID = "_flexISU_LIST";
				this._flexISU_H.UniqueID = "_flexISU_H";
				this._flexISU_D.UniqueID = "_flexISU_D";

				InitGridList();
				InitGridH();
				InitGridD();

				// The second source pairs _flexISU_H with _flexISU_D and passes ISU_NB_ORG both as
				// the key array and as the key column tying detail rows to their header row.
				this._applyHelper = new BPM_ApplyGrids(
					new BPM_ApplyGrid(this._flexISU_LIST),
					new BPM_ApplyGrid(this._flexISU_H, this._flexISU_D, new string[] { "ISU_NB_ORG" }, "ISU_NB_ORG"));

				// Rows chosen together must agree on these columns. With both parent flags set the
				// list grows to six entries, and the suffix becomes "/담당자/납품처" (default strings),
				// which fills {0} of the status message.
				List<string> whereColumns = new List<string>(new string[] { "TR_CD", "SO_FG", "VAT_FG", "UMVAT_FG" });
				string applyMsgWithoutFirst = string.Empty;

				if(m_parentForm.m_bPlnCode)
				{
					whereColumns.Add("PLN_CD");
					applyMsgWithoutFirst += LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1229, "/담당자");
				}
				if(m_parentForm.m_bIsShipApp)
				{
					whereColumns.Add("SHIP_CD");
					applyMsgWithoutFirst += LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1535, "/납품처");
				}

				// Registered together with checkMultiSel, so the same-value rule is tied to the
				// multi-select checkbox.
				this._applyHelper.AddDataCheckColumns(whereColumns.ToArray(), this.checkMultiSel);
				this._applyHelper.AddPlusMinusQtyCheckColumn("SO_QT");
				this.textBoxStatus.Text = string.Format(
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1411, "고객/거래구분/과세구분/단가구분{0} 항목이 같은 값만 선택 가능합니다."),
					applyMsgWithoutFirst);
				// The text shown in textBoxStatus is reused as the helper's message for a
				// selection that breaks the same-value rule, so both always read the same.
				this._applyHelper.MessageForSameCondtionSelect = this.textBoxStatus.Text;

				// 정렬가능하게 하기.
				this._flexISU_LIST.EnabledSort = true;
				this._flexISU_H.EnabledSort = true;
				this._flexISU_D.EnabledSort = true;

				// Customer lookups in oTR_CD use the parent's extra where clause.
				this.oTR_CD.WhereClause = this.m_parentForm.TR_WhereEtc;
			} catch(Exception ex)
			{
				// Errors are shown and swallowed, so the dialog still opens but may be only partly
				// set up.
				IGlobal.IMFrame.ShowError(ex);
			}
		}

		protected override void StartInitData()
		{
			try
			{
				// All three buttons share _btnCommon_Click, so that handler must tell them apart
				// by sender.
				this._btnRetireve.Click += new EventHandler(this._btnCommon_Click);
				this._btnApply.Click += new EventHandler(this._btnCommon_Click);
				this._btnCancel.Click += new EventHandler(this._btnCommon_Click);
				this.checkMultiSel.CheckedChanged += new EventHandler(this.checkMultiSel_CheckedChanged);
				this.oneGrid1.Enter += new EventHandler(oneGrid1_Enter);
				this.oneGrid1.BeforeItemFocusChange += new ItemFocusEventHandler(oneGrid1_BeforeItemFocusChange);
				this.tabControlExt1.SelectedIndexChanged += new EventHandler(this.tabControlExt1_SelectedIndexChanged);

				// The default index is set before BPM_ReadWriteCombo.Set receives this combo.
				this.oPLN_FG.SelectedIndex = 2;

				BPM_ReadWriteCombo.Set(this, this.oITEM_FG, this.oPLN_FG, this.oETC_FG);

				// Takes the first six characters of today's short date string and appends "01". In
				// a year-month-day form this gives the first day of the current month, and the end
				// of the range below is today.
				this.oISU_DT.AControl.Text = (IGlobal.IMFrame.Dt_TodayShortString.Substring(0, 6) + "01");
				this.oISU_DT.BControl.Text = IGlobal.IMFrame.Dt_TodayShortString;

				// An empty customer code in the head data leaves the customer field editable.
				// Otherwise the code and name are filled in and the field is locked.
				if(this.objHeadData[0].ToString() != "")
				{
					this.oTR_CD.AControl.Text = this.objHeadData[0].ToString();
					this.oTR_CD.CControl.Text = this.objHeadData[1].ToString();
					this.oTR_CD.Enabled = false;
				}
				// Thanks to && short-circuiting, indexes 5 and 6 are touched only when m_bPlnCode
				// is true. The combo is forced back to index 2 and both PLN controls are locked.
				if(this.m_parentForm.m_bPlnCode && (this.objHeadData[5].ToString() != ""))
				{
					this.oPLN_FG.SelectedIndex = 2;
					this.oPLN_CD.AControl.Text = this.objHeadData[5].ToString();
					this.oPLN_CD.CControl.Text = this.objHeadData[6].ToString();
					this.oPLN_FG.Enabled = false;
					this.oPLN_CD.Enabled = false;
				}

				int TabIdx = this.m_parentForm.m_iniReader.ReadInteger("ISU_TAB_IDX");
				// A stored index outside the tab range falls back to the first tab. For example, a
				// stored 5 on a control with fewer tabs becomes 0.
				if(TabIdx < 0 || TabIdx >= this.tabControlExt1.TabCount)
				{
					TabIdx = 0;
				}
				bool multiSel = this.m_parentForm.m_iniReader.ReadBoolean("ISU_TAB_MULTISEL");
				this.checkMultiSel.Checked = multiSel;

				// Set last, after the handlers above are attached, so
				// tabControlExt1_SelectedIndexChanged runs here whenever the restored index
				// differs from the current one.
				this.tabControlExt1.SelectedIndex = TabIdx;
			} catch(Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
			}
		}

		private void InitGridList()
		{
			string[] header =
			{
				"S",
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1008, "출고번호"),
				"No",
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1009, "출고일자"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1010, "고객"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1011, "출고구분"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1013, "과세구분"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1014, "단가구분"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1018, "품번"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1019, "품명"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1020, "규격"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1536, "재고단위잔량"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1022, "단위"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1537, "주문단위잔량"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1022, "단위"),
				"LOT No.",
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1015, "납품처"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1243, "실적담당자"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1127, "비고(건)"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1211, "관리구분"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1210, "프로젝트"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1133, "비고(내역)")
			};

			// The column count is one more than the header array: 22 labels give 23 columns.
			this._flexISU_LIST.SetStart(1, 1, header.Length + 1, 1, false);
			this._flexISU_LIST.SetColHeadName(header);
			// Columns start at 1 and are styled in the same order as the header labels, so
			// inserting a column means adding a label at the matching position.
			int i = 1;
			this._flexISU_LIST.SetColStyleCheck(i++, "S");
			this._flexISU_LIST.SetColStyle(i++, "ISU_NB_ORG", 90, false, TextAlignEnum.LeftCenter);
			this._flexISU_LIST.SetColStyle(i++, "ISU_SQ_ORG", 33, false, TextAlignEnum.RightCenter);
			this._flexISU_LIST.SetColStyle(i++, "ISU_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
			// CL is applied to exactly the seven columns later passed to SetMultiLanguage, and the
			// Cols lookups below use the same CL form.
			this._flexISU_LIST.SetColStyle(i++, CL("ATTR_NM"), 110, false, TextAlignEnum.LeftCenter);
			this._flexISU_LIST.SetColStyle(i++, "SO_FG_NM", 75, false, TextAlignEnum.LeftCenter);
			this._flexISU_LIST.SetColStyle(i++, "VAT_FG_NM", 63, false, TextAlignEnum.LeftCenter);
			this._flexISU_LIST.SetColStyle(i++, "UMVAT_FG_NM", 85, false, TextAlignEnum.LeftCenter);
			this._flexISU_LIST.SetColStyle(i++, "ITEM_CD", 50, false, TextAlignEnum.LeftCenter);
			this._flexISU_LIST.SetColStyle(i++, CL("ITEM_NM"), 70, false, TextAlignEnum.LeftCenter);
			this._flexISU_LIST.SetColStyle(i++, CL("ITEM_DC"), 70, false, TextAlignEnum.LeftCenter);
			// Both quantity columns use the format from system code L/02 and are right-aligned.
			this._flexISU_LIST.SetColStyle(i++, "ISU_QT_DSP", 75, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17, true, TextAlignEnum.RightCenter);
			this._flexISU_LIST.SetColStyle(i++, "UNIT_DC", 35, false, TextAlignEnum.LeftCenter);
			this._flexISU_LIST.SetColStyle(i++, "SO_QT_DSP", 75, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17, true, TextAlignEnum.RightCenter);
			this._flexISU_LIST.SetColStyle(i++, "UNITMANG_DC", 35, false, TextAlignEnum.LeftCenter);
			this._flexISU_LIST.SetColStyle(i++, "LOT_NB", 70, false, TextAlignEnum.LeftCenter);
			this._flexISU_LIST.SetColStyle(i++, CL("SHIP_NM"), 70, false, TextAlignEnum.LeftCenter);
			this._flexISU_LIST.SetColStyle(i++, CL("PLN_NM"), 70, false, TextAlignEnum.LeftCenter);
			this._flexISU_LIST.SetColStyle(i++, "REMARK_DC_H", 70, false, TextAlignEnum.LeftCenter);
			this._flexISU_LIST.SetColStyle(i++, CL("MGMT_NM"), 70, false, TextAlignEnum.LeftCenter);
			this._flexISU_LIST.SetColStyle(i++, CL("PJT_NM"), 70, false, TextAlignEnum.LeftCenter);
			this._flexISU_LIST.SetColStyle(i++, "REMARK_DC_D", 70, false, TextAlignEnum.LeftCenter);

			// These columns are hidden, not removed, so they still exist in the grid.
			this._flexISU_LIST.Cols[CL("SHIP_NM")].Visible = false; // 납품처
			this._flexISU_LIST.Cols[CL("PLN_NM")].Visible = false;  // 실적담당자
			this._flexISU_LIST.Cols["REMARK_DC_H"].Visible = false; // 비고(건)
			this._flexISU_LIST.Cols[CL("MGMT_NM")].Visible = false; // 관리구분
			this._flexISU_LIST.Cols[CL("PJT_NM")].Visible = false;  // 프로젝트
			this._flexISU_LIST.Cols["REMARK_DC_D"].Visible = false; // 비고(내역)

			// The footer row counts rows by ISU_NB_ORG and sums the two quantity display columns.
			this._flexISU_LIST.SetFooter(0, "ISU_NB_ORG", MergeSort.CalcuEnums.COUNT, HorizontalAlignment.Right);
			this._flexISU_LIST.SetFooter(0, "SO_QT_DSP", MergeSort.CalcuEnums.SUM, HorizontalAlignment.Right);
			this._flexISU_LIST.SetFooter(0, "ISU_QT_DSP", MergeSort.CalcuEnums.SUM, HorizontalAlignment.Right);

			// For any customize value other than elvetra and LORBENIX, the stock-unit quantity and
			// its unit column are removed entirely. This happens after the footers are set.
			if(this.m_parentForm.customize != BBD0210.CUSTOMIZE.elvetra && this.m_parentForm.customize != BBD0210.CUSTOMIZE.LORBENIX)
			{
				this._flexISU_LIST.Cols.Remove("ISU_QT_DSP");
				this._flexISU_LIST.Cols.Remove("UNIT_DC");
			}
			// Header CheckBox 셋팅 제거.
			this._flexISU_LIST.EnabledHeaderCheck = false;
			// The bare names here match the CL-wrapped column names used above.
			this._flexISU_LIST.SetMultiLanguage("ATTR_NM", "ITEM_NM", "ITEM_DC", "SHIP_NM", "PLN_NM", "MGMT_NM", "PJT_NM");

			this._flexISU_LIST.SetEnd(EndStyle.HaveLastBlankColumn);
			// SetEnd comes after all column changes, and the list grid is then bound to oneGrid2.
			this._flexISU_LIST.SetBinding(this.oneGrid2);
			// The parent's _controledEmp decides which of the price and amount columns are left
			// out when printing.
			this._flexISU_LIST.SetExceptPrintColumn(this.m_parentForm._controledEmp.GetExceptPrintColumn("ISU_UM", "VAT_UM", "ISUG_AM", "ISUV_AM", "ISUH_AM"));
		}

		private void InitGridH()
		{
			// Eleven columns for ten header labels, the same one-extra pattern as the list grid.
			this._flexISU_H.SetStart(1, 1, 11, 1, false);
			string[] header =
			{
				"S",
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1008, "출고번호"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1009, "출고일자"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1010, "고객"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1011, "출고구분"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1013, "과세구분"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1014, "단가구분"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1015, "납품처"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1016, "담당자"),
				LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1017, "비고")
			};
			this._flexISU_H.SetColHeadName(header);
			int i = 1;
			// Unlike the list grid, this grid has no sequence column, because it shows one row per
			// ISU_NB_ORG, whose detail lines go to _flexISU_D.
			this._flexISU_H.SetColStyleCheck(i++, "S");
			this._flexISU_H.SetColStyle(i++, "ISU_NB_ORG", 90, false, 12);
			this._flexISU_H.SetColStyle(i++, "ISU_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
			this._flexISU_H.SetColStyle(i++, CL("ATTR_NM"), 110, false, TextAlignEnum.LeftCenter);
			this._flexISU_H.SetColStyle(i++, "SO_FG_NM", 70, false, TextAlignEnum.LeftCenter);
			this._flexISU_H.SetColStyle(i++, "VAT_FG_NM", 63, false, TextAlignEnum.LeftCenter);
			this._flexISU_H.SetColStyle(i++, "UMVAT_FG_NM", 85, false, TextAlignEnum.LeftCenter);
			this._flexISU_H.SetColStyle(i++, CL("SHIP_NM"), 80, false, TextAlignEnum.LeftCenter);
			this._flexISU_H.SetColStyle(i++, CL("PLN_NM"), 80, false, TextAlignEnum.LeftCenter);
			this._flexISU_H.SetColStyle(i++, "REMARK_DC_H", 65, false, TextAlignEnum.LeftCenter);
			// Header CheckBox 셋팅 제거.
			this._flexISU_H.EnabledHeaderCheck = false;
			// Only the three CL-wrapped columns of this grid are multi-language.
			this._flexISU_H.SetMultiLanguage("ATTR_NM", "SHIP_NM", "PLN_NM");
			this._flexISU_H.SetEnd(EndStyle.HaveLastBlankColumn);
		}
	}
}
