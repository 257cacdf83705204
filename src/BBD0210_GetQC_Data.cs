/*
 * A search dialog that lists inspection (QC) rows and lets the user pick rows to apply back to the
 * BBD0210 parent form. The constructor keeps the parent and an array of its header values.
 * StartInitControl lays out the grids and builds a BPM_ApplyGrids helper over them, with rules
 * that selected rows must share certain column values. StartInitData wires the events, fills the
 * default search conditions, locks the customer and manager fields when the header already has
 * them, and restores the tab and multi-select state saved in the parent's ini reader. The three
 * tabs show one flat list grid and two header/detail grid pairs.
 */
namespace Selneza.Asp.Pages.Business
{
    #region 사용하는 네임 스페이스
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Data;

    using Selneza.Asp.Windows.Base;
    using Selneza.Asp.Pages.Common;
    using Selneza.Asp.Pages.Common.BPM;
    using Selneza.Asp.Windows.Forms;
    using Selneza.Asp.Windows.OneControls.OneGrids;
    using Selneza.Asp.Windows.OneControls.FlexGrids;
    using static Selneza.Asp.Windows.OneControls.FlexGrids.MergeSort;
    using Selneza.Asp.Windows.OneControls.OneGrids.Events;
    using Selneza.Asp.Windows.BpControls;
    
    using C1.Win.C1FlexGrid;
    using System.Linq;
	
    using Selneza.BCL.Windows.Controls;
    using Selneza.BCL.Windows.Controls.Controls.Container;
    #endregion

    /// <summary>
    /// 검사 데이타 가져오기 팝업
    /// </summary>
    /// 
    public partial class BBD0210_GetQC_Data : PageDialog
    {

        #region 내부 변수 정의
        /// <summary>
        /// Cast from the constructor argument. Its m_bPlnCode, m_bIsShipApp, TR_WhereEtc,
        /// m_iniReader and _controledEmp members drive the column checks, the customer filter, the
        /// saved tab state and the print exclusions.
        /// </summary>
        private BBD0210 m_parentForm;
        private bool m_bSearching = false;
        /// <summary>
        /// Header values from the parent. Indexes 0 and 1 fill oTR_CD's A and C controls, and
        /// indexes 5 and 6 fill oPLN_CD's, so the array needs at least seven elements once the
        /// manager branch runs.
        /// </summary>
        private object[] objHeadData;

        internal string sAfterFilter = string.Empty;
        /// <summary>
        /// Reset to null in StartInitControl each time the controls are initialized.
        /// </summary>
        private DataTable dtApply = null;
        /// <summary>
        /// Built only after all grid layouts exist. It pairs the list grid with itself and each
        /// header grid with its detail grid through the key columns given there.
        /// </summary>
        private BPM_ApplyGrids _applyHelper;


