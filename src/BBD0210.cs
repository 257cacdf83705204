/*
 * Builds a business page whose constructor reads site and system configuration, picks one
 * CUSTOMIZE layout from the normalized customer code or the key-lock code, and then removes,
 * labels and sizes input controls to fit that layout and the individual cost method setting. Each
 * later layout step tests the customize value chosen earlier, so that choice must be made before
 * any of them runs. The flags and strings set here, such as m_bSysCfg41, m_strKRW and m_sCustCode,
 * are stored on the instance for the rest of the class. TR_WhereEtc turns m_sCustCode and
 * m_nGlobalGrant into an SQL filter fragment, and EscapeSqlText quotes the user's codes for that
 * fragment.
 */
namespace Selneza.Asp.Pages.Business {
	using Selneza.Asp.Windows.Base.TitleBar;
	using Selneza.Asp.Windows.Forms;
	using Selneza.Asp.Windows.OneControls;
	using Selneza.Asp.Windows.BpControls;
	using Selneza.BCL.Util;
	using Selneza.BCL.Util.ICube;
	using Selneza.Asp.Pages.Common;
	using Selneza.Asp.Pages.Common.BPM;
	using Selneza.Asp.Windows.Print;
	using Selneza.Asp.Windows.Base;
	using C1.Win.C1FlexGrid;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;
	using Selneza.Asp.Pages.Common.ExcelPrint;
	using Selneza.Asp.Windows.SMS;
	using Selneza.Asp.Windows.FaxSms;

