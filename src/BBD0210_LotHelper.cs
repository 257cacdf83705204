namespace Selneza.Asp.Pages.Business
{
    using System;
    using System.Data;
    using Selneza.Asp.Pages.Common;
    using Selneza.Asp.Windows.Base;
    using Selneza.Asp.Windows.BpControls;

    /// <summary>
    /// LOT 번호 도움창: lists the LOT stock of one item at a warehouse location on the shipment date, and returns
    /// the LOT row the user picks (LOT_NB, INV_QT), or null when the list is cancelled.
    /// </summary>
    public static class BBD0210_LotHelper
    {
        public static DataRow LotHelpShow(object divCd, object isuDt, object itemCd, object whCd, object lcCd, string stockFg, string isuNb, decimal isuSq)
        {
            DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_BBD0210_LOT_HELP_SELECT", IGlobal.InfoCompany.CompanyCode,
                divCd, isuDt, itemCd, whCd, lcCd, stockFg, isuNb, isuSq);

            CustomHelpDialog dlg = new CustomHelpDialog(dt);
            dlg.VisibleNumber = false;
            dlg.CanMultiSelect = false;
            dlg.SetColMappingName("LOT_NB", "INV_QT", "RCV_DT");
            dlg.SetColName(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 0, "LOT번호"),
                           LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 0, "재고수량"),
                           LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 0, "입고일자"));
            dlg.SetColSize(140, 90, 90);
            dlg.SetColFormat("INV_QT", "#,##0.####");
            dlg.TitleText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 0, "LOT번호 도움창");
            return dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK ? dlg.DataRow : null;
        }
    }
}
