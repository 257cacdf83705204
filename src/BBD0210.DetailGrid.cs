/*
 * Builds the detail-line grid for one of three tabs. It declares 59 captioned, styled columns,
 * then removes, relabels and reorders them by tab, CUSTOMIZE value, customer code, key-lock code
 * prefix and unit-price settings. Only after the column set is final does it call SetEnd, bind the
 * grid to the matching OneGrid, attach an edit menu keyed on ISU_NB and ISU_SQ, and exclude
 * controlled price columns from printing. Last, it stores a BPM_Calc for that tab in _calcTab1,
 * _calcTab2 or _calcTab3, tied to the tab's header grid. Any grid other than the three tab detail
 * grids is bound to oneGridTab3 and gets no calculator.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Pages.Common;
using Selneza.BCL.Util;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls;
using Selneza.Asp.Windows.OneControls.OneGrids;
using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Pages.Common.ExcelPrint;
using System.Collections.Generic;
using Selneza.Asp.Windows.FaxSms;

namespace Selneza.Asp.Pages.Business
{
	/// <summary>
	/// BBD0210에 대한 요약 설명입니다.
	/// </summary>	
	public partial class BBD0210 : Selneza.Asp.Windows.Forms.PageBase
	{
		/// <summary>
		/// 동적인 그리드의 생성
		/// </summary>
		private void 		InitGridD(FlexGrid _flex)
		{
			try
			{
				// Captions are positional: the Nth entry labels column N, and the SetColStyle
				// calls below fill columns in the same order starting at 1. For example the 43rd
				// caption, "KEY", lands on column 43, styled as DUMMY1, and the later search for a
				// DUMMY1 column captioned "KEY" depends on that pairing. Adding or removing a
				// caption without its matching SetColStyle line shifts every later caption onto
				// the wrong column. Some captions change text by CUSTOMIZE value, but the count
				// stays 59 in every case.
				string[]	vColumns	= 
				{
					"S", "No", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1018, "품번"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1019, "품명"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1020, "규격"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1570, "일련번호"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1437, "두께"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1438, "폭"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1439, "길이"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1440, "장"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1506, "묶음"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1507, "낱개"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1496, "환산계수"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1559, "단가단위"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1216, "재고단위수량"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1560, "재고단위단가"), customize == CUSTOMIZE.에이스 ? LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1232, "재고단위") : LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1022, "단위"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1508, "마대수량"), customize == CUSTOMIZE.에이스 ? LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1561, "관리단위수량") : LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1021, "주문단위수량"), "CarNo", customize == CUSTOMIZE.에이스 ? LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1255, "관리단위") : LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1022, "단위"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1582, "중량단위"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1509, "단중"),
					customize == CUSTOMIZE.brabelix ? LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1583, "중량합") : LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1414, "중량"), 
					customize == CUSTOMIZE.valrinor ? LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1510, "할인/할증") : customize == CUSTOMIZE.miridex ? LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1484, "사업구분") : LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1511, "제거대상"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1590, "기준단가"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1594, "공급율"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1023, "단가유형"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1571, "외화단가"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1572, "외화공급가"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1573, "외화부가세"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1574, "외화합계액"),
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1444, "정상단가"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1445, "정상금액"), customize == CUSTOMIZE.valrinor ? LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1512, "적용율") : LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1451, "할인율(%)"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1447, "할인단가"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1448, "할인금액"), 
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1513, "출고적용율"),
					customize == CUSTOMIZE.에이스 ? LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1562, "관리단위단가") : LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1024, "단가"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1025, "공급가"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1026, "부가세"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1027, "합계액"), "KEY",
					LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1469, "사용부서"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1017, "비고"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1539, "유효기한"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1211, "관리구분"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1549, "오도타입"), "PL1", "PL2", "PL3", "PRD1", "PRD2", "PRD3", "PRD4", "PRD5", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1584, "학교"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1585, "교육청"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1586, "교육청담당자")
				};

				// The third argument is vColumns.Length + 1, which is 60 here, one more than the
				// captions, while the styled columns run from 1 to 59.
				_flex.SetStart(1, 1, vColumns.Length + 1, 1);
				_flex.SetColHeadName(vColumns);

				int i = 1;
				// When BPM_UnitPrice.SaleUmFgIsRequired is true, UM_NM stays in the grid and every
				// width written as 85 - iSaleUM or 90 - iSaleUM shrinks by 12. For example, ISU_QT
				// goes from 85 to 73 and ISUG_AM from 90 to 78. Otherwise iSaleUM is 0 and the
				// widths stay as written.
				int iSaleUM = BPM_UnitPrice.SaleUmFgIsRequired ? 12 : 0;

				_flex.SetColStyleCheck (i++, "S");
				_flex.SetColStyle (i++, "ISU_SQ", 33, false, TextAlignEnum.RightCenter);
				// The boolean argument is true only on the tab 1 detail grid. Only tab 1 also gets
				// item code help below and leaves ITEM_CD off its skip list.
				_flex.SetColStyle (i++, "ITEM_CD", 60, _flex.Equals(_flexTab1_D),  30);
				_flex.SetColStyle (i++, CL("ITEM_NM"), 90, false, TextAlignEnum.LeftCenter);
				_flex.SetColStyle (i++, CL("ITEM_DC"), 90, false, TextAlignEnum.LeftCenter);
				_flex.SetColStyle (i++, "SIPPY_DUMMY1", 90, true, 20 );
				_flex.SetColStyle (i++, "DM_THICK", 45, false, "###,###", 4);
				_flex.SetColStyle (i++, "DM_WIDTH", 45, false, "###,###", 4);
				_flex.SetColStyle (i++, "DM_LENGTH", 45, false, "###,###", 4);
				_flex.SetColStyle (i++, "TMP_QT", 45, true, "###,###", 4);
				_flex.SetColStyle (i++, "BUNDLE_QT", 55, true, IGlobal.InfoConfig.SFormat.GetSysCode ("L", "02"), 17.6);
				_flex.SetColStyle (i++, "PIECE_QT", 55, true, IGlobal.InfoConfig.SFormat.GetSysCode ("L", "02"), 17.6);
				_flex.SetColStyle (i++, "CONVERSION_FACTOR", 85, true, IGlobal.InfoConfig.SFormat.GetSysCode ("L", "02"), 17.6);
				_flex.SetColStyle (i++, "UMUNIT_FG", 60, true, 10 );
				_flex.SetColStyle (i++, "ISU_QT", 85 - iSaleUM, true, IGlobal.InfoConfig.SFormat.GetSysCode ("L", "02"), 17.6);
				_flex.SetColStyle (i++, "CUST_UM", 85 - iSaleUM, true, IGlobal.InfoConfig.SFormat.GetSysCode ("L", "03"), 17.6);
				_flex.SetColStyle (i++, "UNIT_DC", 40, false, TextAlignEnum.LeftCenter);
				_flex.SetColStyle (i++, "ISU_VOLUME_QT", 60, true, "###,##0", 11);
				_flex.SetColStyle (i++, "SO_QT", 85 - iSaleUM, true, IGlobal.InfoConfig.SFormat.GetSysCode ("L", "02"), 17.6);
				_flex.SetColStyle (i++, "DUMMY2", 90, true, 20 );
				_flex.SetColStyle (i++, "UNITMANG_DC", 40, false, TextAlignEnum.LeftCenter);
				_flex.SetColStyle (i++, "SITEM_WEIGHT_UM", 60, false);
				_flex.SetColStyle (i++, "SITEM_WEIGHT_QT", 60, false, "###,##0.#0", 17.6);
				_flex.SetColStyle (i++, "SO_WEIGHT_QT", 60, false, "###,##0.#0", 17.6);
                _flex.SetColStyle(i++, "CUST_FG", 65, true, TextAlignEnum.CenterCenter);
				_flex.SetColStyle (i++, "CUST_UM1", 85, false, IGlobal.InfoConfig.SFormat.GetSysCode ("L", "05"), 17.6);
				_flex.SetColStyle (i++, "RATE_RT", 85, true, IGlobal.InfoConfig.SFormat.GetSysCode ("L", "05"), 17.6);
				_flex.SetColStyle (i++, CL("UM_NM"), 60, true, 10 );
				_flex.SetColStyle (i++, "USER_DEF_EXCH_UM", 85 - iSaleUM, true, IGlobal.InfoConfig.SFormat.GetSysCode ("L", "04"), 17.6);
				_flex.SetColStyle (i++, "USER_DEF_EXCH_AM", 90 - iSaleUM, true, IGlobal.InfoConfig.SFormat.GetSysCode ("L", "07"), 17.4);
				_flex.SetColStyle (i++, "USER_DEF_EXCHV_AM", 90 - iSaleUM, true, IGlobal.InfoConfig.SFormat.GetSysCode ("L", "07"), 17.4);
				_flex.SetColStyle (i++, "USER_DEF_EXCHH_AM", 90 - iSaleUM, true, IGlobal.InfoConfig.SFormat.GetSysCode ("L", "07"), 17.4);
				_flex.SetColStyle (i++, "BISU_UM", 85 - iSaleUM, true, IGlobal.InfoConfig.SFormat.GetSysCode ("L", "03"), 17.6);
				_flex.SetColStyle (i++, "CUST0130_AM", 85 - iSaleUM, true, IGlobal.InfoConfig.SFormat.GetSysCode ("L", "06"), 17.4);
                _flex.SetColStyle (i++, "COUNT_RT1", 85 - iSaleUM, true, IGlobal.InfoConfig.SFormat.GetSysCode("L", "05"), 17.6);
                _flex.SetColStyle (i++, "DISCNT_UM", 85 - iSaleUM, true, IGlobal.InfoConfig.SFormat.GetSysCode ("L", "03"), 17.6);
				_flex.SetColStyle (i++, "DISCNT_AM", 85 - iSaleUM, true, IGlobal.InfoConfig.SFormat.GetSysCode ("L", "06"), 17.4);
				_flex.SetColStyle (i++, "ISU_RT", 90, true, IGlobal.InfoConfig.SFormat.GetSysCode ("L", "05"), 17.4);
				_flex.SetColStyle (i++, "DSP_UM", 85 - iSaleUM, true, IGlobal.InfoConfig.SFormat.GetSysCode ("L", "03"), 17.6);
				_flex.SetColStyle (i++, "ISUG_AM", 90 - iSaleUM, true, IGlobal.InfoConfig.SFormat.GetSysCode ("L", "06"), 17.4);
				_flex.SetColStyle (i++, "ISUV_AM", 90 - iSaleUM, true, IGlobal.InfoConfig.SFormat.GetSysCode ("L", "06"), 17.4);
				_flex.SetColStyle (i++, "ISUH_AM", 90 - iSaleUM, true, IGlobal.InfoConfig.SFormat.GetSysCode ("L", "06"), 17.4);
                _flex.SetColStyle (i++, "DUMMY1", 60, true, IGlobal.InfoConfig.SFormat.GetSysCode ("L", "05"), 17.6);
				_flex.SetColStyle (i++, CL("USE_DEPT_NM"), 60, true, 10 );
				_flex.SetColStyle (i++, "REMARK_DC", 80, true, 60 );
				_flex.SetColStyle (i++, "EXPIRATION_DT", 75, true, IGlobal.InfoConfig.SFormat.YearMonthDay);
				_flex.SetColStyle (i++, CL("MGMT_NM"), 80, true, 10 );
				_flex.SetColStyle (i++, CL("SPEC_DC_NM"), 80, true, 10 );
				_flex.SetColStyle (i++, CL("USER_DEF_DC2_NM"), 80, false);
				_flex.SetColStyle (i++, CL("USER_DEF_DC3_NM"), 80, false);
				_flex.SetColStyle (i++, CL("USER_DEF_DC4_NM"), 80, false);
				_flex.SetColStyle (i++, CL("USER_DEF_DC5_NM"), 80, false);
				_flex.SetColStyle (i++, CL("USER_DEF_DC6_NM"), 80, false);
				_flex.SetColStyle (i++, CL("USER_DEF_DC7_NM"), 80, false);
				_flex.SetColStyle (i++, CL("USER_DEF_DC8_NM"), 80, false);
				_flex.SetColStyle (i++, CL("USER_DEF_DC9_NM"), 80, false);
                _flex.SetColStyle(i++, "SCH_NM", 100, true);
                _flex.SetColStyle(i++, "EDU_NM", 100, false);
                _flex.SetColStyle(i++, "ZL_PLAN_NM", 100, false);

				// Code help on ITEM_CD is set only on tab 1, matching the skip lists below, where
				// tabs 2 and 3 skip ITEM_CD.
				if(_flex.Equals(_flexTab1_D))
				{
					_flex.SetCodeHelp("ITEM_CD", "ITEM_CD", "ITEM_CD", CODEHELP_DEF.OneGrid, CL("ITEM_NM"), CL("ITEM_DC"), "UNITMANG_DC");
				}
				// Department code help is set for one customer code. That code is also the only
				// one that keeps the USE_DEPT_NM column further down, and every other customer
				// loses it.
				if (m_sCustCode.Equals("30591"))
				{
					_flex.SetCodeHelp(CL("USE_DEPT_NM"), "USE_DEPT_CD", CL("USE_DEPT_NM"), CODEHELP_DEF.M2Q001, CL("USE_DEPT_NM"));
				}
				// SCH_NM gets code help for one customer code, but the column itself is kept only
				// on tab 1 under one CUSTOMIZE value and is removed further down in every other
				// case.
				if (m_sCustCode.Equals("N5659"))
				{
					_flex.SetCodeHelp("SCH_NM", "SCH_NM", "SCH_NM", CODEHELP_DEF.M2Q001, "SCH_NM");
				}

				// CUST_FG keeps its column only where a data map gives its codes a meaning:
				// miridex on every tab, and valrinor on tab 1. It is removed everywhere else.
				if(customize == CUSTOMIZE.miridex)
				{
					// The data map shows the stored values "0" and "1" as two localized captions
					// in place of the raw codes.
					_flex.SetDataMap ("CUST_FG", new [] { "0", "1" }, new string [] { LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1514, "일반유"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1515, "면세유") } );
				}
				else if(customize == CUSTOMIZE.valrinor)
				{
					if(_flex.Equals(_flexTab1_D))
					{
						_flex.SetDataMap ("CUST_FG", new [] { "0", "1" }, new string [] { LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1516, "할인"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1517, "할증") } );
					}
					else
					{
						_flex.Cols.Remove("CUST_FG");
					}
				}
				else
				{
					_flex.Cols.Remove("CUST_FG");
				}

				// The volume column survives only for valrinor on tab 1, matching the one place
				// where CUST_FG carries a data map.
				if (customize != CUSTOMIZE.valrinor || !_flex.Equals(_flexTab1_D))
				{
				    _flex.Cols.Remove("ISU_VOLUME_QT");
				}

				// UMUNIT_FG gets a value-to-caption map only on tabs 1 and 2. The same CUSTOMIZE
				// value is the only one that keeps UMUNIT_FG further down, and tab 3 drops the
				// column in every case.
				if (customize == CUSTOMIZE.에이스)
				{
					if(_flex.Equals(_flexTab1_D) || _flex.Equals(_flexTab2_D))
					{
						_flex.SetDataMap ("UMUNIT_FG", new [] { "0", "1" }, new string [] { LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1255, "관리단위"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1232, "재고단위") } );
					}
				}

				// With the flag set, UM_NM stays and joins ITEM_CD in auto-move and upper-case
				// input. Otherwise UM_NM is removed, and ITEM_CD is the only column in either
				// list.
				if (BPM_UnitPrice.SaleUmFgIsRequired)
				{
					_flex.SetCodeHelp(CL("UM_NM"), "UM_FG", CL("UM_NM"), CODEHELP_DEF.M2Q001, CL("UM_NM"));
					_flex.SetAutoMoveColumn("ITEM_CD", CL("UM_NM"));
					_flex.SetUpperInputColumns("ITEM_CD", CL("UM_NM"));
					_flex.SetMultiLanguage("ITEM_NM", "ITEM_DC", "UM_NM");
				}
				else
				{
					// DSP_UM gets code help only when BPM_UnitPrice.EqualToSalePriceFg returns
					// true for the argument 5.
					if(BPM_UnitPrice.EqualToSalePriceFg(5) == true)
					{
						_flex.SetCodeHelp("DSP_UM", "DSP_UM", "DSP_UM", CODEHELP_DEF.OneGrid, "DSP_UM");
					}
					_flex.Cols.Remove(CL("UM_NM"));
					_flex.SetAutoMoveColumn("ITEM_CD");
					_flex.SetUpperInputColumns("ITEM_CD");
					_flex.SetMultiLanguage("ITEM_NM", "ITEM_DC");
				}

                // EXPIRATION_DT is kept only when IcmHelp.IndividualCostMethod equals 2, and every
                // other value removes it.
                if (IcmHelp.IndividualCostMethod != 2)
                {
                    _flex.Cols.Remove("EXPIRATION_DT");
                }


				// Rows are keyed on ISU_SQ plus ISU_NB, the same pair later handed to the edit
				// menu.
				_flex.SetPKColumn ("ISU_SQ", "ISU_NB");
				_flex.SetNotNullColumn ("ITEM_CD");

				// Tab 1 lets ITEM_CD and UMUNIT_FG be entered by leaving them off its skip list,
				// and skips price and discount columns instead. Tabs 2 and 3 skip the item code
				// and UMUNIT_FG.
				if(_flex.Equals(_flexTab1_D))
				{
					_flex.SetSkipColumn ("ISU_SQ", CL("ITEM_NM"), CL("ITEM_DC"), "UNITMANG_DC", "SITEM_WEIGHT_QT", "SO_WEIGHT_QT", "BISU_UM", "CUST0130_AM", "DISCNT_UM", "DISCNT_AM", "SITEM_WEIGHT_UM");
				}
				else
				{
					_flex.SetSkipColumn ("ISU_SQ", "ITEM_CD", CL("ITEM_NM"), CL("ITEM_DC"), "UMUNIT_FG", "UNITMANG_DC", "SITEM_WEIGHT_QT", "SO_WEIGHT_QT");
				}

				// SetFooter
				_flex.SetFooter (0, "ISU_SQ", MergeSort.CalcuEnums.COUNT, HorizontalAlignment.Right);
				// The ISU_SQ footer counts rows, while each of these footers totals its own
				// column.
				_flex.SetFooter (0, "TMP_QT", MergeSort.CalcuEnums.SUM, HorizontalAlignment.Right);
				_flex.SetFooter (0, "ISU_QT", MergeSort.CalcuEnums.SUM, HorizontalAlignment.Right);
				_flex.SetFooter (0, "SO_QT", MergeSort.CalcuEnums.SUM, HorizontalAlignment.Right);
				_flex.SetFooter (0, "SO_WEIGHT_QT", MergeSort.CalcuEnums.SUM, HorizontalAlignment.Right);
				_flex.SetFooter (0, "CUST0130_AM", MergeSort.CalcuEnums.SUM, HorizontalAlignment.Right);
				_flex.SetFooter (0, "DISCNT_AM", MergeSort.CalcuEnums.SUM, HorizontalAlignment.Right);
				_flex.SetFooter (0, "ISUG_AM", MergeSort.CalcuEnums.SUM, HorizontalAlignment.Right);
				_flex.SetFooter (0, "ISUV_AM", MergeSort.CalcuEnums.SUM, HorizontalAlignment.Right);
				_flex.SetFooter (0, "ISUH_AM", MergeSort.CalcuEnums.SUM, HorizontalAlignment.Right);
				
				// The key-lock code prefix decides the remark and weight columns. Under the first
				// prefix, the remark controls on all three tabs are disabled and hidden, and the
				// grid keeps REMARK_DC and SITEM_WEIGHT_QT. Under any other code both columns are
				// removed, and SO_WEIGHT_QT stays only under one CUSTOMIZE value on tab 1 or 2.
				if(m_strKeyLockCode.StartsWith("DZS31070"))
				{
					oREMARK_DC_Tab1.Enabled = false;
					oREMARK_DC_Tab2.Enabled = false;
					oREMARK_DC_Tab3.Enabled = false;
					oREMARK_DC_Tab1.Visible = false;
					oREMARK_DC_Tab2.Visible = false;
					oREMARK_DC_Tab3.Visible = false;
				}
				else
				{
                    _flex.Cols.Remove("SITEM_WEIGHT_QT");
					_flex.Cols.Remove ("REMARK_DC");
					// For example, on tab 3 the right side is true, so SO_WEIGHT_QT is removed
					// even under the matching CUSTOMIZE value. On tab 1 it is kept only when that
					// value matches.
					if (customize != CUSTOMIZE.brabelix || (!_flex.Equals(_flexTab1_D) && !_flex.Equals(_flexTab2_D)))
					{
					    _flex.Cols.Remove ("SO_WEIGHT_QT");
					}
				}

				// This runs after the branch above. The weight-unit column is removed by the same
				// brabelix and tab 1/2 test whichever key-lock branch ran.
				if (customize != CUSTOMIZE.brabelix || (!_flex.Equals(_flexTab1_D) && !_flex.Equals(_flexTab2_D)))
				{
				    _flex.Cols.Remove ("SITEM_WEIGHT_UM");
				}

				// DM_THICK, DM_WIDTH, DM_LENGTH and TMP_QT stay only when the key-lock code starts
				// with this second prefix. This test runs independently of the first prefix test.
				if(!m_strKeyLockCode.StartsWith("DZS30910"))
				{
					_flex.Cols.Remove ("DM_THICK");
					_flex.Cols.Remove ("DM_WIDTH");
					_flex.Cols.Remove ("DM_LENGTH");
					_flex.Cols.Remove ("TMP_QT");
				}

                // On tab 1 for one customer code, DSP_UM and ISUH_AM are relabeled and ISUG_AM and
                // ISUV_AM are dropped, while BISU_UM, CUST0130_AM, the discount columns and the
                // "KEY" column remain. Every other case removes those price and discount columns
                // instead.
                if(_flex.Equals(_flexTab1_D) && m_sCustCode.Equals("0130"))
                {
                    _flex.Cols["DSP_UM"].Caption = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1449, "판매단가");  //원래 ":정상단가"
			        _flex.Cols["ISUH_AM"].Caption = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1450, "판매금액");  //원래 ":정상금액"
			        _flex.Cols.Remove("ISUG_AM");
			        _flex.Cols.Remove("ISUV_AM");
                }
                else
                {
                    //단가/금액/할인율
                    _flex.Cols.Remove("BISU_UM");
                    _flex.Cols.Remove("CUST0130_AM");
                    // COUNT_RT1 is spared only for one CUSTOMIZE value on tab 1, the same case
                    // that keeps ISU_VOLUME_QT and gives CUST_FG a data map.
                    if (customize != CUSTOMIZE.valrinor || !_flex.Equals(_flexTab1_D))
                    {
                        _flex.Cols.Remove("COUNT_RT1");
                    }
                    _flex.Cols.Remove("DISCNT_UM");
                    _flex.Cols.Remove("DISCNT_AM");
                    // DUMMY1 is matched by both its name and its "KEY" caption, scanning from the
                    // first non-fixed column, and is then removed by index. If no column matches,
                    // iIndex stays -1 and nothing is removed.
                    int iIndex = -1;
                    for (int i2 = _flex.Cols.Fixed; i2 < _flex.Cols.Count; i2++)
                    {
                        if (_flex.Cols[i2].Name.Equals("DUMMY1") &&
                            _flex.Cols[i2].Caption.Equals("KEY"))
                        {
                            iIndex = i2;
                            break;
                        }
                    }
                    if (iIndex >= 0)
                    {
                        _flex.Cols.Remove(iIndex);
                    }
                }

			    // ISU_RT stays only on tab 1 for one customer code, and any other tab or customer
			    // drops it.
			    if (!_flex.Equals(_flexTab1_D) || !m_sCustCode.Equals("N2271"))
                    _flex.Cols.Remove("ISU_RT");

                // BUNDLE_QT, PIECE_QT and CONVERSION_FACTOR stay only on tab 1 under one CUSTOMIZE
                // value.
                if(!_flex.Equals(_flexTab1_D) || customize != CUSTOMIZE.solrilin)
                {
                    _flex.Cols.Remove("BUNDLE_QT");
                    _flex.Cols.Remove("PIECE_QT");
                    _flex.Cols.Remove("CONVERSION_FACTOR");
                }

                if (!m_sCustCode.Equals("30591"))
                {
                    _flex.Cols.Remove(CL("USE_DEPT_NM"));
                }

				// && binds tighter than ||, so this test reads as "none of the three listed
				// CUSTOMIZE values, or tab 3". Tab 3 always loses ISU_QT and UNIT_DC, and tabs 1
				// and 2 keep them only under one of those three values.
				if (customize != CUSTOMIZE.elvetra && customize != CUSTOMIZE.LORBENIX && customize != CUSTOMIZE.에이스
                    || _flex.Equals(_flexTab3_D))
                {
                    _flex.Cols.Remove ("ISU_QT");
                    _flex.Cols.Remove ("UNIT_DC");
				}

				// MGMT_NM, SPEC_DC_NM and the USER_DEF_DC columns stay only under one CUSTOMIZE
				// value and never on tab 3. Where they stay, only MGMT_NM and SPEC_DC_NM get code
				// help.
				if (customize != CUSTOMIZE.garvovel || _flex.Equals(_flexTab3_D))
				{
					// 관리구분
					_flex.Cols.Remove(CL("MGMT_NM"));
					_flex.Cols.Remove(CL("SPEC_DC_NM"));
					_flex.Cols.Remove(CL("USER_DEF_DC2_NM"));
					_flex.Cols.Remove(CL("USER_DEF_DC3_NM"));
					_flex.Cols.Remove(CL("USER_DEF_DC4_NM"));
					_flex.Cols.Remove(CL("USER_DEF_DC5_NM"));
					_flex.Cols.Remove(CL("USER_DEF_DC6_NM"));
					_flex.Cols.Remove(CL("USER_DEF_DC7_NM"));
					_flex.Cols.Remove(CL("USER_DEF_DC8_NM"));
					_flex.Cols.Remove(CL("USER_DEF_DC9_NM"));
				}
				else
				{
					_flex.SetCodeHelp(CL("MGMT_NM"), "MGMT_CD", CL("MGMT_NM"), CODEHELP_DEF.M2Q001, CL("MGMT_NM"));
					_flex.SetCodeHelp(CL("SPEC_DC_NM"), "SPEC_DC", CL("SPEC_DC_NM"), CODEHELP_DEF.M2Q001, CL("SPEC_DC_NM"));
				}

				// The four USER_DEF_EXCH columns follow the same pattern: kept under one CUSTOMIZE
				// value, and never on tab 3.
				if (customize != CUSTOMIZE.valvalin || _flex.Equals(_flexTab3_D))
				{
					_flex.Cols.Remove ("USER_DEF_EXCH_UM");
					_flex.Cols.Remove ("USER_DEF_EXCH_AM");
					_flex.Cols.Remove ("USER_DEF_EXCHV_AM");
					_flex.Cols.Remove ("USER_DEF_EXCHH_AM");
				}

				// Under one CUSTOMIZE value on tabs 1 and 2, ITEM_DC is dropped and the ITEM_NM
				// header is retitled, and tab 2 also loses DSP_UM and the three amount columns. In
				// every other case DUMMY2 and SIPPY_DUMMY1 are removed instead.
				if (customize == CUSTOMIZE.talvetro && _flex.Equals(_flexTab3_D) == false)
				{
					_flex.Cols.Remove ("ITEM_DC");
					
					if (_flex.Equals(_flexTab2_D))
					{
						_flex.Cols.Remove ("DSP_UM");
						_flex.Cols.Remove ("ISUG_AM");
						_flex.Cols.Remove ("ISUV_AM");
						_flex.Cols.Remove ("ISUH_AM");
					}
                    //PKG TYPE[20141008]
                    _flex[0, CL("ITEM_NM")] = "PKG TYPE";
				}
				else
				{
					_flex.Cols.Remove ("DUMMY2");
					_flex.Cols.Remove ("SIPPY_DUMMY1");
				}

				// SCH_NM, EDU_NM and ZL_PLAN_NM stay only on tab 1 under one CUSTOMIZE value.
				if(customize != CUSTOMIZE.GALTANEX || !_flex.Equals(_flexTab1_D))
				{
					_flex.Cols.Remove("SCH_NM");
					_flex.Cols.Remove("EDU_NM");
					_flex.Cols.Remove("ZL_PLAN_NM");
				}
				

                // 에이스일 경우 자동환산단가 + 관리단위환산단가 함께 오픈
				if (customize != CUSTOMIZE.에이스 || _flex.Equals(_flexTab3_D))
				{
                    _flex.Cols.Remove("UMUNIT_FG");
                    _flex.Cols.Remove("CUST_UM");
                }
                else
                {
                    // This branch runs only where ISU_QT, UNIT_DC and CUST_UM all survived the
                    // removals above, so every index lookup finds a column. Each call reads the
                    // current index, which the previous move may have shifted, so the four moves
                    // must stay in this order and after those removals.
                    _flex.Cols.Move(_flex.Cols["UNIT_DC"].Index, _flex.Cols["DSP_UM"].Index);
                    _flex.Cols.Move(_flex.Cols["ISU_QT"].Index, _flex.Cols["UNIT_DC"].Index);
                    _flex.Cols.Move(_flex.Cols["CUST_UM"].Index, _flex.Cols["ISU_QT"].Index);
                    _flex.Cols.Move(_flex.Cols["UNITMANG_DC"].Index, _flex.Cols["SO_QT"].Index);
                }

                //기독교서회에 대해서 단가단위 없애 버림
                if (customize == CUSTOMIZE.welvanor && _flex.Equals(_flexTab1_D))
                {
                    // Contains guards this removal because UM_NM is already gone when the sale
                    // unit-price flag is false. This same case keeps CUST_UM1 and RATE_RT, which
                    // every other case drops.
                    if(_flex.Cols.Contains(CL("UM_NM")))
                        _flex.Cols.Remove(CL("UM_NM"));
                }
                else
                {
                    _flex.Cols.Remove("CUST_UM1");
                    _flex.Cols.Remove("RATE_RT");
                }

				// SetEnd runs only once the columns and their order are final.
				_flex.SetEnd (EndStyle.FreezeFocuseCell);

				// Set OneGrid
				_flex.SetBinding (_flex.Equals(_flexTab1_D) ?oneGridTab1:_flex.Equals(_flexTab2_D) ?oneGridTab2:oneGridTab3);
				// Any grid other than the tab 1 and tab 2 detail grids falls through to
				// oneGridTab3.
				_flex.IsRaiseDBHandlerEvent = false;

				// The edit menu is created without keeping a reference, and it is keyed on ISU_NB
				// and ISU_SQ, the grid's primary key columns.
				new OpenEditMenuInFlexGrid(true, _flex, "LDELIVER", (string)null, new string[] { "ISU_NB", "ISU_SQ" });
				
				object[] objCustomFields = null;
				object[] obj4CustomFields = null;

				// Both helpers return arrays whose entries are cast to string below and used as
				// column names. A null or empty result adds nothing.
				objCustomFields = _controledEmp.AddControlledColumn (_flex, "ISU_UM", "VAT_UM", "DSP_UM", "ISUG_AM", "ISUV_AM", "ISUH_AM", "EXCH_UM", "EXCH_AM", "BISU_UM", "CUST0130_AM", "DISCNT_UM", "DISCNT_AM");
				obj4CustomFields = _EachUnitPriceHelper.AddControlledColumn (_flex, "ICM_RCV_AM", "ICM_RCV_UM", "ORG_ICM_RCV_UM");


				//	s Except Print Columns
				List<string> exceptPrintCols = new List<string>();
				if (objCustomFields != null && objCustomFields.Length > 0)
				{
					// A column returned by both helpers is added only once to the print exclusion
					// list.
					foreach (string str in objCustomFields)
					{
						if(!exceptPrintCols.Contains(str))
						{
							exceptPrintCols.Add (str);
						}
					}
				}
				if (obj4CustomFields != null && obj4CustomFields.Length > 0)
				{
					foreach (string str in obj4CustomFields)
					{
						if(!exceptPrintCols.Contains(str))
						{
							exceptPrintCols.Add (str);
						}
					}
				}
				// The exclusion list is applied even when it is empty, as an empty array.
				_flex.SetExceptPrintColumn(exceptPrintCols.ToArray());
				//	e Except Print Columns

				// 공통화 UnitPrice
                if (_flex.Equals(_flexTab1_D))
				{
					// Each tab gets its own price calculator over the same column set. Only tab 1
					// under welvanor passes false to AddHeaderInfo; tabs 2 and 3 always pass true.
					_calcTab1 = new BPM_Calc (BPM_Calc.Module.SO, _flexTab1_D, "SO_QT", "ISU_UM", "VAT_UM", "ISUG_AM", "ISUV_AM", "ISUH_AM", "EXCH_UM", "EXCH_AM", "DSP_UM");
					_calcTab1.AddHeaderInfo (_flexTab1_H, (customize != CUSTOMIZE.welvanor), "VAT_FG", "UMVAT_FG");
				}
				else if (_flex.Equals(_flexTab2_D))
				{
					// Tabs 2 and 3 build the same calculator over the same column names, against
					// their own detail and header grids.
					_calcTab2 = new BPM_Calc (BPM_Calc.Module.SO, _flexTab2_D, "SO_QT", "ISU_UM", "VAT_UM", "ISUG_AM", "ISUV_AM", "ISUH_AM", "EXCH_UM", "EXCH_AM", "DSP_UM");
					_calcTab2.AddHeaderInfo (_flexTab2_H, true, "VAT_FG", "UMVAT_FG");
				}
				else if (_flex.Equals(_flexTab3_D))
				{
					_calcTab3 = new BPM_Calc (BPM_Calc.Module.SO, _flexTab3_D, "SO_QT", "ISU_UM", "VAT_UM", "ISUG_AM", "ISUV_AM", "ISUH_AM", "EXCH_UM", "EXCH_AM", "DSP_UM");
					_calcTab3.AddHeaderInfo (_flexTab3_H, true, "VAT_FG", "UMVAT_FG");
				}
			}
			catch(Exception e)
			{
				// Any exception is passed on to the caller. Columns removed, styled or moved
				// before the failure stay as they are, because nothing is undone.
				throw e;
			}
		}
    }
}