        #endregion
        private System.ComponentModel.IContainer components;
        private OneGrid oneGrid1;
        private OneGridItem oneGridItem1;
        private OneGridItem oneGridItem2;
        private L_Date_DateJp oQC_DT;
        private TabControlExt tabControlExt1;
        private TabPageExt tabPageExt1;
        private TabPageExt tabPageExt2;
        /// <summary>
        /// Flat grid on the first tab. Its layout comes from InitGridList, and it is the only grid
        /// whose SO_QT column takes part in the quantity check.
        /// </summary>
        private FlexGrid _flexQC_LIST;
        private SplitContainerExt splitContainerExt1;
        /// <summary>
        /// Header grid of the second tab. Its rows are keyed by SHIP_DT, TR_CD, VAT_FG, UMVAT_FG,
        /// SHIP_CD and PLN_CD when linked to _flexQC_TAB2_D.
        /// </summary>
        private FlexGrid _flexQC_TAB2_H;
        private OneGrid oneGrid2;
        private OneGrid oneGrid3;
        private OneGridItem oneGridItem6;
        private SplitContainerExt splitContainerExt2;
        private TabPageExt tabPageExt3;
        private OneGridItem oneGridItem3;
        private OneGridItem oneGridItem7;
        private SplitContainerExt splitContainerExt3;
        /// <summary>
        /// Header grid of the third tab, linked to _flexQC_TAB3_D by QC_NB alone.
        /// </summary>
        private FlexGrid _flexQC_TAB3_H;
        private OneGrid oneGrid4;
        private OneGridItem oneGridItem4;
        private L_Text_Text l_Text_Text1;
        private OneGridItem oneGridItem5;
        private L_Text l_Text15;
        private L_Text l_Text3;
        private L_Mask l_Mask2;
        private L_Mask l_Mask1;
        private L_Text_Text l_Text_Text2;
        private L_Text l_Text10;
        private L_Text_Text l_Text_Text3;
        private L_Text_Text l_Text_Text6;
        private L_Text l_Text1;
        private L_Text_Text l_Text_Text4;
        private L_Text_Text l_Text_Text5;
        private L_Text_Text l_Text_Text7;
        private L_Text_Text l_Text_Text8;
        private L_Mask l_Mask3;
        private L_Mask l_Mask4;
        private FlexGrid _flexQC_TAB2_D;
        private FlexGrid _flexQC_TAB3_D;
        private L_Text oITEM_LIKE;
        private L_Combo oITEM_FG;
        private OneGridItem oneGridItem8;
        private RoundedButton _btnCancel;
        private RoundedButton _btnApply;
        private RoundedButton _btnRetireve;
        private L_Text oETC_LIKE;
        private L_Combo oETC_FG;
        private PanelExt panelExt1;
        private TextBoxExt textBoxExt1;
        private CheckBoxExt checkBoxExt1;
        /// <summary>
        /// Shows the same-condition message, and the same text is handed to the apply helper.
        /// </summary>
        private TextBoxExt textBoxStatus;
        /// <summary>
        /// Passed to the apply helper together with the check columns. Its state is saved under the
        /// ini key QC_TAB_MULTISEL and restored in StartInitData.
        /// </summary>
        private CheckBoxExt checkMultiSel;
        private L_Text_Button_Text oPLN_CD;
        private L_Combo oPLN_FG;
        private L_Text_Button_Text oTR_CD;
        private L_Text_Button_Text oPJT_CD;
        private L_Text_Button_Text oMGMT_CD;

        #region 생성자
        /// <summary>
        /// 검사 데이타 가져오기 팝업 생성자
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="hData"></param>
        public BBD0210_GetQC_Data(object parent, object[] hData)
        {
            // Throws InvalidCastException if the caller passes anything other than a BBD0210. Both
            // fields are set before InitializeComponent, so they are ready for the Start
            // overrides.
            m_parentForm = (BBD0210)parent;
            objHeadData = hData;
            InitializeComponent();
            // Runs after InitializeComponent, because it walks the controls of this dialog and
            // those must already exist.
            BPM_Global.ConvertControlsByCON_CD(this, false);        //관리항목의 Combo SysCode Setting
        }
        #endregion

