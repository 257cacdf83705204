// Changing a saved shipment and the customer branches' look-ups, worked through the shell's toolbar,
// the grids' editing API and the line panel as a user does.
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Xunit;
using static Tests.Work;
using static Tests.Session;

namespace Tests
{
    /// <summary>
    /// Every test edits through the same paths a user takes (Type on grid cells, leaving a row with
    /// Select, toolbar search), so saves and refusals happen on row changes and show up in
    /// s.Messages and the database.
    /// </summary>
    public class ChangeTests
    {
        /// <summary>
        /// Edits a saved two-line shipment and checks that the amounts shown while editing are the
        /// same ones written to ISU_D once h moves off the row.
        /// </summary>
        [Fact]
        public void ChangedShipment_IsRecalculatedAndUpdatedOnLeavingTheRow()
        {
            Masters("WC4", "TC4", "IC4");
            // The lines of SC4-1 start at a unit price of 1000, with 1 and 2 units, as the saved
            // rows checked at the end show.
            Shipment("SC4-1", "20210310", "WC4", "TC4", "IC4", 2);
            using (var s = Search("WC4", "20210301", "20210331"))
            {
                FlexGrid h = H(s), d = D(s);
                Assert.Equal(3, d.RowCount);
                Assert.True(Type(h, h.Rows.Fixed, "REMARK_DC", "수정"));
                // Raising SO_QT on the first line to 5 at 1000 gives 5 × 1000 = 5000 supply, 10 %
                // of that = 500 VAT and 5500 in total.
                Assert.True(Type(d, d.Rows.Fixed, "SO_QT", "5"));
                Assert.Equal(new[] { 5000m, 500m, 5500m }, Amounts(d, d.Rows.Fixed));
                // A new DSP_UM of 1200 on the second line, with its quantity of 2, gives 2400, 240
                // and 2640; the saved VAT_UM becomes 1200 × 1.1 = 1320.
                Assert.True(Type(d, d.Rows.Fixed + 1, "DSP_UM", "1200"));
                Assert.Equal(new[] { 2400m, 240m, 2640m }, Amounts(d, d.Rows.Fixed + 1));
                // Leaving for the last row of h is what saves the header remark and both lines;
                // this must raise no message.
                h.Select(h.Rows.Count - 1, "ISU_DT");
                Assert.Empty(s.Messages);
                Assert.Equal("수정", Db("SELECT REMARK_DC FROM ISU_H WHERE ISU_NB = 'SC4-1'")[0]);
                var lines = Melralia.SELNEZA.ICube.Service.ICubeService.Select("SELECT SO_QT, ISU_QT, ISU_UM, VAT_UM, ISUG_AM, ISUV_AM, ISUH_AM FROM ISU_D WHERE ISU_NB = 'SC4-1' ORDER BY ISU_SQ");
                // ISU_QT follows SO_QT, so both columns read 5 on the first line after the change.
                Assert.Equal(new[] { 5m, 5m, 1000m, 1100m, 5000m, 500m, 5500m }, lines.Rows[0].ItemArray.Cast<decimal>());
                Assert.Equal(new[] { 2m, 2m, 1200m, 1320m, 2400m, 240m, 2640m }, lines.Rows[1].ItemArray.Cast<decimal>());
            }
        }

