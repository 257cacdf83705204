// Search, new shipment and delete, and the rules they rest on, worked through the shell's
// toolbar, the grids' editing API and the line panel as a user does.
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Xunit;
using static Tests.Work;

namespace Tests
{
    /// <summary>
    /// Each test seeds masters and shipments with codes of its own (WJ2, TJ2 and so on), so tests
    /// share one database without touching each other's rows.
    /// </summary>
    public class ShipmentTests
    {
        // A new shipment in the blank header row: date, customer, 일반판매 / 일괄 / 과세 and the price kind, a remark, Enter.
        static int EnterHeader(Session s, string date, string tr, string umvat)
        {
            FlexGrid h = H(s);
            // The last row is the blank row kept for a new shipment, and typing into it starts the
            // entry.
            int r = h.Rows.Count - 1;
            Assert.True(Type(h, r, "ISU_DT", date));
            Assert.True(Type(h, r, "ATTR_NM", tr));
            Assert.True(Type(h, r, "SO_FG", "일반판매"));
            Assert.True(Type(h, r, "PROC_FG", "일괄"));
            Assert.True(Type(h, r, "VAT_FG", "과세"));
            // umvat is the price kind, 부가세별도 or 부가세포함, which decides how the line amounts are
            // split, as LineAmounts shows.
            Assert.True(Type(h, r, "UMVAT_FG", umvat));
            // Returns r, which after Enter is no longer the last row because a new blank row
            // follows it.
            ToLines(h, r);
            return r;
        }

        // A remark in the header's last column and Enter: a new blank header row, and the first line to enter.
        static void ToLines(FlexGrid h, int r)
        {
            Assert.True(Type(h, r, "REMARK_DC", "테스트"));
            Press(h, Keys.Enter);
        }

        [Fact]
        public void Search_AsksForConditionsThenListsShipmentsAndTheCurrentOnesLines()
        {
            Masters("WJ2", "TJ2", "IJ2");
            // SJ2-2 of March lies outside the February period and must not be listed.
            Shipment("SJ2-1", "20200210", "WJ2", "TJ2", "IJ2", 2);
            Shipment("SJ2-2", "20200301", "WJ2", "TJ2", "IJ2", 1);
            // The blank warehouse makes the opening search refuse with the warehouse message.
            using (var s = Search("", "20200201", "20200229"))
            {
                Assert.Equal(new[] { "출고창고는 필수입력입니다." }, s.Messages);
                // With the date cleared and the warehouse still blank, the date message comes
                // instead, so the conditions before the warehouse are checked first.
                s.Find<L_Date_DateJp>("oISU_DT").AControlText = "";
                s.Shell.SelectButton.PerformClick();
                Assert.Equal("사업장/부서/사원/출고기간은 필수입력입니다.", s.Messages.Last());
                s.Find<L_Date_DateJp>("oISU_DT").AControlText = "20200201";
                s.Find<L_Text_Button_Text>("oWH_CD").AControlText = "WJ2";
                s.Shell.SelectButton.PerformClick();
                // A successful search adds no message, so the count stays at the two refusals.
                Assert.Equal(2, s.Messages.Count);

                FlexGrid h = H(s), d = D(s);
                // RowCount counts SJ2-1 plus the trailing blank row, whose check state is None;
                // the line grid likewise holds SJ2-1's two lines plus a blank one.
                Assert.Equal(2, h.RowCount);
                // The first data row becomes current, and its lines fill the line grid.
                Assert.Equal(h.Rows.Fixed, h.Row);
                Assert.Equal("SJ2-1", h[h.Rows.Fixed, "ISU_NB"]);
                Assert.Equal("대한상사", h[h.Rows.Fixed, "ATTR_NM"]);
                Assert.Equal(CHECK_STATE.None, h.GetCheckState(h.Rows.Count - 1));
                Assert.Equal(3, d.RowCount);
                Assert.Equal("볼트", d[d.Rows.Fixed + 1, "ITEM_NM"]);
                Assert.Equal("출고장", d[d.Rows.Fixed + 1, "LC_NM"]);
                // Cells are compared with decimal literals, so these columns hold decimal values
                // rather than strings.
                Assert.Equal(1000m, d[d.Rows.Fixed + 1, "DSP_UM"]);
                Assert.Equal(2200m, d[d.Rows.Fixed + 1, "ISUH_AM"]);
                Assert.Equal(CHECK_STATE.None, d.GetCheckState(d.Rows.Count - 1));
                Assert.Equal("출고장", s.Find<L_Text_Button_Text>("oLC_CD_Tab1").CControlText);
            }
            // Under key lock DZS30910 the last nine digits of a line's item code give thickness, width and length.
            Masters("WJ2", "TJ2", "PLT012000800");
            Shipment("SJ2-3", "20200401", "WJ2", "TJ2", "PLT012000800", 1);
            // The setting applies inside the using; the nine digits 012000800 split as one, four
            // and four digits, 0, 1200 and 0800, giving 0, 1200 and 800.
            using (Session.Setting("KEYLOCK_NO", "DZS30910"))
            using (var s = Search("WJ2", "20200401", "20200401"))
                Assert.Equal(new object[] { 0m, 1200m, 800m }, new[] { "DM_THICK", "DM_WIDTH", "DM_LENGTH" }.Select(c => D(s)[D(s).Rows.Fixed, c]));
        }

