// The customer functions (출고(소급)적용, 단가일괄설정, SET품 수불조정, 배송정보, 출고 복사) and the line
// context menus, opened where the page opens them and driven as a user does.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Pages.Business;
using Xunit;
using static Tests.Session;
using static Tests.Work;

namespace Tests
{
    /// <summary>
    /// Tests of BBD0210's customer-specific functions, each run against the shared test database
    /// and a live shell session. Each test first seeds the rows it needs through Shipment and
    /// direct SQL, so it does not depend on earlier tests. Tests that need a customer build or
    /// key-lock number run inside WithSettings, which restores the settings and clears the dialogs'
    /// ini keys afterwards. Open then starts a Session, filters on warehouse CFW and the test
    /// customer, and searches. Dialogs are opened by the button or menu entry that opens them,
    /// filled and confirmed, and results are checked in both the database (Lines, Query) and the
    /// page's grids.
    /// </summary>
    public class CustomerFunctionTests
    {
        /// <summary>
        /// Same yyyyMMdd form as ISU_DT, so seeded shipments fall on the date range and period the
        /// page and dialogs search by.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("yyyyMMdd");

        /// <summary>
        /// Under key-lock DZS32822-0001 with ICM_FG 1, the checked line is returned at its old
        /// price and reissued at the discounted price, and the page then shows the reissue.
        /// </summary>
        [Fact]
        public void BulkIsuReturns_ReturnsAndReissuesTheCheckedLinesAtTheNewPrice()
        {
            // One line of 3 at 1000, so the return is -3 × 1000 = -3000 and the reissue 3 × 900 =
            // 2700.
            Shipment("CF15A", "CF15", ("CF15I", 3m, 1000m));
            WithSettings(keyLock: "DZS32822-0001", icm: "1", test: () =>
            {
                using (Session s = Open("CF15"))
                {
                    // Dialog waits for the BBD0210_BulkISU_Returns form the click opens, then runs
                    // the body against it.
                    Dialog<BBD0210_BulkISU_Returns>(() => ButtonVS(s, "LDELIVER_REFRESH_DZS32822").PerformClick(), d =>
                    {
                        FlexGrid list = Search(d, "CF15");
                        Get<L_CurrencyText>(d, "oDISCOUNT_RATE").AControlText = "10";
                        Get<Button>(d, "_btnDanga").PerformClick();
                        // 1000 less the 10 % discount rate gives 900 in NEW_UM once _btnDanga
                        // applies it.
                        Assert.Equal(900m, list[1, "NEW_UM"]);
                        Click(list, 1, "S", MouseButtons.Left);
                        Get<L_Text_Button_Text>(d, "oMGMT_CD_OLD").AControlText = "CF15R";
                        Get<L_Text_Button_Text>(d, "oMGMT_CD_NEW").AControlText = "CF15N";
                        Get<Button>(d, "_btnExec").PerformClick();
                    });
                    DataTable made = Lines("CF15", "CF15A");
                    // Row 0 is the return: negative quantity, the old price, ISU_NB_ORG pointing
                    // back to CF15A, and the old management code.
                    Assert.Equal(new object[] { -3m, 1000m, -3000m, "CF15A", "CF15R" }, Values(made.Rows[0], "SO_QT", "ISU_UM", "ISUG_AM", "ISU_NB_ORG", "MGMT_CD"));
                    // Row 1 is the reissue: new price, no ISU_NB_ORG, and the new management code.
                    Assert.Equal(new object[] { 3m, 900m, 2700m, DBNull.Value, "CF15N" }, Values(made.Rows[1], "SO_QT", "ISU_UM", "ISUG_AM", "ISU_NB_ORG", "MGMT_CD"));
                    FlexGrid head = s.Find<FlexGrid>("_flexTab1_H");
                    // After execution the header grid's current row is the reissued shipment, and
                    // its lines grid shows the new price.
                    Assert.Equal(made.Rows[1]["ISU_NB"], head[head.Row, "ISU_NB"]);
                    Assert.Equal(900m, s.Find<FlexGrid>("_flexTab1_D")[1, "ISU_UM"]);
                }
            });
        }

