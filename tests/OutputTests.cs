/*
 * Drives the shipment page's output features (print with its setup dialog, e-mail, SMS, one-shot
 * fax and Excel export) and its opening from another page or from the alimi button, all through a
 * live Session. Each test seeds its own customers, warehouse WO1, one item and two shipments,
 * searches that warehouse, checks rows and clicks a toolbar button. The tag passed to Seed keeps
 * each test's shipment numbers apart. Results are verified through the last message with a given
 * head, whose later lines name the files written, and then through those files' contents. Dialog
 * scripts fill in the modal forms a click opens.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Base.TitleBar;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Xunit;
using static Tests.Session;

namespace Tests
{
    public class OutputTests
    {
        /// <summary>
        /// Computed once when the class loads, so the seeded dates, the SMS check and the alimi
        /// send dates share one value even across midnight.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("yyyyMMdd");

        // Customers TO01/TO02, warehouse WO1 and saved shipments OT-<tag>-1 (TO01) and -2 (TO02) of today on the
        // tab of mapFg, two lines each.
        static void Seed(string tag, string mapFg = "0")
        {
            // REPLACE overwrites a row with the same key, so rerunning a seed leaves one copy of
            // each master and shipment.
            Session.Sql("REPLACE INTO MA_TRADE (TR_CD, TR_NM, DIV_CD) VALUES ('TO01', '가나상사', '1000'), ('TO02', '다라무역', '1000')");
            Session.Sql("REPLACE INTO MA_WH (WH_CD, WH_NM, DIV_CD, BASELOC_FG) VALUES ('WO1', '출력창고', '1000', '1')");
            Session.Sql("REPLACE INTO MA_ITEM (ITEM_CD, ITEM_NM) VALUES ('IO01', '출력품목')");
            for (int n = 1; n <= 2; n++)
            {
                string nb = "OT-" + tag + "-" + n;
                // MAP_FG decides which tab a shipment belongs to; the call-from-another-page test
                // seeds "1" and expects the second tab.
                Session.Sql("REPLACE INTO ISU_H (CO_CD, ISU_NB, TR_CD, ISU_DT, WH_CD, DIV_CD, DEPT_CD, EMP_CD, MAP_FG, SO_FG, VAT_FG, UMVAT_FG, PROC_FG, EXCH_CD, EXCH_RT)"
                    + " VALUES ('1000', ?, ?, ?, 'WO1', '1000', '1100', '20240001', ?, '0', '0', '0', '0', 'KRW', 1)", nb, "TO0" + n, Today, mapFg);
                for (int sq = 1; sq <= 2; sq++)
                    Session.Sql("REPLACE INTO ISU_D (CO_CD, ISU_NB, ISU_SQ, ITEM_CD, ISU_QT, ISU_UM, ISUG_AM, ISUV_AM, ISUH_AM, EXCH_CD, EXCH_RT)"
                        + " VALUES ('1000', ?, ?, 'IO01', ?, 1000, ?, ?, ?, 'KRW', 1)", nb, sq, sq * 10, sq * 10000, sq * 1000, sq * 11000);
            }
        }

        // Searches warehouse WO1 (code and name, as its code help fills them) on the open tab and returns its header grid.
        static FlexGrid Search(Session s)
        {
            var wh = s.Find<L_Text_Button_Text>("oWH_CD");
            wh.AControlText = "WO1";
            wh.CControlText = "출력창고";
            // Only the warehouse is set; every other condition keeps the page's default.
            s.Shell.SelectButton.PerformClick();
            return s.Find<FlexGrid>("_flexTab1_H");
        }

        static int RowOf(FlexGrid grid, string isuNb)
        {
            // Scans the data rows from Rows.Fixed to the end; First throws when no row holds the
            // number, which fails the test at once.
            return Enumerable.Range(grid.Rows.Fixed, grid.Rows.Count - grid.Rows.Fixed).First(r => Convert.ToString(grid[r, "ISU_NB"]) == isuNb);
        }

        // Clicks the check box of each shipment's row.
        static void Check(FlexGrid grid, params string[] isuNbs)
        {
            foreach (string nb in isuNbs)
            {
                int row = RowOf(grid, nb);
                // Starting an edit on the check column toggles the box, so a second call for the
                // same shipment would uncheck it; the assert catches that.
                grid.StartEditing(row, grid.Cols["S"].Index);
                Assert.True(grid.GetCellCheck(row, "S"), nb);
            }
        }

        /// <summary>
        /// Single fails when no toolbar button, or more than one, has the name.
        /// </summary>
        static void Click(Session s, string button) { s.Shell.ToolBar.Controls.OfType<ButtonVS>().Single(b => b.Name == button).PerformClick(); }

        /// <summary>
        /// Controls.Find with true searches all nested controls, and Single demands exactly one
        /// match.
        /// </summary>
        static T Ctl<T>(Control f, string name) where T : Control { return (T)f.Controls.Find(name, true).Single(); }

        // The files named in the last message that starts with head.
        static string[] Files(Session s, string head)
        {
            // The first line of the message is its head text and every further line is one file
            // path; Last picks the newest such message when a test outputs twice.
            string[] files = s.Messages.Last(m => m.StartsWith(head)).Split('\n').Skip(1).ToArray();
            Assert.All(files, f => Assert.True(File.Exists(f), f));
            return files;
        }

        /// <summary>
        /// Counts occurrences by the length removed: two copies of the 15-character
        /// "&lt;td&gt;OT-P-2&lt;/td&gt;" shorten the text by 30, giving 2. part must not be empty,
        /// or the division is by zero.
        /// </summary>
        static int Count(string text, string part) { return (text.Length - text.Replace(part, "").Length) / part.Length; }

        // Fills the number column of the send dialog's recipients and presses 전송.
        static void Send(Form f, params string[] numbers)
        {
            var grid = Ctl<DataGridView>(f, "gridRecipients");
            for (int i = 0; i < numbers.Length; i++)
                grid.Rows[i].Cells[3].Value = numbers[i];
            Ctl<Button>(f, "btnSend").PerformClick();
        }

        [Fact]
        public void Print_UsesTheSetupChoicesKeptBetweenOpenings()
        {
            Seed("P");
            using (var s = new Session())
            {
                FlexGrid h = Search(s);
                Check(h, "OT-P-1", "OT-P-2");
                // The first setup sets the title, turns direct printing off and asks for one copy,
                // so the print that follows writes a preview file.
                Dialog<Selneza.Asp.Pages.Business.BBD3110_PrintSetup>(() => Click(s, "_btnPrintSet"), f =>
                {
                    Ctl<TextBox>(f, "txtTitle").Text = "출고명세서";
                    Ctl<CheckBox>(f, "chkDirect").Checked = false;
                    Ctl<NumericUpDown>(f, "numCopies").Value = 1;
                    Ctl<Button>(f, "btnOK").PerformClick();
                });
                s.Shell.PrintButton.PerformClick();
                // Exactly one file is expected; its name carries the title and the preview marker,
                // and its text holds data of both checked shipments.
                string preview = Files(s, "인쇄 파일을").Single();
                Assert.Contains("출고명세서_미리보기", preview);
                string text = File.ReadAllText(preview);
                Assert.Contains("OT-P-1", text);
                Assert.Contains("다라무역", text);

                // Reopening the setup must show the title kept from the first opening; direct
                // printing on with two copies makes the next print write a print file.
                Dialog<Selneza.Asp.Pages.Business.BBD3110_PrintSetup>(() => Click(s, "_btnPrintSet"), f =>
                {
                    Assert.Equal("출고명세서", Ctl<TextBox>(f, "txtTitle").Text);
                    Ctl<CheckBox>(f, "chkDirect").Checked = true;
                    Ctl<NumericUpDown>(f, "numCopies").Value = 2;
                    Ctl<Button>(f, "btnOK").PerformClick();
                });
                s.Shell.PrintButton.PerformClick();
                string printed = Files(s, "인쇄 파일을").Single();
                Assert.Contains("출고명세서_인쇄", printed);
                // Two copies put OT-P-2's cell in the file twice.
                Assert.Equal(2, Count(File.ReadAllText(printed), "<td>OT-P-2</td>"));
            }
        }

        [Fact]
        public void Email_WritesOneMailPerCustomerOfTheCheckedShipments()
        {
            Seed("E");
            using (var s = new Session())
            {
                Check(Search(s), "OT-E-1", "OT-E-2");
                Click(s, "_btnEmail");
                // One file per customer of the checked shipments, in the order TO01 then TO02,
                // each holding only that customer's shipment.
                string[] mails = Files(s, "E-MAIL 파일을").Select(File.ReadAllText).ToArray();
                Assert.Equal(2, mails.Length);
                Assert.Contains("To: TO01 가나상사", mails[0]);
                Assert.Contains("OT-E-1", mails[0]);
                Assert.DoesNotContain("OT-E-2", mails[0]);
                Assert.Contains("To: TO02 다라무역", mails[1]);
            }
        }

        [Fact]
        public void Sms_SendsToTheCustomersOfTheCheckedShipments()
        {
            Seed("S");
            using (var s = new Session())
            {
                // Only the TO02 shipment is checked, so the dialog gets one recipient row and TO01
                // must not appear in the sent text.
                Check(Search(s), "OT-S-2");
                Dialog<Selneza.Asp.Windows.SMS.HelpDlgSMS>(() => Click(s, "_btnSMS"), f => Send(f, "010-1234-5678"));
                string sms = File.ReadAllText(Files(s, "거래명세표 SMS 전송").Single());
                Assert.Contains("To: 010-1234-5678 (TO02 다라무역)", sms);
                Assert.Contains(Today, sms);
                Assert.DoesNotContain("TO01", sms);
            }
        }

        [Fact]
        public void OneShot_FaxesTheStatementOfEachCheckedShipment()
        {
            Seed("F");
            using (var s = new Session())
            {
                Check(Search(s), "OT-F-1", "OT-F-2");
                // Numbers fill the recipient rows in order, so the second number reaches TO02's
                // shipment.
                Dialog<Selneza.Asp.Windows.FaxSms.HelpDlgFaxSms>(() => Click(s, "_btnOneShot"), f => Send(f, "02-111-1111", "02-222-2222"));
                string fax = File.ReadAllText(Files(s, "거래명세표 원샷 전송").Single());
                Assert.Contains("To: 02-222-2222 (TO02 다라무역)", fax);
                // The attachment line starts with a three-character prefix; Substring(4) also
                // drops the character after it, and Trim removes any whitespace left, leaving the
                // path of OT-F-2's statement.
                string attached = fax.Split('\n').Single(l => l.StartsWith("첨부:") && l.Contains("OT-F-2")).Substring(4).Trim();
                Assert.Contains("<td>다라무역</td>", File.ReadAllText(attached));
            }
        }

        [Fact]
        public void ExcelPrint_WritesConditionsHeadersAndLines()
        {
            Seed("X");
            using (var s = new Session())
            {
                FlexGrid h = Search(s);
                // The context menu of OT-X-2's row exports the whole search: the warehouse
                // condition, both shipments and their line items.
                ContextMenuStrip menu = Work.RightClick(h, RowOf(h, "OT-X-2"));
                menu.Items["ExcelPrint"].PerformClick();
                menu.Close();
                string sheet = File.ReadAllText(Files(s, "엑셀 파일을").Single());
                Assert.Contains("<th>출고창고</th><td>WO1 출력창고</td>", sheet);
                Assert.Contains("<td>OT-X-1</td>", sheet);
                Assert.Contains("<td>OT-X-2</td>", sheet);
                Assert.Contains("<td>출력품목</td>", sheet);
            }
        }

        [Fact]
        public void Output_WithoutDataOrCheckedShipments_ShowsTheMessagesAndWritesNothing()
        {
            Seed("N");
            using (var s = new Session())
            {
                // Before any search the print has no data; after the search nothing is checked, so
                // print, e-mail, one-shot and SMS each refuse with their own message.
                s.Shell.PrintButton.PerformClick();
                Search(s);
                s.Shell.PrintButton.PerformClick();
                Click(s, "_btnEmail");
                Click(s, "_btnOneShot");
                Dialog<Selneza.Asp.Windows.SMS.HelpDlgSMS>(() => Click(s, "_btnSMS"), f =>
                {
                    // Send with no numbers gives the no-target message, and cancel then closes the
                    // dialog.
                    Send(f);
                    Ctl<Button>(f, "btnCancel").PerformClick();
                });
                // Exact equality fixes the order of the five refusals and rules out any other
                // message.
                Assert.Equal(new[] { "데이터가 없습니다.", "선택된 데이터가 없습니다.", "E-MAIL로 보낼 거래명세서를 선택하십시오.",
                    "조회/선택 후 원샷 전송을 해 주십시오.", "보낼 대상이 없습니다." }, s.Messages);
            }
        }

        [Fact]
        public void CallFromAnotherPage_OpensTheTabOfMapFgOnTheShipmentAndLine()
        {
            Seed("C", "1");
            using (var s = new Session())
            {
                // The caller's row has only string columns; MAP_FG picks the tab, and ISU_NB with
                // ISU_SQ pick the shipment and the line to focus.
                var t = new DataTable();
                foreach (string c in new[] { "DIV_CD", "DEPT_CD", "EMP_CD", "ISU_DT", "WH_CD", "MAP_FG", "ISU_NB", "ISU_SQ" })
                    t.Columns.Add(c);
                DataRow row = t.Rows.Add("1000", "1100", "20240001", Today, "WO1", "1", "OT-C-2", "2");
                IGlobal.IMFrame.CallPage(new PageCallArgs("BBD0210", "출하처리") { CallerCode = "BBD3110", Parameter = new OpenEditMenuInFlexGrid.PageCalledParam(row) });
                // Index 1 is the second tab, matching MAP_FG "1", whose grids are _flexTab2_H and
                // _flexTab2_D.
                Assert.Equal(1, s.Find<TabControl>("_tabMain").SelectedIndex);
                Assert.Equal("WO1", s.Find<L_Text_Button_Text>("oWH_CD").AControlText);
                FlexGrid h = s.Find<FlexGrid>("_flexTab2_H"), d = s.Find<FlexGrid>("_flexTab2_D");
                Assert.Equal("OT-C-2", h[h.Row, "ISU_NB"]);
                Assert.Equal("2", Convert.ToString(d[d.Row, "ISU_SQ"]));
                Assert.Empty(s.Messages);
            }
        }

        /// <summary>
        /// INSERT adds a row on every call, so the alimi tests delete admin's rows first to start
        /// from a known count.
        /// </summary>
        static void Alimi(string recvId, string typeFg, string divCd, string confirmFg)
        {
            Session.Sql("INSERT INTO ALIMI_MSG (CO_CD, PAGE_CD, RECV_ID, TYPE_FG, DIV_CD, SEND_DT, CONFIRM_FG) VALUES ('1000', 'BBD0210', ?, ?, ?, ?, ?)",
                recvId, typeFg, divCd, Today, confirmFg);
        }

        [Fact]
        public void CallFromAlimi_ShowsThePendingRequestsAndOpensTab2()
        {
            Session.Sql("DELETE FROM ALIMI_MSG WHERE RECV_ID = 'admin'");
            // Gives division 9200 the name the summary shows.
            Session.Sql("REPLACE INTO MA_DIV (DIV_CD, DIV_NM) VALUES ('9200', '공장')");
            // Pending for admin: kind 0 twice in 1000 and once in 9200, kind 2 once in 1000; the
            // kind 1 row is already confirmed and the last row belongs to another recipient, so
            // neither is counted.
            Alimi("admin", "0", "1000", "0");
            Alimi("admin", "0", "1000", "0");
            Alimi("admin", "0", "9200", "0");
            Alimi("admin", "2", "1000", "0");
            Alimi("admin", "1", "1000", "1");
            Alimi("other", "1", "1000", "0");
            using (var s = new Session())
            {
                s.Shell.AlimiButton.PerformClick();
                // Kind 0 rows are counted per division under the first heading (2 and 1), and kind
                // 2 under the second (1).
                Assert.Equal("◎ 알리미로부터 출고요청을 받았습니다.\n - 다음 내역을 확인하시고 출고처리 해 주십시오.\n\n< 주문 >\n[1000]본사 : 2건\n[9200]공장 : 1건\n\n< 출고검사 >\n[1000]본사 : 1건",
                    s.Messages.Single());
                // With pending requests the page switches to the second tab.
                Assert.Equal(1, s.Find<TabControl>("_tabMain").SelectedIndex);
            }
        }

        [Fact]
        public void CallFromAlimi_WithoutPendingRequests_ShowsNothingAndStays()
        {
            Session.Sql("DELETE FROM ALIMI_MSG WHERE RECV_ID = 'admin'");
            // Admin's only row is confirmed and the pending one is for another recipient, so
            // nothing is pending for admin.
            Alimi("admin", "0", "1000", "1");
            Alimi("other", "0", "1000", "0");
            using (var s = new Session())
            {
                s.Shell.AlimiButton.PerformClick();
                Assert.Empty(s.Messages);
                // No message appears and the first tab stays selected.
                Assert.Equal(0, s.Find<TabControl>("_tabMain").SelectedIndex);
            }
        }
    }
}