        /// <summary>
        /// Each required header field must hold a value before h may leave the row, and a
        /// second-tab shipment is refused on a plain edit with a pointer to the apply step.
        /// </summary>
        [Fact]
        public void ChangedHeader_IsRefusedWhileARequiredFieldIsEmpty()
        {
            Masters("WH4", "TH4", "IH4");
            Shipment("SH4-1", "20210710", "WH4", "TH4", "IH4", 1);
            Shipment("SH4-2", "20210711", "WH4", "TH4", "IH4", 1);
            // MAP_FG '1' makes SH4-2 show in _flexTab2_H rather than in the first tab's list, as
            // the second search below shows.
            Session.Sql("UPDATE ISU_H SET MAP_FG = '1', SO_FG = NULL WHERE ISU_NB = 'SH4-2'");
            using (var s = Search("WH4", "20210701", "20210731"))
            {
                FlexGrid h = H(s);
                // r is the row under edit for the whole loop; r + 1 only serves as somewhere to
                // leave to.
                int r = h.Rows.Fixed;
                // Each required field emptied: the row is not left; then it is given back (customer code / list entry).
                foreach (string[] c in new[] { new[] { "ATTR_NM", "TH4", "고객코드는 필수입력입니다." }, new[] { "PROC_FG", "일괄", "마감구분은 필수입력입니다." },
                                               new[] { "VAT_FG", "과세", "과세구분은 필수입력입니다.." } })
                {
                    Assert.True(Type(h, r, c[0], ""));
                    h.Select(r + 1, "ISU_DT");
                    // The last message is the refusal raised by this leave, compared with the
                    // expected text character for character.
                    Assert.Equal(c[2], s.Messages.Last());
                    // The refusal keeps h.Row on r, so the next Type in the loop still lands on
                    // the same row.
                    Assert.Equal(r, h.Row);
                    Assert.True(Type(h, r, c[0], c[1]));
                }
                // With all three values typed back, the leave now goes through.
                h.Select(r + 1, "ISU_DT");
                Assert.Equal(4, s.Messages.Count);   // and emptying VAT_FG asked whether to recalculate the lines
                Assert.Equal(r + 1, h.Row);
                // The tab must be switched before the toolbar search so that the search fills the
                // second tab's grids.
                s.Find<TabControl>("_tabMain").SelectedIndex = 1;
                s.Shell.SelectButton.PerformClick();
                h = s.Find<FlexGrid>("_flexTab2_H");
                Assert.Equal("SH4-2", h[h.Rows.Fixed, "ISU_NB"]);
                Assert.True(Type(h, h.Rows.Fixed, "REMARK_DC", "변경"));
                // On the second tab an edited header is not saved on leaving; the only result is
                // this message about applying first.
                h.Select(h.Rows.Fixed + 1, "ISU_DT");
                Assert.Equal("적용을 받아 저장하십시오.", s.Messages.Last());
            }
        }

        [Fact]
        public void ChangedLotQuantity_IsRefusedBeyondTheLotStock()
        {
            Masters("WL4", "TL4", "IL4");
            // LOT_FG '1' on IL4 and lot LT1 on its line make the quantity check run against that
            // lot's stock.
            Session.Sql("UPDATE MA_ITEM SET LOT_FG = '1' WHERE ITEM_CD = 'IL4'");
            Shipment("SL4-1", "20210610", "WL4", "TL4", "IL4", 1);
            Session.Sql("UPDATE ISU_D SET LOT_NB = 'LT1' WHERE ISU_NB = 'SL4-1'");
            // Earlier movements of IL4 are removed so that only the three rows below count.
            Session.Sql("DELETE FROM BPM_INV_IO WHERE ITEM_CD = 'IL4'");
            // The movements are +5, −2 and +9; the message reports 3.00, which is 5 − 2, so the +9
            // dated 20220101, after the 20210610 shipment, is not counted.
            Session.Sql("INSERT INTO BPM_INV_IO (DIV_CD, WH_CD, LC_CD, ITEM_CD, LOT_NB, IO_DT, IO_QT) VALUES" +
                " ('1000', 'WL4', 'L01', 'IL4', 'LT1', '20210101', 5), ('1000', 'WL4', 'L01', 'IL4', 'LT1', '20210301', -2), ('1000', 'WL4', 'L01', 'IL4', 'LT1', '20220101', 9)");
            using (var s = Search("WL4", "20210601", "20210630"))
            {
                FlexGrid h = H(s), d = D(s);
                // The quantity is typed into the line panel's currency box, and it reaches d's
                // ISU_QT through that box.
                var qt = s.Find<L_CurrencyText>("oISU_QT_Tab1");
                TypeCode(qt, "4");
                Assert.Equal(new[] { "LOT 재고 수량이 부족합니다. 확인하시고 다시 변경해주세요.\n품번 :IL4 \n창고 : 출고장\n현재고수량 : 3.00" }, s.Messages);
                // A refused quantity leaves both the grid cell and the box at the old value of 1.
                Assert.Equal(1m, d[d.Rows.Fixed, "ISU_QT"]);
                Assert.Equal("1", qt.AControlText);
                // 3 is exactly the lot stock, so it is accepted without a message.
                TypeCode(qt, "3");
                Assert.Equal(3m, d[d.Rows.Fixed, "ISU_QT"]);
                h.Select(h.Rows.Count - 1, "ISU_DT");
                // The refusal from typing 4 is still the only message; the save on leaving adds
                // none.
                Assert.Single(s.Messages);
                Assert.Equal(3m, Db("SELECT ISU_QT FROM ISU_D WHERE ISU_NB = 'SL4-1'")[0]);
            }
        }