        /// <summary>
        /// The option dialog's three choices (price basis, calculation, rounding) change what the
        /// list shows and how the reissue's amounts are computed.
        /// </summary>
        [Fact]
        public void BulkIsuReturnsOption_PriceBasisCalculationAndRoundingReachTheReissue()
        {
            Shipment("CF15B", "CF15O", ("CF15J", 3m, 1000m));
            // Gives CF15J an item sale price of 1200, different from the line's 1000, so the
            // change of basis is visible in OLD_UM.
            Session.Sql("REPLACE INTO BPM_SALE_PRICE (ITEM_CD, TR_CD, START_DT, SALE_UM) VALUES ('CF15J', '', '20000101', 1200)");
            WithSettings(keyLock: "DZS32822-0001", icm: "1", test: () =>
            {
                using (Session s = Open("CF15O"))
                {
                    Dialog<BBD0210_BulkISU_Returns>(() => ButtonVS(s, "LDELIVER_REFRESH_DZS32822").PerformClick(), d =>
                    {
                        FlexGrid list = Search(d, "CF15O");
                        Assert.Equal(1000m, list[1, "OLD_UM"]);
                        Dialog<BBD0210_BulkISU_ReturnsOption>(() => Get<Button>(d, "_btnOption").PerformClick(), o =>
                        {
                            Get<RadioButton>(o, "radioOption_0_1").PerformClick();   // 품목단가
                            Get<RadioButton>(o, "radioOption_1_2").PerformClick();   // 일괄수정단가
                            Get<RadioButton>(o, "radioOption_2_1").PerformClick();   // 절사
                            Get<Button>(o, "_btnOK").PerformClick();
                        });
                        // With the item price basis, OLD_UM is taken from BPM_SALE_PRICE, not from
                        // the shipment line.
                        Assert.Equal(1200m, list[1, "OLD_UM"]);
                        L_CurrencyText bulk = Get<L_CurrencyText>(d, "oBULK_UNIT_UM");
                        // Choosing 일괄수정단가 relabels the bulk field and disables the discount rate,
                        // so only the typed unit price drives NEW_UM.
                        Assert.Equal("일괄수정단가", bulk.LabelText);
                        Assert.False(Get<L_CurrencyText>(d, "oDISCOUNT_RATE").AControlEnabled);
                        bulk.AControlText = "333.33";
                        Get<Button>(d, "_btnDanga").PerformClick();
                        Click(list, 1, "S", MouseButtons.Left);
                        Get<Button>(d, "_btnExec").PerformClick();
                    });
                    // 3 x 333.33 = 999.99 and 10 % of 999 = 99.9, both cut off.
                    Assert.Equal(new object[] { 333.33m, 999m, 99m, 1098m }, Values(Lines("CF15O", "CF15B").Rows[1], "ISU_UM", "ISUG_AM", "ISUV_AM", "ISUH_AM"));
                }
            });
        }

        /// <summary>
        /// Three checks: the button needs a prior search, the saved old management code comes back
        /// in the dialog, and a cancel creates no shipment.
        /// </summary>
        [Fact]
        public void BulkIsuReturns_NeedsASearchShowsTheKeptManagementCodesAndACancelMakesNothing()
        {
            // MA_MGMT gets CF15R but never CF15X, so only the old code has a name to show.
            Shipment("CF15D", "CF15C", ("CF15K", 2m, 500m));
            Session.Sql("INSERT IGNORE INTO MA_MGMT (MGMT_CD, MGMT_NM) VALUES ('CF15R', '반품')");
            WithSettings(keyLock: "DZS32822-0001", icm: "1", test: () =>
            {
                // A bare Session without Open has not searched, which is the case the message at
                // the next click covers.
                using (var s = new Session())
                {
                    s.Find<TabControl>("_tabMain").SelectedIndex = 0;
                    ButtonVS(s, "LDELIVER_REFRESH_DZS32822").PerformClick();
                    // The button only shows this message and opens no dialog, so no Dialog wrapper
                    // is used here.
                    Assert.Contains("조회 후 소급적용 조회를 실행하십시오.", s.Messages);
                    // These ini keys are what the dialog reads on opening; WithSettings clears
                    // them again afterwards.
                    Ini.Write("oMGMT_CD_OLD", "CF15R");
                    Ini.Write("oMGMT_CD_NEW", "CF15X");
                }
                using (Session s = Open("CF15C"))
                {
                    Dialog<BBD0210_BulkISU_Returns>(() => ButtonVS(s, "LDELIVER_REFRESH_DZS32822").PerformClick(), d =>
                    {
                        // The old code reappears with its name from MA_MGMT; the new code CF15X
                        // comes back empty.
                        Assert.Equal("반품", Get<L_Text_Button_Text>(d, "oMGMT_CD_OLD").CControlText);
                        Assert.Equal("", Get<L_Text_Button_Text>(d, "oMGMT_CD_NEW").AControlText);
                        Click(Search(d, "CF15C"), 1, "S", MouseButtons.Left);
                        Get<Button>(d, "_btnCancel").PerformClick();
                    });
                    // Lines(tr, "") excludes no shipment, so one row means only CF15C's original
                    // line exists and the cancel made no return or reissue.
                    Assert.Equal(1, Lines("CF15C", "").Rows.Count);
                }
            });
        }

