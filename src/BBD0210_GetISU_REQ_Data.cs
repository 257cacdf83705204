/*
 * Runs a dialog from the BBD0210 form that searches issue-request rows and lets the user pick rows
 * to apply. The constructor keeps the parent form and the head-data array passed in, then builds
 * the controls. StartInitControl registers the grids, lays out their columns, and groups them into
 * a BPM_ApplyGrids helper: the flat list grid, plus two header/detail pairs keyed by different
 * columns. It also sets the same-value condition columns according to the parent's planner and
 * delivery-place flags. StartInitData wires the event handlers and fills the search conditions
 * from the head data. It then restores the last tab and multi-select choice through the parent's
 * ini reader.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.BpControls;
using Selneza.BCL.Windows.Controls;
using Selneza.BCL.Windows.Controls.Controls.Container;
using Selneza.Asp.Windows.OneControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.OneGrids;
using Selneza.Asp.Windows.OneControls.OneGrids.Events;

namespace Selneza.Asp.Pages.Business
{
    /// <summary>
    /// Summary description for BBD0210_GetISU_REQ_Data.
    /// </summary>
    public partial class BBD0210_GetISU_REQ_Data : PageDialog
    {
        /// <summary>
        /// Set only by casting the constructor's parent argument, so construction throws
        /// InvalidCastException for any other form type. The parent's flags, customer where-clause,
        /// ini reader and _controledEmp are all read through this field.
        /// </summary>
        private BBD0210 m_parentForm;
        private bool m_bSearching;

        // 전달받은 데이터.

        private object[] objHeadData;

        /// <summary>
        /// Cleared to null during control init.
        /// </summary>
        private DataTable dtApply;
        internal string sAfterFilter = string.Empty;
        /// <summary>
        /// Built in StartInitControl from three BPM_ApplyGrid entries, one per tab, and then given
        /// the condition columns and the status message.
        /// </summary>
        private BPM_ApplyGrids _applyHelper;

        private System.ComponentModel.IContainer components;
        private OneGrid oneGrid1;
        private OneGridItem oneGridItem1;
        private OneGridItem oneGridItem2;
        private L_Date_DateJp oREQ_DT;
        private L_Text_Button_Text oTR_CD;
        private TabControlExt tabControlExt1;
        private TabPageExt tabPageExt1;
        private TabPageExt tabPageExt2;
        /// <summary>
        /// Flat request list shown on the first tab; InitGridList binds it to oneGrid2.
        /// </summary>
        private FlexGrid _flexISU_REQ_LIST;
        private SplitContainerExt splitContainerExt1;
        /// <summary>
        /// Header grid of the second tab; it is paired with _flexISU_REQ_TAB2_D in the apply
        /// helper.
        /// </summary>
        private FlexGrid _flexISU_REQ_TAB2_H;
        private OneGrid oneGrid2;
        private OneGrid oneGrid3;
        private OneGridItem oneGridItem6;
        private SplitContainerExt splitContainerExt2;
        private L_Text_Button_Text oPLN_CD;
        private L_Combo oPLN_FG;
        private TabPageExt tabPageExt3;
        private OneGridItem oneGridItem3;
        private OneGridItem oneGridItem7;
        private SplitContainerExt splitContainerExt3;
        /// <summary>
        /// Header grid of the third tab; it is paired with _flexISU_REQ_TAB3_D and keyed by
        /// ISUREQ_NB.
        /// </summary>
        private FlexGrid _flexISU_REQ_TAB3_H;
        private OneGrid oneGrid4;
        private OneGridItem oneGridItem4;
        private L_Text_Text l_Text_Text1;
        private OneGridItem oneGridItem5;
        private L_Text l_Text10;
        private L_Text_Text l_Text_Text3;
        private L_Text_Text l_Text_Text6;
        private L_Mask l_Mask2;
        private L_Mask l_Mask1;
        private L_Text_Text l_Text_Text2;
        private L_Text l_Text3;
        private L_Text l_Text15;
        private L_Mask l_Mask3;
        private L_Text l_Text14;
        private L_Text_Text l_Text_Text4;
        private L_Text_Text l_Text_Text5;
        private L_Text_Text l_Text_Text7;
        private L_Text_Text l_Text_Text8;
        private FlexGrid _flexISU_REQ_TAB2_D;
        private FlexGrid _flexISU_REQ_TAB3_D;
        private L_Text_Button_Text oPJT_CD;
        private L_Text_Button_Text oMGMT_CD;
        private L_Text oITEM_LIKE;
        private L_Combo oITEM_FG;
        private OneGridItem oneGridItem8;
        private RoundedButton _btnCancel;
        private RoundedButton _btnApply;
        private RoundedButton _btnRetireve;
        private L_Text oETC_LIKE;
        private L_Combo oETC_FG;
        private PanelExt panelExt1;
        /// <summary>
        /// Shows the localized same-condition message, and the helper is given the same text.
        /// </summary>
        private TextBoxExt textBoxStatus;
        /// <summary>
        /// Passed to the helper with the condition columns, and restored from the ini value
        /// ISUREQ_TAB_MULTISEL.
        /// </summary>
        private CheckBoxExt checkMultiSel;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="parent">Parent Form</param>
        /// <param name="hData">Head Data</param>
        public BBD0210_GetISU_REQ_Data(object parent, object[] hData)
        {
            // A parent of any other type fails here, before any control exists.
            m_parentForm = (BBD0210)parent;
            // Index 0 and 1 are read as customer code and name, and index 5 and 6 as planner code
            // and name. Indexes 5 and 6 are read only when the parent's m_bPlnCode is true.
            objHeadData = hData;

            // Controls must exist before ConvertControlsByCON_CD walks this form.
            InitializeComponent();

            // 기초코드 관련 분류로 기초코드 관련된 컨트롤로 정리
            BPM_Global.ConvertControlsByCON_CD(this, false);
        }

        protected override void StartInitControl()
        {
            try
            {
                // Style ID equals the class name.
                base.IsApplyStyle = true;
                base.StyleID = "BBD0210_GetISU_REQ_Data";

                // Grid
                base.SetGrid(this.oneGrid1, 
                    _flexISU_REQ_LIST, 
                    this.oneGrid2,
                    _flexISU_REQ_TAB2_H,
                    _flexISU_REQ_TAB2_D,
                    this.oneGrid3,
                    _flexISU_REQ_TAB3_H,
                    _flexISU_REQ_TAB3_D,
                    this.oneGrid4);

                // Resets the apply table each time the controls are initialized.
                dtApply = null;

                // Each grid's UniqueID is set to the same text as its field name.
                this.oneGrid1.UniqueID = "oneGrid1";
                this._flexISU_REQ_LIST.UniqueID = "_flexISU_REQ_LIST";
                this._flexISU_REQ_TAB2_H.UniqueID = "_flexISU_REQ_TAB2_H";
                this._flexISU_REQ_TAB2_D.UniqueID = "_flexISU_REQ_TAB2_D";
                this._flexISU_REQ_TAB3_H.UniqueID = "_flexISU_REQ_TAB3_H";
                this._flexISU_REQ_TAB3_D.UniqueID = "_flexISU_REQ_TAB3_D";

                // 수주번호
                InitGridList();

                // 출하
                InitGridTAB2_H();
                InitGridTAB2_D();

                // 반품
                InitGridTAB3_H();
                InitGridTAB3_D();

                // The first entry holds only the list grid. The second pairs the TAB2 header and
                // detail grids on six key columns, passed both as an array and as a
                // comma-separated string listing the same columns in the same order. The third
                // pairs the TAB3 grids on ISUREQ_NB alone.
                this._applyHelper = new BPM_ApplyGrids(new BPM_ApplyGrid(this._flexISU_REQ_LIST),
                                                       new BPM_ApplyGrid(this._flexISU_REQ_TAB2_H, this._flexISU_REQ_TAB2_D, new string[] { "ISUREQ_DT", "TR_CD", "VAT_FG", "UMVAT_FG", "SHIP_CD", "PLN_CD" }, "ISUREQ_DT, TR_CD, VAT_FG, UMVAT_FG, SHIP_CD, PLN_CD"),
                                                       new BPM_ApplyGrid(this._flexISU_REQ_TAB3_H, this._flexISU_REQ_TAB3_D, new string[] { "ISUREQ_NB" }, "ISUREQ_NB"));

                // 조건 검사. - 검색 후 외상 출하와 조건이 같은지 검사 조건 추가.
                //  외상 출하, 현금 출하, 반품을 선택 후 검색
                //  선택시 조건 검사 조건으로 사용, 외상 출하
                var checkColumns = new List<string>()
                {
                    "TR_CD",
                    "VAT_FG",
                    "UMVAT_FG"
                };

                // Collects the localized suffixes of the optional condition columns for the {0}
                // slot of the status message. With both parent flags true it holds the planner
                // suffix followed by the delivery-place suffix; with neither it stays empty.
                var conditionColumnNames = string.Empty;

                // PLN_CD joins TR_CD, VAT_FG and UMVAT_FG as a required-equal column only when the
                // parent uses planner codes.
                if (this.m_parentForm.m_bPlnCode)
                {
                    checkColumns.Add("PLN_CD");
                    conditionColumnNames += LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1229, "/담당자");
                }

                // SHIP_CD is checked, and named in the message, only when the parent's
                // m_bIsShipApp flag is set.
                if (this.m_parentForm.m_bIsShipApp)
                {
                    checkColumns.Add("SHIP_CD");
                    conditionColumnNames += LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1535, "/납품처");
                }

                // 체크 박스 (조건 검사)
                this._applyHelper.AddDataCheckColumns(checkColumns.ToArray(), this.checkMultiSel);
                // Registers SO_QT as the quantity column checked for plus/minus sign.
                this._applyHelper.AddPlusMinusQtyCheckColumn("SO_QT");

                // Messageboxe 삭제
                this.textBoxStatus.Text = string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1409, "고객/과세구분/단가구분{0} 항목이 같은 값만 선택 가능합니다."), conditionColumnNames);

                // The helper gets exactly the text shown in the status box, including any appended
                // suffixes.
                this._applyHelper.MessageForSameCondtionSelect = this.textBoxStatus.Text;

                // 정렬 기능 활성화
                this._flexISU_REQ_LIST.EnabledSort = true;
                // Sorting is enabled on all five flex grids, including both detail grids.
                this._flexISU_REQ_TAB2_H.EnabledSort = true;
                this._flexISU_REQ_TAB2_D.EnabledSort = true;
                this._flexISU_REQ_TAB3_H.EnabledSort = true;
                this._flexISU_REQ_TAB3_D.EnabledSort = true;

                // 문제(전달받은) data의 where 절을 추가.
                this.oTR_CD.WhereClause = this.m_parentForm.TR_WhereEtc;
            }
            catch (Exception ex)
            {
                // Any exception stops initialization at the failing step and is only reported.
                // Later steps, such as the customer where-clause, are then left unset.
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        protected override void StartInitData()
        {
            try
            {
                // event
                this._btnRetireve.Click += new System.EventHandler(this._btnCommon_Click);
                // Retrieve, apply and cancel share one click handler.
                this._btnApply.Click += new System.EventHandler(this._btnCommon_Click);
                this._btnCancel.Click += new System.EventHandler(this._btnCommon_Click);
                // Hooked before the checkbox is restored from the ini file, so that restore raises
                // CheckedChanged whenever the stored value differs from the current one.
                this.checkMultiSel.CheckedChanged += new EventHandler(checkMultiSel_CheckedChanged);

                this.oneGrid1.Enter += new System.EventHandler(this.oneGrid1_Enter);
                this.oneGrid1.BeforeItemFocusChange += new Selneza.Asp.Windows.OneControls.OneGrids.Events.ItemFocusEventHandler(oneGrid1_BeforeItemFocusChange);
                // Hooked before SelectedIndex is assigned at the end of this method, so restoring
                // a nonzero tab fires this handler.
                this.tabControlExt1.SelectedIndexChanged += new EventHandler(tabControlExt1_SelectedIndexChanged);

                // Default planner filter choice; it is set to the same index again when the
                // planner comes from the head data.
                this.oPLN_FG.SelectedIndex = 2;

                // 기초코드
                BPM_ReadWriteCombo.Set(this, this.oITEM_FG, this.oPLN_FG, this.oETC_FG);

                // The search range starts on the first day of the current month: the first six
                // characters of today's short string are kept and "01" is appended. The call
                // throws if that string has fewer than six characters.
                this.oREQ_DT.AControl.Text = IGlobal.IMFrame.Dt_TodayShortString.Substring(0, 6) + "01";
                // The end of the search range is today.
                this.oREQ_DT.BControl.Text = IGlobal.IMFrame.Dt_TodayShortString;

                // parent에서 받은 자료.

                // 고객
                if (objHeadData[0].ToString() != "")
                {
                    // A customer from the head data is shown and the picker is disabled, so the
                    // search is fixed to that customer.
                    this.oTR_CD.AControl.Text = objHeadData[0].ToString();
                    this.oTR_CD.CControl.Text = objHeadData[1].ToString();
                    this.oTR_CD.Enabled = false;
                }

                // 담당자.
                if (this.m_parentForm.m_bPlnCode && objHeadData[5].ToString() != "")
                {   
                    // When the parent uses planner codes and a planner is given, the planner
                    // filter and code are filled and both controls are locked.
                    this.oPLN_FG.SelectedIndex = 2;
                    this.oPLN_CD.AControl.Text = objHeadData[5].ToString();
                    this.oPLN_CD.CControl.Text = objHeadData[6].ToString();
                    this.oPLN_FG.Enabled = false;
                    this.oPLN_CD.Enabled = false;
                }

                // ini file - 화면 tab index
                int tabSelectedIndex = m_parentForm.m_iniReader.ReadInteger("ISUREQ_TAB_IDX");

                // default는 0번
                if (tabSelectedIndex < 0 || tabSelectedIndex >= this.tabControlExt1.TabCount)
                {
                    // A stored index below zero or not below TabCount falls back to the first tab;
                    // for example, 5 with three tabs becomes 0.
                    tabSelectedIndex = 0;
                }

                // ini file - 수주확정 시 멀티선택 체크 여부
                bool checkMultSel = m_parentForm.m_iniReader.ReadBoolean("ISUREQ_TAB_MULTISEL");
                // Restored before the tab selection, so the checkbox state is already in place
                // when the tab handler runs.
                this.checkMultiSel.Checked = checkMultSel;
                
                // Done last so the tab handler sees the customer, planner, dates and checkbox
                // already filled.
                this.tabControlExt1.SelectedIndex = tabSelectedIndex;
            }
            catch (Exception ex)
            {
                // Errors are shown, and the dialog stays open with whatever was set before the
                // failure.
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        #region Grid 초기화 - InitGridList(output), InitGridTAB2_H(input head), InitGridTAB2_D(input detail)

        /// <summary>
        /// 요청 리스트 조회 grid
        /// </summary>
        private void InitGridList()
        {
            // Header texts are positional. Their 21 entries match the 21 column-style calls below
            // one for one, so a new column must go into both lists at the same position.
            string[] STUDY_HNames = 
				{
                    "S",
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1075, "의뢰번호"),
					"No",
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1074, "의뢰일자"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1010, "고객"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1013, "과세구분"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1014, "단가구분"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1015, "납품처"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1018, "품번"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1019, "품명"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1020, "규격"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1022, "단위"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1252, "의뢰잔량"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1253, "요청마감일"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1016, "담당자"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1256, "납기일"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1254, "출하예정일"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1127, "비고(건)"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1211, "관리구분"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1210, "프로젝트"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1133, "비고(내역)")
                };

            // The column count is the header count plus one, because styled columns start at index
            // 1.
            this._flexISU_REQ_LIST.SetStart(1, 1, STUDY_HNames.Length + 1, 1, false);
            this._flexISU_REQ_LIST.SetColHeadName(STUDY_HNames);
            // The running index starts at 1 and is advanced by each style call, so the call order
            // fixes each column's position.
            int i = 1;

            this._flexISU_REQ_LIST.SetColStyleCheck(i++, "S");
            this._flexISU_REQ_LIST.SetColStyle(i++, "ISUREQ_NB", 90, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            this._flexISU_REQ_LIST.SetColStyle(i++, "ISUREQ_SQ", 33, false, C1.Win.C1FlexGrid.TextAlignEnum.RightCenter);
            this._flexISU_REQ_LIST.SetColStyle(i++, "REQ_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            // Columns styled under a CL(...) name are also looked up with CL(...) below, while
            // SetMultiLanguage takes the bare names.
            this._flexISU_REQ_LIST.SetColStyle(i++, CL("ATTR_NM"), 110, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            this._flexISU_REQ_LIST.SetColStyle(i++, "VAT_FG_NM", 63, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            this._flexISU_REQ_LIST.SetColStyle(i++, "UMVAT_FG_NM", 85, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            this._flexISU_REQ_LIST.SetColStyle(i++, CL("SHIP_NM"), 85, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            this._flexISU_REQ_LIST.SetColStyle(i++, "ITEM_CD", 50, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            this._flexISU_REQ_LIST.SetColStyle(i++, CL("ITEM_NM"), 70, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            this._flexISU_REQ_LIST.SetColStyle(i++, CL("ITEM_DC"), 70, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            this._flexISU_REQ_LIST.SetColStyle(i++, "UNITMANG_DC", 35, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            // SO_QT uses the system number format from GetSysCode("L", "02") and is summed in the
            // footer.
            this._flexISU_REQ_LIST.SetColStyle(i++, "SO_QT", 70, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17, true, C1.Win.C1FlexGrid.TextAlignEnum.RightCenter);
            this._flexISU_REQ_LIST.SetColStyle(i++, "COMPDEM_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            this._flexISU_REQ_LIST.SetColStyle(i++, CL("PLN_NM"), 70, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            this._flexISU_REQ_LIST.SetColStyle(i++, "DUE_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            this._flexISU_REQ_LIST.SetColStyle(i++, "ISUREQ_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            this._flexISU_REQ_LIST.SetColStyle(i++, "REMARK_DC_H", 70, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            this._flexISU_REQ_LIST.SetColStyle(i++, CL("MGMT_NM"), 70, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            this._flexISU_REQ_LIST.SetColStyle(i++, CL("PJT_NM"), 70, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            this._flexISU_REQ_LIST.SetColStyle(i++, "REMARK_DC_D", 70, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);

            // These seven columns keep their data and names but start hidden.
            this._flexISU_REQ_LIST.Cols[CL("PLN_NM")].Visible = false;
            this._flexISU_REQ_LIST.Cols["DUE_DT"].Visible = false;
            this._flexISU_REQ_LIST.Cols["ISUREQ_DT"].Visible = false;
            this._flexISU_REQ_LIST.Cols["REMARK_DC_H"].Visible = false;
            this._flexISU_REQ_LIST.Cols[CL("MGMT_NM")].Visible = false;
            this._flexISU_REQ_LIST.Cols[CL("PJT_NM")].Visible = false;
            this._flexISU_REQ_LIST.Cols["REMARK_DC_D"].Visible = false;

            // The footer counts ISUREQ_NB rows and sums SO_QT.
            this._flexISU_REQ_LIST.SetFooter(0, "ISUREQ_NB", Selneza.Asp.Windows.OneControls.FlexGrids.MergeSort.CalcuEnums.Count, System.Windows.Forms.HorizontalAlignment.Right);
            this._flexISU_REQ_LIST.SetFooter(0, "SO_QT", Selneza.Asp.Windows.OneControls.FlexGrids.MergeSort.CalcuEnums.Sum, System.Windows.Forms.HorizontalAlignment.Right);

            // The header check is turned off, so rows are checked one at a time.
            this._flexISU_REQ_LIST.EnabledHeaderCheck = false;

            this._flexISU_REQ_LIST.SetMultiLanguage("ATTR_NM", "SHIP_NM", "ITEM_NM", "ITEM_DC", "PLN_NM", "MGMT_NM", "PJT_NM");
            this._flexISU_REQ_LIST.SetEnd(EndStyle.Merge);

            // Binds the list grid to oneGrid2.
            this._flexISU_REQ_LIST.SetBinding(oneGrid2);
            // The print-exclusion columns come from the parent's _controledEmp.
            this._flexISU_REQ_LIST.SetExceptPrintColumn(m_parentForm._controledEmp.GetExceptPrintColumn("ISU_UM", "VAT_UM", "ISUG_AM", "ISUV_AM", "ISUH_AM"));
        }
        
        /// <summary>
        /// Lays out the second tab's header grid. Its visible columns are the names for the
        /// grouping keys given to the apply helper: ship date, customer, tax type, price type,
        /// delivery place and planner.
        /// </summary>
        private void InitGridTAB2_H()
        {
            // 8 is the seven headers plus one, matching the style index that starts at 1.
            this._flexISU_REQ_TAB2_H.SetStart(1, 1, 8, 1, false);

            this._flexISU_REQ_TAB2_H.SetColHeadName(
                "S"
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1254, "출하예정일")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1010, "고객")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1013, "과세구분")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1014, "단가구분")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1015, "납품처")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1016, "담당자"));

            // Style calls follow the header order, starting at column 1.
            int i = 1;
            this._flexISU_REQ_TAB2_H.SetColStyleCheck(i++, "S");
            this._flexISU_REQ_TAB2_H.SetColStyle(i++, "ISUREQ_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            this._flexISU_REQ_TAB2_H.SetColStyle(i++, CL("ATTR_NM"), 210, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            this._flexISU_REQ_TAB2_H.SetColStyle(i++, "VAT_FG_NM", 73, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            this._flexISU_REQ_TAB2_H.SetColStyle(i++, "UMVAT_FG_NM", 100, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            this._flexISU_REQ_TAB2_H.SetColStyle(i++, CL("SHIP_NM"), 125, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            this._flexISU_REQ_TAB2_H.SetColStyle(i++, CL("PLN_NM"), 130, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            
            // The header check is disabled here as well, as in the list grid.
            this._flexISU_REQ_TAB2_H.EnabledHeaderCheck = false;

            // Same bare-name rule as in the list grid, covering the three name columns styled
            // through CL.
            this._flexISU_REQ_TAB2_H.SetMultiLanguage("ATTR_NM", "SHIP_NM", "PLN_NM");
            this._flexISU_REQ_TAB2_H.SetEnd(EndStyle.Merge);
        }

        #endregion
    }
}
