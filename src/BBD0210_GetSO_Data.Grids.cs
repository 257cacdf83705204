/*
 * Configures the column layouts of the header and detail grids on this dialog's second and third
 * tabs, and handles its buttons and its condition panel oneGrid1. Each InitGrid method follows the
 * same sequence: SetStart, header texts, one SetColStyle per column by a running index, hidden
 * columns, footers, removal of customer-specific columns, sort and language settings, then SetEnd
 * and, for the detail grids, binding. The flag m_bLSO and m_parentForm.customize decide which key
 * columns and extra columns exist. The shared field dtApply carries the rows picked on the active
 * tab back to the caller when Apply closes the dialog with DialogResult.OK. Retrieve, cancel and
 * any caught error reset it to null.
 */
using System;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using Selneza.BCL;
using Selneza.BCL.Windows.Controls;
using Selneza.Asp.Pages.Common.BPM;

using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Base.Interfaces.Main;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.OneGrids.Events;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Pages.Common;

namespace Selneza.Asp.Pages.Business
{
	public partial class BBD0210_GetSO_Data : PageDialog
	{
		/// <summary>
		/// Lays out the second tab's header grid as a check column followed by six columns:
		/// ship-request date, customer, tax kind, price kind, delivery place and person in charge.
		/// Nothing here is hidden or removed, unlike in the detail grids.
		/// </summary>
		private void InitGridTAB2_H()
        {
            // The third argument is the header count plus one. The seven headers below give 8, the
            // same rule the detail grids express as names.Length + 1.
            _flexSO_TAB2_H.SetStart(1, 1, 8, 1);

			// Header texts come from LangUtil for the current application language under key
			// "BBD0210", with the inline text passed as the default. They pair by position with
			// the SetColStyle calls below, so both lists must change together.
			_flexSO_TAB2_H.SetColHeadName("S"
              , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1254, "출하예정일")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1010, "고객")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1013, "과세구분")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1014, "단가구분")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1015, "납품처")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1016, "담당자")
      );

            // idx starts at 1 and each call takes the next column, so header "S" lands on the
            // check column and the seventh header on PLN_NM.
            int idx = 1;
            _flexSO_TAB2_H.SetColStyleCheck(idx++, "S");
            _flexSO_TAB2_H.SetColStyle(idx++, "SHIPREQ_DT", 85, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            _flexSO_TAB2_H.SetColStyle(idx++, CL("ATTR_NM"), 195, false, TextAlignEnum.LeftCenter);
            _flexSO_TAB2_H.SetColStyle(idx++, "VAT_FG_NM", 73, false, TextAlignEnum.LeftCenter);
            _flexSO_TAB2_H.SetColStyle(idx++, "UMVAT_FG_NM", 85, false, TextAlignEnum.LeftCenter);          
            _flexSO_TAB2_H.SetColStyle(idx++, CL("SHIP_NM"), 140, false, TextAlignEnum.LeftCenter);
            _flexSO_TAB2_H.SetColStyle(idx++, CL("PLN_NM"), 140, false, TextAlignEnum.LeftCenter);
            

            _flexSO_TAB2_H.EnabledHeaderCheck = false;
            _flexSO_TAB2_H.EnabledSort = true;

            _flexSO_TAB2_H.SetMultiLanguage(new string[] { "ATTR_NM", "SHIP_NM", "PLN_NM" });

            // SetEnd is called only after every column has been styled and the sort and language
            // settings are applied.
            _flexSO_TAB2_H.SetEnd(EndStyle.NoBlankColumn);
        }

        /// <summary>
        /// Lays out the second tab's detail grid with 18 columns. It then hides, removes or
        /// relabels some of them depending on m_bLSO and the customer customization, and binds the
        /// grid to oneGrid3.
        /// </summary>
        private void InitGridTAB2_D()
        {
            // These eighteen headers follow the order of the eighteen SetColStyle calls below. The
            // last two, the serial-number text and "CarNo", label DUMMY1 and DUMMY2.
            string[] names = new string[] { "S"
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1077, "주문일자")                 
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1018, "품번")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1019, "품명")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1020, "규격")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1256, "납기일")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1536, "재고단위잔량")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1022, "단위")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1537, "주문단위잔량")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1022, "단위")
                ,LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1078, "주문번호")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1441, "주문순번")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1127, "비고(건)")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1211, "관리구분")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1210, "프로젝트")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1133, "비고(내역)")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1570, "일련번호")
                , "CarNo"
			};

            // With 18 names the third argument becomes 19, the same header-count-plus-one rule as
            // the header grids.
            _flexSO_TAB2_D.SetStart(1, 1, names.Length + 1, 1);
            _flexSO_TAB2_D.SetColHeadName(names);

            int idx = 1;
            _flexSO_TAB2_D.SetColStyleCheck(idx++, "S");
            _flexSO_TAB2_D.SetColStyle(idx++, "SO_DT", 85, false, IGlobal.InfoConfig.SFormat.YearMonthDay);   
			_flexSO_TAB2_D.SetColStyle(idx++, "ITEM_CD", 115, false, 30);
			_flexSO_TAB2_D.SetColStyle(idx++, CL("ITEM_NM"), 155, false, TextAlignEnum.LeftCenter);
            _flexSO_TAB2_D.SetColStyle(idx++, CL("ITEM_DC"), 155, false, TextAlignEnum.LeftCenter);
            _flexSO_TAB2_D.SetColStyle(idx++, "DUE_DT", 85, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            _flexSO_TAB2_D.SetColStyle(idx++, "ISU_N3123_QT", 95, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17, true, TextAlignEnum.RightCenter);           
            _flexSO_TAB2_D.SetColStyle(idx++, "UNIT_DC", 63, false, TextAlignEnum.LeftCenter);
            _flexSO_TAB2_D.SetColStyle(idx++, "SO_QT", 95, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17, true, TextAlignEnum.RightCenter);            
            _flexSO_TAB2_D.SetColStyle(idx++, "UNITMANG_DC", 63, false, TextAlignEnum.LeftCenter);
            
            // m_bLSO picks the key column pair: SO_NB and SO_SQ when true, REQ_NB and REQ_SQ
            // otherwise. Every later lookup of these columns repeats the same conditional, because
            // the name that was not chosen does not exist in the grid.
            _flexSO_TAB2_D.SetColStyle(idx++, (m_bLSO == true ? "SO_NB" : "REQ_NB"), 90, false, TextAlignEnum.LeftCenter);
            _flexSO_TAB2_D.SetColStyle(idx++, (m_bLSO == true ? "SO_SQ" : "REQ_SQ"), 33, false, TextAlignEnum.RightCenter);
            _flexSO_TAB2_D.SetColStyle(idx++, "REMARK_DC_H", 70, false, TextAlignEnum.LeftCenter);
            _flexSO_TAB2_D.SetColStyle(idx++, CL("MGMT_NM"), 70, false, TextAlignEnum.LeftCenter);
            _flexSO_TAB2_D.SetColStyle(idx++, CL("PJT_NM"), 70, false, TextAlignEnum.LeftCenter);
            _flexSO_TAB2_D.SetColStyle(idx++, "REMARK_DC_D", 70, false, TextAlignEnum.LeftCenter);            
            _flexSO_TAB2_D.SetColStyle(idx++, "DUMMY1", 70, false, TextAlignEnum.LeftCenter);
            _flexSO_TAB2_D.SetColStyle(idx++, "DUMMY2", 70, false, TextAlignEnum.LeftCenter);

            ((RowCol)_flexSO_TAB2_D.Cols[(m_bLSO == true ? "SO_NB" : "REQ_NB")]).Visible = false;
            ((RowCol)_flexSO_TAB2_D.Cols[(m_bLSO == true ? "SO_SQ" : "REQ_SQ")]).Visible = false;
            ((RowCol)_flexSO_TAB2_D.Cols["REMARK_DC_H"]).Visible = false;
            ((RowCol)_flexSO_TAB2_D.Cols[CL("MGMT_NM")]).Visible = false;
            ((RowCol)_flexSO_TAB2_D.Cols[CL("PJT_NM")]).Visible = false;
            ((RowCol)_flexSO_TAB2_D.Cols["REMARK_DC_D"]).Visible = false;

            // Footer row 0 counts rows under SO_DT and sums the two remaining-quantity columns.
            _flexSO_TAB2_D.SetFooter(0, "SO_DT", MergeSort.CalcuEnums.Count, HorizontalAlignment.Right);
            _flexSO_TAB2_D.SetFooter(0, "ISU_N3123_QT", MergeSort.CalcuEnums.Sum, HorizontalAlignment.Right);
            _flexSO_TAB2_D.SetFooter(0, "SO_QT", MergeSort.CalcuEnums.Sum, HorizontalAlignment.Right);

            // Because && binds tighter than ||, this reads as (neither elvetra nor LORBENIX) or
            // !m_bLSO. The stock-unit quantity and its unit therefore stay only for those two
            // customizations, and only when m_bLSO is true.
            if (m_parentForm.customize != BBD0210.CUSTOMIZE.elvetra
                && m_parentForm.customize != BBD0210.CUSTOMIZE.LORBENIX || !m_bLSO)
            {
                // For example, elvetra with m_bLSO false still loses both columns, because !m_bLSO
                // alone makes the whole condition true.
                _flexSO_TAB2_D.Cols.Remove("ISU_N3123_QT");
                _flexSO_TAB2_D.Cols.Remove("UNIT_DC");
            }
            //특정 고객에서만 사용하는 컬럼
            if (m_parentForm.customize != BBD0210.CUSTOMIZE.talvetro || !m_bLSO)
            {
                // DUMMY1 and DUMMY2 survive only for talvetro with m_bLSO true. For example,
                // talvetro with m_bLSO false, or any other customization, takes this branch and
                // drops both.
                _flexSO_TAB2_D.Cols.Remove("DUMMY1");
                _flexSO_TAB2_D.Cols.Remove("DUMMY2");
            }
            else if (m_parentForm.customize == BBD0210.CUSTOMIZE.talvetro)
            {
                // For talvetro the spec column is dropped and the item-name header is relabelled.
                _flexSO_TAB2_D.Cols.Remove(CL("ITEM_DC"));
                // Row 0 holds the headers. This overwrites the localized item-name header with a
                // fixed, untranslated text, and it happens only when m_bLSO is true and customize
                // is talvetro.
                _flexSO_TAB2_D[0, CL("ITEM_NM")] = "PKG TYPE";
            }            

            _flexSO_TAB2_D.EnabledHeaderCheck = false;
            _flexSO_TAB2_D.EnabledSort = true;
            _flexSO_TAB2_D.SetMultiLanguage(new string[] { "ITEM_NM", "ITEM_DC", "MGMT_NM", "PJT_NM" });
            _flexSO_TAB2_D.SetEnd(EndStyle.NoBlankColumn);

            // Only for the REQ layout is dSO_NB_SQ pointed at the SO_NB and SO_SQ fields. With
            // m_bLSO true, its binding columns are left as they were.
            if (!m_bLSO)
                dSO_NB_SQ.BindingColumnName = new string[] { "SO_NB", "SO_SQ" };

            // Binding to oneGrid3 comes after SetEnd, so it sees the final column set left after
            // the removals above.
            _flexSO_TAB2_D.SetBinding(oneGrid3);

            // The five unit-price and amount names go through _controledEmp.GetExceptPrintColumn,
            // and whatever list it returns is excluded from printing.
            _flexSO_TAB2_D.SetExceptPrintColumn(m_parentForm._controledEmp.GetExceptPrintColumn(new string[] { "ISU_UM", "VAT_UM", "ISUG_AM", "ISUV_AM", "ISUH_AM" }));
        }

		/// <summary>
		/// Lays out the third tab's header grid. It resembles the second tab's header but is keyed
		/// by order number and order date and adds a header remark column: nine headers, so the
		/// third argument is 10.
		/// </summary>
		private void InitGridTAB3_H()
		{
			_flexSO_TAB3_H.SetStart(1, 1, 10, 1);

			_flexSO_TAB3_H.SetColHeadName("S"
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1078, "주문번호")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1077, "주문일자")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1010, "고객")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1013, "과세구분")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1014, "단가구분")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1015, "납품처")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1016, "담당자")
				, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1017, "비고")
				);

			int idx = 1;
			_flexSO_TAB3_H.SetColStyleCheck(idx++, "S");
            // The key column follows m_bLSO here, just as it does in the detail grids.
            _flexSO_TAB3_H.SetColStyle(idx++, (m_bLSO == true ? "SO_NB" : "REQ_NB"), 90, false, 12);
			_flexSO_TAB3_H.SetColStyle(idx++, "SO_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
			_flexSO_TAB3_H.SetColStyle(idx++, CL("ATTR_NM"), 135, false, TextAlignEnum.LeftCenter);
			_flexSO_TAB3_H.SetColStyle(idx++, "VAT_FG_NM", 63, false, TextAlignEnum.LeftCenter);
			_flexSO_TAB3_H.SetColStyle(idx++, "UMVAT_FG_NM", 85, false, TextAlignEnum.LeftCenter);            
			_flexSO_TAB3_H.SetColStyle(idx++, CL("SHIP_NM"), 95, false, TextAlignEnum.LeftCenter);
			_flexSO_TAB3_H.SetColStyle(idx++, CL("PLN_NM"), 95, false, TextAlignEnum.LeftCenter);
			_flexSO_TAB3_H.SetColStyle(idx++, "REMARK_DC_H", 80, false, TextAlignEnum.LeftCenter);			

			_flexSO_TAB3_H.EnabledHeaderCheck = false;
			_flexSO_TAB3_H.EnabledSort = true;
			_flexSO_TAB3_H.SetMultiLanguage(new string[] { "ATTR_NM", "SHIP_NM", "PLN_NM" });

			_flexSO_TAB3_H.SetEnd(EndStyle.NoBlankColumn);
		}
        
        /// <summary>
        /// Lays out the third tab's detail grid with 16 columns. The line sequence number comes
        /// first and the ship-request date is added. MGMT_NM, PJT_NM and REMARK_DC_D are hidden,
        /// the same removal rules as the second tab apply, and the grid binds to oneGrid4.
        /// </summary>
        private void InitGridTAB3_D()
        {
            // Sixteen headers match the sixteen SetColStyle calls. "No" labels the sequence
            // column, SO_SQ or REQ_SQ.
            string[] names = new string[] 
            {
                "S"
                ,"No"
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1018, "품번")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1019, "품명")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1020, "규격")                                               
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1256, "납기일")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1254, "출하예정일")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1536, "재고단위잔량")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1022, "단위")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1537, "주문단위잔량")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1022, "단위")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1211, "관리구분")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1210, "프로젝트")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1133, "비고(내역)")
                , LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1570, "일련번호")
                , "CarNo"
            };

            _flexSO_TAB3_D.SetStart(1, 1, names.Length + 1, 1);
            _flexSO_TAB3_D.SetColHeadName(names);

            int idx = 1;
            _flexSO_TAB3_D.SetColStyleCheck(idx++, "S");
            _flexSO_TAB3_D.SetColStyle(idx++, (m_bLSO == true ? "SO_SQ" : "REQ_SQ"), 33, false, TextAlignEnum.RightCenter);
            _flexSO_TAB3_D.SetColStyle(idx++, "ITEM_CD", 115, false, 30);
            _flexSO_TAB3_D.SetColStyle(idx++, CL("ITEM_NM"), 155, false, TextAlignEnum.LeftCenter);
            _flexSO_TAB3_D.SetColStyle(idx++, CL("ITEM_DC"), 150, false, TextAlignEnum.LeftCenter);            
            _flexSO_TAB3_D.SetColStyle(idx++, "DUE_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            _flexSO_TAB3_D.SetColStyle(idx++, "SHIPREQ_DT", 75, false, IGlobal.InfoConfig.SFormat.YearMonthDay);            
            _flexSO_TAB3_D.SetColStyle(idx++, "ISU_N3123_QT", 85, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17, true, TextAlignEnum.RightCenter);            
            _flexSO_TAB3_D.SetColStyle(idx++, "UNIT_DC", 63, false, TextAlignEnum.LeftCenter);            
            _flexSO_TAB3_D.SetColStyle(idx++, "SO_QT", 85, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17, true, TextAlignEnum.RightCenter);            
            _flexSO_TAB3_D.SetColStyle(idx++, "UNITMANG_DC", 63, false, TextAlignEnum.LeftCenter);
            _flexSO_TAB3_D.SetColStyle(idx++, CL("MGMT_NM"), 70, false, TextAlignEnum.LeftCenter);
            _flexSO_TAB3_D.SetColStyle(idx++, CL("PJT_NM"), 70, false, TextAlignEnum.LeftCenter);
            _flexSO_TAB3_D.SetColStyle(idx++, "REMARK_DC_D", 70, false, TextAlignEnum.LeftCenter);            
            _flexSO_TAB3_D.SetColStyle(idx++, "DUMMY1", 70, false, TextAlignEnum.LeftCenter);
            _flexSO_TAB3_D.SetColStyle(idx++, "DUMMY2", 70, false, TextAlignEnum.LeftCenter);
            
            ((RowCol)_flexSO_TAB3_D.Cols[CL("MGMT_NM")]).Visible = false;
            ((RowCol)_flexSO_TAB3_D.Cols[CL("PJT_NM")]).Visible = false;
            ((RowCol)_flexSO_TAB3_D.Cols["REMARK_DC_D"]).Visible = false;

            // The row count sits on the sequence column because this grid has no SO_DT column. The
            // name must repeat the m_bLSO conditional used when the column was styled.
            _flexSO_TAB3_D.SetFooter(0, (m_bLSO == true ? "SO_SQ" : "REQ_SQ"), MergeSort.CalcuEnums.Count, HorizontalAlignment.Right);
            _flexSO_TAB3_D.SetFooter(0, "ISU_N3123_QT", MergeSort.CalcuEnums.Sum, HorizontalAlignment.Right);
			_flexSO_TAB3_D.SetFooter(0, "SO_QT", MergeSort.CalcuEnums.Sum, HorizontalAlignment.Right);

            // Same precedence as the second tab's check: the stock-unit quantity and its unit
            // remain only for elvetra or LORBENIX with m_bLSO true.
            if (m_parentForm.customize != BBD0210.CUSTOMIZE.elvetra
                && m_parentForm.customize != BBD0210.CUSTOMIZE.LORBENIX || !m_bLSO)
            {
                _flexSO_TAB3_D.Cols.Remove("ISU_N3123_QT");
                _flexSO_TAB3_D.Cols.Remove("UNIT_DC");
            }
            //특정 고객에서만 사용하는 컬럼
            if (m_parentForm.customize != BBD0210.CUSTOMIZE.talvetro || !m_bLSO)
            {
                _flexSO_TAB3_D.Cols.Remove("DUMMY1");
                _flexSO_TAB3_D.Cols.Remove("DUMMY2");
            }
            else if (m_parentForm.customize == BBD0210.CUSTOMIZE.talvetro)
            {
                // The spec column is dropped and the item-name header relabelled, mirroring the
                // second tab's talvetro branch.
                _flexSO_TAB3_D.Cols.Remove(CL("ITEM_DC"));
                _flexSO_TAB3_D[0, CL("ITEM_NM")] = "PKG TYPE";
            } 

            _flexSO_TAB3_D.EnabledHeaderCheck = false;
            _flexSO_TAB3_D.EnabledSort = true;
            _flexSO_TAB3_D.SetMultiLanguage(new string[] { "ITEM_NM", "ITEM_DC", "MGMT_NM", "PJT_NM" });

            _flexSO_TAB3_D.SetEnd(EndStyle.NoBlankColumn);

            // Unlike the second tab, dSO_NB_SQ is not touched before this binding.
            _flexSO_TAB3_D.SetBinding(oneGrid4);
            _flexSO_TAB3_D.SetExceptPrintColumn(m_parentForm._controledEmp.GetExceptPrintColumn(new string[] { "ISU_UM", "VAT_UM", "ISUG_AM", "ISUV_AM", "ISUH_AM" }));
        }
        
        /// <summary>
        /// Shared click handler for the retrieve, apply and cancel buttons. It tells them apart by
        /// comparing sender with each button field, and any other RoundedButton does nothing.
        /// </summary>
        private void _btnCommon_Click(object sender, EventArgs e)
		{
			try
			{
				RoundedButton btn = (RoundedButton)sender;
                if (btn.Equals(_btnRetireve))
                {
                    // m_bSearching stops a second search from starting while SelectList is still
                    // running, for example on a repeated click.
                    if (m_bSearching)
                        return;

                    m_bSearching = true;
                    this.SelectList();
                    m_bSearching = false;
                    // Clearing dtApply after a search drops any rows picked before the list was
                    // reloaded.
                    dtApply = null;
                }
                else if (btn.Equals(_btnApply))
                {
                    // The selected tab index tells _applyHelper which tab's grid to read, so the
                    // returned rows come from whichever tab is showing.
                    int nIndex = tabControlExt1.SelectedIndex;

                    dtApply = _applyHelper.GetSelectedDataTable(nIndex);
                    if (dtApply == null || dtApply.Rows.Count < 1)
                    {
                        // With no rows picked, the dialog stays open and dtApply keeps the null or
                        // empty table just fetched.
                        IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1257, "적용할 주문 항목을 선택해 주십시오."));
                        return;
                    }
                    //OK 누르면 close 되면서 DialogResult가 OK가 된다.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else if (btn.Equals(_btnCancel))
                {
                    // Cancel closes without setting DialogResult here and leaves dtApply null, so
                    // the caller receives no rows.
                    dtApply = null;
                    this.Close();
                }
			}
			catch (Exception ex)
			{
                // On any failure dtApply is reset, so a partly built selection is never handed
                // back; the error is then shown through IMFrame.
                dtApply = null;
				IGlobal.IMFrame.ShowError(ex);
				return;
			}

		}


        /// <summary>
        /// When focus enters the condition panel, the active tab's grids are emptied. Tab 0 clears
        /// _flexSO_LIST, tab 1 clears the second tab's detail then header, and every other index
        /// clears the third tab's pair.
        /// </summary>
        private void oneGrid1_Enter(object sender, EventArgs e)
        {
            int nTabIndex = tabControlExt1.SelectedIndex;

            try
            {
                if (nTabIndex == 0)
                    _flexSO_LIST.ClearRow();
                else if (nTabIndex == 1)
                {
                    _flexSO_TAB2_D.ClearRow();
                    _flexSO_TAB2_H.ClearRow();
                }
                else
                {
                    _flexSO_TAB3_D.ClearRow();
                    _flexSO_TAB3_H.ClearRow();
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }

		private void oneGrid1_BeforeItemFocusChange(object sender, ItemFocusEventArgs e)
		{
			try
			{
				// Keeps the delivery-place control tied to the customer, comparing after Trim on
				// both sides. For example, customer "A100" against Code2 "B200" clears both
				// delivery texts and sets Code2 to "A100"; a matching "A100" leaves them
				// untouched, and a blank customer always clears them.
				if (oTR_CD.AControlText.Trim().Length < 1
					|| !oTR_CD.AControlText.Trim().Equals(oSHIP_CD.Code2.Trim()))
				{
					oSHIP_CD.AControlText = "";
					oSHIP_CD.CControlText = "";
					oSHIP_CD.Code2 = oTR_CD.AControlText;
				}

                // Moving forward from the last enabled control of oneGrid1 runs the search in
                // place of the focus move, and e.Cancel stops that move.
                if (e.KeyDirection == KeyDirectionEnums.NextImgButton && e.Control == oneGrid1.GetEnabledLastControl())
                {                    
                    this.SelectList(); //조회후에 포커스 이동                    
                    e.Cancel = true;
                }
			}
			catch (Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
			}
		}
	}
}