	public partial class BBD0210 : PageBase {
		const string ICM_KEY = "ICM_KEY";
		#region 멤버
		#endregion
		#region 글로벌 변수
		string m_strKRW = string.Empty;
		string m_strinputCtrlDate = "00000000";
		DataTable m_dtVAT_RT;
		internal Selneza.Asp.Pages.Common.BPM.BPM_Functions m_bpFunction = new Selneza.Asp.Pages.Common.BPM.BPM_Functions();
		string m_strMAP_FG = "0";
		int m_nSelectedTabIdx = -1;
		string m_strCurrentDivCode = string.Empty;
		Selneza.Asp.Windows.Print.I_PrintHelper m_prnHelper = new Selneza.Asp.Windows.Print.I_PrintHelper();
		string m_dbCON_CD = Selneza.Asp.Windows.Base.IGlobal.InfoConfig.GetSdbCfg("CON_CD");
		bool m_bSearching;
		internal NeoICubeIniReader m_iniReader;
		/// <summary>
		/// Starts at 0, which TR_WhereEtc treats as no restriction. The division filter is added
		/// only from 2 upward, and the department filter only from 3 upward.
		/// </summary>
		internal int m_nGlobalGrant = 0;
		/// <summary>
		/// Set in the constructor from system setting L/41 and true only when that setting is
		/// exactly "1".
		/// </summary>
		internal bool m_bSysCfg41 = false;
		/// <summary>
		/// Set in the constructor from system setting L/45 under the same rule: true only for "1".
		/// </summary>
		internal bool m_bSysCfg45 = false;
		internal bool m_bPlnCode = false;
		internal bool m_bIsMgmtApp = false;
		internal bool m_bIsRemarkApp = false;
		internal bool m_bIsShipApp = false;
		internal bool m_bIsApplying = false;
		BBD0210_ShipInfo _shipInfo = new BBD0210_ShipInfo();
		/// <summary>
		/// Set in the constructor. When true, the third tab page is removed from its parent before
		/// any other layout work runs.
		/// </summary>
		internal bool g_isDravanix;
		BBD3110_PrintSetup m_prtSetupDlg;
		object m_pageCallArgs;
		internal Selneza.Asp.Pages.Common.BPM.PageControledByEmpCodeHelper _controledEmp;
		Selneza.Asp.Pages.Common.BPM.BPM_Calc _calcTab1;
		Selneza.Asp.Pages.Common.BPM.BPM_Calc _calcTab2;
		Selneza.Asp.Pages.Common.BPM.BPM_Calc _calcTab3;
		Selneza.Asp.Pages.Common.BPM.EachUnitPriceByEmpCodeHelper _EachUnitPriceHelper;
		bool m_bChrisAdd;
		internal CUSTOMIZE customize;
		object _objOldHeaderValue;
		int PelvinorOldVolumeQtRow;
		string PelvinorOldVolumeQtData = string.Empty;
		Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE PelvinorOldVolumeQtState = Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.Unchecked;
		int _nCurrentSaveHeaderRow = -100;
		System.Windows.Forms.Control m_lastFocusedCtrl;
		Dictionary<string, object> _icmSavedData;
		readonly string m_sItemCodeReplace = "qerbn@u#oblb;nchu$hbqknn,zfgjo.q";
		#endregion
		#region 아이템 객체
		private System.ComponentModel.IContainer components;
		private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flexH;
		private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flexD;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGridD;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGridCond;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem1;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem2;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem3;
		private Selneza.Asp.Windows.BpControls.L_Date_DateJp oISU_DT;
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oTR_CD;
		private Selneza.BCL.Windows.Controls.TabControlExt _tabMain;
		private Selneza.BCL.Windows.Controls.TabPageExt tabPageExt1;
		private Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt splitContainerExt1;
		private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flexTab1_H;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGridTab1;
		private Selneza.BCL.Windows.Controls.TabPageExt tabPageExt2;
		private Selneza.BCL.Windows.Controls.TabPageExt tabPageExt3;
		private Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt splitContainerExt2;
		private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flexTab2_H;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGridTab2;
		private Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt splitContainerExt3;
		private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flexTab3_H;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGridTab3;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem4;
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oLC_CD_Tab1;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem5;
		private Selneza.Asp.Windows.BpControls.L_CurrencyText oISU_QT_Tab1;
		private Selneza.Asp.Windows.BpControls.L_Text_Button oLOT_NB_Tab1;
		private Selneza.Asp.Windows.BpControls.L_Text oUNIT_DC_Tab1;
		private Selneza.Asp.Windows.BpControls.L_Text oREMARK_DC_Tab1;
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oPJT_CD_Tab1;
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oMGMT_CD_Tab1;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem7;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem8;
		private Selneza.Asp.Windows.BpControls.L_Text oUNIT_DC_Tab2;
		private Selneza.Asp.Windows.BpControls.L_CurrencyText oISU_QT_Tab2;
		private Selneza.Asp.Windows.BpControls.L_Text_Button oLOT_NB_Tab2;
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oLC_CD_Tab2;
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oMGMT_CD_Tab2;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem9;
		private Selneza.Asp.Windows.BpControls.L_Text l_Text4;
		private Selneza.Asp.Windows.BpControls.L_CurrencyText oISU_QT_Tab3;
		private Selneza.Asp.Windows.BpControls.L_Text_Button oLOT_NB_Tab3;
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oLC_CD_Tab3;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem10;
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oMGMT_CD_Tab3;
		private Selneza.Asp.Windows.Base.TitleBar.ButtonVS buttonVS1;
		private Selneza.Asp.Windows.Base.TitleBar.ButtonVS buttonVS2;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGridJaego;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem _oneGridItemJaego;
		private Selneza.Asp.Windows.BpControls.L_Text oJaego_2_DC;
		private Selneza.Asp.Windows.BpControls.L_CurrencyText oJaego_2;
		private Selneza.Asp.Windows.BpControls.L_Text oJaego_1_DC;
		private Selneza.Asp.Windows.BpControls.L_CurrencyText oJaego_1;
		private Selneza.Asp.Windows.Base.TitleBar.ButtonVS _btnPrintSet;
		private Selneza.Asp.Windows.Base.TitleBar.ButtonVS buttonVS3;
		internal Selneza.Asp.Windows.BpControls.L_Text_Button_Text oEMP_CD;
		internal Selneza.Asp.Windows.BpControls.L_Text_Button_Text oDEPT_CD;
		internal Selneza.Asp.Windows.BpControls.L_Text_Button_Text oDIV_CD;
		internal Selneza.Asp.Windows.BpControls.L_Text_Button_Text oWH_CD;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem6;
		private Selneza.Asp.Windows.Base.TitleBar.ButtonVS _btnEmail;
		private Selneza.Asp.Windows.Base.TitleBar.ButtonVS _btnSMS;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem12;
		private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flexTab1_D;
		private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flexTab2_D;
		private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flexTab3_D;
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oPJT_CD;
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oMGMT_CD;
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oPLN_CD;
		private Selneza.Asp.Windows.BpControls.L_Combo oPLN_FG;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem13;
		private Selneza.Asp.Windows.BpControls.L_Text oETC_LIKE;
		private Selneza.Asp.Windows.BpControls.L_Combo oETC_FG;
		private Selneza.Asp.Windows.BpControls.L_Text oITEM_LIKE;
		private Selneza.Asp.Windows.BpControls.L_Combo oITEM_FG;
		private Selneza.Asp.Windows.BpControls.L_Text_Text l_Text_Text1;
		private Selneza.Asp.Windows.BpControls.L_Text_Text l_Text_Text4;
		private Selneza.Asp.Windows.BpControls.L_Text oREMARK_DC_Tab2;
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oPJT_CD_Tab2;
		private Selneza.Asp.Windows.BpControls.L_Text oREMARK_DC_Tab3;
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oPJT_CD_Tab3;
		private Selneza.Asp.Windows.BpControls.L_CurrencyText oTG_Piece;
		private Selneza.Asp.Windows.BpControls.L_CurrencyText oTG_Bundle;
		private Selneza.Asp.Windows.BpControls.L_CurrencyText oTG_Jaego;
		private Selneza.BCL.Windows.Controls.RoundedButton _btnJaego;
		private Selneza.Asp.Windows.BpControls.L_Text oSET_ADJUST_NB_1;
		private Selneza.Asp.Windows.BpControls.L_Text_Text l_Text_Text2;
		private Selneza.Asp.Windows.BpControls.L_Text oSET_ADJUST_NB_2;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem _oneGridItemIcm2;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem _oneGridItemIcm3;
		private Selneza.Asp.Windows.BpControls.L_CurrencyText oICM_RCV_AM2;
		private Selneza.Asp.Windows.BpControls.L_CurrencyText oICM_RCV_UM2;
		private Selneza.Asp.Windows.BpControls.L_CurrencyText oICM_RCV_AM1;
		private Selneza.Asp.Windows.BpControls.L_CurrencyText oICM_RCV_UM1;
		private Selneza.Asp.Windows.BpControls.L_CurrencyText oICM_RCV_AM3;
		private Selneza.Asp.Windows.BpControls.L_CurrencyText oICM_RCV_UM3;
		private Selneza.Asp.Windows.BpControls.L_CurrencyText oICM_RCV_PO_UM;
		private Selneza.Asp.Windows.BpControls.L_CurrencyText oICM_RCV_PO_UM2;
		private Selneza.Asp.Windows.Base.TitleBar.ButtonVS _btnN5918;
		private Selneza.Asp.Windows.Base.TitleBar.ButtonVS _btnOneShot;
		#endregion
		#region 생성자 BBD0210
		/// <summary>
		/// All of the layout work runs once here. Every removal and resize depends on customize, on
		/// IcmHelp.IndividualCostMethod and on system settings read at this point, so changes to
		/// those settings affect only pages built afterwards.
		/// </summary>
		public BBD0210() {
			// Any exception in these steps is shown through IMFrame.ShowError and the constructor
			// still returns. Steps after the failing one are skipped, while controls already
			// removed stay removed.
			try {
				InitializeComponent();
				// Runs first, so the email, SMS and one-shot button changes below are applied on
				// top of whatever this conversion has set.
				Selneza.Asp.Pages.Common.BPM.BPM_Global.ConvertControlsByCON_CD(this, false);
                // The email button is hidden only when the global CON_CD is exactly "JPN". Every
                // other value leaves it visible.
                _btnEmail.Visible = Selneza.Asp.Pages.Common.BPM.BPM_Global.CON_CD != "JPN";
                Selneza.Asp.Windows.SMS.SMSUtil.ConvertToSMSButton(_btnSMS);
                Selneza.Asp.Windows.FaxSms.FaxSmsUtil.ConvertToButton(_btnOneShot);

                // Both settings must match as strings: LEVEL_CD "9" and TEMP_CD "0". Any other
                // combination leaves the flag false and keeps tab page 3.
                g_isDravanix = IGlobal.InfoConfig.GetSdbCfg("LEVEL_CD").Equals("9") && IGlobal.InfoConfig.GetSdbCfg("TEMP_CD").Equals("0");
				if (g_isDravanix) {
					BPM_Functions.RemoveMeFromParent(this.tabPageExt3);
				}
				// An empty setting is first mapped to "0", so the flag is true only for "1". For
				// example, "" becomes "0" and gives false, "1" gives true, and "2" gives false.
				m_bSysCfg41 = (IGlobal.InfoConfig.GetSysCfg("L", "41").ToString() == string.Empty ? "0" : IGlobal.InfoConfig.GetSysCfg("L", "41").ToString()) == "1";
				m_bSysCfg45 = (IGlobal.InfoConfig.GetSysCfg("L", "45").ToString() == string.Empty ? "0" : IGlobal.InfoConfig.GetSysCfg("L", "45").ToString()) == "1";
				// The currency code falls back to "KRW" when the setting is empty.
				m_strKRW = IGlobal.InfoConfig.GetSdbCfg("CUR_CD").ToString();
				m_strKRW = (m_strKRW.ToString() == string.Empty ? "KRW" : m_strKRW);
                // A null code is turned into an empty string before Trim and ToUpper, so " n2907 "
                // is stored as "N2907" and matches the customer-code tests below. An empty code
                // matches none of them.
                m_sCustCode = BPM_Functions.GetCustCodekNumber();
                m_sCustCode = m_sCustCode == null ? string.Empty : m_sCustCode;
                m_sCustCode = m_sCustCode.Trim().ToUpper();
                // The key-lock number is not trimmed or upper-cased. It is tested with StartsWith
                // in one branch and an exact Equals in the other, and only when no customer code
                // matched.
                m_strKeyLockCode = BPM_Functions.GetCustKeyLockNumber();
                // The first matching branch wins, so order matters. Customer codes are checked
                // before the key-lock codes, so a site that matches a customer code never reaches
                // the key-lock tests. N2907 becomes miridex only when EqualToSalePriceFg(4) also
                // holds; otherwise it falls through to the later tests and, failing those, to
                // Package.
                if (m_sCustCode == "N2907" && BPM_UnitPrice.EqualToSalePriceFg(4)) {customize = CUSTOMIZE.miridex;
				} else if (m_sCustCode == "N3386") {customize = CUSTOMIZE.solrilin;
                } else if (m_sCustCode == "N3123") {customize = CUSTOMIZE.elvetra;
				} else if (m_sCustCode == "N4226") {customize = CUSTOMIZE.rennovio;
				} else if (m_sCustCode == "31804") {customize = CUSTOMIZE.valrinor;
				} else if (m_sCustCode == "39180") {customize = CUSTOMIZE.briridex;
				} else if (m_sCustCode == "N2386") {customize = CUSTOMIZE.LORBENIX;
				} else if (m_sCustCode == "N5857") {customize = CUSTOMIZE.에이스;
				} else if (m_sCustCode == "36897") {customize = CUSTOMIZE.valvalin;
				} else if (m_sCustCode == "N5918") {customize = CUSTOMIZE.talvetro;
				} else if (m_sCustCode == "36648") {customize = CUSTOMIZE.brabelix;
				} else if (m_sCustCode == "N5659") {customize = CUSTOMIZE.GALTANEX;
				} else if (m_sCustCode == "N5825") {customize = CUSTOMIZE.welvanor;
				} else if (m_sCustCode == "N5294") {customize = CUSTOMIZE.mellevia;
				} else if (m_sCustCode == "35461") {customize = CUSTOMIZE.zallavex;
				} else if (m_sCustCode == "32088") {customize = CUSTOMIZE.pelvonix;
                } else if (m_strKeyLockCode.StartsWith("DZS1000244728")) {customize = CUSTOMIZE.garvovel;
                } else if (m_strKeyLockCode.Equals("DZS35535-0001")) {customize = CUSTOMIZE.EVDEZA;
				} else { customize = CUSTOMIZE.Package; }
				// Quantity inputs on all three tabs take their decimal places from system setting
				// L/02 and a fixed limit of 13 digits.
				int ivConvert_DecimalDigit = IntParse(IGlobal.InfoConfig.GetSysCfg("L", "02"));
				oISU_QT_Tab1.CurrencyNumberDigit = 13;
				oISU_QT_Tab1.CurrencyDecimalDigit = ivConvert_DecimalDigit;
				oISU_QT_Tab2.CurrencyNumberDigit = 13;
				oISU_QT_Tab2.CurrencyDecimalDigit = ivConvert_DecimalDigit;
				oISU_QT_Tab3.CurrencyNumberDigit = 13;
				oISU_QT_Tab3.CurrencyDecimalDigit = ivConvert_DecimalDigit;
                this._btnJaego.Click += new EventHandler(this._btnJaego_Click);
                // solrilin shows the three TG totals in place of the two Jaego pairs. Only the
                // controls that stay are given decimal digits; the removed ones keep their
                // designer defaults.
                if (customize == CUSTOMIZE.solrilin) {
					BPM_Functions.RemoveMeFromParent(this.oJaego_1);
					BPM_Functions.RemoveMeFromParent(this.oJaego_1_DC);
					BPM_Functions.RemoveMeFromParent(this.oJaego_2);
					BPM_Functions.RemoveMeFromParent(this.oJaego_2_DC);
					oTG_Jaego.CurrencyDecimalDigit = ivConvert_DecimalDigit;
					oTG_Bundle.CurrencyDecimalDigit = ivConvert_DecimalDigit;
					oTG_Piece.CurrencyDecimalDigit = ivConvert_DecimalDigit;
				} else {
					BPM_Functions.RemoveMeFromParent(this.oTG_Jaego);
					BPM_Functions.RemoveMeFromParent(this.oTG_Bundle);
					BPM_Functions.RemoveMeFromParent(this.oTG_Piece);
					oJaego_1.CurrencyDecimalDigit = ivConvert_DecimalDigit;
					oJaego_2.CurrencyDecimalDigit = ivConvert_DecimalDigit;
				}
				// For these three layouts, the quantity and unit text fields are removed from tabs
				// 1 and 2 only. Tab 3 keeps its quantity field.
				if (customize == CUSTOMIZE.elvetra
					|| customize == CUSTOMIZE.LORBENIX
					|| customize == CUSTOMIZE.에이스) {
					BPM_Functions.RemoveMeFromParent(this.oISU_QT_Tab1);
					BPM_Functions.RemoveMeFromParent(this.oUNIT_DC_Tab1);
					BPM_Functions.RemoveMeFromParent(this.oISU_QT_Tab2);
					BPM_Functions.RemoveMeFromParent(this.oUNIT_DC_Tab2);
				}
				// With an individual cost method above 0, unit-price fields take their decimal
				// places from L/03 and amount fields from L/06. The same local variable is reused
				// for both, so it holds the L/06 value after this block. Without that method, the
				// three unit-price and amount pairs are removed. The PO unit-price fields
				// configured here may still be removed further down.
				if (IcmHelp.IndividualCostMethod > 0) {
					ivConvert_DecimalDigit = IntParse(IGlobal.InfoConfig.GetSysCfg("L", "03"));
					oICM_RCV_UM1.CurrencyNumberDigit = 13;
					oICM_RCV_UM1.CurrencyDecimalDigit = ivConvert_DecimalDigit;
					oICM_RCV_UM2.CurrencyNumberDigit = 13;
					oICM_RCV_UM2.CurrencyDecimalDigit = ivConvert_DecimalDigit;
					oICM_RCV_UM3.CurrencyNumberDigit = 13;
					oICM_RCV_UM3.CurrencyDecimalDigit = ivConvert_DecimalDigit;
					oICM_RCV_PO_UM.CurrencyNumberDigit = 13;
					oICM_RCV_PO_UM.CurrencyDecimalDigit = ivConvert_DecimalDigit;
					oICM_RCV_PO_UM2.CurrencyNumberDigit = 13;
					oICM_RCV_PO_UM2.CurrencyDecimalDigit = ivConvert_DecimalDigit;
					ivConvert_DecimalDigit = IntParse(IGlobal.InfoConfig.GetSysCfg("L", "06"));
					oICM_RCV_AM1.CurrencyNumberDigit = 13;
					oICM_RCV_AM1.CurrencyDecimalDigit = ivConvert_DecimalDigit;
					oICM_RCV_AM2.CurrencyNumberDigit = 13;
					oICM_RCV_AM2.CurrencyDecimalDigit = ivConvert_DecimalDigit;
					oICM_RCV_AM3.CurrencyNumberDigit = 13;
					oICM_RCV_AM3.CurrencyDecimalDigit = ivConvert_DecimalDigit;
				} else {
					BPM_Functions.RemoveMeFromParent(this.oICM_RCV_UM1);
					BPM_Functions.RemoveMeFromParent(this.oICM_RCV_AM1);
					BPM_Functions.RemoveMeFromParent(this.oICM_RCV_UM2);
					BPM_Functions.RemoveMeFromParent(this.oICM_RCV_AM2);
					BPM_Functions.RemoveMeFromParent(this.oICM_RCV_UM3);
					BPM_Functions.RemoveMeFromParent(this.oICM_RCV_AM3);
				}
				// briridex merges the unit-price and amount pair under one label. UM1 is widened to
				// 173 (label 95 + input 75 plus spacing) and AM1 drops its label so it sits beside
				// UM1. Every other layout loses the set-adjust fields.
				if (customize == CUSTOMIZE.briridex) {
					// Without an individual cost method, UM1 and AM1 were already removed above,
					// so the briridex layout makes no further change to them.
					if (IcmHelp.IndividualCostMethod > 0) {
						oICM_RCV_UM1.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1545, "입고단가/금액");
						oICM_RCV_UM1.Label.Width = 95;
						oICM_RCV_UM1.AControl.Width = 75;
						oICM_RCV_UM1.Width = 173;
						oICM_RCV_AM1.VisibleLabel = false;
						oICM_RCV_AM1.AControl.Width = 75;
					}
				} else {
					BPM_Functions.RemoveMeFromParent(this.oSET_ADJUST_NB_1);
					BPM_Functions.RemoveMeFromParent(this.oSET_ADJUST_NB_2);
				}
				// The PO unit-price fields are kept only in this layout, and only when the
				// individual cost method is active. There they are relabelled through LangUtil,
				// whose Korean text is the fallback, and given wider labels and inputs, for
				// example a 108 label plus a 139 input inside a width of 257 for UM1.
				if (customize == CUSTOMIZE.에이스) {
					if (IcmHelp.IndividualCostMethod > 0) {
						oICM_RCV_UM1.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1577, "재고단위입고단가");
						oICM_RCV_UM1.Label.Width = 108;
						oICM_RCV_UM1.AControl.Width = 139;
						oICM_RCV_UM1.Width = 257;
						oICM_RCV_PO_UM.Label.Width = 110;
						oICM_RCV_PO_UM.AControl.Width = 139;
						oICM_RCV_PO_UM.Width = 257;
						oICM_RCV_PO_UM2.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1578, "관리단위입고단가");
						oICM_RCV_PO_UM2.Label.Width = 110;
						oICM_RCV_PO_UM2.AControl.Width = 131;
						oICM_RCV_UM2.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1577, "재고단위입고단가");
						oICM_RCV_UM2.Label.Width = 110;
						oICM_RCV_UM2.AControl.Width = 139;
					} else {
						BPM_Functions.RemoveMeFromParent(this.oICM_RCV_PO_UM);
						BPM_Functions.RemoveMeFromParent(this.oICM_RCV_PO_UM2);
					}
				} else {
					// Every other layout removes both PO unit-price fields, whatever the cost
					// method setting is.
					BPM_Functions.RemoveMeFromParent(this.oICM_RCV_PO_UM);
					BPM_Functions.RemoveMeFromParent(this.oICM_RCV_PO_UM2);
				}
			} catch (Exception exception) { IGlobal.IMFrame.ShowError(exception); }
		}
		#endregion
		#region Private변수
		string m_strOldWhCode = string.Empty;
		#endregion
		#region 프로퍼티
		#endregion
		#region Public Fields
		#endregion
		#region Private 함수형
		private Selneza.Asp.Pages.Common.ExcelPrint.ExcelPrintHelper m_ExcelPrintHelper = new Selneza.Asp.Pages.Common.ExcelPrint.ExcelPrintHelper();
		#endregion
		#region 서버 접속
		#endregion
		#region Private 메소드
		/// <summary>
		/// Doubles each single quote so the value can sit inside a '...' SQL literal. For example,
		/// O'Neil becomes O''Neil. A null value gives an empty string.
		/// </summary>
		static string EscapeSqlText(object value) {
			return value == null ? string.Empty : value.ToString().Replace("'", "''");
		}
		#endregion
		#region Private 함수형
		/// <summary>
		/// Returns an empty string unless m_sCustCode is exactly "0110". For that code, the grant
		/// level decides which clauses are added, and each clause also lets through rows whose code
		/// is null or empty.
		/// </summary>
		public string TR_WhereEtc {
			get {
                string sWhereEtc = string.Empty;
                if (m_sCustCode.Equals("0110")) { 
					if (this.m_nGlobalGrant >= 2) {
						// The string is still empty here, so this test never adds AND. It only
						// matters if a clause is placed before this one.
						if (sWhereEtc.Length > 1) { sWhereEtc += " AND "; }
						sWhereEtc += string.Format(" ( DIV_CD = '{0}' OR ISNULL(DIV_CD, '') = '' )"
							, EscapeSqlText(Selneza.Asp.Windows.Base.IGlobal.InfoUser.BizareaCode));
					}
					if (this.m_nGlobalGrant >= 3) {
						// At grant 3 or above, the division clause is already present, so the
						// department clause is joined to it with AND. For example, with area A1
						// and department D5 the result is " ( DIV_CD = 'A1' OR ISNULL(DIV_CD, '')
						// = '' ) AND  ( DEPT_CD = 'D5' OR ISNULL(DEPT_CD, '') = '' )".
						if (sWhereEtc.Length > 1) { sWhereEtc += " AND "; }
						sWhereEtc += string.Format(" ( DEPT_CD = '{0}' OR ISNULL(DEPT_CD, '') = '' )"
							, EscapeSqlText(Selneza.Asp.Windows.Base.IGlobal.InfoUser.DeptCode));
					}
                }
				// A non-empty result begins with a space and a parenthesis, not with AND. The
				// caller must supply any joining keyword itself.
				return sWhereEtc;
			}
		}
        #endregion
        #region Private 함수형
        #endregion
	}
}