        /// <summary>
        /// A save that takes the customer over the credit limit is asked about under this site, and
        /// it is refused outright while the S4 setting is 2.
        /// </summary>
        [Fact]
        public void ShipmentOverTheCreditLimit_IsAskedOrRefused()
        {
            Masters("WY4", "TY4", "IY4");
            Shipment("SY4-1", "20210810", "WY4", "TY4", "IY4", 2);
            // TY4 has a limit of 10000 from 20210101, with 2000 already in bonds.
            Session.Sql("REPLACE INTO BPM_TR_CREDIT (DIV_CD, TR_CD, BASE_DT, CREDIT_AM, BOND_AM) VALUES ('1000', 'TY4', '20210101', 10000, 2000)");
            using (Setting("CUST_CODE", "N5294"))
            using (var s = Search("WY4", "20210801", "20210831"))
            {
                FlexGrid h = H(s), d = D(s);
                Assert.True(Type(d, d.Rows.Fixed + 1, "SO_QT", "5"));
                // s.Answer supplies the reply to the question box; Cancel keeps h on its row and
                // leaves ISU_D unchanged.
                s.Answer = (text, buttons) => DialogResult.Cancel;
                h.Select(h.Rows.Fixed + 1, "ISU_DT");
                // remaining 10000 - 2000 - 3300 (this shipment as saved) = 4700; 1100 + 5500 = 6600 is 1900 over (shown as remaining - total).
                string asked = s.Messages.Single();
                Assert.StartsWith("여신한도가 초과된 상태입니다.\n그래도 저장하시겠습니까?\n\n잔여한도 :", asked);
                // Splitting on newlines gives the two question lines, a blank line and then the
                // amount lines; Skip(3) drops the first three, and each amount is the text after
                // the colon.
                Assert.Equal(new[] { "4,700원", "3,300원", "6,600원", "-1,900원" }, asked.Split('\n').Skip(3).Select(l => l.Split(':')[1].Trim()));
                Assert.Equal(h.Rows.Fixed, h.Row);
                Assert.Equal(2m, Db("SELECT SO_QT FROM ISU_D WHERE ISU_NB = 'SY4-1' AND ISU_SQ = 2")[0]);
                // While this setting is in force the same leave is refused with no question, and h
                // again stays on its row.
                using (Setting("S4", "2", "SL"))
                {
                    h.Select(h.Rows.Fixed + 1, "ISU_DT");
                    Assert.StartsWith("여신한도가 초과된 상태입니다.\n주문 데이터를 저장할 수 없습니다.", s.Messages.Last());
                    Assert.Equal(h.Rows.Fixed, h.Row);
                }
                s.Answer = (text, buttons) => DialogResult.Yes;
                h.Select(h.Rows.Fixed + 1, "ISU_DT");
                // Three messages in all: the cancelled question, the refusal, and the question
                // answered Yes.
                Assert.Equal(3, s.Messages.Count);
                // A shipment saved over its limit is stored with YUSIN_FG '1'.
                Assert.Equal("1", Db("SELECT YUSIN_FG FROM ISU_H WHERE ISU_NB = 'SY4-1'")[0]);
                Assert.Equal(5m, Db("SELECT SO_QT FROM ISU_D WHERE ISU_NB = 'SY4-1' AND ISU_SQ = 2")[0]);
            }
        }