        /// <summary>
        /// Under customer code N5918, the bulk dialog sets price type 02 on the customer's lines in
        /// the period, recomputes their amounts, and searches again.
        /// </summary>
        [Fact]
        public void N5918BulkPrice_SetsThePriceTypeOnTheCustomersLinesAndSearchesAgain()
        {
            Shipment("CF16A", "CF16", ("CF16I", 4m, 1000m));
            // MAP_FG 1 on the header; the session is opened on tab 1, whose lines grid is
            // _flexTab2_D.
            Session.Sql("UPDATE ISU_H SET MAP_FG = '1' WHERE ISU_NB = 'CF16A'");
            // Price type 02 for this item and customer is 850, so 4 × 850 = 3400 with 340 VAT.
            Session.Sql("REPLACE INTO BPM_SALE_PRICE (ITEM_CD, TR_CD, UM_FG, START_DT, SALE_UM) VALUES ('CF16I', 'CF16', '02', '20000101', 850)");
            WithSettings(custCode: "N5918", test: () =>
            {
                using (Session s = Open("CF16", 1))
                {
                    Dialog<BBD0210_BulkN5918_Update>(() => ButtonVS(s, "_btnN5918").PerformClick(), d =>
                    {
                        L_Date_Date period = Get<L_Date_Date>(d, "oISU_DT");
                        period.AControlText = period.BControlText = Today;
                        Get<L_Text_Button_Text>(d, "oTR_CD").AControlText = "CF16";
                        Get<Button>(d, "_btnOK").PerformClick();
                        // OK without a price type only shows the required-field message; the
                        // dialog stays open for the second try.
                        Assert.Contains("단가유형은 필수 입력입니다.", s.Messages);
                        Get<L_Text_Button_Text>(d, "oUM_FG").AControlText = "02";
                        Get<Button>(d, "_btnOK").PerformClick();
                    });
                    Assert.Contains("1건 처리되었습니다.", s.Messages);
                    Assert.Equal(new object[] { "02", 850m, 3400m, 340m }, Values(Lines("CF16", "").Rows[0], "UM_FG", "ISU_UM", "ISUG_AM", "ISUV_AM"));
                    // The page searched again after the update, so the tab's lines grid already
                    // shows 850.
                    Assert.Equal(850m, s.Find<FlexGrid>("_flexTab2_D")[1, "ISU_UM"]);
                }
            });
        }

        /// <summary>
        /// Under customer code 39180, the set line's dialog moves stock from the components into
        /// the set and records the adjustment on the line.
        /// </summary>
        [Fact]
        public void SetItemMove_TakesTheSetIntoStockFromItsComponents()
        {
            Shipment("CF17A", "CF17", ("CF17N", 1m, 100m), ("CF17S", 2m, 5000m));
            Session.Sql("INSERT IGNORE INTO MA_ITEM (ITEM_CD, ITEM_NM) VALUES ('CF17C', '구성품')");
            // One CF17S consists of 3 CF17C, so taking 1 set in removes 3 components.
            Session.Sql("REPLACE INTO BPM_SITEM_SET (SET_CD, ITEM_CD, SET_QT) VALUES ('CF17S', 'CF17C', 3)");
            // Emptying both items' movements lets the later query see only what the dialog wrote.
            Session.Sql("DELETE FROM BPM_INV_IO WHERE ITEM_CD IN ('CF17S', 'CF17C')");
            WithSettings(custCode: "39180", test: () =>
            {
                using (Session s = Open("CF17"))
                {
                    FlexGrid head = s.Find<FlexGrid>("_flexTab1_H");
                    Dialog<BBD0210_DlgSetItemMove>(() => Menu(head, 1, "SET_ITEM_MOVE"), d =>
                    {
                        FlexGrid list = Get<FlexGrid>(d, "_flexH");
                        // The list starts with the set line (ISU_SQ 2) and its full shipped
                        // quantity 2 as RCV_QT.
                        Assert.Equal(new object[] { 2, "CF17S", 2m }, Values(list.GetDataRow(1), "ISU_SQ", "ITEM_CD", "RCV_QT"));
                        Click(list, 1, "S", MouseButtons.Left);
                        Get<Button>(d, "btnConfirm").PerformClick();
                        // Confirming with the default RCV_QT of 2 ends with this message; the
                        // later edit to 1 is the input that gets processed.
                        Assert.Equal("처리한 항목이 없습니다.", s.Messages.Last());
                        Edit(list, 1, "RCV_QT", "1");
                        Get<Button>(d, "btnConfirm").PerformClick();
                    });
                    Assert.Contains("1건의 항목을 처리했습니다.", s.Messages);
                    // SETITEM_PROCESS_CT counts processed set lines on the header row, now 1.
                    Assert.Equal(1, Convert.ToInt32(head[1, "SETITEM_PROCESS_CT"]));
                    string adjust = Convert.ToString(Query("SELECT SET_ADJUST_NB FROM ISU_D WHERE ISU_NB = 'CF17A' AND ISU_SQ = 2").Rows[0][0]);
                    Assert.Equal(adjust, s.Find<FlexGrid>("_flexTab1_D")[2, "SET_ADJUST_NB"]);
                    DataTable io = Query("SELECT ITEM_CD, IO_QT FROM BPM_INV_IO WHERE REF_NB = ? ORDER BY ITEM_CD", adjust);
                    // The adjustment number links both movements: -3 for the component and +1 for
                    // the set, ordered by item code.
                    Assert.Equal(new object[] { "CF17C", -3m, "CF17S", 1m }, io.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray).ToArray());
                    s.Shell.SelectButton.PerformClick();
                    // The count survives a new search, so it is read from the database rather than
                    // kept only in the grid.
                    Assert.Equal(1, Convert.ToInt32(head[1, "SETITEM_PROCESS_CT"]));
                }
            });
        }