        #region StartInitControl(화면의 각종 Control 등 초기화)
        /// <summary>
        /// 화면의 각종 Control 등 초기화
        /// </summary>
        /// <description>
        /// 각종 Control (C1FlexGrid, FpSpread, Panel 등 모든 화면 객체) 기타 연관된 초기화
        /// </description>
        protected override void StartInitControl()
        {
            // Any failure here is shown through IMFrame.ShowError and not rethrown, so the dialog
            // can stay open with grids or the helper only partly set up.
            try
            {
                //----------------------------------------
                IsApplyStyle = true;
                StyleID = "BBD0210_GetQC_Data"; //Apply시 이 값으로 StyleMaster에서 Styles의 컬럼정보를 가져옴.
                //----------------------------------------
                SetGrid(new System.Windows.Forms.Control[] {
                    oneGrid1,_flexQC_LIST   
                           ,oneGrid2,_flexQC_TAB2_H
                                    , _flexQC_TAB2_D
                           ,oneGrid3,_flexQC_TAB3_H
                                    , _flexQC_TAB3_D
                           ,oneGrid4
                    });
                // Cleared here so no data table from an earlier initialization is still held.
                dtApply = null;		// 적용할 데이타Table

                oneGrid1.UniqueID = "oneGrid1";
                _flexQC_LIST.UniqueID = "_flexQC_LIST";

                _flexQC_TAB2_H.UniqueID = "_flexQC_TAB2_H";
                _flexQC_TAB2_D.UniqueID = "_flexQC_TAB2_D";
                
                _flexQC_TAB3_H.UniqueID = "_flexQC_TAB3_H";
                _flexQC_TAB3_D.UniqueID = "_flexQC_TAB3_D";

                //----------------------------------------
                //-Grid 구조 설정...해더 정의, Column 정의 등등(Apply 전에 호출 되어야 함!)
                //----------------------------------------
                InitGridList();         //그리드 설정
                // The tab 2 and tab 3 layouts are built here too, because the key columns named in
                // the BPM_ApplyGrid constructors below, such as SHIP_DT and QC_NB, must already be
                // defined.
                InitGridTAB2_H();
                InitGridTAB2_D();
                InitGridTAB3_H();
                InitGridTAB3_D();

                //----------------------------------------
                //-BPM_Apply Helper 값 설정
                //----------------------------------------
                // 그리드 갯수만큼 BpSheetGridInfo를 생성한다.

                _applyHelper = new BPM_ApplyGrids
                    (new BPM_ApplyGrid(_flexQC_LIST)
                    ,new BPM_ApplyGrid(_flexQC_TAB2_H, _flexQC_TAB2_D, new string[] { "SHIP_DT", "TR_CD", "VAT_FG", "UMVAT_FG", "SHIP_CD", "PLN_CD" }, "SHIP_DT, TR_CD, VAT_FG, UMVAT_FG, SHIP_CD, PLN_CD")
                    ,new BPM_ApplyGrid(_flexQC_TAB3_H, _flexQC_TAB3_D, new string[] { "QC_NB" }, "QC_NB")
                    );

                //Apply Grid Header 컬럼 점검
                //PLN_CD의 경우 일부 고객사에서 빼고 체크도록 처리 필요함
                List<string> lstColname = new List<string>(new string[] { "TR_CD", "VAT_FG", "UMVAT_FG" });
                // Collects the localized suffixes that fill the {0} slot of the status message.
                // When both parent flags are set, the check list becomes TR_CD, VAT_FG, UMVAT_FG,
                // PLN_CD, SHIP_CD, and the suffix is text 1229 followed by text 1535.
                string strPlnCode = "";

                // PLN_CD joins the same-value check only when the parent enables it. Otherwise the
                // manager suffix stays empty.
                if (m_parentForm.m_bPlnCode == true)
                {
                    lstColname.Add("PLN_CD");
                    strPlnCode = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1229, "/담당자");
                }

                // SHIP_CD is added after PLN_CD, so its suffix is appended with += rather than
                // replacing the manager suffix.
                if (m_parentForm.m_bIsShipApp == true)
                {
                    lstColname.Add("SHIP_CD");
                    strPlnCode += Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1535, "/납품처");
                }
                                
                // The status message below describes the rule these columns enforce: rows may be
                // selected together only when their values in these columns are equal. The
                // multi-select checkbox is handed over with them.
                _applyHelper.AddDataCheckColumns(lstColname.ToArray(), checkMultiSel);

                // +, - 수량 있는 경우 체크
                _applyHelper.AddPlusMinusQtyCheckColumn("SO_QT");

                //다른 조건 Grid에 추가되어서 별도의 _applyHelper.AddColumnCheck만으로는 안되어 일단 여기에 하드코딩
                textBoxStatus.Text = string.Format(Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1409, "고객/과세구분/단가구분{0} 항목이 같은 값만 선택 가능합니다."), strPlnCode);
                // The helper keeps its own copy of the message, so changing textBoxStatus later
                // does not change what the helper shows.
                _applyHelper.MessageForSameCondtionSelect = textBoxStatus.Text;
                // Sorting is turned on for all five grids after their layouts are complete.
                _flexQC_LIST.EnabledSort    = true;
                _flexQC_TAB2_H.EnabledSort  = true;
                _flexQC_TAB2_D.EnabledSort  = true;
                _flexQC_TAB3_H.EnabledSort  = true;
                _flexQC_TAB3_D.EnabledSort  = true;
                