        [Fact]
        public void EnteredItem_IsPricedByTheCustomersBranch()
        {
            Masters("WP4", "TP4", "IP4");
            Shipment("SP4-1", "20210105", "WP4", "TP4", "IP4", 1);
            // 1234 on the saved January line is the last shipped price that the empty site's
            // last-price basis picks up.
            Session.Sql("UPDATE ISU_D SET ISU_UM = 1234, VAT_UM = 1357 WHERE ISU_NB = 'SP4-1'");
            Session.Sql("UPDATE MA_ITEM SET LNSP_UM = 2000 WHERE ITEM_CD = 'IP4'");
            Session.Sql("UPDATE MA_TRADE SET CUST_CLS_RT = 5, TRGRP_CD = 'G4' WHERE TR_CD = 'TP4'");
            // Every price source row starts on or before 20210101, so all of them apply on the
            // entry date 20210210.
            Session.Sql("REPLACE INTO CUST_ITEM_UM (TR_CD, ITEM_CD, UM_DT, COUNT_RT, SALE_UM, SALEVAT_UM) VALUES ('TP4', 'IP4', '20210101', 10, 950, 1045)");
            Session.Sql("REPLACE INTO TRADE_DIV_RT (TR_CD, DIV_CD, START_DT, CUST_FG, COUNT_RT1) VALUES ('TP4', '1000', '20210101', '1', 5)");
            Session.Sql("REPLACE INTO TR_COUNT_RT (DIV_CD, TR_CD, SALE_YN, START_DT, END_DT, COUNT_RT) VALUES ('1000', 'TP4', '1', '20210101', '20211231', 15)");
            Session.Sql("REPLACE INTO BPM_TRGRP_PRICE (TRGRP_CD, ITEM_CD, START_DT, SALE_UM) VALUES ('G4', 'IP4', '20210101', 1200)");
            // Site: the column its look-up sets and the value. Package with the last-price basis takes the last shipped
            // price; 36309 takes 10 % off; N2271 the special price; 31804 5 % premium; 32088 15 % off the list price;
            // 에이스 the class price as stock-unit price; 0130 the group's price with VAT as normal price.
            foreach (string[] site in new[] { new[] { "", "ISU_UM", "1234" }, new[] { "36309", "ISU_UM", "900" }, new[] { "N2271", "ISU_UM", "950" },
                                              new[] { "31804", "ISU_UM", "1050" }, new[] { "32088", "ISU_UM", "1700" }, new[] { "N5857", "CUST_UM", "950" },
                                              new[] { "0130", "BISU_UM", "1320" } })
                using (Setting("CUST_CODE", site[0]))
                using (Setting("SALE_PR_FG", site[0] == "" ? "5" : "0", "L"))
                using (Setting("SALE_BF_QT", site[0] == "" ? "1" : "0", "L"))
                using (var s = Search("WP4", "20210201", "20210228"))
                {
                    FlexGrid d = D(s);
                    EnterHeader(s, "20210210", "TP4");
                    // Typing the item code on the new line is what runs the site's price look-up.
                    Assert.True(Type(d, d.Rows.Fixed, "ITEM_CD", "IP4"));
                    // For example, 0130's 1320 is the group price 1200 × 1.1, and 32088's 1700 is
                    // LNSP_UM 2000 less 15 %; the message names the site and the value found.
                    Assert.True(decimal.Parse(site[2]) == Convert.ToDecimal(d[d.Rows.Fixed, site[1]]), site[0] + " " + d[d.Rows.Fixed, site[1]]);
                }
            // 에이스: a typed stock-unit price gives the price of one management unit of UNITCHNG_NB stock units.
            Session.Sql("UPDATE MA_ITEM SET UNITCHNG_NB = 12 WHERE ITEM_CD = 'IP4'");
            using (Setting("CUST_CODE", "N5857"))
            using (var s = Search("WP4", "20210201", "20210228"))
            {
                FlexGrid d = D(s);
                EnterHeader(s, "20210210", "TP4");
                Assert.True(Type(d, d.Rows.Fixed, "ITEM_CD", "IP4"));
                // A stock-unit price of 100 with UNITCHNG_NB 12 gives a management-unit DSP_UM of
                // 100 × 12 = 1200.
                Assert.True(Type(d, d.Rows.Fixed, "CUST_UM", "100"));
                Assert.Equal(1200m, d[d.Rows.Fixed, "DSP_UM"]);
            }
            // Price type 01 sells at 1000 before VAT (1100 with it), and TP4 has a margin of 55 on
            // that type.
            Session.Sql("REPLACE INTO BPM_SALE_PRICE (ITEM_CD, UM_FG, START_DT, SALE_UM) VALUES ('IP4', '01', '20200101', 1000)");
            Session.Sql("REPLACE INTO TR_MARJIN (TR_CD, CUST_FG, UM_FG, MARJIN_UM) VALUES ('TP4', '0', '01', 55)");
            using (Setting("CUST_CODE", "N2907"))
            using (Setting("SALE_PR_FG", "4", "L"))
            using (Setting("SALE_UM_FG", "1", "L"))
            using (var s = Search("WP4", "20210201", "20210228"))
            {
                FlexGrid d = D(s);
                EnterHeader(s, "20210210", "TP4");
                Assert.True(Type(d, d.Rows.Fixed, "ITEM_CD", "IP4"));
                // UM_NM is refused while CUST_FG is empty; this refusal is the only message the
                // session collects.
                Assert.False(Type(d, d.Rows.Fixed, "UM_NM", "01"));
                Assert.Equal("사업구분을 입력하고 단가유형을 조회해 주십시오.", s.Messages.Last());
                Assert.True(Type(d, d.Rows.Fixed, "CUST_FG", "일반유"));
                Assert.True(Type(d, d.Rows.Fixed, "UM_NM", "01"));
                // miridex: price type 01 at 1100 with VAT plus the customer's margin 55 for 일반유; 면세유 has none.
                Assert.Equal(new object[] { "01", "정상단가", 1155m, 1050m }, new[] { "UM_FG", "UM_NM", "VAT_UM", "DSP_UM" }.Select(c => d[d.Rows.Fixed, c]));
                Assert.True(Type(d, d.Rows.Fixed, "CUST_FG", "면세유"));
                // Without the margin it is 1100 / 1.1 = 1000.
                Assert.Equal(1000m, d[d.Rows.Fixed, "DSP_UM"]);
                Assert.Single(s.Messages);
            }
        }