        /// <summary>
        /// The delivery dialog from the header menu saves to ISU_H and LSHIP_INFO, updates the
        /// header row, and reloads saved values on the next open.
        /// </summary>
        [Fact]
        public void ShipInfo_SavesTheDeliveryAndShowsItAgain()
        {
            Shipment("CF18A", "CF18", ("CF18I", 1m, 100m));
            using (Session s = Open("CF18"))
            {
                FlexGrid head = s.Find<FlexGrid>("_flexTab1_H");
                Dialog<BBD0210_ShipInfo>(() => Menu(head, 1, "배송정보 조회/편집"), d =>
                {
                    // Ship kind 02 is picked through the help dialog opened by the field's button,
                    // as a user would.
                    Dialog<CustomHelpDialog>(() => Get<L_Text_Button_Text>(d, "SHIP_FG").BControl.PerformClick(), h => Pick(h, "02"));
                    Get<L_Text>(d, "CAR_NB").AControlText = "12가3456";
                    Get<L_CurrencyText>(d, "PALLET_QT").AControlText = "2";
                    Get<Button>(d, "_btnSave").PerformClick();
                });
                Assert.Equal(new object[] { "02", "택배" }, new[] { head[1, "SHIP_FG"], head[1, "SHIP_FG_NM"] });
                // The updated header row is left in CHECKED state after the save.
                Assert.Equal(CHECK_STATE.CHECKED, head.GetCheckState(1));
                Assert.Equal(new object[] { "02", "12가3456", 2m }, Values(Query("SELECT h.SHIP_FG, s.CAR_NB, s.PALLET_QT FROM ISU_H h JOIN LSHIP_INFO s ON s.CO_CD = h.CO_CD AND s.ISU_NB = h.ISU_NB WHERE h.ISU_NB = 'CF18A'").Rows[0], "SHIP_FG", "CAR_NB", "PALLET_QT"));
                // Changing the car number directly in the table proves the second open reads
                // LSHIP_INFO rather than reusing values kept in memory.
                Session.Sql("UPDATE LSHIP_INFO SET CAR_NB = '34나5678' WHERE ISU_NB = 'CF18A'");
                Dialog<BBD0210_ShipInfo>(() => Menu(head, 1, "배송정보 조회/편집"), d =>
                {
                    Assert.Equal("34나5678", Get<L_Text>(d, "CAR_NB").AControlText);
                    Get<Button>(d, "_btnCancel").PerformClick();
                });
            }
        }

        /// <summary>
        /// LDELIVER_COPY adds a new unsaved shipment with the current one's customer and lines but
        /// without shipment number, date or order references.
        /// </summary>
        [Fact]
        public void DeliveryCopy_MakesANewShipmentFromTheCurrentOne()
        {
            Shipment("CF19A", "CF19", ("CF19I", 2m, 700m), ("CF19J", 1m, 300m));
            // Order references are set on both lines so the copy can be seen to drop them.
            Session.Sql("UPDATE ISU_D SET SO_NB = 'SO1', SO_SQ = 1 WHERE ISU_NB = 'CF19A'");
            using (Session s = Open("CF19"))
            {
                FlexGrid head = s.Find<FlexGrid>("_flexTab1_H"), lines = s.Find<FlexGrid>("_flexTab1_D");
                Menu(head, 1, "LDELIVER_COPY");
                Assert.Contains("복사되었습니다. 출고일자를 입력하고 저장하십시오.", s.Messages);
                // The copy has no ISU_NB and an empty ISU_DT, matching the message that asks for a
                // date before saving.
                Assert.Equal(new object[] { DBNull.Value, "", "CF19", "0" }, new[] { head[head.Row, "ISU_NB"], Convert.ToString(head[head.Row, "ISU_DT"]), head[head.Row, "TR_CD"], head[head.Row, "VAT_FG"] });
                Assert.Equal(CHECK_STATE.INSERT, head.GetCheckState(head.Row));
                Assert.Equal(new object[] { "CF19I", 2m, 700m, DBNull.Value, "CF19J", 1m, 300m, DBNull.Value },
                    Enumerable.Range(1, 2).SelectMany(r => Values(lines.GetDataRow(r), "ITEM_CD", "SO_QT", "ISU_UM", "SO_NB")).ToArray());
            }
        }