        [Fact]
        public void NewShipment_EnteredAndSavedOnLeavingTheRow()
        {
            Masters("WJ3", "TJ3", "IJ3");
            using (var s = Search("WJ3", "20200101", "20200131"))
            {
                FlexGrid h = H(s), d = D(s);
                int r = EnterHeader(s, "20200103", "TJ3", "부가세별도");
                // Typing the customer into ATTR_NM fills TR_CD with its code and ATTR_NM with its
                // name.
                Assert.Equal("TJ3", h[r, "TR_CD"]);
                Assert.Equal("대한상사", h[r, "ATTR_NM"]);
                // r + 2 rows, because the new blank row was appended at r + 1.
                Assert.Equal(r + 2, h.Rows.Count);
                Assert.True(Type(d, d.Rows.Fixed, "ITEM_CD", "IJ3"));
                Assert.Equal("볼트", d[d.Rows.Fixed, "ITEM_NM"]);
                TypeCode(s.Find<L_Text_Button_Text>("oLC_CD_Tab1"), "L01");
                // Quantity 3 at price 1000 with tax kept apart gives 3000 supply, 300 tax and 3300
                // total.
                Assert.True(Type(d, d.Rows.Fixed, "SO_QT", "3"));
                Assert.Equal(3000m, d[d.Rows.Fixed, "ISUG_AM"]);
                Assert.Equal(300m, d[d.Rows.Fixed, "ISUV_AM"]);
                Assert.Equal(3300m, d[d.Rows.Fixed, "ISUH_AM"]);
                Assert.Equal("L01", d[d.Rows.Fixed, "LC_CD"]);
                Assert.Empty(s.Messages);

                // Moving to another header row saves the shipment without a message; its number is
                // IS followed by the shipment date.
                h.Select(r + 1, "ISU_DT");
                Assert.Empty(s.Messages);
                string nb = Convert.ToString(h[r, "ISU_NB"]);
                Assert.StartsWith("IS20200103", nb);
                Assert.Equal("TJ3", Db("SELECT TR_CD FROM ISU_H WHERE ISU_NB = ?", nb)[0]);
                // Returning to r reloads its lines from storage, now numbered from 1.
                h.Select(r, "ISU_DT");
                Assert.Equal(1, Convert.ToInt32(d[d.Rows.Fixed, "ISU_SQ"]));
                DataRow line = Db("SELECT * FROM ISU_D WHERE ISU_NB = ?", nb);
                Assert.Equal("IJ3", line["ITEM_CD"]);
                Assert.Equal("L01", line["LC_CD"]);
                Assert.Equal(3300m, line["ISUH_AM"]);
            }
        }