        [Fact]
        public void EnteredItem_BringsItsCodesForTheCustomersBranch()
        {
            Masters("WE4", "TE4", "IE4");
            Session.Sql("UPDATE MA_ITEM SET USER_DEF_DC1 = 'Z1', USER_DEF_DC2 = 'B', USER_DEF_DC10 = 'M1' WHERE ITEM_CD = 'IE4'");
            Session.Sql("REPLACE INTO MA_CODE (FIELD_CD, CTD_CD, CTD_NM) VALUES ('ZH', 'Z1', 'KS규격'), ('ITEM_DC2', 'B', '2등급'), ('TS', 'T1', '생산팀')");
            Session.Sql("REPLACE INTO MA_MGMT (MGMT_CD, MGMT_NM) VALUES ('M1', '관리1')");
            Session.Sql("REPLACE INTO ITEM_USEDEPT (ITEM_CD, MGM_CD_TS) VALUES ('IE4', 'T1')");
            foreach (string[] site in new[] { new[] { "30591", "" }, new[] { "", "DZS1000244728-01" } })
                using (Setting("CUST_CODE", site[0]))
                using (Setting("KEYLOCK_NO", site[1]))
                using (var s = Search("WE4", "20210901", "20210930"))
                {
                    FlexGrid d = D(s);
                    EnterHeader(s, "20210910", "TE4");
                    Assert.True(Type(d, d.Rows.Fixed, "ITEM_CD", "IE4"));
                    // The key-lock site, which has an empty CUST_CODE, gets the spec, grade and
                    // management codes; CUST_CODE 30591 gets the using department from
                    // ITEM_USEDEPT instead.
                    if (site[0] == "")
                        Assert.Equal(new object[] { "Z1", "KS규격", "2등급", "M1", "관리1" },
                            new[] { "SPEC_DC", "SPEC_DC_NM", "USER_DEF_DC2_NM", "MGMT_CD", "MGMT_NM" }.Select(c => d[d.Rows.Fixed, c]));
                    else
                        Assert.Equal(new object[] { "T1", "생산팀" }, new[] { "USE_DEPT_CD", "USE_DEPT_NM" }.Select(c => d[d.Rows.Fixed, c]));
                    Assert.Empty(s.Messages);
                }
        }

