/*
 * A dialog opened from a BBD0210 form with an array of header values, used to search order lines
 * and apply the chosen ones back to that form. The constructor reads the mode from objHeadData[2].
 * StartInitControl lays out five flex grids across three tabs and builds one apply helper over
 * them, naming the columns whose values must match across selected rows. StartInitData binds the
 * VAT combo, wires events, restores saved tab, multi-select and date-type choices from the
 * parent's ini reader, and locks filters the header array fills. Every step branches on m_bLSO,
 * which switches column names between SO_ and REQ_, the style ID and the ini keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;


using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using static Selneza.Asp.Windows.OneControls.FlexGrids.MergeSort;

namespace Selneza.Asp.Pages.Business
{
    public partial class BBD0210_GetSO_Data : PageDialog
    {
        /// <summary>
        /// Direct cast in the constructor, so a parent that is not a BBD0210 throws
        /// InvalidCastException there. Its m_bPlnCode, m_bIsShipApp, customize, TR_WhereEtc,
        /// m_iniReader and _controledEmp members are read during initialisation.
        /// </summary>
        private BBD0210 m_parentForm; // 조회폼 포인터
        private bool m_bSearching = false; // 조회중 여부

        // 파라미터 구조
        private object[] objHeadData;
        // 원상회복용 
        DataTable dtApply = null;
        /// <summary>
        /// True only when objHeadData[2] converts to the exact string "0". It then selects the
        /// SO_NB/SO_SQ columns, title 1275, style "BBD0210_GetSO_Data" and ini suffix "0".
        /// Otherwise the dialog uses the REQ_ names, title 1276 and suffix "7".
        /// </summary>
        private bool m_bLSO;

        /// <summary>
        /// Stays null until StartInitControl reaches its construction. An exception earlier in that
        /// method leaves it null.
        /// </summary>
        private BPM_ApplyGrids _applyHelper = null;
        /// <summary>
        /// Set to empty in the constructor. It is internal, so other code in the assembly can read
        /// or replace it.
        /// </summary>
        internal string sAfterFilter;

        private System.ComponentModel.IContainer components;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid1;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem1;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem2;
        private Selneza.BCL.Windows.Controls.TabControlExt tabControlExt1;
        private Selneza.BCL.Windows.Controls.TabPageExt tabPageExt1;
        private Selneza.BCL.Windows.Controls.TabPageExt tabPageExt2;
        private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flexSO_LIST;
        private Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt splitContainerExt1;
        private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flexSO_TAB2_H;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid2;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid3;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem6;
        private Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt splitContainerExt2;
        private Selneza.BCL.Windows.Controls.TabPageExt tabPageExt3;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem3;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem7;
        private Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt splitContainerExt3;
        private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flexSO_TAB3_H;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid4;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem4;
        private Selneza.Asp.Windows.BpControls.L_Text_Text dSO_NB_SQ;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem5;
        private Selneza.Asp.Windows.BpControls.L_Text l_Text7;
        private Selneza.Asp.Windows.BpControls.L_Text l_Text3;
        private Selneza.Asp.Windows.BpControls.L_Mask l_Mask2;
        private Selneza.Asp.Windows.BpControls.L_Mask l_Mask1;
        private Selneza.Asp.Windows.BpControls.L_Text_Text l_Text_Text2;
        private Selneza.Asp.Windows.BpControls.L_Text l_Text10;
        private Selneza.Asp.Windows.BpControls.L_Text_Text l_Text_Text3;
        private Selneza.Asp.Windows.BpControls.L_Text_Text l_Text_Text6;
        private Selneza.Asp.Windows.BpControls.L_Text l_Text1;
        private Selneza.Asp.Windows.BpControls.L_Text_Text l_Text_Text4;
        private Selneza.Asp.Windows.BpControls.L_Text_Text l_Text_Text5;
        private Selneza.Asp.Windows.BpControls.L_Text l_Text2;
        private Selneza.Asp.Windows.BpControls.L_Text_Text l_Text_Text7;
        private Selneza.Asp.Windows.BpControls.L_Text_Text l_Text_Text8;
        private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oTR_CD;
        private Selneza.Asp.Windows.BpControls.L_Date_DateJp oSO_DT;
        private Selneza.Asp.Windows.BpControls.L_Combo oSO_DT_FG;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem8;
        private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oPJT_CD;
        private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oMGMT_CD;
        private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oPLN_CD;
        private Selneza.Asp.Windows.BpControls.L_Combo oPLN_FG;
        private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oSHIP_CD;
        private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flexSO_TAB2_D;
        private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flexSO_TAB3_D;
        private Selneza.Asp.Windows.BpControls.L_Combo oVAT_FG;
        private Selneza.Asp.Windows.BpControls.L_Text oITEM_LIKE;
        private Selneza.Asp.Windows.BpControls.L_Combo oITEM_FG;
        private Selneza.BCL.Windows.Controls.RoundedButton _btnCancel;
        private Selneza.BCL.Windows.Controls.RoundedButton _btnApply;
        private Selneza.BCL.Windows.Controls.RoundedButton _btnRetireve;
        private Selneza.Asp.Windows.BpControls.L_Text oETC_LIKE;
        private Selneza.Asp.Windows.BpControls.L_Combo oETC_FG;
        private Selneza.BCL.Windows.Controls.PanelExt panelExt1;
        private Selneza.BCL.Windows.Controls.TextBoxExt textBoxStatus;
        private Selneza.BCL.Windows.Controls.CheckBoxExt checkMultiSel;

        /// <summary>
        /// hData is read by index: 0 and 1 hold the customer code and name, 2 the mode, 3 a VAT
        /// value, and 5 and 6 the person-in-charge code and name. Index 2 is read here, so a
        /// shorter array or a null element throws before the form is built.
        /// </summary>
        public BBD0210_GetSO_Data(object parent, object[] hData)
        {
            sAfterFilter = String.Empty;
            m_parentForm = (BBD0210)parent;
            objHeadData = hData;

            // Computed before InitializeComponent and before any init override, because the
            // overrides and InitGridList read it to pick names and keys.
            this.m_bLSO = this.objHeadData[2].ToString().Equals("0");

            InitializeComponent();

            // Runs after InitializeComponent so the controls passed in through this already exist.
            BPM_Global.ConvertControlsByCON_CD(this, false);

            // Each title is looked up by resource number 1275 or 1276 for the configured language,
            // with the Korean text as the fallback.
            this.TitleText = m_bLSO ? LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1275, "주문적용조회 ( LIST / 예정일 / 건별 )")
                                    : LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1276, "유상사급 주문적용조회 ( LIST / 예정일 / 건별 )");
        }

        #region 컨트롤 초기화 StartInitControl <--------------------------------------
        protected override void StartInitControl()
        {
            try
            {
                this.IsApplyStyle = true;

                // The style ID differs by mode, so the two modes keep separate saved grid styles.
                this.StyleID = m_bLSO ? "BBD0210_GetSO_Data" : "BBD0210_GetSAL_REQ_Data";

                // All nine grid-type controls on the three tabs are registered together, both the
                // OneGrid panels and the flex grids.
                this.SetGrid(new System.Windows.Forms.Control[] { oneGrid1, _flexSO_LIST, oneGrid2, _flexSO_TAB2_H, _flexSO_TAB2_D, oneGrid3, _flexSO_TAB3_H, _flexSO_TAB3_D, oneGrid4 });

                // Cleared on every control initialisation, so no earlier apply data carries over.
                dtApply = null;

                // The unique IDs are assigned before the grid layouts below are built.
                oneGrid1.UniqueID = "oneGrid1";
                _flexSO_LIST.UniqueID = "_flexSO_LIST";
                _flexSO_TAB2_H.UniqueID = "_flexSO_TAB2_H";
                _flexSO_TAB2_D.UniqueID = "_flexSO_TAB2_D";
                _flexSO_TAB3_H.UniqueID = "_flexSO_TAB3_H";
                _flexSO_TAB3_D.UniqueID = "_flexSO_TAB3_D";


                // Each tab's grids are laid out here: InitGridList for tab 1, then header and
                // detail for tabs 2 and 3.
                InitGridList();
                InitGridTAB2_H();
                InitGridTAB2_D();
                InitGridTAB3_H();
                InitGridTAB3_D();

                // Three entries, one per tab. The list stands alone. Tabs 2 and 3 each pair a
                // header grid with its detail grid and pass a column array plus a comma-separated
                // string. Tab 3 takes SO_NB or REQ_NB by mode, matching the names InitGridList
                // gives the list's number column.
                _applyHelper = new BPM_ApplyGrids(new BPM_ApplyGrid[] {
                    new BPM_ApplyGrid(this._flexSO_LIST),
                    new BPM_ApplyGrid(this._flexSO_TAB2_H, this._flexSO_TAB2_D, new string[] {"SHIPREQ_DT","TR_CD","VAT_FG","UMVAT_FG","SHIP_CD","PLN_CD"}, "SHIPREQ_DT, TR_CD, VAT_FG")
                    ,new BPM_ApplyGrid(this._flexSO_TAB3_H, this._flexSO_TAB3_D, new string[] {(m_bLSO?"SO_NB":"REQ_NB"),"SO_DT","TR_CD","VAT_FG","UMVAT_FG","SHIP_CD","PLN_CD"}, (m_bLSO?"SO_NB, SO_DT, TR_CD, VAT_FG":"REQ_NB, SO_DT, TR_CD, VAT_FG"))
                    });

                // TR_CD, VAT_FG and UMVAT_FG are always checked. The parent's flags append PLN_CD
                // and then SHIP_CD, and each adds a label fragment to sAddText in the same order.
                // With both flags set the array has five names, and sAddText holds the two
                // fragments for {0} below.
                List<string> applyColumns = new List<string>(new string[] { "TR_CD", "VAT_FG", "UMVAT_FG" });
                string sAddText = string.Empty;
                if (m_parentForm.m_bPlnCode)
                {
                    applyColumns.Add("PLN_CD");
                    sAddText += LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1229, "/담당자");
                }                   
                if (m_parentForm.m_bIsShipApp)
                {
                    applyColumns.Add("SHIP_CD");
                    sAddText += LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1535, "/납품처");
                }

                // The column check is registered together with checkMultiSel, the same checkbox
                // whose state StartInitData restores from the ini file.
                this._applyHelper.AddDataCheckColumns(applyColumns.ToArray(), this.checkMultiSel);
                // SO_QT is the only column given the plus/minus quantity check.
                this._applyHelper.AddPlusMinusQtyCheckColumn("SO_QT");

                // Resource 1409 is formatted with sAddText as {0}. The same text is then handed to
                // the helper, so it must be set before the next line copies it.
                this.textBoxStatus.Text = String.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1409, "고객/과세구분/단가구분{0} 항목이 같은 값만 선택 가능합니다."), sAddText);//고객/과세구분/단가구분 항목이 같은 값만 선택 가능합니다.
                this._applyHelper.MessageForSameCondtionSelect = this.textBoxStatus.Text;

                // 정렬가능
                this._flexSO_LIST.EnabledSort = true;
                this._flexSO_TAB2_H.EnabledSort = true;
                this._flexSO_TAB2_D.EnabledSort = true;
                this._flexSO_TAB3_H.EnabledSort = true;
                this._flexSO_TAB3_D.EnabledSort = true;
                // The customer lookup takes its where-clause from the parent, so the search limits
                // match the parent form.
                this.oTR_CD.WhereClause = m_parentForm.TR_WhereEtc;


            }
            catch (Exception ex)
            {
                // Any exception is shown and the remaining steps are skipped, which can leave
                // _applyHelper null and some grids unset.
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        #endregion --------------------------------------------------------------------

        #region 조회 데이타 초기화 StartInitData <--------------------------------------
        /// <summary>
        /// 조회 데이타 바인딩
        /// </summary>
        protected override void StartInitData()
        {
            try
            {
                // The combo gets a Copy of the code table for "VAT_FG_13", so it does not share
                // rows with the table that GetCodeData2 returned.
                DataTable dtBindingVAT = CtrlCode.GetCodeData2("VAT_FG_13");
                oVAT_FG.DataSource = dtBindingVAT.Copy();

                this.oVAT_FG.ValueMember = "FLAG_CD";
                this.oVAT_FG.DisplayMember = "FLAG_NM";

                // First entry by default. A non-empty objHeadData[3] later replaces this
                // selection.
                this.oVAT_FG.SelectedIndex = 0;


                // 이벤트
                _btnRetireve.Click += new EventHandler(this._btnCommon_Click);
                // Retrieve, apply and cancel all route to the single _btnCommon_Click handler.
                _btnApply.Click += new EventHandler(this._btnCommon_Click);
                _btnCancel.Click += new EventHandler(this._btnCommon_Click);
                // Handlers are attached before the saved settings are restored below. Setting
                // checkMultiSel.Checked or the tab index therefore raises these events whenever
                // the value actually changes.
                checkMultiSel.CheckedChanged += new EventHandler(checkMultiSel_CheckedChanged);
                oneGrid1.Enter += new EventHandler(oneGrid1_Enter);
                oneGrid1.BeforeItemFocusChange += new Selneza.Asp.Windows.OneControls.OneGrids.Events.ItemFocusEventHandler(oneGrid1_BeforeItemFocusChange);
                oSHIP_CD.HelpButtonClick += new HelpButtonClickEventHandler(oSHIP_CD_HelpButtonClick);
                this.tabControlExt1.SelectedIndexChanged += new EventHandler(tabControlExt1_SelectedIndexChanged);



                // Index 2 is the "모두 체크" choice, as the matching line further down notes. It is
                // set before BPM_ReadWriteCombo.Set receives this combo with the item and etc
                // combos.
                this.oPLN_FG.SelectedIndex = 2;
                BPM_ReadWriteCombo.Set(this, oITEM_FG, oPLN_FG, oETC_FG);

                // Placeholder only; the saved SO_DT_FG index overwrites it a few lines down.
                this.oSO_DT_FG.SelectedIndex = 0;
                // The default range runs from the first day of the current month to today.
                this.oSO_DT.AControl.Text = IGlobal.IMFrame.Dt_MonthFirstDayShortString;
                this.oSO_DT.BControl.Text = IGlobal.IMFrame.Dt_TodayShortString;

                // 파라메타
                if (this.objHeadData[0].ToString() != "")
                {
                    // A supplied customer code fills code and name from indexes 0 and 1, then
                    // locks the lookup so the search stays on that customer.
                    this.oTR_CD.AControl.Text = this.objHeadData[0].ToString();
                    this.oTR_CD.CControl.Text = this.objHeadData[1].ToString();
                    this.oTR_CD.Enabled = false;
                }

                // Short-circuit evaluation means objHeadData[5] and [6] are read only when the
                // parent uses person-in-charge codes.
                if (m_parentForm.m_bPlnCode && this.objHeadData[5].ToString() != "")
                {
                    this.oPLN_FG.SelectedIndex = 2; // 모두 체크
                    this.oPLN_CD.AControl.Text = this.objHeadData[5].ToString();
                    this.oPLN_CD.CControl.Text = this.objHeadData[6].ToString();

                    this.oPLN_FG.Enabled = false;
                    this.oPLN_CD.Enabled = false;
                }

                // The key depends on mode, for example "SO_TAB_IDX_0" in sales-order mode. A
                // stored value outside the tab range falls back to the first tab, so with three
                // tabs a stored 5 becomes 0.
                int iTabIdx = m_parentForm.m_iniReader.ReadInteger(String.Format("SO_TAB_IDX_{0}", m_bLSO ? "0" : "7"));
                if (iTabIdx < 0 || iTabIdx >= this.tabControlExt1.TabCount)
                {
                    iTabIdx = 0;
                }

                // Uses the same mode suffix as the tab key. It is applied before the tab index, so
                // the checkbox handler runs while the initial tab is still selected.
                bool bMultiChk = m_parentForm.m_iniReader.ReadBoolean(String.Format("SO_TAB_MULTISEL_{0}", m_bLSO ? "0" : "7"));
                this.checkMultiSel.Checked = bMultiChk;

                this.tabControlExt1.SelectedIndex = iTabIdx;




                // This key has no mode suffix, so both modes share one stored date-type index. It
                // is clamped to the combo's item count, and an out-of-range value falls back to 0.
                int iSO_DT_FG_Idx = m_parentForm.m_iniReader.ReadInteger("SO_DT_FG", 0);
                if (iSO_DT_FG_Idx < 0 || this.oSO_DT_FG.AControl.Items.Count <= iSO_DT_FG_Idx)
                {
                    iSO_DT_FG_Idx = 0;
                }

                this.oSO_DT_FG.SelectedIndex = iSO_DT_FG_Idx;

                // A non-blank objHeadData[3] selects that VAT value and disables only the inner
                // combo control.
                if (this.objHeadData[3].ToString().Trim().Length > 0)
                {
                    this.oVAT_FG.SelectedValue = this.objHeadData[3].ToString().Trim();
                    this.oVAT_FG.AControl.Enabled = false;
                }


                this.oSHIP_CD.Code2 = "";
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        #endregion --------------------------------------------------------------------

        #region TAB1 SO_List 초기화 InitGridList <--------------------
        private void InitGridList()
        {
            // Twenty-four headers whose order must match the SetColStyle calls below. "일련번호" and
            // "CarNo" label DUMMY1 and DUMMY2.
            string[] strHeaderText = new string[] { 
                "S",
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1078, "주문번호"),
                "No",
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1077, "주문일자"),
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1010, "고객"),
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1013, "과세구분"),
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1014, "단가구분"),
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1015, "납품처"),
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1018, "품번"),
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1019, "품명"),
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1020, "규격"),
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1536, "재고단위잔량"),
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1022, "단위"),
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1537, "주문단위잔량"),
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1022, "단위"),
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1016, "담당자"),
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1256, "납기일"),
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1254, "출하예정일"),
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1127, "비고(건)"),
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1211, "관리구분"),
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1210, "프로젝트"),
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1133, "비고(내역)"),
                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1570, "일련번호"),
                "CarNo"
            };


            // Passes 25 for the 24 headers; the styled columns start at index 1.
            this._flexSO_LIST.SetStart(1, 1, strHeaderText.Length + 1, 1, false);
            this._flexSO_LIST.SetColHeadName(strHeaderText);

            // Incremented after each SetColStyle, so a column's position comes only from the order
            // of the calls; moving one call shifts every header after it.
            int i = 1;

            this._flexSO_LIST.SetColStyleCheck(i++, "S");	// check

            // Number and sequence column names follow the mode, and the footer count below uses
            // the same choice.
            this._flexSO_LIST.SetColStyle(i++, m_bLSO ? "SO_NB" : "REQ_NB", 90, false, TextAlignEnum.LeftCenter);
            this._flexSO_LIST.SetColStyle(i++, m_bLSO ? "SO_SQ" : "REQ_SQ", 33, false, TextAlignEnum.RightCenter);
            this._flexSO_LIST.SetColStyle(i++, "SO_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            // Names built through base.CL are addressed later through the same call, as in
            // Cols[base.CL("PLN_NM")], so both uses must go through it.
            this._flexSO_LIST.SetColStyle(i++, base.CL("ATTR_NM"), 110, false, TextAlignEnum.LeftCenter);
            this._flexSO_LIST.SetColStyle(i++, "VAT_FG_NM", 63, false, TextAlignEnum.LeftCenter);
            this._flexSO_LIST.SetColStyle(i++, "UMVAT_FG_NM", 85, false, TextAlignEnum.LeftCenter);
            this._flexSO_LIST.SetColStyle(i++, base.CL("SHIP_NM"), 85, false, TextAlignEnum.LeftCenter);
            this._flexSO_LIST.SetColStyle(i++, "ITEM_CD", 50, false, TextAlignEnum.LeftCenter);
            this._flexSO_LIST.SetColStyle(i++, base.CL("ITEM_NM"), 70, false, TextAlignEnum.LeftCenter);
            this._flexSO_LIST.SetColStyle(i++, base.CL("ITEM_DC"), 70, false, TextAlignEnum.LeftCenter);
            // The two quantity columns share the format from GetSysCode("L", "02") and the same
            // numeric settings.
            this._flexSO_LIST.SetColStyle(i++, "ISU_N3123_QT", 70, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17, true, TextAlignEnum.RightCenter);
            this._flexSO_LIST.SetColStyle(i++, "UNIT_DC", 35, false, TextAlignEnum.LeftCenter);
            this._flexSO_LIST.SetColStyle(i++, "SO_QT", 70, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17, true, TextAlignEnum.RightCenter);
            this._flexSO_LIST.SetColStyle(i++, "UNITMANG_DC", 35, false, TextAlignEnum.LeftCenter);
            this._flexSO_LIST.SetColStyle(i++, base.CL("PLN_NM"), 70, false, TextAlignEnum.LeftCenter);
            this._flexSO_LIST.SetColStyle(i++, "DUE_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            this._flexSO_LIST.SetColStyle(i++, "SHIPREQ_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            this._flexSO_LIST.SetColStyle(i++, "REMARK_DC_H", 70, false, TextAlignEnum.LeftCenter);
            this._flexSO_LIST.SetColStyle(i++, base.CL("MGMT_NM"), 70, false, TextAlignEnum.LeftCenter);
            this._flexSO_LIST.SetColStyle(i++, base.CL("PJT_NM"), 70, false, TextAlignEnum.LeftCenter);
            this._flexSO_LIST.SetColStyle(i++, "REMARK_DC_D", 70, false, TextAlignEnum.LeftCenter);
            this._flexSO_LIST.SetColStyle(i++, "DUMMY1", 70, false, TextAlignEnum.LeftCenter);
            this._flexSO_LIST.SetColStyle(i++, "DUMMY2", 70, false, TextAlignEnum.LeftCenter);
            // Hidden columns still exist and keep their data. The removals below delete columns
            // outright.
            this._flexSO_LIST.Cols[base.CL("PLN_NM")].Visible = false;
            this._flexSO_LIST.Cols["DUE_DT"].Visible = false;
            this._flexSO_LIST.Cols["SHIPREQ_DT"].Visible = false;
            this._flexSO_LIST.Cols["REMARK_DC_H"].Visible = false;
            this._flexSO_LIST.Cols[base.CL("MGMT_NM")].Visible = false;
            this._flexSO_LIST.Cols[base.CL("PJT_NM")].Visible = false;
            this._flexSO_LIST.Cols["REMARK_DC_D"].Visible = false;

            // A row count goes on the sequence column and sums on both quantity columns. The
            // ISU_N3123_QT footer is set before that column may be removed below.
            this._flexSO_LIST.SetFooter(0, m_bLSO ? "SO_SQ" : "REQ_SQ", CalcuEnums.COUNT, HorizontalAlignment.Right);     // 카운트
            this._flexSO_LIST.SetFooter(0, "ISU_N3123_QT", CalcuEnums.SUM, HorizontalAlignment.Right);
            this._flexSO_LIST.SetFooter(0, "SO_QT", CalcuEnums.SUM, HorizontalAlignment.Right);

            // The stock-unit remaining quantity and its unit column are kept only for the elvetra
            // and 금호NT customizations in sales-order mode. Every other case removes them, so code
            // that addresses "ISU_N3123_QT" or "UNIT_DC" by name has to allow for the column being
            // absent.
            if (!(m_parentForm.customize == BBD0210.CUSTOMIZE.elvetra || m_parentForm.customize == BBD0210.CUSTOMIZE.금호NT) || !m_bLSO)
            {
                this._flexSO_LIST.Cols.Remove("ISU_N3123_QT");
                this._flexSO_LIST.Cols.Remove("UNIT_DC");
            }

            // DUMMY1 and DUMMY2 stay only for talvetro in sales-order mode. In that case the item
            // spec column is removed instead, and the item name header is relabelled.
            if (m_parentForm.customize != BBD0210.CUSTOMIZE.talvetro || !m_bLSO)
            {
                _flexSO_LIST.Cols.Remove("DUMMY1");
                _flexSO_LIST.Cols.Remove("DUMMY2");
            }
            else if (m_parentForm.customize == BBD0210.CUSTOMIZE.talvetro)
            {
                // In this branch the item spec column is dropped and the item name header text is
                // replaced.
                _flexSO_LIST.Cols.Remove(base.CL("ITEM_DC"));
                _flexSO_LIST[0, base.CL("ITEM_NM")] = "PKG TYPE";
            }

            // Header checkbox selection is turned off, so rows are ticked one at a time in the S
            // column.
            this._flexSO_LIST.EnabledHeaderCheck = false;

            this._flexSO_LIST.EnabledSort = true;

            // 멀티랭귀지 ID 지정
            this._flexSO_LIST.SetMultiLanguage(new string[] { 
                "ATTR_NM", "SHIP_NM", "ITEM_NM", "ITEM_DC", "PLN_NM", 
                "MGMT_NM", "PJT_NM"
            });

            // Called after every column addition, hiding and removal, so the final layout includes
            // the customization changes.
            this._flexSO_LIST.SetEnd();

            // Binding happens only after SetEnd has fixed the layout.
            this._flexSO_LIST.SetBinding(this.oneGrid2);
            // The five amount and price names are filtered through the parent's _controledEmp, and
            // only the result is excluded from printing.
            this._flexSO_LIST.SetExceptPrintColumn(m_parentForm._controledEmp.GetExceptPrintColumn(new string[] { "ISU_UM", "VAT_UM", "ISUG_AM", "ISUV_AM", "ISUH_AM" }));

        }
        #endregion --------------------------------------------------------------------
    }
}