        [Fact]
        public void LeavingAnIncompleteShipment_IsRefusedWithTheFirstMissingField()
        {
            Masters("WS3", "TS3", "IS3");
            Session.Sql("REPLACE INTO MA_ITEM (ITEM_CD, ITEM_NM, LOT_FG) VALUES ('IS3L', '로트품', '1')");
            Shipment("SS3-1", "20200505", "WS3", "TS3", "IS3", 1);
            using (var s = Search("WS3", "20200501", "20200531"))
            {
                FlexGrid h = H(s), d = D(s);
                // Only the customer is typed into the blank row; each later try to leave the row
                // names the first field still missing, in the order date, 출고구분, 단가구분, location and
                // LOT number.
                int r = h.Rows.Count - 1;
                Assert.True(Type(h, r, "ATTR_NM", "TS3"));
                h.Select(h.Rows.Fixed, "ISU_DT");
                Assert.Equal(new[] { "출고일자는 필수입력입니다." }, s.Messages);
                // The refusal keeps the cursor on row r.
                Assert.Equal(r, h.Row);
                Assert.True(Type(h, r, "ISU_DT", "20200506"));
                h.Select(h.Rows.Fixed, "ISU_DT");
                Assert.Equal("출고구분은 필수입력입니다.", s.Messages.Last());
                Assert.True(Type(h, r, "SO_FG", "일반판매"));
                // PROC_FG and VAT_FG are typed together with SO_FG, so their own messages are
                // never reached here.
                Assert.True(Type(h, r, "PROC_FG", "일괄"));
                Assert.True(Type(h, r, "VAT_FG", "과세"));
                h.Select(h.Rows.Fixed, "ISU_DT");
                Assert.Equal("단가구분은 필수입력입니다.", s.Messages.Last());
                Assert.True(Type(h, r, "UMVAT_FG", "부가세별도"));
                ToLines(h, r);

                // IS3L has LOT_FG '1', so once a location is entered the line still needs a LOT
                // number.
                Assert.True(Type(d, d.Rows.Fixed, "ITEM_CD", "IS3L"));
                Assert.True(Type(d, d.Rows.Fixed, "SO_QT", "2"));
                h.Select(h.Rows.Fixed, "ISU_DT");
                Assert.Equal("장소코드는 필수입력입니다.", s.Messages.Last());
                TypeCode(s.Find<L_Text_Button_Text>("oLC_CD_Tab1"), "L01");
                h.Select(h.Rows.Fixed, "ISU_DT");
                Assert.Equal("품목 [IS3L] 항목은 LOT 품목이며,\n수량이 있습니다. LOT 번호를 입력해 주십시오.", s.Messages.Last());
                Assert.Equal(r, h.Row);
                // Five refusals in all, and nothing is written to ISU_H for that customer and
                // date.
                Assert.Equal(5, s.Messages.Count);
                Assert.Equal(0, Count("SELECT COUNT(*) FROM ISU_H WHERE TR_CD = 'TS3' AND ISU_DT = '20200506'"));
            }
        }

        [Fact]
        public void LineAmounts_FollowThePriceKindOfTheShipment()
        {
            Masters("WU3", "TU3", "IU3");
            using (var s = Search("WU3", "20200601", "20200630"))
            {
                FlexGrid h = H(s), d = D(s);
                int r = EnterHeader(s, "20200601", "TU3", "부가세별도");
                Assert.True(Type(d, d.Rows.Fixed, "ITEM_CD", "IU3"));
                Assert.Equal(1000m, d[d.Rows.Fixed, "DSP_UM"]);
                TypeCode(s.Find<L_Text_Button_Text>("oLC_CD_Tab1"), "L01");
                Assert.True(Type(d, d.Rows.Fixed, "SO_QT", "7"));
                // Tax kept apart: 7 × 1000 = 7000 supply, 10% of it is 700, total 7700.
                Assert.Equal(new[] { 7000m, 700m, 7700m }, Amounts(d));

                // Leaving r saves the first shipment before the second is entered in the new blank
                // row.
                h.Select(r + 1, "ISU_DT");
                EnterHeader(s, "20200602", "TU3", "부가세포함");
                Assert.True(Type(d, d.Rows.Fixed, "ITEM_CD", "IU3"));
                // With tax included, the default price shows as 1100.
                Assert.Equal(1100m, d[d.Rows.Fixed, "DSP_UM"]);
                Assert.True(Type(d, d.Rows.Fixed, "DSP_UM", "1000"));
                Assert.True(Type(d, d.Rows.Fixed, "SO_QT", "7"));
                // The typed price 1000 includes tax: 7 × 1000 = 7000 total, supply 7000 / 1.1 =
                // 6363.6 rounded to 6364, tax 636, and the net unit price 1000 / 1.1 = 909.09.
                Assert.Equal(new[] { 6364m, 636m, 7000m }, Amounts(d));
                Assert.Equal(909.09m, d[d.Rows.Fixed, "ISU_UM"]);
                Assert.Empty(s.Messages);
            }
        }

