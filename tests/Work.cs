// Shared steps of the shipment tests: master rows and saved shipments in the database, the search on tab 1, and
// typing into the grids and the line panel as a user does.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls.Context;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Xunit;

namespace Tests
{
    public static class Work
    {
        // A warehouse WH with location L01, customer TR, item IT at unit price 1000 from 2020-01-01.
        public static void Masters(string wh, string tr, string item)
        {
            Session.Sql("REPLACE INTO MA_WH (WH_CD, WH_NM, DIV_CD, BASELOC_FG) VALUES (?, '출하창고', '1000', '0')", wh);
            Session.Sql("REPLACE INTO MA_LOC (BASELOC_CD, LC_CD, LC_NM) VALUES (?, 'L01', '출고장')", wh);
            Session.Sql("REPLACE INTO MA_TRADE (TR_CD, TR_NM) VALUES (?, '대한상사')", tr);
            Session.Sql("REPLACE INTO MA_ITEM (ITEM_CD, ITEM_NM, ITEM_DC, UNIT_DC, UNITMANG_DC) VALUES (?, '볼트', 'M8', 'EA', 'EA')", item);
            Session.Sql("REPLACE INTO BPM_SALE_PRICE (ITEM_CD, START_DT, SALE_UM) VALUES (?, '20200101', 1000)", item);
        }

        // A saved shipment of the login (business area 1000, department 1100, employee 20240001) with lines of item.
        public static void Shipment(string nb, string date, string wh, string tr, string item, int lines)
        {
            Session.Sql("DELETE FROM ISU_D WHERE ISU_NB = ?", nb);
            Session.Sql("REPLACE INTO ISU_H (CO_CD, ISU_NB, TR_CD, ISU_DT, WH_CD, LC_CD, SO_FG, EXCH_CD, EXCH_RT, EMP_CD, DEPT_CD, DIV_CD, VAT_FG, MAP_FG, PROC_FG, UMVAT_FG)" +
                " VALUES ('1000', ?, ?, ?, ?, '####', '0', 'KRW', 1, '20240001', '1100', '1000', '0', '0', '1', '0')", nb, tr, date, wh);
            for (int i = 1; i <= lines; i++)
                Session.Sql("INSERT INTO ISU_D (CO_CD, ISU_NB, ISU_SQ, ITEM_CD, LC_CD, SO_QT, ISU_QT, ISU_UM, VAT_UM, ISUG_AM, ISUV_AM, ISUH_AM, EXCH_CD, EXCH_RT)" +
                    " VALUES ('1000', ?, ?, ?, 'L01', ?, ?, 1000, 1100, ?, ?, ?, 'KRW', 1)", nb, i, item, i, i, i * 1000, i * 100, i * 1100);
        }

        // Opens the page on tab 1 with warehouse wh and the dates from..to, and presses 조회.
        public static Session Search(string wh, string from, string to)
        {
            var s = new Session();
            s.Find<TabControl>("_tabMain").SelectedIndex = 0;
            s.Find<L_Text_Button_Text>("oWH_CD").AControlText = wh;
            var dt = s.Find<L_Date_DateJp>("oISU_DT");
            dt.AControlText = from;
            dt.BControlText = to;
            s.Shell.SelectButton.PerformClick();
            return s;
        }

        public static FlexGrid H(Session s) { return s.Find<FlexGrid>("_flexTab1_H"); }

        public static FlexGrid D(Session s) { return s.Find<FlexGrid>("_flexTab1_D"); }

        // Types text into a cell (a value list cell: picks the entry shown as text); false when the grid refused it.
        public static bool Type(FlexGrid g, int row, string col, string text)
        {
            g.Select(row, col);
            Assert.True(g.StartEditing(), col);
            if (g.Editor is ComboBox cb) cb.SelectedIndex = cb.Items.IndexOf(text);
            else g.Editor.Text = text;
            return g.FinishEditing();
        }

        public static void Press(Control c, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>A mouse click on a cell of a grid (the right button opens the grid's context menu).</summary>
        public static void Click(C1FlexGrid grid, int row, string col, MouseButtons button)
        {
            var rect = (Rectangle)typeof(C1FlexGrid).GetMethod("CellRect", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { row, grid.Cols.IndexOf(col) });
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new MouseEventArgs(button, 1, rect.X + 2, rect.Y + 2, 0) });
        }

        /// <summary>Right-click on a row; the context menu it opens, as the grid's handlers built it.</summary>
        public static ContextMenuStrip RightClick(FlexGrid grid, int row)
        {
            ContextMenuStrip shown = null;
            GridContextEventHandler seen = (o, e) => shown = e.GridContext;
            grid.ContextMenuCustomAdd += seen;
            Click(grid, row, grid.Cols.Contains("ITEM_CD") ? "ITEM_CD" : "ISU_NB", MouseButtons.Right);
            grid.ContextMenuCustomAdd -= seen;
            return shown;
        }

        // Types a code into a code box of the line panel and presses Enter.
        public static void TypeCode(L_Text box, string code)
        {
            box.AControl.Text = code;
            box.AControl.Modified = true;
            Press(box.AControl, Keys.Enter);
        }

        public static int Count(string sql, params object[] args) { return Convert.ToInt32(Db(sql, args)[0]); }

        public static DataRow Db(string sql, params object[] args)
        {
            return Melralia.SELNEZA.ICube.Service.ICubeService.Select(sql, args).Rows.Cast<DataRow>().Single();
        }
    }
}