        /// <summary>
        /// With INSERT_YN set to N for the admin's BBD0210 grant, the copy shows the no-permission
        /// message and adds no row.
        /// </summary>
        [Fact]
        public void DeliveryCopy_IsRefusedWithoutTheInsertGrant()
        {
            Shipment("CF19B", "CF19N", ("CF19I", 1m, 700m));
            Session.Sql("UPDATE SYS_USER_PAGE SET INSERT_YN = 'N' WHERE CO_CD = '1000' AND USER_ID = 'admin' AND PAGE_CD = 'BBD0210'");
            try
            {
                using (Session s = Open("CF19N"))
                {
                    FlexGrid head = s.Find<FlexGrid>("_flexTab1_H");
                    int rows = head.Rows.Count;
                    Menu(head, 1, "LDELIVER_COPY");
                    Assert.Contains("입력 권한이 없습니다.", s.Messages);
                    // An unchanged row count shows the copy added nothing.
                    Assert.Equal(rows, head.Rows.Count);
                }
            }
            finally { Session.Sql("UPDATE SYS_USER_PAGE SET INSERT_YN = 'Y' WHERE PAGE_CD = 'BBD0210'"); }
        }

        /// <summary>
        /// The set help inserts a set's components as lines, and the BEFORE_ITEM_COPY entry is a
        /// check item whose state is kept in the ini file.
        /// </summary>
        [Fact]
        public void LineMenus_SetHelpInsertsTheComponentsAndItemCopyIsRemembered()
        {
            Shipment("CF20A", "CF20", ("CF20I", 1m, 100m));
            // CF20S has two components, CF20C × 2 and CF20D × 1, with SORT_SQ fixing their order.
            Session.Sql("INSERT IGNORE INTO MA_ITEM (ITEM_CD, ITEM_NM, UNIT_DC, UNITMANG_DC) VALUES ('CF20S', 'SET', 'EA', 'EA'), ('CF20C', '구성1', 'EA', 'EA'), ('CF20D', '구성2', 'EA', 'EA')");
            Session.Sql("REPLACE INTO BPM_SITEM_SET (SET_CD, ITEM_CD, SET_QT, SORT_SQ) VALUES ('CF20S', 'CF20C', 2, 1), ('CF20S', 'CF20D', 1, 2)");
            try
            {
                using (Session s = Open("CF20"))
                {
                    // Starting from false makes the toggle below turn it on; the finally block
                    // sets it back.
                    Ini.Write("BEFORE_ITEM_COPY", false);
                    FlexGrid lines = s.Find<FlexGrid>("_flexTab1_D");
                    // Invoked on row 2, below the single seeded line; the components are placed at
                    // rows 2 and 3 in SORT_SQ order.
                    Dialog<BPM_ListDialog>(() => Menu(lines, 2, "BPM_SITEM_SET_HELP"), d => SearchAndOk(d, "CF20S"));
                    Assert.Equal(new object[] { "CF20C", 2m, "CF20S", "CF20D", 1m, "CF20S" },
                        Enumerable.Range(2, 2).SelectMany(r => Values(lines.GetDataRow(r), "ITEM_CD", "SO_QT", "ITEMSET_CD")).ToArray());
                    // Clicking the check item flips it, and the flip is written to the ini file at
                    // once.
                    Menu(lines, 1, "BEFORE_ITEM_COPY");
                    Assert.True(Ini.ReadBoolean("BEFORE_ITEM_COPY"));
                    // A fresh right-click rebuilds the menu, and its entry shows the remembered
                    // checked state.
                    ContextMenuStrip menu = RightClick(lines, 1);
                    Assert.True(Item(menu, "BEFORE_ITEM_COPY").Checked);
                    menu.Close();
                }
            }
            finally { Ini.Write("BEFORE_ITEM_COPY", false); }
        }