        static decimal[] Amounts(FlexGrid d)
        {
            // Reads supply, tax and total of the first line as decimals, in that order.
            return new[] { "ISUG_AM", "ISUV_AM", "ISUH_AM" }.Select(c => Convert.ToDecimal(d[d.Rows.Fixed, c])).ToArray();
        }

        [Fact]
        public void Delete_CheckedLineAndShipmentAfterTheQuestion()
        {
            Masters("WJ5", "TJ5", "IJ5");
            Shipment("SJ5-1", "20200410", "WJ5", "TJ5", "IJ5", 2);
            Shipment("SJ5-2", "20200411", "WJ5", "TJ5", "IJ5", 1);
            using (var s = Search("WJ5", "20200401", "20200430"))
            {
                FlexGrid h = H(s), d = D(s);
                // The second header row is SJ5-2, the later date; checking it marks the whole
                // shipment for deletion.
                Check(h, h.Rows.Fixed + 1);
                // SJ5-1 is made current so that its second line can be checked as well.
                h.Select(h.Rows.Fixed, "ISU_DT");
                Check(d, d.Rows.Fixed + 1);
                s.Shell.DeleteButton.PerformClick();
                // s.Answer is not set here, and the deletion goes through after this single
                // question.
                Assert.Equal(new[] { "선택된 항목을 삭제하시겠습니까?\n\n헤더를 삭제할 경우 하단의 품목리스트도 삭제됩니다." }, s.Messages);
                // Left are SJ5-1 with the blank header row, and SJ5-1's remaining line with the
                // blank line row.
                Assert.Equal(2, h.RowCount);
                Assert.Equal(2, d.RowCount);
                Assert.Equal(1, Count("SELECT COUNT(*) FROM ISU_D WHERE ISU_NB = 'SJ5-1'"));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM ISU_H WHERE ISU_NB = 'SJ5-2'"));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM ISU_D WHERE ISU_NB = 'SJ5-2'"));
            }
        }

        [Fact]
        public void Delete_RefusedWithoutRowsOrChecksAndWhenAnsweredNo()
        {
            Masters("WR5", "TR5", "IR5");
            Shipment("SR5-1", "20200415", "WR5", "TR5", "IR5", 1);
            using (var s = new Session())
            {
                // Before any search the grid has no rows, giving the no-data refusal.
                s.Shell.DeleteButton.PerformClick();
                Assert.Equal("삭제할 데이터가 없습니다.", s.Messages.Last());
            }
            using (var s = Search("WR5", "20200401", "20200430"))
            {
                // After the search nothing is checked yet, giving the select refusal.
                s.Shell.DeleteButton.PerformClick();
                Assert.Equal("삭제할 데이터를 선택하십시오.", s.Messages.Last());
                FlexGrid d = D(s);
                Check(d, d.Rows.Fixed);
                // Answering No leaves the checked line in place; with only a line checked, the
                // question names lines rather than headers.
                s.Answer = (text, buttons) => DialogResult.No;
                s.Shell.DeleteButton.PerformClick();
                Assert.Equal("선택된 품목 항목을 삭제하시겠습니까?", s.Messages.Last());
                Assert.Equal(2, d.RowCount);
                Assert.Equal(1, Count("SELECT COUNT(*) FROM ISU_D WHERE ISU_NB = 'SR5-1'"));
            }
        }

        [Fact]
        public void StockCheck_ShowsTheLinesStockAtItsLocation()
        {
            Masters("WJ7", "TJ7", "IJ7");
            // Clearing the item's movements first keeps reruns from adding to the stock of the
            // three inserted rows (10, −3, −1).
            Session.Sql("DELETE FROM BPM_INV_IO WHERE ITEM_CD = 'IJ7'");
            Session.Sql("INSERT INTO BPM_INV_IO (DIV_CD, WH_CD, LC_CD, ITEM_CD, IO_DT, IO_QT) VALUES ('1000', 'WJ7', 'L01', 'IJ7', '20200401', 10), ('1000', 'WJ7', 'L01', 'IJ7', '20200405', -3), ('1000', 'WJ7', 'L01', 'IJ7', '20200420', -1)");
            Shipment("SJ7-1", "20200410", "WJ7", "TJ7", "IJ7", 1);
            using (var s = Search("WJ7", "20200401", "20200430"))
            {
                s.Find<Button>("_btnJaego").PerformClick();
                Assert.Empty(s.Messages);
                Assert.Equal(6m, decimal.Parse(s.Find<L_CurrencyText>("oJaego_1").AControlText));
                FlexGrid h = H(s), d = D(s);
                Assert.True(Type(d, d.Rows.Fixed, "SO_QT", "4"));
                // Visiting the blank row and coming back saves quantity 4 before the second check,
                // which then shows 3 less.
                h.Select(h.Rows.Count - 1, "ISU_DT");
                h.Select(h.Rows.Fixed, "ISU_DT");
                s.Find<Button>("_btnJaego").PerformClick();
                Assert.Equal(3m, decimal.Parse(s.Find<L_CurrencyText>("oJaego_1").AControlText));
            }
        }

        [Fact]
        public void StockCheck_RefusedWithoutLocationOrLotNumber()
        {
            Masters("WJ7B", "TJ7B", "IJ7B");
            Shipment("SJ7B-1", "20200410", "WJ7B", "TJ7B", "IJ7B", 1);
            // A blank location on the line brings the location refusal and nothing else.
            Session.Sql("UPDATE ISU_D SET LC_CD = '' WHERE ISU_NB = 'SJ7B-1'");
            using (var s = Search("WJ7B", "20200401", "20200430"))
            {
                s.Find<Button>("_btnJaego").PerformClick();
                Assert.Equal("장소코드를 입력하고 재고확인을 해 주십시오.", s.Messages.Single());
            }
            Session.Sql("UPDATE ISU_D SET LC_CD = 'L01' WHERE ISU_NB = 'SJ7B-1'");
            // With the location restored, LOT_FG '1' turns the refusal into the LOT message.
            Session.Sql("UPDATE MA_ITEM SET LOT_FG = '1' WHERE ITEM_CD = 'IJ7B'");
            using (var s = Search("WJ7B", "20200401", "20200430"))
            {
                s.Find<Button>("_btnJaego").PerformClick();
                Assert.StartsWith("LOT 품목입니다.", s.Messages.Single());
            }
        }

        [Fact]
        public void LotHelp_PicksALotAndSplitsTheShortfallIntoANewLine()
        {
            Masters("WJ8", "TJ8", "IJ8");
            Session.Sql("UPDATE MA_ITEM SET LOT_FG = '1' WHERE ITEM_CD = 'IJ8'");
            Shipment("SJ8-1", "20200510", "WJ8", "TJ8", "IJ8", 1);
            // The line asks for 10, while LOT-A holds only 6.
            Session.Sql("UPDATE ISU_D SET SO_QT = 10, ISU_QT = 10 WHERE ISU_NB = 'SJ8-1'");
            Session.Sql("DELETE FROM BPM_INV_IO WHERE ITEM_CD = 'IJ8'");
            Session.Sql("INSERT INTO BPM_INV_IO (DIV_CD, WH_CD, LC_CD, ITEM_CD, LOT_NB, IO_DT, IO_QT) VALUES ('1000', 'WJ8', 'L01', 'IJ8', 'LOT-A', '20200501', 6)");
            using (var s = Search("WJ8", "20200501", "20200531"))
            {
                FlexGrid d = D(s);
                // Picking LOT-A in the help dialog fills the line and warns that the lot holds
                // less than the quantity asked.
                Session.Dialog<CustomHelpDialog>(() => s.Find<L_Text_Button>("oLOT_NB_Tab1").BControl.PerformClick(), h => Session.Pick(h, "LOT-A"));
                Assert.StartsWith("입력한 수량보다 LOT재고가 더 적습니다.", s.Messages.Single());
                Assert.Equal("LOT-A", d[d.Rows.Fixed, "LOT_NB"]);
                // The line keeps 6 with LOT-A, and the shortfall 10 − 6 = 4 moves to a new line
                // below it.
                Assert.Equal(6m, d[d.Rows.Fixed, "ISU_QT"]);
                Assert.Equal(4m, d[d.Rows.Fixed + 1, "ISU_QT"]);
                Assert.Equal("LOT-A", Db("SELECT LOT_NB FROM ISU_D WHERE ISU_NB = 'SJ8-1' AND ISU_SQ = 1")[0]);
            }
        }

        // Clicks the check box of a row.
        static void Check(FlexGrid g, int row)
        {
            // Selecting the check cell and then starting an edit toggles the box, so a row that is
            // already checked would be unchecked.
            g.Select(row, "S");
            g.StartEditing();
            Assert.True(g.GetCellCheck(row, "S"));
        }
    }
}
