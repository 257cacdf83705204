/*
 * Seeds the shared database with REPLACE statements, opens the shipment page through Session,
 * drives the modal apply dialogs and then checks the page's grids, its messages and the saved
 * ISU_D rows. Seeding helpers (Customer, Item, Order, BulkOrders) give each test its own codes, so
 * the tests can share one database and be rerun. Open and Search put the page on a tab's blank new
 * header row, which is where an apply starts a new shipment. OnDialog pairs the action that shows
 * a dialog with the work done inside it, and Cells turns grid values into strings, decimals
 * without trailing zeros, so they can be compared with literal arrays.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Selneza.Asp.Pages.Business;
using Selneza.Asp.Windows.Base.TitleBar;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Xunit;
using static Tests.Session;
using static Tests.Work;

namespace Tests
{
    // The apply dialogs opened from the tab's buttons (or F6/F7/F8), worked through their own buttons.
    public class ApplyTests
    {
        /// <summary>
        /// The compact yyyyMMdd form is what the seeded ISU_DT, SO_DT, REQ_DT and QC_DT columns and
        /// the page's date cells take. It is fixed once, when the class loads, so every test uses
        /// the same day.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("yyyyMMdd");

        // The login's default warehouse W100 and its location L100, which the shipments use.
        static ApplyTests()
        {
            // REPLACE deletes and reinserts a row whose key is already present, so this setup
            // succeeds on a database that earlier runs have filled.
            Session.Sql("REPLACE INTO MA_WH (WH_CD, WH_NM, DIV_CD, BASELOC_FG) VALUES ('W100', '제품창고', '1000', '0')");
            Session.Sql("REPLACE INTO MA_LOC (BASELOC_CD, LC_CD, LC_NM) VALUES ('W100', 'L100', '출고장')");
        }

        [Fact]
        public void IssueApply_F6_AddsTheReturnOfWhatIsLeftOfAnEarlierShipmentLine()
        {
            Customer("AP10");
            Item("AP10I", 1);
            Session.Sql("REPLACE INTO ISU_H (CO_CD, ISU_NB, TR_CD, ISU_DT, SO_FG, VAT_FG, UMVAT_FG, DIV_CD, DEPT_CD, EMP_CD, MAP_FG, PROC_FG, EXCH_CD, EXCH_RT, WH_CD) VALUES"
                + " ('1000', 'AP10ISU', 'AP10', ?, '0', '0', '0', '1000', '1100', '20240001', '0', '0', 'KRW', 1, 'W100')", Today);
            Session.Sql("REPLACE INTO ISU_D (CO_CD, ISU_NB, ISU_SQ, ITEM_CD, SO_QT, ISU_QT, ISU_UM, ISU_NB_ORG, ISU_SQ_ORG, EXCH_CD, EXCH_RT, LC_CD) VALUES"
                + " ('1000', 'AP10ISU', 1, 'AP10I', 5, 5, 200, NULL, NULL, 'KRW', 1, 'L100'), ('1000', 'AP10RET', 1, 'AP10I', -2, -2, 200, 'AP10ISU', 1, 'KRW', 1, 'L100')");
            // N3386 also splits the quantity into bundles of the line's conversion factor; without one it is all pieces.
            foreach (string site in new[] { "", "N3386" })
            using (Setting("CUST_CODE", site))
            using (Session s = Open(0))
            {
                // The row is captured inside the dialog so that it can still be checked after the
                // dialog has closed.
                DataRow listed = null;
                OnDialog<BBD0210_GetISU_Data>(f =>
                {
                    Get<TabControl>(f, "tabControlExt1").SelectedIndex = 0;
                    FlexGrid list = Search(f, "_flexISU_LIST");
                    int row = RowOf(list, "ISU_NB_ORG", "AP10ISU");
                    listed = list.GetDataRow(row);
                    // Starting an edit on the S column is how every test here ticks a row for
                    // applying.
                    list.StartEditing(row, list.Cols["S"].Index);
                    Click(f, "_btnApply");
                }, () => s.Page.UIKeyDown(Keys.F6));
                // 5 shipped plus the earlier return of -2 leaves 3, and that is what the list
                // shows as still returnable.
                Assert.Equal(3m, listed["SO_QT_DSP"]);
                FlexGrid d = s.Find<FlexGrid>("_flexTab1_D"), h = s.Find<FlexGrid>("_flexTab1_H");
                // The new detail line holds the remaining 3 as a return (-3) and is linked back to
                // the original shipment line. Rows.Fixed is the first non-header row.
                Assert.Equal(new[] { "AP10I", "-3", "AP10ISU", "1" }, Cells(d, d.Rows.Fixed, "ITEM_CD", "SO_QT", "ISU_NB_ORG", "ISU_SQ_ORG"));
                Assert.Equal("AP10", h[h.Row, "TR_CD"]);
                Assert.Equal(new[] { "적용되었습니다. 출고일자 및 마감구분을 입력하고 저장하십시오." }, s.Messages);
                // The bundle/piece split is checked only on the N3386 run; the blank-site run has
                // no such expectation.
                if (site != "") Assert.Equal(new[] { "0", "-3" }, Cells(d, d.Rows.Fixed, "BUNDLE_QT", "PIECE_QT"));
            }
        }

        [Fact]
        public void ShipmentRequestApply_HeaderTickTakesEveryLineOfTheRequest()
        {
            Customer("AP11");
            Item("AP11A", 1);
            Item("AP11B", 1);
            Session.Sql("REPLACE INTO ISUREQ_H (CO_CD, ISUREQ_NB, DIV_CD, DEPT_CD, EMP_CD, REQ_DT, TR_CD, UMVAT_FG) VALUES"
                + " ('1000', 'AP11REQ', '1000', '1100', '20240001', ?, 'AP11', '1')", Today);
            Session.Sql("REPLACE INTO ISUREQ_D (CO_CD, ISUREQ_NB, ISUREQ_SQ, ITEM_CD, REQ_QT, VAT_UM, SO_NB, SO_SQ) VALUES"
                + " ('1000', 'AP11REQ', 1, 'AP11A', 4, 1100, 'AP11SO', 1), ('1000', 'AP11REQ', 2, 'AP11B', 2, 550, NULL, NULL)");
            // "41" switches on the setting L/41 while the page opens (see Open).
            using (Session s = Open(1, "41"))
            {
                OnDialog<BBD0210_GetISU_REQ_Data>(f =>
                {
                    Get<TabControl>(f, "tabControlExt1").SelectedIndex = 2;
                    FlexGrid head = Search(f, "_flexISU_REQ_TAB3_H");
                    head.StartEditing(RowOf(head, "ISUREQ_NB", "AP11REQ"), head.Cols["S"].Index);
                    Click(f, "_btnApply");
                }, () => s.Find<ButtonVS>("LISU_REQ").PerformClick());
                FlexGrid d = s.Find<FlexGrid>("_flexTab2_D");
                // ISUH_AM is REQ_QT × VAT_UM: 4 × 1100 = 4400 here, and 2 × 550 = 1100 for the
                // second line.
                Assert.Equal(new[] { "AP11A", "4", "AP11REQ", "1", "AP11SO", "4400" }, Cells(d, 1, "ITEM_CD", "SO_QT", "ISUREQ_NB", "ISUREQ_SQ", "SO_NB", "ISUH_AM"));
                // A NULL SO_NB comes out as "" because Cells uses Convert.ToString, which gives an
                // empty string for null.
                Assert.Equal(new[] { "AP11B", "2", "AP11REQ", "2", "", "1100" }, Cells(d, 2, "ITEM_CD", "SO_QT", "ISUREQ_NB", "ISUREQ_SQ", "SO_NB", "ISUH_AM"));
            }
        }

        [Fact]
        public void OrderApply_AddsWhatIsLeftOfTheOrderLineAfterItsShipmentsAndSavesIt()
        {
            Order("AP12", 2);
            using (Session s = Open(1))
            {
                ApplyOrder(s, "AP12SO");
                FlexGrid d = s.Find<FlexGrid>("_flexTab2_D"), h = s.Find<FlexGrid>("_flexTab2_H");
                // The order line has 10 and the AP12X shipment took 4, leaving 6. ISU_QT is 12 = 6
                // × the item's conversion factor 2. ISUG_AM is 6 × 100 = 600, the expected ISUV_AM
                // of 60 is a tenth of that, and ISUH_AM 660 is their sum.
                Assert.Equal(new[] { "AP12I", "6", "12", "100", "600", "60", "660", "AP12SO", "1" },
                    Cells(d, 1, "ITEM_CD", "SO_QT", "ISU_QT", "ISU_UM", "ISUG_AM", "ISUV_AM", "ISUH_AM", "SO_NB", "SO_SQ"));
                Assert.Equal(new[] { "AP12", "0", "0" }, Cells(h, h.Row, "TR_CD", "VAT_FG", "UMVAT_FG"));
                Assert.Equal(new[] { "적용되었습니다. 출고일자 및 마감구분을 입력하고 저장하십시오." }, s.Messages);
                string nb = Save(s, 1);
                // Checks the stored line, not the grid, so it proves that Save really wrote the
                // order link, the quantity and the amount.
                Assert.Equal(new object[] { "AP12SO", 6m, 660m }, Db("SELECT SO_NB, SO_QT, ISUH_AM FROM ISU_D WHERE ISU_NB = ?", nb).ItemArray);
            }
        }

        // Customer <tr> with order <tr>SO of 10 of item <tr>I at 100 (unitChange stock units each), 4 of it shipped.
        static void Order(string tr, decimal unitChange)
        {
            Customer(tr);
            Item(tr + "I", unitChange);
            Session.Sql("REPLACE INTO SO_H (CO_CD, SO_NB, DIV_CD, DEPT_CD, EMP_CD, SO_DT, TR_CD, VAT_FG) VALUES ('1000', ?, '1000', '1100', '20240001', ?, ?, '0')", tr + "SO", Today, tr);
            Session.Sql("REPLACE INTO SO_D (CO_CD, SO_NB, SO_SQ, ITEM_CD, SO_QT, SO_UM) VALUES ('1000', ?, 1, ?, 10, 100)", tr + "SO", tr + "I");
            // This ISU_D line points at the order line through SO_NB/SO_SQ, and that link is what
            // reduces the quantity left to apply from 10 to 6.
            Session.Sql("REPLACE INTO ISU_D (CO_CD, ISU_NB, ISU_SQ, ITEM_CD, SO_QT, SO_NB, SO_SQ) VALUES ('1000', ?, 1, ?, 4, ?, 1)", tr + "X", tr + "I", tr + "SO");
        }

        static void ApplyOrder(Session s, string soNb)
        {
            OnDialog<BBD0210_GetSO_Data>(f =>
            {
                Get<TabControl>(f, "tabControlExt1").SelectedIndex = 0;
                FlexGrid list = Search(f, "_flexSO_LIST");
                list.StartEditing(RowOf(list, "SO_NB", soNb), list.Cols["S"].Index);
                Click(f, "_btnApply");
            }, () => s.Find<ButtonVS>("LSO_LSAL_REQ").PerformClick());
        }

        // Completes the applied shipment on tab (date, 마감구분, the lines' location) and leaves its row, which saves it;
        // its ISU_NB, null when it was not saved.
        static string Save(Session s, int tab)
        {
            FlexGrid h = s.Find<FlexGrid>("_flexTab" + (tab + 1) + "_H"), d = s.Find<FlexGrid>("_flexTab" + (tab + 1) + "_D");
            int r = h.Row;
            // Type's result is asserted so that a value the page rejects fails the test here
            // rather than in a later check.
            Assert.True(Type(h, r, "ISU_DT", Today));
            Assert.True(Type(h, r, "PROC_FG", "일괄"));
            for (int i = d.Rows.Fixed; i < d.Rows.Count; i++)
            {
                // Selecting each detail line first makes the location control edit that line.
                d.Select(i, "ITEM_CD");
                TypeCode(s.Find<L_Text_Button_Text>("oLC_CD_Tab" + (tab + 1)), "L100");
            }
            // Leaving the header row is what saves it. After a save a new blank row is added
            // below, so the last row is no longer r.
            h.Select(h.Rows.Count - 1, "ISU_DT");
            // If the selection is still on r, no new row appeared, which means the save did not
            // happen, and null is returned.
            return h.Row == r ? null : Convert.ToString(h[r, "ISU_NB"]);
        }

        [Fact]
        public void SalesRequestApply_OnTheThirdTabListsSalesRequests()
        {
            Customer("AP12R");
            Item("AP12RI", 1);
            Session.Sql("REPLACE INTO SAL_REQ_H (CO_CD, REQ_NB, DIV_CD, DEPT_CD, EMP_CD, REQ_DT, TR_CD) VALUES ('1000', 'AP12REQ', '1000', '1100', '20240001', ?, 'AP12R')", Today);
            Session.Sql("REPLACE INTO SAL_REQ_D (CO_CD, REQ_NB, REQ_SQ, ITEM_CD, REQ_QT, REQ_UM, SHIPREQ_DT) VALUES ('1000', 'AP12REQ', 1, 'AP12RI', 8, 50, ?)", Today);
            using (Session s = Open(2))
            {
                OnDialog<BBD0210_GetSO_Data>(f =>
                {
                    Get<TabControl>(f, "tabControlExt1").SelectedIndex = 1;
                    L_Text_Button_Text tr = Get<L_Text_Button_Text>(f, "oTR_CD");
                    // TypeCode fills the customer code, and the control then shows the TR_NM that
                    // Customer stored ("AP12R 고객").
                    TypeCode(tr, "AP12R");
                    Assert.Equal("AP12R 고객", tr.CControlText);
                    FlexGrid head = Search(f, "_flexSO_TAB2_H");
                    // The customer AP12R has only one sales request, so exactly one header row is
                    // listed.
                    Assert.Equal(1, head.RowCount);
                    head.StartEditing(RowOf(head, "TR_CD", "AP12R"), head.Cols["S"].Index);
                    Click(f, "_btnApply");
                }, () => s.Find<ButtonVS>("LSO_LSAL_REQ").PerformClick());
                FlexGrid d = s.Find<FlexGrid>("_flexTab3_D"), h = s.Find<FlexGrid>("_flexTab3_H");
                Assert.Equal(new[] { "AP12RI", "8", "AP12REQ", "1" }, Cells(d, 1, "ITEM_CD", "SO_QT", "REQ_NB", "REQ_SQ"));
                // The new header takes the request's customer and SO_FG "7".
                Assert.Equal(new[] { "AP12R", "7" }, Cells(h, h.Row, "TR_CD", "SO_FG"));
            }
        }

        [Fact]
        public void InspectionApply_F8_MultiSelectTakesEveryPassedLineOfTheCustomer()
        {
            Customer("AP13");
            Item("AP13A", 1);
            Item("AP13B", 1);
            Session.Sql("REPLACE INTO QC_H (CO_CD, QC_NB, DIV_CD, DEPT_CD, EMP_CD, QC_DT, TR_CD) VALUES ('1000', 'AP13QC', '1000', '1100', '20240001', ?, 'AP13')", Today);
            Session.Sql("REPLACE INTO QC_D (CO_CD, QC_NB, QC_SQ, ITEM_CD, QC_QT, PASS_QT, ISU_UM) VALUES ('1000', 'AP13QC', 1, 'AP13A', 8, 7, 10), ('1000', 'AP13QC', 2, 'AP13B', 3, 3, 20)");
            using (Session s = Open(1, "45"))
            {
                OnDialog<BBD0210_GetQC_Data>(f =>
                {
                    Get<TabControl>(f, "tabControlExt1").SelectedIndex = 0;
                    // With multi-select on, ticking one row of the list brings in both lines of
                    // AP13QC.
                    Get<CheckBox>(f, "checkMultiSel").Checked = true;
                    FlexGrid list = Search(f, "_flexQC_LIST");
                    list.StartEditing(RowOf(list, "QC_NB", "AP13QC"), list.Cols["S"].Index);
                    Click(f, "_btnApply");
                }, () => s.Page.UIKeyDown(Keys.F8));
                FlexGrid d = s.Find<FlexGrid>("_flexTab2_D");
                Assert.Equal(new[] { "AP13A", "7", "AP13QC", "1" }, Cells(d, 1, "ITEM_CD", "SO_QT", "QC_NB", "QC_SQ"));
                Assert.Equal(new[] { "AP13B", "3", "AP13QC", "2" }, Cells(d, 2, "ITEM_CD", "SO_QT", "QC_NB", "QC_SQ"));
            }
        }

        [Fact]
        public void BulkOrderApply_CreatesOneShipmentPerCustomerAndShowsEach()
        {
            BulkOrders("AP14", "20200114");
            BulkOrders("AP14B", "20200114");
            using (Session s = Open(1))
            {
                BulkApply(s, "20200114", "oRadioBulk1");
                FlexGrid h = s.Find<FlexGrid>("_flexTab2_H");
                // Two customers give two shipments, each with two lines: the LOT item line of SO1
                // is not among the lines applied.
                Assert.Equal(new[] { "건별 2건, 품목 내역 총 4건\n적용되었습니다." }, s.Messages);
                // The last three header rows, sorted, are the blank new row ("" sorts first) and
                // one shipment for each customer.
                Assert.Equal(new[] { "", "AP14", "AP14B" }, Enumerable.Range(h.Rows.Count - 3, 3).Select(r => Convert.ToString(h[r, "TR_CD"])).OrderBy(t => t));
                Assert.Equal(h.Rows.Count - 1, h.Row);
                DataTable lines = Select("SELECT SO_NB, SO_QT, ISUH_AM, LC_CD FROM ISU_D WHERE ISU_NB = ? ORDER BY ISU_SQ", h[RowOf(h, "TR_CD", "AP14"), "ISU_NB"]);
                // 2 × 1000 = 2000 plus a tenth gives 2200, and 3 × 1000 gives 3300. Every line
                // gets the location L100 chosen in the dialog.
                Assert.Equal(new[] { "AP14SO1", "2", "2200", "L100", "AP14SO2", "3", "3300", "L100" },
                    lines.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray).Select(v => v is decimal m ? m.ToString("0.######") : Convert.ToString(v)));
                Assert.Equal(2, Select("SELECT * FROM ISU_D WHERE ISU_NB = ?", h[RowOf(h, "TR_CD", "AP14B"), "ISU_NB"]).Rows.Count);
            }
        }

        [Fact]
        public void BulkOrderApply_ByOrderForCustomer35461_CountsAndSearchesAgain()
        {
            BulkOrders("AP17", "20200117");
            Session s;
            // The CUST_CODE setting is in force only while Open runs; the session itself is
            // disposed by the using that follows.
            using (Setting("CUST_CODE", "35461")) s = Open(1);
            using (s)
            {
                BulkApply(s, "20200117", "oRadioBulk2");
                // With the by-order choice there is one shipment per order (SO1 and SO2), each
                // holding its one non-LOT line, which gives 2 shipments and 2 lines.
                Assert.Equal(new[] { "건별 2건, 품목 내역 총 2건\n적용되었습니다." }, s.Messages);
                FlexGrid h = s.Find<FlexGrid>("_flexTab2_H");
                // Counts AP17's header rows from the first data row over RowCount rows, expecting
                // one for each order.
                Assert.Equal(2, Enumerable.Range(h.Rows.Fixed, h.RowCount).Count(r => Equals(h[r, "TR_CD"], "AP17")));
            }
        }

        // Customer <tr> with orders <tr>SO1 (2 of an item, 1 of a LOT item) and <tr>SO2 (3 of the item) of the day.
        static void BulkOrders(string tr, string day)
        {
            Customer(tr);
            Item(tr + "A", 1);
            // The LOT_FG '1' item is left out of the bulk apply; the line counts asserted by both
            // bulk tests depend on that.
            Session.Sql("REPLACE INTO MA_ITEM (ITEM_CD, ITEM_NM, LOT_FG) VALUES (?, 'LOT품목', '1')", tr + "L");
            foreach (string so in new[] { "SO1", "SO2" })
                Session.Sql("REPLACE INTO SO_H (CO_CD, SO_NB, DIV_CD, DEPT_CD, EMP_CD, SO_DT, TR_CD) VALUES ('1000', ?, '1000', '1100', '20240001', ?, ?)", tr + so, day, tr);
            // The arguments fill the ? placeholders in order: SO1 gets the plain item and the LOT
            // item, SO2 gets the plain item.
            Session.Sql("REPLACE INTO SO_D (CO_CD, SO_NB, SO_SQ, ITEM_CD, SO_QT, SO_UM) VALUES ('1000', ?, 1, ?, 2, 1000), ('1000', ?, 2, ?, 1, 1000),"
                + " ('1000', ?, 1, ?, 3, 1000)", tr + "SO1", tr + "A", tr + "SO1", tr + "L", tr + "SO2", tr + "A");
        }

        // 주문일괄적용 on the orders of the day, by customer (oRadioBulk1) or by order (oRadioBulk2), to location L100.
        static void BulkApply(Session s, string day, string radio)
        {
            OnDialog<BBD0210_BulkLSO_Insert>(f =>
            {
                L_Date_DateJp soDt = Get<L_Date_DateJp>(f, "oSO_DT");
                // Both ends of the date range are set to the same day, so only that day's orders
                // are picked up, which keeps the bulk tests apart from each other.
                soDt.AControlText = soDt.BControlText = day;
                Get<RadioButton>(f, radio).Checked = true;
                Get<L_Text_Button_Text>(f, "oLC_CD").AControlText = "L100";
                Click(f, "_btnOK");
            }, () => s.Find<ButtonVS>("BULK_LSO").PerformClick());
        }

        [Fact]
        public void ApplyRules_SearchFirstTickSomethingOneCustomerPerShipment()
        {
            Customer("AP15A");
            Customer("AP15B");
            Item("AP15I", 1);
            Session.Sql("REPLACE INTO ISU_H (CO_CD, ISU_NB, TR_CD, ISU_DT, SO_FG, VAT_FG, UMVAT_FG, DIV_CD, DEPT_CD, EMP_CD, MAP_FG, PROC_FG, EXCH_CD, EXCH_RT, WH_CD) VALUES"
                + " ('1000', 'AP15A', 'AP15A', ?, '0', '0', '0', '1000', '1100', '20240001', '0', '0', 'KRW', 1, 'W100'), ('1000', 'AP15B', 'AP15B', ?, '0', '0', '0', '1000', '1100', '20240001', '0', '0', 'KRW', 1, 'W100')", Today, Today);
            Session.Sql("REPLACE INTO ISU_D (CO_CD, ISU_NB, ISU_SQ, ITEM_CD, SO_QT, ISU_QT, EXCH_CD, EXCH_RT, LC_CD) VALUES"
                + " ('1000', 'AP15A', 1, 'AP15I', 1, 1, 'KRW', 1, 'L100'), ('1000', 'AP15B', 1, 'AP15I', 1, 1, 'KRW', 1, 'L100')");
            // The session is opened without Search, so the first click on LDELIVER meets the rule
            // that the page must be searched before applying.
            using (var s = new Session())
            {
                s.Find<TabControl>("_tabMain").SelectedIndex = 0;
                s.Find<ButtonVS>("LDELIVER").PerformClick();
                Assert.Equal(new[] { "조회 후 적용 조회를 실행하십시오." }, s.Messages);
                Search(s, 0);
                // The message list is cleared so that the indexes checked below count only the
                // dialog's messages.
                s.Messages.Clear();
                bool openAfterEmptyApply = false;
                OnDialog<BBD0210_GetISU_Data>(f =>
                {
                    Get<TabControl>(f, "tabControlExt1").SelectedIndex = 0;
                    // Multi-select is off, so each ticked row stands for itself.
                    Get<CheckBox>(f, "checkMultiSel").Checked = false;
                    FlexGrid list = Search(f, "_flexISU_LIST");
                    // Applying with nothing ticked shows a message and leaves the dialog open;
                    // f.Visible records this before the rows are ticked.
                    Click(f, "_btnApply");
                    openAfterEmptyApply = f.Visible;
                    list.StartEditing(RowOf(list, "ISU_NB_ORG", "AP15A"), list.Cols["S"].Index);
                    // The two ticked shipments belong to different customers, so only the first
                    // (AP15A) is applied and a warning names the fields that must match.
                    list.StartEditing(RowOf(list, "ISU_NB_ORG", "AP15B"), list.Cols["S"].Index);
                    Click(f, "_btnApply");
                }, () => s.Find<ButtonVS>("LDELIVER").PerformClick());
                Assert.True(openAfterEmptyApply);
                Assert.Equal("적용할 출고(반품) 항목을 선택해 주십시오.", s.Messages[0]);
                Assert.StartsWith("고객/거래구분/과세구분/단가구분 항목이 같은 값만", s.Messages[1]);
                FlexGrid d = s.Find<FlexGrid>("_flexTab1_D");
                Assert.Equal(d.Rows.Fixed + 1, d.Rows.Count);
                Assert.Equal("AP15A", d[d.Rows.Fixed, "ISU_NB_ORG"]);

                L_Text_Button_Text tr = null;
                OnDialog<BBD0210_GetISU_Data>(f =>
                {
                    tr = Get<L_Text_Button_Text>(f, "oTR_CD");
                    Click(f, "_btnCancel");
                }, () => s.Find<ButtonVS>("LDELIVER").PerformClick());
                // Once the shipment has a customer, reopening the dialog fixes the customer filter
                // to AP15A and disables it.
                Assert.Equal("AP15A", tr.AControlText);
                Assert.False(tr.Enabled);
                // Cancel adds no line, and the message count stays at three.
                Assert.Equal(d.Rows.Fixed + 1, d.Rows.Count);
                Assert.Equal(3, s.Messages.Count);
            }
        }

        /// <summary>
        /// TR_NM is the code followed by " 고객", which the customer-name check in the sales request
        /// test relies on.
        /// </summary>
        static void Customer(string code) { Session.Sql("REPLACE INTO MA_TRADE (TR_CD, TR_NM, DIV_CD) VALUES (?, ?, '1000')", code, code + " 고객"); }

        static void Item(string code, decimal unitChange)
        {
            // UNITCHNG_NB is the conversion factor that turns SO_QT into ISU_QT (6 × 2 = 12 in the
            // order test).
            Session.Sql("REPLACE INTO MA_ITEM (ITEM_CD, ITEM_NM, UNITCHNG_NB) VALUES (?, ?, ?)", code, code + " 품목", unitChange);
        }

        /// <summary>
        /// ICubeService.Select binds the arguments in order to the ? placeholders and returns the
        /// rows as a DataTable, so SO_QT and ISUH_AM come back as decimals.
        /// </summary>
        static DataTable Select(string sql, params object[] args) { return Melralia.SELNEZA.ICube.Service.ICubeService.Select(sql, args); }

        // Opens the page with the settings L/<on> set to 1 (reset when the test is done), on tab, searched.
        static Session Open(int tab, params string[] on)
        {
            // The settings exist before the session is created, so the page sees them while it
            // opens. The finally block resets them once Open returns or throws, so they hold only
            // while the page opens and searches.
            var settings = on.Select(cfg => Setting(cfg, "1", "L")).ToList();
            try
            {
                var s = new Session();
                Search(s, tab);
                return s;
            }
            finally { settings.ForEach(u => u.Dispose()); }
        }

        // Searches on the tab and goes to the header grid's blank new row, where an apply starts a new shipment.
        static void Search(Session s, int tab)
        {
            s.Find<TabControl>("_tabMain").SelectedIndex = tab;
            // Lets the tab change finish its handlers before the page's select button is pressed.
            Application.DoEvents();
            s.Shell.SelectButton.PerformClick();
            FlexGrid h = s.Find<FlexGrid>("_flexTab" + (tab + 1) + "_H");
            h.Select(h.Rows.Count - 1, "ISU_DT");
        }

        static FlexGrid Search(Form f, string grid)
        {
            // "_btnRetireve" is the search button's name exactly as the dialog spells it. The grid
            // is looked up only after it has been filled.
            Click(f, "_btnRetireve");
            return Get<FlexGrid>(f, grid);
        }

        static int RowOf(FlexGrid g, string col, string value)
        {
            // The search starts at Rows.Fixed, which skips the header rows. A value that is
            // missing throws with the value and the grid's name instead of returning an index that
            // is not a row.
            for (int r = g.Rows.Fixed; r < g.Rows.Count; r++) if (Convert.ToString(g[r, col]) == value) return r;
            throw new InvalidOperationException(value + " is not listed in " + g.Name);
        }

        static string[] Cells(FlexGrid g, int row, params string[] cols)
        {
            // "0.######" drops trailing zeros, so a decimal 6.000000 compares as "6" and -3 as
            // "-3"; other values, nulls included, go through Convert.ToString.
            return cols.Select(c => g[row, c] is decimal m ? m.ToString("0.######") : Convert.ToString(g[row, c])).ToArray();
        }

        // The apply dialogs are modal: act runs on the dialog of type T that open shows.
        static void OnDialog<T>(Action<T> act, Action open) where T : Form { Dialog(open, act); }

        static void Click(Control root, string name) { Get<Button>(root, name).PerformClick(); }

        static T Get<T>(Control root, string name) where T : Control { return Session.Find<T>(root, name); }
    }
}