        /// <summary>
        /// A lot item inserted through the set help can be split over the stocked lots by
        /// BULK_LOT_HELPER.
        /// </summary>
        [Fact]
        public void LineMenus_BulkLotSplitsANewLotLineOverTheLotsInStock()
        {
            Shipment("CF20B", "CF20L", ("CF20I", 1m, 100m));
            // CF20L is lot-managed (LOT_FG 1) and is the only component of CF20T, 5 per set.
            Session.Sql("INSERT IGNORE INTO MA_ITEM (ITEM_CD, ITEM_NM, UNIT_DC, UNITMANG_DC, LOT_FG) VALUES ('CF20T', 'SET', 'EA', 'EA', '0'), ('CF20L', 'LOT품', 'EA', 'EA', '1')");
            Session.Sql("REPLACE INTO BPM_SITEM_SET (SET_CD, ITEM_CD, SET_QT) VALUES ('CF20T', 'CF20L', 5)");
            Session.Sql("DELETE FROM BPM_INV_IO WHERE ITEM_CD = 'CF20L'");
            // Stock of CF20L: 2 in LOTA (older) and 9 in LOTB, both in location L1.
            Session.Sql("INSERT INTO BPM_INV_IO (DIV_CD, WH_CD, LC_CD, ITEM_CD, LOT_NB, IO_DT, IO_QT) VALUES ('1000', 'CFW', 'L1', 'CF20L', 'LOTA', '20000101', 2), ('1000', 'CFW', 'L1', 'CF20L', 'LOTB', '20000102', 9)");
            using (Session s = Open("CF20L"))
            {
                FlexGrid lines = s.Find<FlexGrid>("_flexTab1_D");
                Dialog<BPM_ListDialog>(() => Menu(lines, 2, "BPM_SITEM_SET_HELP"), d => SearchAndOk(d, "CF20T"));
                // One set × 5 gives a single lot line of 5 before the split.
                Assert.Equal(new object[] { "CF20L", "1", 5m }, Values(lines.GetDataRow(2), "ITEM_CD", "LOT_FG", "ISU_QT"));
                Dialog<BPM_ListDialog>(() => Menu(lines, 2, "BULK_LOT_HELPER"), d => d.OkButton.PerformClick());
                // The 5 are split as all 2 of the older LOTA, then the remaining 3 from LOTB.
                Assert.Equal(new object[] { "LOTA", 2m, "L1", "LOTB", 3m, "L1" },
                    Enumerable.Range(2, 2).SelectMany(r => Values(lines.GetDataRow(r), "LOT_NB", "ISU_QT", "LC_CD")).ToArray());
            }
        }

        /// <summary>
        /// Under customer code N5825, the chosen management code is kept in the ini file and
        /// stamped on lines that the set help adds.
        /// </summary>
        [Fact]
        public void N5825ManagementCode_IsKeptAndGivenToTheLinesAdded()
        {
            Shipment("CF20C", "CF20M", ("CF20I", 1m, 100m));
            // PROC_FG 1 on the header and a 90 % rate on the line, which the new lines take from
            // the line above.
            Session.Sql("UPDATE ISU_H h JOIN ISU_D d ON d.ISU_NB = h.ISU_NB SET h.PROC_FG = '1', d.RATE_RT = 90 WHERE h.ISU_NB = 'CF20C'");
            Session.Sql("INSERT IGNORE INTO MA_MGMT (MGMT_CD, MGMT_NM) VALUES ('CF20G', '관리20')");
            // The components carry their own sale prices, 2000 and 500, and VAT-included prices
            // 2200 and 550.
            Session.Sql("REPLACE INTO MA_ITEM (ITEM_CD, ITEM_NM, UNIT_DC, UNITMANG_DC, SALE_UM, SALEVAT_UM) VALUES ('CF20N', 'SET', 'EA', 'EA', 0, 0), ('CF20E', '구성', 'EA', 'EA', 2000, 2200), ('CF20F', '구성2', 'EA', 'EA', 500, 550)");
            Session.Sql("REPLACE INTO BPM_SITEM_SET (SET_CD, ITEM_CD, SET_QT) VALUES ('CF20N', 'CF20E', 2), ('CF20N', 'CF20F', 1)");
            WithSettings(custCode: "N5825", test: () =>
            {
                using (Session s = Open("CF20M"))
                {
                    FlexGrid lines = s.Find<FlexGrid>("_flexTab1_D");
                    Dialog<BBD0210_MgmtCd>(() => Menu(lines, 1, "N5825_MGMT_CD"), d =>
                    {
                        Dialog<CustomHelpDialog>(() => Get<L_Text_Button_Text>(d, "oMGMT_CD").BControl.PerformClick(), h => Pick(h, "CF20G"));
                        Get<Button>(d, "_btnOK").PerformClick();
                    });
                    // The code and its name are both written to the ini file when the dialog's OK
                    // is clicked.
                    Assert.Equal(new[] { "CF20G", "관리20" }, new[] { Ini.ReadString("N5825_MGMT_CD"), Ini.ReadString("N5825_MGMT_NM") });
                    Dialog<BPM_ListDialog>(() => Menu(lines, 2, "BPM_SITEM_SET_HELP"), d => SearchAndOk(d, "CF20N"));
                    // Each added component gets the kept management code and its item sale price
                    // as CUST_UM1.
                    Assert.Equal(new object[] { "CF20E", "CF20G", 2000m, "CF20F", "CF20G", 500m },
                        Enumerable.Range(2, 2).SelectMany(r => Values(lines.GetDataRow(r), "ITEM_CD", "MGMT_CD", "CUST_UM1")).ToArray());
                    // Inserting the set raised no message.
                    Assert.Empty(s.Messages);
                    // A line keeps the rate it took from the line above when the price kind turns VAT-included: 2200 × 90 %.
                    FlexGrid head = s.Find<FlexGrid>("_flexTab1_H");
                    // Type changes the header cell to the VAT-included price kind and reports
                    // whether the change was taken.
                    Assert.True(Type(head, head.Row, "UMVAT_FG", "부가세포함"));
                    // 1980 is 2200 × 90 %, and ISU_UM 1800 is 1980 without its 10 % VAT.
                    Assert.Equal(new object[] { 2200m, 1980m, 1800m }, Values(lines.GetDataRow(2), "CUST_UM1", "VAT_UM", "ISU_UM"));
                }
            });
        }