        [Fact]
        public void SchoolHelp_FillsTheSchoolOfTheLine()
        {
            Masters("WS4", "TS4", "IS4");
            Session.Sql("REPLACE INTO MA_CODE (FIELD_CD, CTD_CD, CTD_NM) VALUES ('EDU', 'E1', '서울교육청')");
            Session.Sql("REPLACE INTO MA_PLN (PLN_CD, PLN_NM) VALUES ('PS4', '박담당')");
            // Both schools begin with 한빛, but only H4 is in division 1000, and that is the school
            // the partial name resolves to.
            Session.Sql("REPLACE INTO SCHOOL (SCH_CD, SCH_NM, DIV_CD, EDU_CD, PLN_CD) VALUES ('H4', '한빛초등학교', '1000', 'E1', 'PS4'), ('H5', '한빛중학교', '9999', 'E1', 'PS4')");
            using (Setting("CUST_CODE", "N5659"))
            using (var s = Search("WS4", "20211001", "20211031"))
            {
                FlexGrid d = D(s);
                EnterHeader(s, "20211005", "TS4");
                Assert.True(Type(d, d.Rows.Fixed, "ITEM_CD", "IS4"));
                Assert.True(Type(d, d.Rows.Fixed, "SCH_NM", "한빛"));
                Assert.Equal(new object[] { "H4", "한빛초등학교", "E1", "서울교육청", "PS4", "박담당" },
                    new[] { "LD_USER_DEF_DC1", "SCH_NM", "LD_USER_DEF_DC2", "EDU_NM", "LD_USER_DEF_DC3", "ZL_PLAN_NM" }.Select(c => d[d.Rows.Fixed, c]));
                // A name with no match is refused with one message, and the cell keeps the school
                // already filled.
                Assert.False(Type(d, d.Rows.Fixed, "SCH_NM", "없는학교"));
                Assert.Equal(new[] { "해당 코드가 존재하지 않습니다." }, s.Messages);
                Assert.Equal("한빛초등학교", d[d.Rows.Fixed, "SCH_NM"]);
            }
        }

        [Fact]
        public void ChosenCustomer_BringsItsDefaultsAndTheBranchesInfo()
        {
            Masters("WT4", "TA4", "IT4");
            Session.Sql("REPLACE INTO MA_PLN (PLN_CD, PLN_NM) VALUES ('PT4', '김영업')");
            Session.Sql("REPLACE INTO MA_SHIP (TR_CD, SHIP_CD, SHIP_NM) VALUES ('TA4', 'S1', '본사'), ('TA4', 'S2', '부산지점')");
            Session.Sql("REPLACE INTO MA_CODE (FIELD_CD, CTD_CD, CTD_NM) VALUES ('AM', 'A1', '영남'), ('TR_DC1', 'X', '우수')");
            // SHIP_CD S2 makes 부산지점, not the first place S1, the default delivery place.
            Session.Sql("UPDATE MA_TRADE SET PLN_CD = 'PT4', SHIP_CD = 'S2', UM_FG = '02', AREA_CD = 'A1', WQ_UM = 50, USER_DEF_DC1 = 'X' WHERE TR_CD = 'TA4'");
            // TB4 has STRADE_USE_YN '0', and only one of the sites below refuses it.
            Session.Sql("REPLACE INTO MA_TRADE (TR_CD, TR_NM, STRADE_USE_YN) VALUES ('TB4', '휴면상사', '0')");
            foreach (string[] site in new[] { new[] { "", "" }, new[] { "36648", "" }, new[] { "", "DZS1000244728-01" }, new[] { "N3116", "" } })
                using (Setting("CUST_CODE", site[0]))
                using (Setting("KEYLOCK_NO", site[1]))
                using (var s = Search("WT4", "20210401", "20210430"))
                {
                    FlexGrid h = H(s);
                    // The last row of h is the blank row for a new shipment.
                    int r = h.Rows.Count - 1;
                    Assert.True(Type(h, r, "ATTR_NM", "TA4"));
                    Assert.Equal("TA4", h[r, "TR_CD"]);
                    Assert.Equal("부산지점", h[r, "SHIP_NM"]);
                    Assert.Equal("김영업", h[r, "PLN_NM"]);
                    Assert.Equal("02", h[r, "DEF_UM_FG"]);
                    // The area name is filled only for 36648, and the USER_DEF_DC1 name only when
                    // a key-lock number is set.
                    Assert.Equal(site[0] == "36648" ? "영남" : "", Convert.ToString(h[r, "AREA_NM"]));
                    Assert.Equal(site[1] != "" ? "우수" : "", Convert.ToString(h[r, "USER_DEF_DC1_NM"]));
                    // Type returns false when the customer is refused; under N3116, TB4 is refused
                    // and TR_CD stays TA4.
                    Assert.Equal(site[0] != "N3116", Type(h, r, "ATTR_NM", "TB4"));
                    Assert.Equal(site[0] == "N3116" ? "TA4" : "TB4", h[r, "TR_CD"]);
                    Assert.Equal(site[0] == "N3116" ? new[] { "미사용 고객코드 입니다." } : new string[0], s.Messages);
                }
        }

