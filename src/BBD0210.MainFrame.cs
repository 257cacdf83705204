/*
 * Finishes the page's layout setup: it fills in the item-type dropdown and title-bar buttons, then
 * ends initialization and resumes layout.
 */
namespace Selneza.Asp.Pages.Business
{
    public partial class BBD0210 : Selneza.Asp.Windows.Forms.PageBase
    {
        private void InitializeComponentPart8()
        {
            this.oITEM_LIKE.WhereClause = null;
            this.oITEM_FG.AControl.BackColor = System.Drawing.Color.White;
            this.oITEM_FG.AControl.DisabledBackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.oITEM_FG.AControl.Enabled = true;
            this.oITEM_FG.AControl.FlatBorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.oITEM_FG.AControl.IsChangeableDropDownStyle = true;
            this.oITEM_FG.AControl.ItemHeight = 15;
            this.oITEM_FG.AControl.Items.AddRange(new object[] {
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1239,"0.품번"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1240,"1.품명"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1241,"2.규격")});
            this.oITEM_FG.AControl.Location = new System.Drawing.Point(3, 0);
            this.oITEM_FG.AControl.Name = "";
            this.oITEM_FG.AControl.ReadOnlyBpControl = false;
            this.oITEM_FG.AControl.RequireInput = false;
            this.oITEM_FG.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.oITEM_FG.AControl.SelectTotalInclude = false;
            this.oITEM_FG.AControl.Size = new System.Drawing.Size(87, 18);
            this.oITEM_FG.AControl.TabIndex = 1;
            this.oITEM_FG.AControl.TimerIntervalu = 500;
            this.oITEM_FG.AControl.TotalInclude = false;
            this.oITEM_FG.AControlSize = new System.Drawing.Size(87, 18);
            this.oITEM_FG.BackColor = System.Drawing.Color.FromArgb(233, 240, 245);
            this.oITEM_FG.Code1 = null;
            this.oITEM_FG.Code2 = null;
            this.oITEM_FG.Code3 = null;
            this.oITEM_FG.CompanyCode = null;
            this.oITEM_FG.Items = new string[] {
        Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1239,"0.품번"),
        Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1240,"1.품명"),
        Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1241,"2.규격")};
            this.oITEM_FG.LabelBackColor = System.Drawing.Color.FromArgb(233, 240, 245);
            this.oITEM_FG.LabelSize = new System.Drawing.Size(0, 18);
            this.oITEM_FG.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oITEM_FG.Location = new System.Drawing.Point(2, 1);
            this.oITEM_FG.Name = "oITEM_FG";
            this.oITEM_FG.SearchKeyword = null;
            this.oITEM_FG.Size = new System.Drawing.Size(90, 18);
            this.oITEM_FG.TabIndex = 14;
            this.oITEM_FG.ValueItems = new string[] {
        "0",
        "1",
        "2"};
            this.oITEM_FG.WhereClause = null;
            // 
            // _btnN5918
            // 
            this._btnN5918.EnabledPullDownAutoChecked = true;
            this._btnN5918.EnabledPullDownChecked = false;
            this._btnN5918.EnabledPullDownMultiChecked = false;
            this._btnN5918.Name = "_btnN5918";
            this._btnN5918.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1606,"단가일괄설정");
            // 
            // _btnOneShot
            // 
            this._btnOneShot.EnabledPullDownAutoChecked = true;
            this._btnOneShot.EnabledPullDownChecked = false;
            this._btnOneShot.EnabledPullDownMultiChecked = false;
            this._btnOneShot.Name = "_btnOneShot";
            this._btnOneShot.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1615,"원샷");
            // 
            // BBD0210
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CustomButtonItems.AddRange(new Selneza.Asp.Windows.Base.TitleBar.ButtonVS[] {
            this._btnOneShot,
            this._btnSMS,
            this._btnN5918,
            this.buttonVS1,
            this.buttonVS2,
            this.buttonVS3,
            this._btnPrintSet,
            this._btnEmail});
            this.Name = "BBD0210";
            this._MainArea.ResumeLayout(false);
            this._tabMain.ResumeLayout(false);
            this.tabPageExt1.ResumeLayout(false);
            this.splitContainerExt1.Panel1.ResumeLayout(false);
            this.splitContainerExt1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerExt1)).EndInit();
            this.splitContainerExt1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flexTab1_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flexTab1_D)).EndInit();
            this.oneGridItem4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oUNIT_DC_Tab1.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oISU_QT_Tab1.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oLOT_NB_Tab1.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oLC_CD_Tab1.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oLC_CD_Tab1.CControl)).EndInit();
            this.oneGridItem5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oREMARK_DC_Tab1.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPJT_CD_Tab1.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPJT_CD_Tab1.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oMGMT_CD_Tab1.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oMGMT_CD_Tab1.CControl)).EndInit();
            this.oneGridItem6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oICM_RCV_AM1.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oICM_RCV_UM1.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oICM_RCV_PO_UM.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSET_ADJUST_NB_1.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Text_Text1.AControl)).EndInit();
            this.tabPageExt2.ResumeLayout(false);
            this.splitContainerExt2.Panel1.ResumeLayout(false);
            this.splitContainerExt2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerExt2)).EndInit();
            this.splitContainerExt2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flexTab2_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flexTab2_D)).EndInit();
            this.oneGridItem7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oUNIT_DC_Tab2.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oISU_QT_Tab2.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oLOT_NB_Tab2.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oLC_CD_Tab2.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oLC_CD_Tab2.CControl)).EndInit();
            this.oneGridItem8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oREMARK_DC_Tab2.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPJT_CD_Tab2.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPJT_CD_Tab2.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oMGMT_CD_Tab2.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oMGMT_CD_Tab2.CControl)).EndInit();
            this.oneGridItem12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oSET_ADJUST_NB_2.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Text_Text2.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Text_Text4.AControl)).EndInit();
            this._oneGridItemIcm2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oICM_RCV_AM2.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oICM_RCV_UM2.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oICM_RCV_PO_UM2.AControl)).EndInit();
            this.tabPageExt3.ResumeLayout(false);
            this.splitContainerExt3.Panel1.ResumeLayout(false);
            this.splitContainerExt3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerExt3)).EndInit();
            this.splitContainerExt3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flexTab3_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flexTab3_D)).EndInit();
            this.oneGridItem9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_Text4.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oISU_QT_Tab3.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oLOT_NB_Tab3.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oLC_CD_Tab3.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oLC_CD_Tab3.CControl)).EndInit();
            this.oneGridItem10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oREMARK_DC_Tab3.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPJT_CD_Tab3.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPJT_CD_Tab3.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oMGMT_CD_Tab3.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oMGMT_CD_Tab3.CControl)).EndInit();
            this._oneGridItemIcm3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oICM_RCV_AM3.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oICM_RCV_UM3.AControl)).EndInit();
            this._oneGridItemJaego.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oTG_Piece.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTG_Bundle.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTG_Jaego.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oJaego_2_DC.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oJaego_2.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oJaego_1_DC.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oJaego_1.AControl)).EndInit();
            this.oneGridItem1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oEMP_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oEMP_CD.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDEPT_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDEPT_CD.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDIV_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDIV_CD.CControl)).EndInit();
            this.oneGridItem2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oTR_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTR_CD.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oWH_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oWH_CD.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oISU_DT.AControl.MaskEditBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oISU_DT.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oISU_DT.BControl.MaskEditBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oISU_DT.BControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oISU_DT)).EndInit();
            this.oneGridItem3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oPJT_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPJT_CD.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oMGMT_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oMGMT_CD.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPLN_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPLN_CD.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPLN_FG.AControl)).EndInit();
            this.oneGridItem13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oETC_LIKE.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oETC_FG.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oITEM_LIKE.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oITEM_FG.AControl)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