        // ---- helpers ----

        /// <summary>Makes nb the only shipment of customer tr: saved, of today, tab 1, prices without 10 % VAT; lines at L1.</summary>
        static void Shipment(string nb, string tr, params (string item, decimal qty, decimal um)[] lines)
        {
            // Lines are deleted before headers because the join needs the headers to find them.
            Session.Sql("DELETE d FROM ISU_D d JOIN ISU_H h ON h.CO_CD = d.CO_CD AND h.ISU_NB = d.ISU_NB WHERE h.TR_CD = ?", tr);
            Session.Sql("DELETE FROM ISU_H WHERE TR_CD = ?", tr);
            // INSERT IGNORE keeps a customer row that already exists.
            Session.Sql("INSERT IGNORE INTO MA_TRADE (TR_CD, TR_NM) VALUES (?, ?)", tr, tr + " 고객");
            // All headers share warehouse CFW, KRW at rate 1, and VAT_FG, MAP_FG, PROC_FG and
            // UMVAT_FG of 0; tests that need other values update them afterwards.
            Session.Sql("INSERT INTO ISU_H (CO_CD, ISU_NB, TR_CD, ISU_DT, WH_CD, SO_FG, EXCH_CD, EXCH_RT, EMP_CD, DEPT_CD, DIV_CD, VAT_FG, MAP_FG, PROC_FG, UMVAT_FG)"
                + " VALUES ('1000', ?, ?, ?, 'CFW', '0', 'KRW', 1, '20240001', '1100', '1000', '0', '0', '0', '0')", nb, tr, Today);
            // Line numbers start at 1 and follow the order of the lines argument.
            int sq = 0;
            foreach (var l in lines)
            {
                Session.Sql("INSERT IGNORE INTO MA_ITEM (ITEM_CD, ITEM_NM, UNIT_DC, UNITMANG_DC) VALUES (?, ?, 'EA', 'EA')", l.item, l.item + " 품목");
                // Amounts follow a 10 % VAT: for 3 × 1000, ISUG_AM 3000, ISUV_AM 300, ISUH_AM
                // 3300, and VAT_UM 1100.
                Session.Sql("INSERT INTO ISU_D (CO_CD, ISU_NB, ISU_SQ, ITEM_CD, SO_QT, ISU_QT, ISU_UM, VAT_UM, ISUG_AM, ISUV_AM, ISUH_AM, EXCH_CD, EXCH_RT, LC_CD, USE_YN, EXPIRE_YN)"
                    + " VALUES ('1000', ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, 'KRW', 1, 'L1', '1', '1')",
                    nb, ++sq, l.item, l.qty, l.qty, l.um, l.um * 1.1m, l.qty * l.um, l.qty * l.um / 10, l.qty * l.um * 1.1m);
            }
        }

        /// <summary>Runs test with the key-lock number, customer code and individual cost method set, then sets them back
        /// and empties the ini keys the customer dialogs keep.</summary>
        static void WithSettings(Action test, string keyLock = "", string custCode = "", string icm = "0")
        {
            // The finally block clears the ini keys even when the test fails, so later tests start
            // from empty dialog values.
            try
            {
                // Each setting is restored when its using block ends, in reverse order, after test
                // returns or throws.
                using (Setting("KEYLOCK_NO", keyLock))
                using (Setting("CUST_CODE", custCode))
                using (Setting("ICM_FG", icm, "L"))
                    test();
            }
            finally
            {
                // These are every key that the dialogs in these tests save and read back.
                foreach (string key in new[] { "BULK_ISU_OPTION_0", "BULK_ISU_OPTION_1", "BULK_ISU_OPTION_2", "oMGMT_CD_OLD", "oMGMT_CD_NEW", "N5825_MGMT_CD", "N5825_MGMT_NM", "N5825_MGMT_NMK" })
                    Ini.Write(key, "");
            }
        }