                //거래처처럼 공배문자 처리에 의합 Enter,Miss,Leave WhereClause에 문제 있어 추가 처리
                oTR_CD.WhereClause              = m_parentForm.TR_WhereEtc;
            }
            catch (Exception exp)
            {
                // Reports the exception through the main frame instead of letting it escape the
                // initializer.
                IGlobal.IMFrame.ShowError(exp);
            }
            finally
            {
            }
        }
        #endregion

        #region StartInitData(초기 데이타 처리)
        /// <summary>
        /// 초기 데이타 처리
        /// </summary>
        /// <description>-이벤트 연결, 조회조건 초기값 설정
        /// -이전 Tab 위치 및 묶기 상태 복원
        /// </description>
        protected override void StartInitData()
        {
            try
            {
                // All three buttons share one click handler.
                this._btnRetireve.Click += new EventHandler(this._btnCommon_Click);
                this._btnApply.Click += new EventHandler(this._btnCommon_Click);
                this._btnCancel.Click += new EventHandler(this._btnCommon_Click);
                // This is subscribed before the saved multi-select value is assigned at the end of
                // this method. Restoring a value that differs from the current one therefore
                // raises CheckedChanged.
                this.checkMultiSel.CheckedChanged += new EventHandler(this.checkMultiSel_CheckedChanged);

                oneGrid1.Enter += new EventHandler(this.oneGrid1_Enter);
                oneGrid1.BeforeItemFocusChange += new ItemFocusEventHandler(oneGrid1_BeforeItemFocusChange);
                // Wired before the saved tab index is assigned below. If that index differs from
                // the current tab, the change handler runs during initialization.
                tabControlExt1.SelectedIndexChanged += new EventHandler(this.tabControlExt1_SelectedIndexChanged);
                // The index is set before BPM_ReadWriteCombo.Set is called with this combo.
                oPLN_FG.SelectedIndex = 2;

                BPM_ReadWriteCombo.Set(this, oITEM_FG,oPLN_FG,oETC_FG);
                //. YYYYMM01
                oQC_DT.AControl.Text = string.Format("{0}01", IGlobal.IMFrame.Dt_TodayShortString.Substring(0, 6));
                // Together with the line above, this sets the search range from day 01 of the
                // current month to today. Substring(0, 6) needs a short date string of at least
                // six characters that starts with year and month.
                oQC_DT.BControl.Text = IGlobal.IMFrame.Dt_TodayShortString ;

                //고객코드가 있는 경우 고객코드 설정
                if (objHeadData[0].ToString() != "")
                {
                    // When the header has a customer, the dialog takes both its values. A null
                    // element in objHeadData would make ToString throw here, and the catch below
                    // would report it.
                    this.oTR_CD.AControl.Text = objHeadData[0].ToString();
                    this.oTR_CD.CControl.Text = objHeadData[1].ToString();
                    // Disabled so the search cannot move away from the parent's customer.
                    this.oTR_CD.Enabled=false;
                }
                //담당자코드가 있는 경우 담당자코드 설정
                if (m_parentForm.m_bPlnCode == true)
                {
                    // The manager prefill is used only when the parent enables manager checking.
                    // An unset flag leaves indexes 5 and 6 unread.
                    if (objHeadData[5].ToString() != "")
                    {
                        this.oPLN_FG.SelectedIndex = 2;
                        this.oPLN_CD.AControl.Text = objHeadData[5].ToString();
                        this.oPLN_CD.CControl.Text = objHeadData[6].ToString();
                        // The combo and the code field are both locked, matching the customer lock
                        // above.
                        this.oPLN_FG.Enabled = false;
                        this.oPLN_CD.Enabled = false;
                    }
                }

                
                // Reads the tab index the parent saved under QC_TAB_IDX. The range check that
                // follows replaces out-of-range values; with three tabs, for example, a stored 3
                // or -1 becomes 0.
                int iTabIndex = this.m_parentForm.m_iniReader.ReadInteger("QC_TAB_IDX");
                
                //. 값이 음수이거나, Tab Page 수보다 크거나 같으면 0으로 Set
                if (iTabIndex < 0 || iTabIndex >= this.tabControlExt1.TabCount)
                    iTabIndex = 0;

                //. 이전 묶기 Status
                bool bQcMultiSel = this.m_parentForm.m_iniReader.ReadBoolean("QC_TAB_MULTISEL");
                    
                //. 값 Default로 채움
                this.checkMultiSel.Checked = bQcMultiSel;

                //. TabPage를 저장된 값으로 Set
                this.tabControlExt1.SelectedIndex = iTabIndex;
            }
            catch (Exception exp)
            {
                // Same reporting path as in StartInitControl. The later steps are skipped once one
                // fails.
                Selneza.Asp.Windows.Base.IGlobal.IMFrame.ShowError(exp);
            }
            finally
            {
            }
        }
        #endregion


        #region Grid 초기 구성 설정
        /// <summary>
        /// 그리드 초기구성을 설정한다.
        /// </summary>
        private void InitGridList()
        {
			// The 20 captions here must stay in the same order as the SetColStyle calls below,
			// which fill columns 1 to 20.
			string[] header = new string[] {
                "S",Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1072, "검사번호"),
                "No",Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1071, "검사일자"),Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1010, "고객"),Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1013, "과세구분"),Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1014, "단가구분"),Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1015, "납품처"),Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1018, "품번"),Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1019, "품명"),Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1020, "규격"),Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1022, "단위"),Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1265, "검사잔량"),Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1016, "담당자"),Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1256, "납기일"),Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1254, "출하예정일"),Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1127, "비고(건)"),Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1211, "관리구분"),Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1210, "프로젝트"),Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1133, "비고(내역)")
            };

            // header.Length + 1 gives 21, which covers index 0 plus the 20 styled columns.
            this._flexQC_LIST.SetStart(1, 1, header.Length + 1, 1, false);
            this._flexQC_LIST.SetColHeadName(header);
            // The column index starts at 1 and each style call post-increments it. Inserting a
            // column therefore needs a caption inserted at the same position in header.
            int col = 1;
            this._flexQC_LIST.SetColStyleCheck(col++, "S");
            this._flexQC_LIST.SetColStyle(col++, "QC_NB", 90, false, TextAlignEnum.LeftCenter);
            this._flexQC_LIST.SetColStyle(col++, "QC_SQ", 33, false, TextAlignEnum.RightCenter);
            this._flexQC_LIST.SetColStyle(col++, "QC_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            // Some column keys are wrapped in CL and others are not. The Visible lookups further
            // down use the same CL(...) form, so both places must use the same key.
            this._flexQC_LIST.SetColStyle(col++, CL("ATTR_NM"), 110, false, TextAlignEnum.LeftCenter);
            this._flexQC_LIST.SetColStyle(col++, "VAT_FG_NM", 63, false, TextAlignEnum.LeftCenter);
            this._flexQC_LIST.SetColStyle(col++, "UMVAT_FG_NM", 85, false, TextAlignEnum.LeftCenter);
            this._flexQC_LIST.SetColStyle(col++, CL("SHIP_NM"), 85, false, TextAlignEnum.LeftCenter);
            this._flexQC_LIST.SetColStyle(col++, "ITEM_CD", 50, false, TextAlignEnum.LeftCenter);
            this._flexQC_LIST.SetColStyle(col++, CL("ITEM_NM"), 70, false, TextAlignEnum.LeftCenter);
            this._flexQC_LIST.SetColStyle(col++, CL("ITEM_DC"), 70, false, TextAlignEnum.LeftCenter);
            this._flexQC_LIST.SetColStyle(col++, "UNITMANG_DC", 35, false, TextAlignEnum.LeftCenter);
            // SO_QT is the column that the apply helper's plus/minus quantity check looks at, and
            // it is summed in the footer.
            this._flexQC_LIST.SetColStyle(col++, "SO_QT", 70, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17, true, TextAlignEnum.RightCenter);
            this._flexQC_LIST.SetColStyle(col++, CL("PLN_NM"), 70, false, TextAlignEnum.LeftCenter);
            this._flexQC_LIST.SetColStyle(col++, "DUE_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            this._flexQC_LIST.SetColStyle(col++, "SHIP_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            this._flexQC_LIST.SetColStyle(col++, "REMARK_DC_H", 70, false, TextAlignEnum.LeftCenter);
            this._flexQC_LIST.SetColStyle(col++, CL("MGMT_NM"), 70, false, TextAlignEnum.LeftCenter);
            this._flexQC_LIST.SetColStyle(col++, CL("PJT_NM"), 70, false, TextAlignEnum.LeftCenter);
            this._flexQC_LIST.SetColStyle(col++, "REMARK_DC_D", 70, false, TextAlignEnum.LeftCenter);
            // These seven columns keep their data and captions but start hidden.
            this._flexQC_LIST.Cols[CL("PLN_NM")].Visible = false;
            this._flexQC_LIST.Cols["DUE_DT"].Visible = false;
            this._flexQC_LIST.Cols["SHIP_DT"].Visible = false;
            this._flexQC_LIST.Cols["REMARK_DC_H"].Visible = false;
            this._flexQC_LIST.Cols[CL("MGMT_NM")].Visible = false;
            this._flexQC_LIST.Cols[CL("PJT_NM")].Visible = false;
            this._flexQC_LIST.Cols["REMARK_DC_D"].Visible = false;

            // The footer counts QC_NB rows and sums SO_QT.
            this._flexQC_LIST.SetFooter(0, "QC_NB", CalcuEnums.COUNT, HorizontalAlignment.Right);
            this._flexQC_LIST.SetFooter(0, "SO_QT", CalcuEnums.SUM, HorizontalAlignment.Right);
            this._flexQC_LIST.EnabledHeaderCheck = false;
            // Takes bare names such as "ATTR_NM" rather than CL(...) keys.
            this._flexQC_LIST.SetMultiLanguage("ATTR_NM", "SHIP_NM", "ITEM_NM","ITEM_DC","PLN_NM","MGMT_NM", "PJT_NM");
            //그리드 오토사이징 설정함
            this._flexQC_LIST.SetEnd(EndStyle.CellSizing_ClientSize);

            //그리드를 컨트롤에 바인딩 시키기.
            this._flexQC_LIST.SetBinding(oneGrid2);
            // The excluded print columns come from the parent's _controledEmp for the five price
            // and amount names given.
            this._flexQC_LIST.SetExceptPrintColumn(m_parentForm._controledEmp.GetExceptPrintColumn("ISU_UM", "VAT_UM", "ISUG_AM", "ISUV_AM", "ISUH_AM"));
        }
        /// <summary>
        /// Lays out the second tab's header grid: one check column and six data columns. The count
        /// of 8 passed to SetStart is one more than those seven, the same pattern as the list grid.
        /// </summary>
        private void InitGridTAB2_H()
        {
            //출고정보
            this._flexQC_TAB2_H.SetStart(1, 1, 8, 1, false);
            // Seven captions, in the same order as the SetColStyle calls that fill columns 1 to 7.
            this._flexQC_TAB2_H.SetColHeadName(new string[] {
                "S"
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1254, "출하예정일")//"출고예정일"
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1010, "고객")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1013, "과세구분")
                ,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1014, "단가구분")
                ,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1015, "납품처")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1016, "담당자")
           });
            // Same post-increment pattern as the list grid, so captions and columns stay aligned.
            int col = 1;
            this._flexQC_TAB2_H.SetColStyleCheck(col++, "S");
            //출고예정일
            this._flexQC_TAB2_H.SetColStyle(col++, "SHIP_DT", 85, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            // These widths are wider than the matching list grid columns.
            this._flexQC_TAB2_H.SetColStyle(col++, CL("ATTR_NM"), 195, false, TextAlignEnum.LeftCenter);
            this._flexQC_TAB2_H.SetColStyle(col++, "VAT_FG_NM",  73, false, TextAlignEnum.LeftCenter);
            this._flexQC_TAB2_H.SetColStyle(col++, "UMVAT_FG_NM", 85, false, TextAlignEnum.LeftCenter);
            this._flexQC_TAB2_H.SetColStyle(col++, CL("SHIP_NM"), 140, false, TextAlignEnum.LeftCenter);
            this._flexQC_TAB2_H.SetColStyle(col++, CL("PLN_NM"), 140, false, TextAlignEnum.LeftCenter);

            //헤더체크 설정
            this._flexQC_TAB2_H.EnabledHeaderCheck = false;
            //------------------
            // Multi Language
            //------------------
            this._flexQC_TAB2_H.SetMultiLanguage("ATTR_NM", "SHIP_NM","PLN_NM");

            //TextAlign, 데이타 Type 등 그리드의 각 Column의 기본 속성 설정이 모두 되고 난 후에 사용할 것.
            this._flexQC_TAB2_H.SetEnd(EndStyle.CellSizing_ClientSize);

        }
        #endregion
      
	}
}