        [Fact]
        public void ChosenCustomer_SetsItsManagingDepartmentOrItsDiscount()
        {
            Masters("WR4", "TR4", "IR4");
            Session.Sql("REPLACE INTO MA_DEPT (DEPT_CD, DEPT_NM, DIV_CD) VALUES ('1200', '관리팀', '1000')");
            Session.Sql("REPLACE INTO MA_EMP (EMP_CD, EMP_NM, DEPT_CD, DIV_CD) VALUES ('20240002', '이영희', '1200', '1000')");
            Session.Sql("UPDATE MA_TRADE SET DIV_CD = '1000', DEPT_CD = '1200', EMP_CD = '20240002', DISCNT_RT = 15 WHERE TR_CD = 'TR4'");
            Session.Sql("UPDATE MA_ITEM SET WEB_DC_UNIT_MGMT = '1' WHERE ITEM_CD = 'IR4'");
            using (Setting("CUST_CODE", "N4226"))
            using (var s = Search("WR4", "20210501", "20210531"))
            {
                FlexGrid h = H(s);
                int r = h.Rows.Count - 1;
                Assert.True(Type(h, r, "ATTR_NM", "TR4"));
                // Under N4226, choosing TR4 copies its division, department and employee from
                // MA_TRADE into the header.
                Assert.Equal(new object[] { "본사", "관리팀", "이영희", "20240002" }, new[] { "DIV_NM", "DEPT_NM", "EMP_NM", "EMP_CD" }.Select(c => h[r, c]));
            }
            using (Setting("CUST_CODE", "N3100"))
            using (var s = Search("WR4", "20210501", "20210531"))
            {
                FlexGrid h = H(s), d = D(s);
                int r = EnterHeader(s, "20210503", "TR4");
                // Under N3100 the header takes TR4's DISCNT_RT of 15.
                Assert.Equal(15m, h[r, "DISCNT_RT"]);
                Assert.True(Type(d, d.Rows.Fixed, "ITEM_CD", "IR4"));
                // 850 is the line price with that 15 % taken from 1000.
                Assert.Equal(850m, d[d.Rows.Fixed, "ISU_UM"]);
                Assert.Empty(s.Messages);
            }
        }

        /// <summary>
        /// Returns supply, VAT and total for row r of grid d, in that order, as decimals to compare
        /// with arrays such as { 5000, 500, 5500 }.
        /// </summary>
        static decimal[] Amounts(FlexGrid d, int r)
        {
            return new[] { "ISUG_AM", "ISUV_AM", "ISUH_AM" }.Select(c => Convert.ToDecimal(d[r, c])).ToArray();
        }

        // A new shipment in the blank header row: date, customer, 일반판매 / 일괄 / 과세 / 부가세별도, a remark, and Enter
        // through the last columns to the first line.
        static int EnterHeader(Session s, string date, string tr)
        {
            FlexGrid h = H(s);
            // r is the blank last row, and it is returned so that callers can read the header they
            // entered.
            int r = h.Rows.Count - 1;
            Assert.True(Type(h, r, "ISU_DT", date));
            Assert.True(Type(h, r, "ATTR_NM", tr));
            Assert.True(Type(h, r, "SO_FG", "일반판매"));
            Assert.True(Type(h, r, "PROC_FG", "일괄"));
            Assert.True(Type(h, r, "VAT_FG", "과세"));
            Assert.True(Type(h, r, "UMVAT_FG", "부가세별도"));
            Assert.True(Type(h, r, "REMARK_DC", "변경"));
            // Enter is pressed at most ten times, until d gets its first line; if none appears the
            // method still returns and the caller's next assertion fails.
            for (int i = 0; i < 10 && D(s).RowCount == 0; i++) Press(h, Keys.Enter);
            return r;
        }
    }
}