        /// <summary>Opens the page on tab and searches the shipments of customer tr in the test warehouse.</summary>
        static Session Open(string tr, int tab = 0)
        {
            // Without a tab argument the page stays on tab 0, whose grids are _flexTab1_H and
            // _flexTab1_D.
            var s = new Session();
            s.Find<TabControl>("_tabMain").SelectedIndex = tab;
            s.Find<L_Text_Button_Text>("oWH_CD").AControlText = "CFW";
            s.Find<L_Text_Button_Text>("oTR_CD").AControlText = tr;
            // The search runs through the shell's toolbar button, the same route a user's 조회
            // takes.
            s.Shell.SelectButton.PerformClick();
            return s;
        }

        /// <summary>The page's ini file of the login (the shell has logged in by the time a test reads it).</summary>
        static Selneza.BCL.Util.ICube.NeoICubeIniReader Ini => new Selneza.BCL.Util.ICube.NeoICubeIniReader("", "BBD0210");

        /// <summary>The lines of customer tr's shipments other than nb, by shipment and line.</summary>
        static DataTable Lines(string tr, string nb)
        {
            // An empty nb excludes no shipment, so the call returns every line of the customer.
            return Query("SELECT d.* FROM ISU_D d JOIN ISU_H h ON h.CO_CD = d.CO_CD AND h.ISU_NB = d.ISU_NB WHERE h.TR_CD = ? AND h.ISU_NB <> ? ORDER BY d.ISU_NB, d.ISU_SQ", tr, nb);
        }

        /// <summary>
        /// Values in the column order given, so they compare with one object array in a single
        /// assertion.
        /// </summary>
        static object[] Values(DataRow row, params string[] cols) { return cols.Select(c => row[c]).ToArray(); }

        /// <summary>In the 출고(소급)적용 dialog: customer tr as condition, 조회; the list.</summary>
        static FlexGrid Search(Form d, string tr)
        {
            // The dialog's own customer filter and search button, separate from the page's filter.
            Get<L_Text_Button_Text>(d, "oTR_CD").AControlText = tr;
            Get<Button>(d, "_btnRetireve").PerformClick();
            FlexGrid list = Get<FlexGrid>(d, "_flex");
            // Exactly one data row beyond the fixed header rows, since Shipment leaves each
            // customer a single shipment.
            Assert.Equal(1, list.Rows.Count - list.Rows.Fixed);
            return list;
        }

        /// <summary>
        /// Parameters bind to the ? markers in order.
        /// </summary>
        static DataTable Query(string sql, params object[] args) { return Melralia.SELNEZA.ICube.Service.ICubeService.Select(sql, args); }

        static Selneza.Asp.Windows.Base.TitleBar.ButtonVS ButtonVS(Session s, string name)
        {
            // Single throws unless exactly one visible button has this name, so a button missing
            // under the current settings fails the test here.
            return s.Page.CustomButtonItems.Single(b => b.Name == name && b.Visible);
        }

        /// <summary>
        /// Searches the controls under root, including those of a dialog form.
        /// </summary>
        static T Get<T>(Control root, string name) where T : Control { return Session.Find<T>(root, name); }

        /// <summary>Right-click on a cell, then a click on the menu entry named (or captioned) item.</summary>
        static void Menu(FlexGrid grid, int row, string item)
        {
            // The menu is closed before the click so the entry's action runs without the open menu
            // in the way.
            ContextMenuStrip menu = RightClick(grid, row);
            ToolStripMenuItem entry = Item(menu, item);
            menu.Close();
            // A disabled entry fails with its name rather than doing nothing silently.
            Assert.True(entry.Enabled, item + " is disabled.");
            entry.PerformClick();
        }

        static ToolStripMenuItem Item(ContextMenuStrip menu, string item)
        {
            // Declared first, then assigned, so the lambda can call itself for nested drop-downs.
            Func<ToolStripItemCollection, IEnumerable<ToolStripMenuItem>> all = null;
            all = items => items.OfType<ToolStripMenuItem>().SelectMany(i => new[] { i }.Concat(all(i.DropDownItems)));
            // Matches an entry at any depth by Name or caption; First throws when none matches.
            return all(menu.Items).First(i => i.Name == item || i.Text == item);
        }

        /// <summary>In a BPM help list: the search text, 조회, 확인.</summary>
        static void SearchAndOk(BPM_ListDialog d, string text)
        {
            // The help list is searched before OK, so OK takes the row the search returns.
            d.SearchBox.Text = text;
            d.SearchButton.PerformClick();
            d.OkButton.PerformClick();
        }

        /// <summary>Types text into a cell and commits it.</summary>
        static void Edit(C1FlexGrid grid, int row, string col, string text)
        {
            // StartEditing returns false when the cell cannot be edited, which fails the test
            // instead of typing nowhere.
            Assert.True(grid.StartEditing(row, grid.Cols.IndexOf(col)));
            grid.Editor.Text = text;
            // FinishEditing commits the typed text to the cell and returns whether the commit
            // succeeded.
            Assert.True(grid.FinishEditing());
        }
    }
}
