#region Designer 환경입니다.
#pragma warning disable 1591

namespace Selneza.Asp.Pages.Business
{
    partial class BBD0210
    {
        private void InitGridH(Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flex)
        {
            try 
            {
                System.Data.DataTable dtVAT_FG = null;

                string[] arrColHead = {
				"S"                                                             //체크
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1008,"출고번호")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1009,"출고일자")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1010,"고객")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1446,"할인율")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1011,"출고구분")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1012,"마감")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1013,"과세구분")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1014,"단가구분")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1567,"환종")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1568,"환율")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1015,"납품처")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1580,"지역")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1183,"차량번호")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1423,"연락처")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1581,"운임")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1420,"배송방법")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1016,"담당자")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1480,"수금예정일")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1501,"수금형태")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1502,"관리사업장")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1503,"관리부서")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1504,"관리사원")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1493,"출력횟수")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1017,"비고")
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1505,"SET품처리건수")
				,"SALES OFFICE"
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1126,"담당자코드")
				,"CST1"
				,"CST2"
				,"CST3"
				,"CST4"
				,"CST5"
				,Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1595,"처리상태")       
			};

                _flex.SetStart(1, 1, arrColHead.Length + 1, 1, false);
                _flex.SetColHeadName(arrColHead);

                int i = 1;
                int nPlus = (_flex.Equals(_flexTab1_H)) ? 0 : 15;

                _flex.SetColStyleCheck(i++, "S");
                _flex.SetColStyle(i++, "ISU_NB", 85, false, 12);

                _flex.SetColStyle(i++, "ISU_DT", 75, true, Selneza.Asp.Windows.Base.IGlobal.InfoConfig.SFormat.YearMonthDay);

                _flex.SetColStyle(i++, CL("ATTR_NM"), 125 + nPlus, true, 10);
                _flex.SetColStyle(i++, "DISCNT_RT", 65, true, Selneza.Asp.Windows.Base.IGlobal.InfoConfig.SFormat.GetSysCode("L", "05"), 17.6);
                _flex.SetColStyle(i++, "SO_FG", 75, true, 1);
                _flex.SetColStyle(i++, "PROC_FG", 35, true, 1);
                _flex.SetColStyle(i++, "VAT_FG", 63, true, 1);
                _flex.SetColStyle(i++, "UMVAT_FG", 85, true, 1);
                _flex.SetColStyle(i++, "USER_DEF_EXCH_CD", 85, true, 3);
                _flex.SetColStyle(i++, "USER_DEF_EXCH_RT", 85, true,
                    Selneza.Asp.Windows.Base.IGlobal.InfoConfig.SFormat.GetSysCode("L", "05"), 17.6);
                _flex.SetColStyle(i++, CL("SHIP_NM"), 75 + nPlus, true, 5);
                _flex.SetColStyle(i++, CL("AREA_NM"), 75, true, 20);
                _flex.SetColStyle(i++, "DUMMY2", 75, true, 20);
                _flex.SetColStyle(i++, "DUMMY3", 75, true, 20);
                _flex.SetColStyle(i++, "CARGE_AM", 80, true,
                    Selneza.Asp.Windows.Base.IGlobal.InfoConfig.SFormat.GetSysCode("L", "06"), 17.4);
                _flex.SetColStyle(i++, CL("SHIP_FG_NM"), 75 + nPlus, true, 10);
                _flex.SetColStyle(i++, CL("PLN_NM"), 75 + nPlus, true, 5);
                _flex.SetColStyle(i++, "CUST_DT", 75, true, Selneza.Asp.Windows.Base.IGlobal.InfoConfig.SFormat.YearMonthDay);
                _flex.SetColStyle(i++, "CUST_DC", 60 + nPlus, true, 60);
                _flex.SetColStyle(i++, CL("DIV_NM"), 65, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
                _flex.SetColStyle(i++, CL("DEPT_NM"), 65, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
                _flex.SetColStyle(i++, CL("EMP_NM"), 65, false, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
                _flex.SetColStyle(i++, "PRT_NB", 60, false, C1.Win.C1FlexGrid.TextAlignEnum.RightCenter);
                _flex.SetColStyle(i++, "REMARK_DC", 60 + nPlus, true, 60);
                _flex.SetColStyle(i++, "SETITEM_PROCESS_CT", 90, false, C1.Win.C1FlexGrid.TextAlignEnum.RightCenter);

                _flex.SetColStyle(i++, CL("USER_DEF_DC1_NM"), 80, false);
                _flex.SetColStyle(i++, CL("USER_DEF_DC2_NM"), 80, false);
                _flex.SetColStyle(i++, CL("USER_DEF_DC3_NM"), 80, false);
                _flex.SetColStyle(i++, CL("USER_DEF_DC4_NM"), 80, false);
                _flex.SetColStyle(i++, CL("USER_DEF_DC5_NM"), 80, false);
                _flex.SetColStyle(i++, CL("USER_DEF_DC6_NM"), 80, false);
                _flex.SetColStyle(i++, CL("USER_DEF_DC7_NM"), 80, false);
                _flex.SetColStyle(i++, "YUSIN_FG", 60, false, C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);

                _flex.SetCodeHelp(CL("ATTR_NM"), "TR_CD", CL("ATTR_NM")
                    , Selneza.Asp.Windows.BpControls.CODEHELP_DEF.AttrCode
                    , CL("ATTR_NM"), "SHIP_CD", CL("SHIP_NM"));
                _flex.SetCodeHelp(CL("SHIP_NM"), "SHIP_CD", CL("SHIP_NM")
                    , Selneza.Asp.Windows.BpControls.CODEHELP_DEF.ShipCode
                    , CL("SHIP_NM"));
                _flex.SetCodeHelp(CL("PLN_NM"), "PLN_CD", CL("PLN_NM")
                    , Selneza.Asp.Windows.BpControls.CODEHELP_DEF.SellingCode
                    , CL("PLN_NM"));
                _flex.SetCodeHelp(CL("SHIP_FG_NM"), "SHIP_FG", CL("SHIP_FG_NM")
                    , Selneza.Asp.Windows.BpControls.CODEHELP_DEF.Code
                    , CL("SHIP_FG_NM"));
                _flex.SetCodeHelp("USER_DEF_EXCH_CD", "USER_DEF_EXCH_CD",
                    "USER_DEF_EXCH_CD", Selneza.Asp.Windows.BpControls.CODEHELP_DEF.COED_CLASS,
                    "USER_DEF_EXCH_CD");
                _flex.SetCodeHelp(CL("AREA_NM"), "DUMMY1", CL("AREA_NM")
                    , Selneza.Asp.Windows.BpControls.CODEHELP_DEF.Code
                    , CL("AREA_NM"));


                dtVAT_FG = Selneza.Asp.Pages.Common.CtrlCode.GetCodeData("PROC_FG");
                _flex.SetDataMap("PROC_FG", dtVAT_FG, "FLAG_CD", "FLAG_NM");

                _flex.SetDataMap("VAT_FG", m_dtVAT_RT, "FLAG_CD", "FLAG_NM");

                dtVAT_FG = Selneza.Asp.Pages.Common.CtrlCode.GetCodeData("UMVAT_FG");
                _flex.SetDataMap("UMVAT_FG", dtVAT_FG, "FLAG_CD", "FLAG_NM");

                //현장매출은 경우의 수가 많음
                if (_flex.Equals(_flexTab1_H))
                {
                    dtVAT_FG = Selneza.Asp.Pages.Common.CtrlCode.GetCodeData("SO_FG_07");
                    _flex.SetDataMap("SO_FG", dtVAT_FG, "FLAG_CD", "FLAG_NM");
                }
                else
                {
                    _flex.Cols.Remove("SO_FG");
                }

                //지정 고객사가 아니면 제거
                if (!m_sCustCode.Equals("N2801"))
                {
                    _flex.Cols.Remove("CUST_DT");
                    _flex.Cols.Remove("CUST_DC");
                }

                _flex.SetPKColumn("CO_CD", "ISU_NB");
                _flex.SetSkipColumn("ISU_NB", "PRT_NB");
                _flex.SetNotNullColumn("ISU_DT", CL("ATTR_NM"), "SO_FG"
                    , "PROC_FG", "VAT_FG", "UMVAT_FG");
                _flex.SetAutoMoveColumn("ISU_NB", "ISU_DT", CL("ATTR_NM"), "SO_FG"
                    , "PROC_FG", "VAT_FG", "UMVAT_FG"
                    , CL("SHIP_NM"), CL("SHIP_FG_NM"), CL("PLN_NM"));
                _flex.SetUpperInputColumns("ISU_NB", CL("ATTR_NM"), CL("SHIP_NM"), CL("SHIP_FG_NM"), CL("PLN_NM"));

                if (_flex.Equals(_flexTab1_H) && m_sCustCode.Equals("0130"))
                    _flex.SetSkipColumn("ISU_NB", "UMVAT_FG");

                //지정 고객사의 첫 번째 탭이 아니면 할인율 제거
                if (!m_sCustCode.Equals("N3100") || !_flex.Equals(_flexTab1_H))
                {
                    _flex.Cols.Remove("DISCNT_RT");
                }

                // 해당 고객사가 아니거나 세 번째 탭이면 숨김
                if (customize != CUSTOMIZE.briridex || _flex.Equals(_flexTab3_H))
                {
                    // SETITEM_PROCESS_CT
                    _flex.Cols.Remove("SETITEM_PROCESS_CT");
                }

                if (customize != CUSTOMIZE.rennovio)
                {
                    _flex.Cols.Remove(CL("DIV_NM"));
                    _flex.Cols.Remove(CL("DEPT_NM"));
                    _flex.Cols.Remove(CL("EMP_NM"));
                }

                if (customize != CUSTOMIZE.garvovel || _flex.Equals(_flexTab3_H))
                {
                    _flex.Cols.Remove(CL("USER_DEF_DC1_NM"));
                    _flex.Cols.Remove(CL("USER_DEF_DC2_NM"));
                    _flex.Cols.Remove(CL("USER_DEF_DC3_NM"));
                    _flex.Cols.Remove(CL("USER_DEF_DC4_NM"));
                    _flex.Cols.Remove(CL("USER_DEF_DC5_NM"));
                    _flex.Cols.Remove(CL("USER_DEF_DC6_NM"));
                    _flex.Cols.Remove(CL("USER_DEF_DC7_NM"));
                }
                
                if (customize != CUSTOMIZE.valvalin || _flex.Equals(_flexTab3_H))
                {
                    _flex.Cols.Remove("USER_DEF_EXCH_CD");
                    _flex.Cols.Remove("USER_DEF_EXCH_RT");
                }

                if (customize != CUSTOMIZE.brabelix ||
                    !(_flex.Equals(_flexTab1_H) || _flex.Equals(_flexTab2_H)))
                {
                    _flex.Cols.Remove("DUMMY2");
                    _flex.Cols.Remove("DUMMY3");
                    _flex.Cols.Remove("CARGE_AM");
                }

                if (customize != CUSTOMIZE.mellevia)
                {
                    _flex.Cols.Remove("YUSIN_FG");
                }
                else
                {
                    _flex.SetDataMap("YUSIN_FG", new string[] { "0", "1" }, new string[] { 
                        Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1596,"정상승인")
                        , Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1597,"초과승인")});
                }

                _flex.SetMultiLanguage("ATTR_NM", "SHIP_NM", "SHIP_FG_NM", "PLN_NM");

                _flex.SetEnd(Selneza.Asp.Windows.OneControls.FlexGrids.EndStyle.MergeSum);

                _flex.IsRaiseDBHandlerEvent = false;

                //You can copy from above cell                
                new Selneza.Asp.Pages.Common.BPM.BPM_CopyFromAboveRow(_flex);

            }
            catch (System.Exception ex) { throw ex; }
        }
    }
}

#pragma warning restore 1591
#endregion
