using System;
using System.Drawing;
using System.Windows.Forms;

namespace Selneza.Asp.Pages.Business
{
    public partial class BBD0210_GetISU_REQ_Data : Selneza.Asp.Windows.Forms.PageDialog
    {
        /// <summary>
        /// Layout and init stay suspended until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.oneGrid1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
            this.oneGridItem1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oPLN_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oPLN_FG = new Selneza.Asp.Windows.BpControls.L_Combo();
            this.oTR_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oREQ_DT = new Selneza.Asp.Windows.BpControls.L_Date_DateJp();
            this.oneGridItem2 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oPJT_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oMGMT_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oITEM_LIKE = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oITEM_FG = new Selneza.Asp.Windows.BpControls.L_Combo();
            this.oneGridItem8 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this._btnCancel = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this._btnApply = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this._btnRetireve = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this.oETC_LIKE = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oETC_FG = new Selneza.Asp.Windows.BpControls.L_Combo();
            this.tabControlExt1 = new Selneza.BCL.Windows.Controls.TabControlExt();
            this.tabPageExt1 = new Selneza.BCL.Windows.Controls.TabPageExt();
            this.splitContainerExt2 = new Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt();
            this._flexISU_REQ_LIST = new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid();
            this.oneGrid2 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
            this.oneGridItem3 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.l_Text3 = new Selneza.Asp.Windows.BpControls.L_Text();
            this.l_Mask2 = new Selneza.Asp.Windows.BpControls.L_Mask();
            this.l_Mask1 = new Selneza.Asp.Windows.BpControls.L_Mask();
            this.l_Text_Text2 = new Selneza.Asp.Windows.BpControls.L_Text_Text();
            this.oneGridItem7 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.l_Text10 = new Selneza.Asp.Windows.BpControls.L_Text();
            this.l_Text_Text3 = new Selneza.Asp.Windows.BpControls.L_Text_Text();
            this.l_Text_Text6 = new Selneza.Asp.Windows.BpControls.L_Text_Text();
            this.tabPageExt2 = new Selneza.BCL.Windows.Controls.TabPageExt();
            this.splitContainerExt1 = new Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt();
            this._flexISU_REQ_TAB2_H = new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid();
            this._flexISU_REQ_TAB2_D = new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid();
            this.oneGrid3 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
            this.oneGridItem6 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.l_Text15 = new Selneza.Asp.Windows.BpControls.L_Text();
            this.l_Mask3 = new Selneza.Asp.Windows.BpControls.L_Mask();
            this.l_Text_Text1 = new Selneza.Asp.Windows.BpControls.L_Text_Text();
            this.oneGridItem5 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.l_Text14 = new Selneza.Asp.Windows.BpControls.L_Text();
            this.l_Text_Text4 = new Selneza.Asp.Windows.BpControls.L_Text_Text();
            this.l_Text_Text5 = new Selneza.Asp.Windows.BpControls.L_Text_Text();
            this.tabPageExt3 = new Selneza.BCL.Windows.Controls.TabPageExt();
            this.splitContainerExt3 = new Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt();
            this._flexISU_REQ_TAB3_H = new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid();
            this._flexISU_REQ_TAB3_D = new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid();
            this.oneGrid4 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
            this.oneGridItem4 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.l_Text_Text7 = new Selneza.Asp.Windows.BpControls.L_Text_Text();
            this.l_Text_Text8 = new Selneza.Asp.Windows.BpControls.L_Text_Text();
            this.panelExt1 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.textBoxStatus = new Selneza.BCL.Windows.Controls.TextBoxExt();
            this.checkMultiSel = new Selneza.BCL.Windows.Controls.CheckBoxExt();
            this._MainArea.SuspendLayout();
            this.oneGridItem1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oPLN_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPLN_CD.CControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPLN_FG.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTR_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTR_CD.CControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQ_DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQ_DT.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQ_DT.AControl.MaskEditBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQ_DT.BControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQ_DT.BControl.MaskEditBox)).BeginInit();
            this.oneGridItem2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oPJT_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPJT_CD.CControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oMGMT_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oMGMT_CD.CControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oITEM_LIKE.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oITEM_FG.AControl)).BeginInit();
            this.oneGridItem8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oETC_LIKE.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oETC_FG.AControl)).BeginInit();
            this.tabControlExt1.SuspendLayout();
            this.tabPageExt1.SuspendLayout();
            this.splitContainerExt2.Panel1.SuspendLayout();
            this.splitContainerExt2.Panel2.SuspendLayout();
            this.splitContainerExt2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flexISU_REQ_LIST)).BeginInit();
            this.oneGridItem3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_Text3.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Text_Text2.AControl)).BeginInit();
            this.oneGridItem7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_Text10.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Text_Text3.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Text_Text6.AControl)).BeginInit();
            this.tabPageExt2.SuspendLayout();
            this.splitContainerExt1.Panel1.SuspendLayout();
            this.splitContainerExt1.Panel2.SuspendLayout();
            this.splitContainerExt1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flexISU_REQ_TAB2_H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flexISU_REQ_TAB2_D)).BeginInit();
            this.oneGridItem6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_Text15.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Text_Text1.AControl)).BeginInit();
            this.oneGridItem5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_Text14.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Text_Text4.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Text_Text5.AControl)).BeginInit();
            this.tabPageExt3.SuspendLayout();
            this.splitContainerExt3.Panel1.SuspendLayout();
            this.splitContainerExt3.Panel2.SuspendLayout();
            this.splitContainerExt3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flexISU_REQ_TAB3_H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flexISU_REQ_TAB3_D)).BeginInit();
            this.oneGridItem4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_Text_Text7.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Text_Text8.AControl)).BeginInit();
            this.panelExt1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // _MainArea
            // 
            this._MainArea.Controls.Add(this.tabControlExt1);
            this._MainArea.Controls.Add(this.panelExt1);
            this._MainArea.Controls.Add(this.oneGrid1);
            this._MainArea.Size = new Size(786, 543);
            // 
            // oneGrid1
            // 
            this.oneGrid1.AutoScroll = true;
            this.oneGrid1.Dock = DockStyle.Top;
            this.oneGrid1.ItemCollection.AddRange(new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem[] {
            this.oneGridItem1,
            this.oneGridItem2,
            this.oneGridItem8});
            this.oneGrid1.Location = new Point(0, 0);
            this.oneGrid1.Name = "oneGrid1";
            this.oneGrid1.Size = new Size(786, 82);
            this.oneGrid1.TabIndex = 0;
            // 
            // oneGridItem1
            // 
            this.oneGridItem1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.oneGridItem1.BackColor = Color.FromArgb(238, 241, 245);
            this.oneGridItem1.Controls.Add(this.oPLN_CD);
            this.oneGridItem1.Controls.Add(this.oPLN_FG);
            this.oneGridItem1.Controls.Add(this.oTR_CD);
            this.oneGridItem1.Controls.Add(this.oREQ_DT);
            this.oneGridItem1.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Stretch;
            this.oneGridItem1.Location = new Point(0, 0);
            this.oneGridItem1.Name = "oneGridItem1";
            this.oneGridItem1.Size = new Size(776, 22);
            this.oneGridItem1.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Normal;
            this.oneGridItem1.TabIndex = 0;
            // 
            // oPLN_CD
            // 
            this.oPLN_CD.AControl.AutoSkip = false;
            this.oPLN_CD.AControl.BackColor = SystemColors.Window;
            this.oPLN_CD.AControl.BorderColor = Color.FromArgb(138, 170, 206);
            this.oPLN_CD.AControl.BorderStyle = BorderStyle.FixedSingle;
            this.oPLN_CD.AControl.DisabledColor = Color.FromArgb(232, 232, 232);
            this.oPLN_CD.AControl.Enabled = true;
            this.oPLN_CD.AControl.FocusedSelectAll = true;
            this.oPLN_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oPLN_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oPLN_CD.AControl.Location = new Point(0, 0);
            this.oPLN_CD.AControl.MaxLength = 5;
            this.oPLN_CD.AControl.Name = "";
            this.oPLN_CD.AControl.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.oPLN_CD.AControl.RequireInput = false;
            this.oPLN_CD.AControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.oPLN_CD.AControl.SelectedAllEnabled = false;
            this.oPLN_CD.AControl.Size = new Size(50, 18);
            this.oPLN_CD.AControl.TabIndex = 1;
            this.oPLN_CD.AControl.ValidCharacter = null;
            this.oPLN_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oPLN_CD.AControlAutoSkip = false;
            this.oPLN_CD.AControlMaxLength = 5;
            this.oPLN_CD.AControlSize = new Size(50, 18);
            this.oPLN_CD.AControlValidCharacter = null;
            this.oPLN_CD.BackColor = Color.FromArgb(238, 241, 245);
            this.oPLN_CD.CControl.AutoSkip = true;
            this.oPLN_CD.CControl.BackColor = Color.FromArgb(232, 232, 232);
            this.oPLN_CD.CControl.BorderColor = Color.FromArgb(138, 170, 206);
            this.oPLN_CD.CControl.BorderStyle = BorderStyle.FixedSingle;
            this.oPLN_CD.CControl.DisabledColor = Color.FromArgb(232, 232, 232);
            this.oPLN_CD.CControl.Enabled = false;
            this.oPLN_CD.CControl.FocusedSelectAll = true;
            this.oPLN_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oPLN_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oPLN_CD.CControl.Location = new Point(72, 0);
            this.oPLN_CD.CControl.Name = "";
            this.oPLN_CD.CControl.ReadOnly = true;
            this.oPLN_CD.CControl.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.oPLN_CD.CControl.RequireInput = false;
            this.oPLN_CD.CControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.oPLN_CD.CControl.SelectedAllEnabled = false;
            this.oPLN_CD.CControl.Size = new Size(95, 18);
            this.oPLN_CD.CControl.TabIndex = 3;
            this.oPLN_CD.CControl.TabStop = false;
            this.oPLN_CD.CControl.ValidCharacter = null;
            this.oPLN_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oPLN_CD.CControlSize = new Size(94, 18);
            this.oPLN_CD.Code1 = null;
            this.oPLN_CD.Code2 = null;
            this.oPLN_CD.Code3 = null;
            this.oPLN_CD.CompanyCode = null;
            this.oPLN_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.PLN_CD;
            this.oPLN_CD.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.oPLN_CD.LabelSize = new Size(0, 18);
            this.oPLN_CD.LabelTextAlign = ContentAlignment.MiddleRight;
            this.oPLN_CD.Location = new Point(609, 1);
            this.oPLN_CD.Name = "oPLN_CD";
            this.oPLN_CD.SearchKeyword = null;
            this.oPLN_CD.Size = new Size(166, 18);
            this.oPLN_CD.TabIndex = 3;
            this.oPLN_CD.VisibleLabel = false;
            this.oPLN_CD.WhereClause = null;
            // 
            // oPLN_FG
            // 
            this.oPLN_FG.AControl.BackColor = Color.White;
            this.oPLN_FG.AControl.DisabledBackColor = Color.FromArgb(233, 233, 233);
            this.oPLN_FG.AControl.Enabled = true;
            this.oPLN_FG.AControl.FlatBorderColor = Color.FromArgb(138, 170, 206);
            this.oPLN_FG.AControl.IsChangeableDropDownStyle = true;
            this.oPLN_FG.AControl.ItemHeight = 15;
            this.oPLN_FG.AControl.Items.AddRange(new object[] {
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1236, "0.품목담당"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1237, "1.고객담당"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1238, "2.실적담당")});
            this.oPLN_FG.AControl.Location = new Point(3, 0);
            this.oPLN_FG.AControl.Name = "";
            this.oPLN_FG.AControl.ReadOnlyBpControl = false;
            this.oPLN_FG.AControl.RequireInput = false;
            this.oPLN_FG.AControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.oPLN_FG.AControl.SelectTotalInclude = false;
            this.oPLN_FG.AControl.Size = new Size(80, 18);
            this.oPLN_FG.AControl.TabIndex = 1;
            this.oPLN_FG.AControl.TimerIntervalu = 100;
            this.oPLN_FG.AControl.TotalInclude = false;
            this.oPLN_FG.AControlSize = new Size(80, 18);
            this.oPLN_FG.BackColor = Color.FromArgb(238, 241, 245);
            this.oPLN_FG.Code1 = null;
            this.oPLN_FG.Code2 = null;
            this.oPLN_FG.Code3 = null;
            this.oPLN_FG.CompanyCode = null;
            this.oPLN_FG.Items = new string[] {
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1236, "0.품목담당"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1237, "1.고객담당"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1238, "2.실적담당")};
            this.oPLN_FG.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.oPLN_FG.LabelSize = new Size(0, 18);
            this.oPLN_FG.LabelTextAlign = ContentAlignment.MiddleRight;
            this.oPLN_FG.Location = new Point(524, 1);
            this.oPLN_FG.Name = "oPLN_FG";
            this.oPLN_FG.SearchKeyword = null;
            this.oPLN_FG.Size = new Size(83, 18);
            this.oPLN_FG.TabIndex = 2;
            this.oPLN_FG.ValueItems = new string[] {
            "0",
            "1",
            "2"};
            this.oPLN_FG.WhereClause = null;
            // 
            // oTR_CD
            // 
            this.oTR_CD.AControl.AutoSkip = false;
            this.oTR_CD.AControl.BackColor = SystemColors.Window;
            this.oTR_CD.AControl.BorderColor = Color.FromArgb(138, 170, 206);
            this.oTR_CD.AControl.BorderStyle = BorderStyle.FixedSingle;
            this.oTR_CD.AControl.DisabledColor = Color.FromArgb(232, 232, 232);
            this.oTR_CD.AControl.Enabled = true;
            this.oTR_CD.AControl.FocusedSelectAll = true;
            this.oTR_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oTR_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oTR_CD.AControl.Location = new Point(63, 0);
            this.oTR_CD.AControl.MaxLength = 10;
            this.oTR_CD.AControl.Name = "";
            this.oTR_CD.AControl.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.oTR_CD.AControl.RequireInput = false;
            this.oTR_CD.AControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.oTR_CD.AControl.SelectedAllEnabled = false;
            this.oTR_CD.AControl.Size = new Size(60, 18);
            this.oTR_CD.AControl.TabIndex = 1;
            this.oTR_CD.AControl.ValidCharacter = null;
            this.oTR_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oTR_CD.AControlAutoSkip = false;
            this.oTR_CD.AControlMaxLength = 10;
            this.oTR_CD.AControlSize = new Size(60, 18);
            this.oTR_CD.AControlValidCharacter = null;
            this.oTR_CD.BackColor = Color.FromArgb(238, 241, 245);
            this.oTR_CD.CControl.AutoSkip = true;
            this.oTR_CD.CControl.BackColor = Color.FromArgb(232, 232, 232);
            this.oTR_CD.CControl.BorderColor = Color.FromArgb(138, 170, 206);
            this.oTR_CD.CControl.BorderStyle = BorderStyle.FixedSingle;
            this.oTR_CD.CControl.DisabledColor = Color.FromArgb(232, 232, 232);
            this.oTR_CD.CControl.Enabled = false;
            this.oTR_CD.CControl.FocusedSelectAll = true;
            this.oTR_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oTR_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oTR_CD.CControl.Location = new Point(145, 0);
            this.oTR_CD.CControl.Name = "";
            this.oTR_CD.CControl.ReadOnly = true;
            this.oTR_CD.CControl.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.oTR_CD.CControl.RequireInput = false;
            this.oTR_CD.CControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.oTR_CD.CControl.SelectedAllEnabled = false;
            this.oTR_CD.CControl.Size = new Size(105, 18);
            this.oTR_CD.CControl.TabIndex = 3;
            this.oTR_CD.CControl.TabStop = false;
            this.oTR_CD.CControl.ValidCharacter = null;
            this.oTR_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oTR_CD.CControlSize = new Size(105, 18);
            this.oTR_CD.Code1 = null;
            this.oTR_CD.Code2 = null;
            this.oTR_CD.Code3 = null;
            this.oTR_CD.CompanyCode = null;
            this.oTR_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.TR_CD;
            this.oTR_CD.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.oTR_CD.LabelSize = new Size(60, 18);
            this.oTR_CD.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1010, "고객");
            this.oTR_CD.LabelTextAlign = ContentAlignment.MiddleRight;
            this.oTR_CD.Location = new Point(271, 1);
            this.oTR_CD.Name = "oTR_CD";
            this.oTR_CD.SearchKeyword = null;
            this.oTR_CD.Size = new Size(251, 18);
            this.oTR_CD.TabIndex = 1;
            this.oTR_CD.WhereClause = null;
            // 
            // oREQ_DT
            // 
            this.oREQ_DT.AControl.CalendarBackColor = Color.White;
            this.oREQ_DT.AControl.DayColor = SystemColors.ControlText;
            this.oREQ_DT.AControl.ExpressionStyle = Selneza.BCL.Windows.Controls.ExpressionStyleEnums.Default;
            this.oREQ_DT.AControl.FriDayColor = Color.Blue;
            this.oREQ_DT.AControl.Location = new Point(73, 0);
            this.oREQ_DT.AControl.Mask = "##/##";
            this.oREQ_DT.AControl.MaskBackColor = Color.FromArgb(255, 255, 199);
            this.oREQ_DT.AControl.MaskEditBox.AccessibleDescription = "MaskedEdit TextBox";
            this.oREQ_DT.AControl.MaskEditBox.AccessibleName = "MaskedEditBox";
            this.oREQ_DT.AControl.MaskEditBox.AccessibleRole = AccessibleRole.Text;
            this.oREQ_DT.AControl.MaskEditBox.AllowPrompt = false;
            this.oREQ_DT.AControl.MaskEditBox.AutoSkip = false;
            this.oREQ_DT.AControl.MaskEditBox.BackColor = Color.FromArgb(255, 255, 199);
            this.oREQ_DT.AControl.MaskEditBox.BorderColor = Color.FromArgb(138, 170, 206);
            this.oREQ_DT.AControl.MaskEditBox.BorderStyle = BorderStyle.FixedSingle;
            this.oREQ_DT.AControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.IncludeLiterals;
            this.oREQ_DT.AControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
            this.oREQ_DT.AControl.MaskEditBox.DisabledColor = Color.FromArgb(232, 232, 232);
            this.oREQ_DT.AControl.MaskEditBox.Enabled = true;
            this.oREQ_DT.AControl.MaskEditBox.FocusedSelectAll = true;
            this.oREQ_DT.AControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oREQ_DT.AControl.MaskEditBox.IsRaiseDataChangedEvent = false;
            this.oREQ_DT.AControl.MaskEditBox.Location = new Point(42, 0);
            this.oREQ_DT.AControl.MaskEditBox.Mask = "##/##";
            this.oREQ_DT.AControl.MaskEditBox.MaxLength = 5;
            this.oREQ_DT.AControl.MaskEditBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oREQ_DT.AControl.MaskEditBox.Name = "";
            this.oREQ_DT.AControl.MaskEditBox.PaddingCharacterInt = 32;
            this.oREQ_DT.AControl.MaskEditBox.PassivePromptCharacterInt = 95;
            this.oREQ_DT.AControl.MaskEditBox.PromptCharacterInt = 95;
            this.oREQ_DT.AControl.MaskEditBox.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.oREQ_DT.AControl.MaskEditBox.RequireInput = true;
            this.oREQ_DT.AControl.MaskEditBox.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.oREQ_DT.AControl.MaskEditBox.RightToLeft = RightToLeft.No;
            this.oREQ_DT.AControl.MaskEditBox.SelectedAllEnabled = false;
            this.oREQ_DT.AControl.MaskEditBox.Size = new Size(37, 18);
            this.oREQ_DT.AControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.None;
            this.oREQ_DT.AControl.MaskEditBox.TabIndex = 0;
            this.oREQ_DT.AControl.MaskEditBox.TextAlign = HorizontalAlignment.Center;
            this.oREQ_DT.AControl.MaskEditBox.UseLocaleDefault = false;
            this.oREQ_DT.AControl.MaskEditBox.UseUserOverride = true;
            this.oREQ_DT.AControl.MaskEditBox.ValidCharacter = null;
            this.oREQ_DT.AControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oREQ_DT.AControl.MaxDate = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.oREQ_DT.AControl.MinDate = new DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.oREQ_DT.AControl.Modified = false;
            this.oREQ_DT.AControl.Name = "";
            this.oREQ_DT.AControl.SelectedDayColor = Color.FromArgb(253, 228, 153);
            this.oREQ_DT.AControl.ShowEraComboButton = false;
            this.oREQ_DT.AControl.ShowToDay = true;
            this.oREQ_DT.AControl.ShowTodayCircle = true;
            this.oREQ_DT.AControl.ShowUpDown = false;
            this.oREQ_DT.AControl.Size = new Size(83, 18);
            this.oREQ_DT.AControl.SunDayColor = Color.Red;
            this.oREQ_DT.AControl.TabIndex = 1;
            this.oREQ_DT.AControl.TitleBackColor = SystemColors.Control;
            this.oREQ_DT.AControl.TitleForeColor = Color.Black;
            this.oREQ_DT.AControl.ToDayColor = Color.Red;
            this.oREQ_DT.AControl.TrailingForeColor = SystemColors.ControlDark;
            this.oREQ_DT.AControl.Value = new DateTime(0L);
            this.oREQ_DT.AControl.VisibleButton = false;
            this.oREQ_DT.AControlButtonVisible = false;
            this.oREQ_DT.AControlSize = new Size(83, 18);
            this.oREQ_DT.AControlTextAlign = HorizontalAlignment.Center;
            this.oREQ_DT.AllowEmptyString = false;
            this.oREQ_DT.BackColor = Color.FromArgb(238, 241, 245);
            this.oREQ_DT.BControl.CalendarBackColor = Color.White;
            this.oREQ_DT.BControl.DayColor = SystemColors.ControlText;
            this.oREQ_DT.BControl.ExpressionStyle = Selneza.BCL.Windows.Controls.ExpressionStyleEnums.Default;
            this.oREQ_DT.BControl.FriDayColor = Color.Blue;
            this.oREQ_DT.BControl.Location = new Point(170, 0);
            this.oREQ_DT.BControl.Mask = "##/##";
            this.oREQ_DT.BControl.MaskBackColor = Color.FromArgb(255, 255, 199);
            this.oREQ_DT.BControl.MaskEditBox.AllowPrompt = false;
            this.oREQ_DT.BControl.MaskEditBox.AutoSkip = false;
            this.oREQ_DT.BControl.MaskEditBox.BackColor = Color.FromArgb(255, 255, 199);
            this.oREQ_DT.BControl.MaskEditBox.BorderColor = Color.FromArgb(138, 170, 206);
            this.oREQ_DT.BControl.MaskEditBox.BorderStyle = BorderStyle.FixedSingle;
            this.oREQ_DT.BControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.IncludeLiterals;
            this.oREQ_DT.BControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
            this.oREQ_DT.BControl.MaskEditBox.DisabledColor = Color.FromArgb(232, 232, 232);
            this.oREQ_DT.BControl.MaskEditBox.Enabled = true;
            this.oREQ_DT.BControl.MaskEditBox.FocusedSelectAll = true;
            this.oREQ_DT.BControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oREQ_DT.BControl.MaskEditBox.IsRaiseDataChangedEvent = false;
            this.oREQ_DT.BControl.MaskEditBox.Location = new Point(42, 0);
            this.oREQ_DT.BControl.MaskEditBox.Mask = "##/##";
            this.oREQ_DT.BControl.MaskEditBox.MaxLength = 5;
            this.oREQ_DT.BControl.MaskEditBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oREQ_DT.BControl.MaskEditBox.Name = "";
            this.oREQ_DT.BControl.MaskEditBox.PaddingCharacterInt = 32;
            this.oREQ_DT.BControl.MaskEditBox.PassivePromptCharacterInt = 95;
            this.oREQ_DT.BControl.MaskEditBox.PromptCharacterInt = 95;
            this.oREQ_DT.BControl.MaskEditBox.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.oREQ_DT.BControl.MaskEditBox.RequireInput = true;
            this.oREQ_DT.BControl.MaskEditBox.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.oREQ_DT.BControl.MaskEditBox.RightToLeft = RightToLeft.No;
            this.oREQ_DT.BControl.MaskEditBox.SelectedAllEnabled = false;
            this.oREQ_DT.BControl.MaskEditBox.Size = new Size(37, 18);
            this.oREQ_DT.BControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.None;
            this.oREQ_DT.BControl.MaskEditBox.TabIndex = 1;
            this.oREQ_DT.BControl.MaskEditBox.TextAlign = HorizontalAlignment.Center;
            this.oREQ_DT.BControl.MaskEditBox.UseLocaleDefault = false;
            this.oREQ_DT.BControl.MaskEditBox.UseUserOverride = true;
            this.oREQ_DT.BControl.MaskEditBox.ValidCharacter = null;
            this.oREQ_DT.BControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oREQ_DT.BControl.MaxDate = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.oREQ_DT.BControl.MinDate = new DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.oREQ_DT.BControl.Modified = false;
            this.oREQ_DT.BControl.Name = "";
            this.oREQ_DT.BControl.SelectedDayColor = Color.FromArgb(253, 228, 153);
            this.oREQ_DT.BControl.ShowEraComboButton = false;
            this.oREQ_DT.BControl.ShowToDay = true;
            this.oREQ_DT.BControl.ShowTodayCircle = true;
            this.oREQ_DT.BControl.ShowUpDown = false;
            this.oREQ_DT.BControl.Size = new Size(101, 18);
            this.oREQ_DT.BControl.SunDayColor = Color.Red;
            this.oREQ_DT.BControl.TabIndex = 3;
            this.oREQ_DT.BControl.TitleBackColor = SystemColors.Control;
            this.oREQ_DT.BControl.TitleForeColor = Color.Black;
            this.oREQ_DT.BControl.ToDayColor = Color.Red;
            this.oREQ_DT.BControl.TrailingForeColor = SystemColors.ControlDark;
            this.oREQ_DT.BControl.Value = new DateTime(0L);
            this.oREQ_DT.BControl.VisibleButton = true;
            this.oREQ_DT.BControlSize = new Size(101, 18);
            this.oREQ_DT.BControlTextAlign = HorizontalAlignment.Center;
            this.oREQ_DT.Code1 = null;
            this.oREQ_DT.Code2 = null;
            this.oREQ_DT.Code3 = null;
            this.oREQ_DT.CompanyCode = null;
            this.oREQ_DT.DatePickerJpMaskFormat2 = "##/##";
            this.oREQ_DT.DatePickerMaskFormat = "##/##";
            this.oREQ_DT.ExpressionStyle = Selneza.BCL.Windows.Controls.ExpressionStyleEnums.Default;
            this.oREQ_DT.IsRequireControl = true;
            this.oREQ_DT.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.oREQ_DT.LabelSize = new Size(70, 18);
            this.oREQ_DT.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1259, "의뢰기간");
            this.oREQ_DT.LabelTextAlign = ContentAlignment.MiddleRight;
            this.oREQ_DT.Location = new Point(2, 1);
            this.oREQ_DT.Name = "oREQ_DT";
            this.oREQ_DT.RequiredInput = true;
            this.oREQ_DT.SearchKeyword = null;
            this.oREQ_DT.ShowEraComboButton = false;
            this.oREQ_DT.Size = new Size(267, 18);
            this.oREQ_DT.TabIndex = 0;
            this.oREQ_DT.WhereClause = null;
            // 
            // oneGridItem2
            // 
            this.oneGridItem2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.oneGridItem2.BackColor = Color.FromArgb(238, 241, 245);
            this.oneGridItem2.Controls.Add(this.oPJT_CD);
            this.oneGridItem2.Controls.Add(this.oMGMT_CD);
            this.oneGridItem2.Controls.Add(this.oITEM_LIKE);
            this.oneGridItem2.Controls.Add(this.oITEM_FG);
            this.oneGridItem2.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Stretch;
            this.oneGridItem2.Location = new Point(0, 22);
            this.oneGridItem2.Name = "oneGridItem2";
            this.oneGridItem2.Size = new Size(776, 22);
            this.oneGridItem2.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Normal;
            this.oneGridItem2.TabIndex = 1;
            // 
            // oPJT_CD
            // 
            this.oPJT_CD.AControl.AutoSkip = false;
            this.oPJT_CD.AControl.BackColor = SystemColors.Window;
            this.oPJT_CD.AControl.BorderColor = Color.FromArgb(138, 170, 206);
            this.oPJT_CD.AControl.BorderStyle = BorderStyle.FixedSingle;
            this.oPJT_CD.AControl.DisabledColor = Color.FromArgb(232, 232, 232);
            this.oPJT_CD.AControl.Enabled = true;
            this.oPJT_CD.AControl.FocusedSelectAll = true;
            this.oPJT_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oPJT_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oPJT_CD.AControl.Location = new Point(63, 0);
            this.oPJT_CD.AControl.MaxLength = 10;
            this.oPJT_CD.AControl.Name = "";
            this.oPJT_CD.AControl.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.oPJT_CD.AControl.RequireInput = false;
            this.oPJT_CD.AControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.oPJT_CD.AControl.SelectedAllEnabled = false;
            this.oPJT_CD.AControl.Size = new Size(60, 18);
            this.oPJT_CD.AControl.TabIndex = 1;
            this.oPJT_CD.AControl.ValidCharacter = null;
            this.oPJT_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oPJT_CD.AControlAutoSkip = false;
            this.oPJT_CD.AControlMaxLength = 10;
            this.oPJT_CD.AControlSize = new Size(60, 18);
            this.oPJT_CD.AControlValidCharacter = null;
            this.oPJT_CD.BackColor = Color.FromArgb(238, 241, 245);
            this.oPJT_CD.CControl.AutoSkip = true;
            this.oPJT_CD.CControl.BackColor = Color.FromArgb(232, 232, 232);
            this.oPJT_CD.CControl.BorderColor = Color.FromArgb(138, 170, 206);
            this.oPJT_CD.CControl.BorderStyle = BorderStyle.FixedSingle;
            this.oPJT_CD.CControl.DisabledColor = Color.FromArgb(232, 232, 232);
            this.oPJT_CD.CControl.Enabled = false;
            this.oPJT_CD.CControl.FocusedSelectAll = true;
            this.oPJT_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oPJT_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oPJT_CD.CControl.Location = new Point(145, 0);
            this.oPJT_CD.CControl.Name = "";
            this.oPJT_CD.CControl.ReadOnly = true;
            this.oPJT_CD.CControl.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.oPJT_CD.CControl.RequireInput = false;
            this.oPJT_CD.CControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.oPJT_CD.CControl.SelectedAllEnabled = false;
            this.oPJT_CD.CControl.TabIndex = 3;
            this.oPJT_CD.CControl.TabStop = false;
            this.oPJT_CD.CControl.ValidCharacter = null;
            this.oPJT_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oPJT_CD.CControlSize = new Size(106, 18);
            this.oPJT_CD.Code1 = null;
            this.oPJT_CD.Code2 = null;
            this.oPJT_CD.Code3 = null;
            this.oPJT_CD.CompanyCode = null;
            this.oPJT_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.PJT_CD;
            this.oPJT_CD.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.oPJT_CD.LabelSize = new Size(60, 18);
            this.oPJT_CD.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1210, "프로젝트");
            this.oPJT_CD.LabelTextAlign = ContentAlignment.MiddleRight;
            this.oPJT_CD.Location = new Point(524, 1);
            this.oPJT_CD.Name = "oPJT_CD";
            this.oPJT_CD.SearchKeyword = null;
            this.oPJT_CD.Size = new Size(251, 18);
            this.oPJT_CD.TabIndex = 11;
            this.oPJT_CD.WhereClause = null;
            // 
            // oMGMT_CD
            // 
            this.oMGMT_CD.AControl.AutoSkip = false;
            this.oMGMT_CD.AControl.BackColor = SystemColors.Window;
            this.oMGMT_CD.AControl.BorderColor = Color.FromArgb(138, 170, 206);
            this.oMGMT_CD.AControl.BorderStyle = BorderStyle.FixedSingle;
            this.oMGMT_CD.AControl.DisabledColor = Color.FromArgb(232, 232, 232);
            this.oMGMT_CD.AControl.Enabled = true;
            this.oMGMT_CD.AControl.FocusedSelectAll = true;
            this.oMGMT_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oMGMT_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oMGMT_CD.AControl.Location = new Point(63, 0);
            this.oMGMT_CD.AControl.MaxLength = 10;
            this.oMGMT_CD.AControl.Name = "";
            this.oMGMT_CD.AControl.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.oMGMT_CD.AControl.RequireInput = false;
            this.oMGMT_CD.AControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.oMGMT_CD.AControl.SelectedAllEnabled = false;
            this.oMGMT_CD.AControl.Size = new Size(50, 18);
            this.oMGMT_CD.AControl.TabIndex = 1;
            this.oMGMT_CD.AControl.ValidCharacter = null;
            this.oMGMT_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oMGMT_CD.AControlAutoSkip = false;
            this.oMGMT_CD.AControlMaxLength = 10;
            this.oMGMT_CD.AControlSize = new Size(50, 18);
            this.oMGMT_CD.AControlValidCharacter = null;
            this.oMGMT_CD.BackColor = Color.FromArgb(238, 241, 245);
            this.oMGMT_CD.CControl.AutoSkip = true;
            this.oMGMT_CD.CControl.BackColor = Color.FromArgb(232, 232, 232);
            this.oMGMT_CD.CControl.BorderColor = Color.FromArgb(138, 170, 206);
            this.oMGMT_CD.CControl.BorderStyle = BorderStyle.FixedSingle;
            this.oMGMT_CD.CControl.DisabledColor = Color.FromArgb(232, 232, 232);
            this.oMGMT_CD.CControl.Enabled = false;
            this.oMGMT_CD.CControl.FocusedSelectAll = true;
            this.oMGMT_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oMGMT_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oMGMT_CD.CControl.Location = new Point(135, 0);
            this.oMGMT_CD.CControl.Name = "";
            this.oMGMT_CD.CControl.ReadOnly = true;
            this.oMGMT_CD.CControl.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.oMGMT_CD.CControl.RequireInput = false;
            this.oMGMT_CD.CControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.oMGMT_CD.CControl.SelectedAllEnabled = false;
            this.oMGMT_CD.CControl.Size = new Size(115, 18);
            this.oMGMT_CD.CControl.TabIndex = 3;
            this.oMGMT_CD.CControl.TabStop = false;
            this.oMGMT_CD.CControl.ValidCharacter = null;
            this.oMGMT_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oMGMT_CD.CControlSize = new Size(115, 18);
            this.oMGMT_CD.Code1 = null;
            this.oMGMT_CD.Code2 = null;
            this.oMGMT_CD.Code3 = null;
            this.oMGMT_CD.CompanyCode = null;
            this.oMGMT_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.MGMT_CD;
            this.oMGMT_CD.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.oMGMT_CD.LabelSize = new Size(60, 18);
            this.oMGMT_CD.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1211, "관리구분");
            this.oMGMT_CD.LabelTextAlign = ContentAlignment.MiddleRight;
            this.oMGMT_CD.Location = new Point(271, 1);
            this.oMGMT_CD.Name = "oMGMT_CD";
            this.oMGMT_CD.SearchKeyword = null;
            this.oMGMT_CD.Size = new Size(251, 18);
            this.oMGMT_CD.TabIndex = 10;
            this.oMGMT_CD.WhereClause = null;
            // 
            // oITEM_LIKE
            // 
            this.oITEM_LIKE.AControl.AutoSkip = false;
            this.oITEM_LIKE.AControl.BackColor = SystemColors.Window;
            this.oITEM_LIKE.AControl.BorderColor = Color.FromArgb(138, 170, 206);
            this.oITEM_LIKE.AControl.BorderStyle = BorderStyle.FixedSingle;
            this.oITEM_LIKE.AControl.DisabledColor = Color.FromArgb(232, 232, 232);
            this.oITEM_LIKE.AControl.Enabled = true;
            this.oITEM_LIKE.AControl.FocusedSelectAll = true;
            this.oITEM_LIKE.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oITEM_LIKE.AControl.IsRaiseDataChangedEvent = false;
            this.oITEM_LIKE.AControl.Location = new Point(0, 0);
            this.oITEM_LIKE.AControl.MaxLength = 60;
            this.oITEM_LIKE.AControl.Name = "";
            this.oITEM_LIKE.AControl.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.oITEM_LIKE.AControl.RequireInput = false;
            this.oITEM_LIKE.AControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.oITEM_LIKE.AControl.SelectedAllEnabled = false;
            this.oITEM_LIKE.AControl.Size = new Size(172, 18);
            this.oITEM_LIKE.AControl.TabIndex = 1;
            this.oITEM_LIKE.AControl.ValidCharacter = null;
            this.oITEM_LIKE.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oITEM_LIKE.AControlAutoSkip = false;
            this.oITEM_LIKE.AControlMaxLength = 60;
            this.oITEM_LIKE.AControlSize = new Size(172, 18);
            this.oITEM_LIKE.AControlValidCharacter = null;
            this.oITEM_LIKE.BackColor = Color.FromArgb(238, 241, 245);
            this.oITEM_LIKE.Code1 = null;
            this.oITEM_LIKE.Code2 = null;
            this.oITEM_LIKE.Code3 = null;
            this.oITEM_LIKE.CompanyCode = null;
            this.oITEM_LIKE.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.oITEM_LIKE.LabelSize = new Size(0, 18);
            this.oITEM_LIKE.LabelTextAlign = ContentAlignment.MiddleRight;
            this.oITEM_LIKE.Location = new Point(97, 1);
            this.oITEM_LIKE.Name = "oITEM_LIKE";
            this.oITEM_LIKE.SearchKeyword = null;
            this.oITEM_LIKE.Size = new Size(172, 18);
            this.oITEM_LIKE.TabIndex = 9;
            this.oITEM_LIKE.VisibleLabel = false;
            this.oITEM_LIKE.WhereClause = null;
            // 
            // oITEM_FG
            // 
            this.oITEM_FG.AControl.BackColor = Color.White;
            this.oITEM_FG.AControl.DisabledBackColor = Color.FromArgb(233, 233, 233);
            this.oITEM_FG.AControl.Enabled = true;
            this.oITEM_FG.AControl.FlatBorderColor = Color.FromArgb(138, 170, 206);
            this.oITEM_FG.AControl.IsChangeableDropDownStyle = true;
            this.oITEM_FG.AControl.ItemHeight = 15;
            this.oITEM_FG.AControl.Items.AddRange(new object[] {
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1212, "0. 품번"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1213, "1. 품명"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1214, "2. 규격")});
            this.oITEM_FG.AControl.Location = new Point(3, 0);
            this.oITEM_FG.AControl.Name = "";
            this.oITEM_FG.AControl.ReadOnlyBpControl = false;
            this.oITEM_FG.AControl.RequireInput = false;
            this.oITEM_FG.AControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.oITEM_FG.AControl.SelectTotalInclude = false;
            this.oITEM_FG.AControl.Size = new Size(90, 18);
            this.oITEM_FG.AControl.TabIndex = 1;
            this.oITEM_FG.AControl.TimerIntervalu = 500;
            this.oITEM_FG.AControl.TotalInclude = false;
            this.oITEM_FG.AControlSize = new Size(90, 18);
            this.oITEM_FG.BackColor = Color.FromArgb(238, 241, 245);
            this.oITEM_FG.Code1 = null;
            this.oITEM_FG.Code2 = null;
            this.oITEM_FG.Code3 = null;
            this.oITEM_FG.CompanyCode = null;
            this.oITEM_FG.Items = new string[] {
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1212, "0. 품번"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1213, "1. 품명"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1214, "2. 규격")};
            this.oITEM_FG.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.oITEM_FG.LabelSize = new Size(0, 18);
            this.oITEM_FG.LabelTextAlign = ContentAlignment.MiddleRight;
            this.oITEM_FG.Location = new Point(2, 1);
            this.oITEM_FG.Name = "oITEM_FG";
            this.oITEM_FG.SearchKeyword = null;
            this.oITEM_FG.Size = new Size(93, 18);
            this.oITEM_FG.TabIndex = 8;
            this.oITEM_FG.ValueItems = new string[] {
            "0",
            "1",
            "2"};
            this.oITEM_FG.WhereClause = null;
            // 
            // oneGridItem8
            // 
            this.oneGridItem8.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.oneGridItem8.BackColor = Color.FromArgb(238, 241, 245);
            this.oneGridItem8.Controls.Add(this._btnCancel);
            this.oneGridItem8.Controls.Add(this._btnApply);
            this.oneGridItem8.Controls.Add(this._btnRetireve);
            this.oneGridItem8.Controls.Add(this.oETC_LIKE);
            this.oneGridItem8.Controls.Add(this.oETC_FG);
            this.oneGridItem8.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Stretch;
            this.oneGridItem8.Location = new Point(0, 44);
            this.oneGridItem8.Name = "oneGridItem8";
            this.oneGridItem8.Size = new Size(776, 22);
            this.oneGridItem8.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Normal;
            this.oneGridItem8.TabIndex = 2;
            // 
            // _btnCancel
            // 
            this._btnCancel.Location = new Point(667, 1);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new Size(100, 20);
            this._btnCancel.TabIndex = 33;
            this._btnCancel.TabStop = false;
            this._btnCancel.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1324, "취소[ESC]");
            // 
            // _btnApply
            // 
            this._btnApply.Location = new Point(565, 1);
            this._btnApply.Name = "_btnApply";
            this._btnApply.Size = new Size(100, 20);
            this._btnApply.TabIndex = 32;
            this._btnApply.TabStop = false;
            this._btnApply.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1248, "선택적용");
            // 
            // _btnRetireve
            // 
            this._btnRetireve.Location = new Point(463, 1);
            this._btnRetireve.Name = "_btnRetireve";
            this._btnRetireve.Size = new Size(100, 20);
            this._btnRetireve.TabIndex = 31;
            this._btnRetireve.TabStop = false;
            this._btnRetireve.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1388, "조회[F12]");
            // 
            // oETC_LIKE
            // 
            this.oETC_LIKE.AControl.AutoSkip = false;
            this.oETC_LIKE.AControl.BackColor = SystemColors.Window;
            this.oETC_LIKE.AControl.BorderColor = Color.FromArgb(138, 170, 206);
            this.oETC_LIKE.AControl.BorderStyle = BorderStyle.FixedSingle;
            this.oETC_LIKE.AControl.DisabledColor = Color.FromArgb(232, 232, 232);
            this.oETC_LIKE.AControl.Enabled = true;
            this.oETC_LIKE.AControl.FocusedSelectAll = true;
            this.oETC_LIKE.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.oETC_LIKE.AControl.IsRaiseDataChangedEvent = false;
            this.oETC_LIKE.AControl.Location = new Point(0, 0);
            this.oETC_LIKE.AControl.MaxLength = 60;
            this.oETC_LIKE.AControl.Name = "";
            this.oETC_LIKE.AControl.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.oETC_LIKE.AControl.RequireInput = false;
            this.oETC_LIKE.AControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.oETC_LIKE.AControl.SelectedAllEnabled = false;
            this.oETC_LIKE.AControl.Size = new Size(172, 18);
            this.oETC_LIKE.AControl.TabIndex = 1;
            this.oETC_LIKE.AControl.ValidCharacter = null;
            this.oETC_LIKE.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oETC_LIKE.AControlAutoSkip = false;
            this.oETC_LIKE.AControlMaxLength = 60;
            this.oETC_LIKE.AControlSize = new Size(172, 18);
            this.oETC_LIKE.AControlValidCharacter = null;
            this.oETC_LIKE.BackColor = Color.FromArgb(238, 241, 245);
            this.oETC_LIKE.Code1 = null;
            this.oETC_LIKE.Code2 = null;
            this.oETC_LIKE.Code3 = null;
            this.oETC_LIKE.CompanyCode = null;
            this.oETC_LIKE.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.oETC_LIKE.LabelSize = new Size(0, 18);
            this.oETC_LIKE.LabelTextAlign = ContentAlignment.MiddleRight;
            this.oETC_LIKE.Location = new Point(97, 1);
            this.oETC_LIKE.Name = "oETC_LIKE";
            this.oETC_LIKE.SearchKeyword = null;
            this.oETC_LIKE.Size = new Size(364, 18);
            this.oETC_LIKE.TabIndex = 30;
            this.oETC_LIKE.VisibleLabel = false;
            this.oETC_LIKE.WhereClause = null;
            // 
            // oETC_FG
            // 
            this.oETC_FG.AControl.BackColor = Color.White;
            this.oETC_FG.AControl.DisabledBackColor = Color.FromArgb(233, 233, 233);
            this.oETC_FG.AControl.Enabled = true;
            this.oETC_FG.AControl.FlatBorderColor = Color.FromArgb(138, 170, 206);
            this.oETC_FG.AControl.IsChangeableDropDownStyle = true;
            this.oETC_FG.AControl.ItemHeight = 15;
            this.oETC_FG.AControl.Items.AddRange(new object[] {
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1458, "0. 의뢰번호"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1460, "1. 비고(건)"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1461, "2. 비고(내역)")});
            this.oETC_FG.AControl.Location = new Point(3, 0);
            this.oETC_FG.AControl.Name = "";
            this.oETC_FG.AControl.ReadOnlyBpControl = false;
            this.oETC_FG.AControl.RequireInput = false;
            this.oETC_FG.AControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.oETC_FG.AControl.SelectTotalInclude = false;
            this.oETC_FG.AControl.Size = new Size(90, 18);
            this.oETC_FG.AControl.TabIndex = 1;
            this.oETC_FG.AControl.TimerIntervalu = 500;
            this.oETC_FG.AControl.TotalInclude = false;
            this.oETC_FG.AControlSize = new Size(90, 18);
            this.oETC_FG.BackColor = Color.FromArgb(238, 241, 245);
            this.oETC_FG.Code1 = null;
            this.oETC_FG.Code2 = null;
            this.oETC_FG.Code3 = null;
            this.oETC_FG.CompanyCode = null;
            this.oETC_FG.Items = new string[] {
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1458, "0. 의뢰번호"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1460, "1. 비고(건)"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1461, "2. 비고(내역)")};
            this.oETC_FG.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.oETC_FG.LabelSize = new Size(0, 18);
            this.oETC_FG.LabelTextAlign = ContentAlignment.MiddleRight;
            this.oETC_FG.Location = new Point(2, 1);
            this.oETC_FG.Name = "oETC_FG";
            this.oETC_FG.SearchKeyword = null;
            this.oETC_FG.Size = new Size(93, 18);
            this.oETC_FG.TabIndex = 29;
            this.oETC_FG.ValueItems = new string[] {
            "0",
            "1",
            "2"};
            this.oETC_FG.WhereClause = null;
            // 
            // tabControlExt1
            // 
            this.tabControlExt1.ActiveTabBorderColor = Color.FromArgb(92, 106, 190);
            this.tabControlExt1.ActiveTabColor = Color.PowderBlue;
            this.tabControlExt1.ActiveTabGradientEndColor = Color.FromArgb(152, 194, 253);
            this.tabControlExt1.ActiveTabGradientStartColor = Color.FromArgb(237, 245, 255);
            this.tabControlExt1.Controls.Add(this.tabPageExt1);
            this.tabControlExt1.Controls.Add(this.tabPageExt2);
            this.tabControlExt1.Controls.Add(this.tabPageExt3);
            this.tabControlExt1.Dock = DockStyle.Fill;
            this.tabControlExt1.FirstTabMargin = 4;
            this.tabControlExt1.InactiveBorderColor = Color.FromArgb(149, 149, 149);
            this.tabControlExt1.InactiveTabGradientEndColor = Color.FromArgb(201, 201, 201);
            this.tabControlExt1.InactiveTabGradientStartColor = Color.FromArgb(243, 243, 243);
            this.tabControlExt1.ItemSize = new Size(100, 24);
            this.tabControlExt1.Location = new Point(0, 82);
            this.tabControlExt1.Name = "tabControlExt1";
            this.tabControlExt1.ShowToolTips = true;
            this.tabControlExt1.Size = new Size(786, 429);
            this.tabControlExt1.TabIndex = 1;
            this.tabControlExt1.TabStyle = typeof(Selneza.BCL.Windows.Controls.TabRendererOneNoteMode);
            this.tabControlExt1.ThemesEnabled = false;
            // 
            // tabPageExt1
            // 
            this.tabPageExt1.Controls.Add(this.splitContainerExt2);
            this.tabPageExt1.Location = new Point(1, 24);
            this.tabPageExt1.Name = "tabPageExt1";
            this.tabPageExt1.Padding = new Padding(4);
            this.tabPageExt1.Size = new Size(783, 403);
            this.tabPageExt1.TabIndex = 0;
            this.tabPageExt1.TabRectangle = new Rectangle(4, 0, 153, 24);
            this.tabPageExt1.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1260, "의뢰적용 (LIST)");
            this.tabPageExt1.TextPosition = new Point(40, 6);
            this.tabPageExt1.ThemesEnabled = false;
            this.tabPageExt1.ToolTipText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1260, "의뢰적용 (LIST)");
            // 
            // splitContainerExt2
            // 
            this.splitContainerExt2.Dock = DockStyle.Fill;
            this.splitContainerExt2.FixedPanel = FixedPanel.Panel1;
            this.splitContainerExt2.IsSplitterFixed = true;
            this.splitContainerExt2.Location = new Point(4, 4);
            this.splitContainerExt2.Name = "splitContainerExt2";
            this.splitContainerExt2.Orientation = Orientation.Horizontal;
            this.splitContainerExt2.Panel1.Controls.Add(this._flexISU_REQ_LIST);
            this.splitContainerExt2.Panel1MinSize = 0;
            this.splitContainerExt2.Panel2.Controls.Add(this.oneGrid2);
            this.splitContainerExt2.Panel2MinSize = 0;
            this.splitContainerExt2.Size = new Size(775, 395);
            this.splitContainerExt2.SplitterDistance = 331;
            this.splitContainerExt2.TabIndex = 2;
            this.splitContainerExt2.TabStop = false;
            // 
            // _flexISU_REQ_LIST
            // 
            this._flexISU_REQ_LIST.Dock = DockStyle.Fill;
            this._flexISU_REQ_LIST.EnableShowScroll = true;
            this._flexISU_REQ_LIST.Location = new Point(0, 0);
            this._flexISU_REQ_LIST.Name = "_flexISU_REQ_LIST";
            this._flexISU_REQ_LIST.Size = new Size(775, 331);
            this._flexISU_REQ_LIST.TabIndex = 0;
            this._flexISU_REQ_LIST.Text = "flexGrid1";
            // 
            // oneGrid2
            // 
            this.oneGrid2.AutoScroll = true;
            this.oneGrid2.Dock = DockStyle.Fill;
            this.oneGrid2.ItemCollection.AddRange(new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem[] {
            this.oneGridItem3,
            this.oneGridItem7});
            this.oneGrid2.Location = new Point(0, 0);
            this.oneGrid2.Name = "oneGrid2";
            this.oneGrid2.Size = new Size(775, 60);
            this.oneGrid2.TabIndex = 1;
            // 
            // oneGridItem3
            // 
            this.oneGridItem3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.oneGridItem3.BackColor = Color.FromArgb(238, 241, 245);
            this.oneGridItem3.Controls.Add(this.l_Text3);
            this.oneGridItem3.Controls.Add(this.l_Mask2);
            this.oneGridItem3.Controls.Add(this.l_Mask1);
            this.oneGridItem3.Controls.Add(this.l_Text_Text2);
            this.oneGridItem3.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Stretch;
            this.oneGridItem3.Location = new Point(0, 0);
            this.oneGridItem3.Name = "oneGridItem3";
            this.oneGridItem3.Size = new Size(765, 22);
            this.oneGridItem3.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Normal;
            this.oneGridItem3.TabIndex = 0;
            // 
            // l_Text3
            // 
            this.l_Text3.AControl.AutoSkip = true;
            this.l_Text3.AControl.BackColor = Color.FromArgb(227, 242, 249);
            this.l_Text3.AControl.BorderColor = Color.FromArgb(138, 170, 206);
            this.l_Text3.AControl.BorderStyle = BorderStyle.FixedSingle;
            this.l_Text3.AControl.DisabledColor = Color.FromArgb(232, 232, 232);
            this.l_Text3.AControl.Enabled = true;
            this.l_Text3.AControl.FocusedSelectAll = true;
            this.l_Text3.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.l_Text3.AControl.IsRaiseDataChangedEvent = false;
            this.l_Text3.AControl.Location = new Point(73, 0);
            this.l_Text3.AControl.Name = "";
            this.l_Text3.AControl.ReadOnly = true;
            this.l_Text3.AControl.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.l_Text3.AControl.RequireInput = false;
            this.l_Text3.AControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.l_Text3.AControl.SelectedAllEnabled = false;
            this.l_Text3.AControl.Size = new Size(132, 18);
            this.l_Text3.AControl.TabIndex = 1;
            this.l_Text3.AControl.TabStop = false;
            this.l_Text3.AControl.ValidCharacter = null;
            this.l_Text3.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.l_Text3.AControlBackColor = Color.FromArgb(227, 242, 249);
            this.l_Text3.AControlReadOnly = true;
            this.l_Text3.AControlSize = new Size(132, 18);
            this.l_Text3.AControlValidCharacter = null;
            this.l_Text3.BackColor = Color.FromArgb(238, 241, 245);
            this.l_Text3.BindingColumnName = new string[] {
            "REMARK_DC_H"};
            this.l_Text3.Code1 = null;
            this.l_Text3.Code2 = null;
            this.l_Text3.Code3 = null;
            this.l_Text3.CompanyCode = null;
            this.l_Text3.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.l_Text3.LabelSize = new Size(70, 18);
            this.l_Text3.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1127, "비고(건)");
            this.l_Text3.LabelTextAlign = ContentAlignment.MiddleRight;
            this.l_Text3.Location = new Point(551, 1);
            this.l_Text3.Name = "l_Text3";
            this.l_Text3.SearchKeyword = null;
            this.l_Text3.Size = new Size(212, 18);
            this.l_Text3.TabIndex = 41;
            this.l_Text3.WhereClause = null;
            // 
            // l_Mask2
            // 
            this.l_Mask2.AControlReadOnly = true;
            this.l_Mask2.AControlSize = new Size(70, 18);
            this.l_Mask2.BackColor = Color.FromArgb(238, 241, 245);
            this.l_Mask2.BindingColumnName = new string[] {
            "ISUREQ_DT"};
            this.l_Mask2.Code1 = null;
            this.l_Mask2.Code2 = null;
            this.l_Mask2.Code3 = null;
            this.l_Mask2.CompanyCode = null;
            this.l_Mask2.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.l_Mask2.LabelSize = new Size(70, 18);
            this.l_Mask2.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1254, "출하예정일");
            this.l_Mask2.LabelTextAlign = ContentAlignment.MiddleRight;
            this.l_Mask2.Location = new Point(402, 1);
            this.l_Mask2.MaskFormat = "####/##/##";
            this.l_Mask2.MaxLength = 10;
            this.l_Mask2.Name = "l_Mask2";
            this.l_Mask2.SearchKeyword = null;
            this.l_Mask2.Size = new Size(147, 18);
            this.l_Mask2.TabIndex = 40;
            this.l_Mask2.WhereClause = null;
            // 
            // l_Mask1
            // 
            this.l_Mask1.AControlReadOnly = true;
            this.l_Mask1.AControlSize = new Size(70, 18);
            this.l_Mask1.BackColor = Color.FromArgb(238, 241, 245);
            this.l_Mask1.BindingColumnName = new string[] {
            "DUE_DT"};
            this.l_Mask1.Code1 = null;
            this.l_Mask1.Code2 = null;
            this.l_Mask1.Code3 = null;
            this.l_Mask1.CompanyCode = null;
            this.l_Mask1.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.l_Mask1.LabelSize = new Size(70, 18);
            this.l_Mask1.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1256, "납기일");
            this.l_Mask1.LabelTextAlign = ContentAlignment.MiddleRight;
            this.l_Mask1.Location = new Point(253, 1);
            this.l_Mask1.MaskFormat = "####/##/##";
            this.l_Mask1.MaxLength = 10;
            this.l_Mask1.Name = "l_Mask1";
            this.l_Mask1.SearchKeyword = null;
            this.l_Mask1.Size = new Size(147, 18);
            this.l_Mask1.TabIndex = 37;
            this.l_Mask1.WhereClause = null;
            // 
            // l_Text_Text2
            // 
            this.l_Text_Text2.AControl.AutoSkip = true;
            this.l_Text_Text2.AControl.BackColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text2.AControl.BorderColor = Color.FromArgb(138, 170, 206);
            this.l_Text_Text2.AControl.BorderStyle = BorderStyle.FixedSingle;
            this.l_Text_Text2.AControl.DisabledColor = Color.FromArgb(232, 232, 232);
            this.l_Text_Text2.AControl.Enabled = true;
            this.l_Text_Text2.AControl.FocusedSelectAll = true;
            this.l_Text_Text2.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.l_Text_Text2.AControl.IsRaiseDataChangedEvent = false;
            this.l_Text_Text2.AControl.Location = new Point(73, 0);
            this.l_Text_Text2.AControl.Name = "";
            this.l_Text_Text2.AControl.ReadOnly = true;
            this.l_Text_Text2.AControl.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text2.AControl.RequireInput = false;
            this.l_Text_Text2.AControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.l_Text_Text2.AControl.SelectedAllEnabled = false;
            this.l_Text_Text2.AControl.Size = new Size(60, 18);
            this.l_Text_Text2.AControl.TabIndex = 1;
            this.l_Text_Text2.AControl.ValidCharacter = null;
            this.l_Text_Text2.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.l_Text_Text2.AControlBackColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text2.AControlReadOnly = true;
            this.l_Text_Text2.AControlSize = new Size(60, 18);
            this.l_Text_Text2.AControlValidCharacter = null;
            this.l_Text_Text2.BackColor = Color.FromArgb(238, 241, 245);
            this.l_Text_Text2.BControlReadOnly = true;
            this.l_Text_Text2.BControlSize = new Size(110, 18);
            this.l_Text_Text2.BindingColumnName = new string[] {
            "PLN_CD",
            "PLN_NM"};
            this.l_Text_Text2.Code1 = null;
            this.l_Text_Text2.Code2 = null;
            this.l_Text_Text2.Code3 = null;
            this.l_Text_Text2.CompanyCode = null;
            this.l_Text_Text2.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.l_Text_Text2.LabelSize = new Size(70, 18);
            this.l_Text_Text2.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1016, "담당자");
            this.l_Text_Text2.LabelTextAlign = ContentAlignment.MiddleRight;
            this.l_Text_Text2.Location = new Point(2, 1);
            this.l_Text_Text2.MultiLanguage = true;
            this.l_Text_Text2.Name = "l_Text_Text2";
            this.l_Text_Text2.SearchKeyword = null;
            this.l_Text_Text2.Size = new Size(249, 18);
            this.l_Text_Text2.TabIndex = 33;
            this.l_Text_Text2.Text = "l_Text_Text2";
            this.l_Text_Text2.WhereClause = null;
            // 
            // oneGridItem7
            // 
            this.oneGridItem7.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.oneGridItem7.BackColor = Color.FromArgb(238, 241, 245);
            this.oneGridItem7.Controls.Add(this.l_Text10);
            this.oneGridItem7.Controls.Add(this.l_Text_Text3);
            this.oneGridItem7.Controls.Add(this.l_Text_Text6);
            this.oneGridItem7.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Stretch;
            this.oneGridItem7.Location = new Point(0, 22);
            this.oneGridItem7.Name = "oneGridItem7";
            this.oneGridItem7.Size = new Size(765, 22);
            this.oneGridItem7.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Normal;
            this.oneGridItem7.TabIndex = 1;
            // 
            // l_Text10
            // 
            this.l_Text10.AControl.AutoSkip = true;
            this.l_Text10.AControl.BackColor = Color.FromArgb(227, 242, 249);
            this.l_Text10.AControl.BorderColor = Color.FromArgb(138, 170, 206);
            this.l_Text10.AControl.BorderStyle = BorderStyle.FixedSingle;
            this.l_Text10.AControl.DisabledColor = Color.FromArgb(232, 232, 232);
            this.l_Text10.AControl.Enabled = true;
            this.l_Text10.AControl.FocusedSelectAll = true;
            this.l_Text10.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.l_Text10.AControl.IsRaiseDataChangedEvent = false;
            this.l_Text10.AControl.Location = new Point(73, 0);
            this.l_Text10.AControl.Name = "";
            this.l_Text10.AControl.ReadOnly = true;
            this.l_Text10.AControl.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.l_Text10.AControl.RequireInput = false;
            this.l_Text10.AControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.l_Text10.AControl.SelectedAllEnabled = false;
            this.l_Text10.AControl.Size = new Size(177, 18);
            this.l_Text10.AControl.TabIndex = 1;
            this.l_Text10.AControl.TabStop = false;
            this.l_Text10.AControl.ValidCharacter = null;
            this.l_Text10.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.l_Text10.AControlBackColor = Color.FromArgb(227, 242, 249);
            this.l_Text10.AControlReadOnly = true;
            this.l_Text10.AControlSize = new Size(177, 18);
            this.l_Text10.AControlValidCharacter = null;
            this.l_Text10.BackColor = Color.FromArgb(238, 241, 245);
            this.l_Text10.BindingColumnName = new string[] {
            "REMARK_DC_D"};
            this.l_Text10.Code1 = null;
            this.l_Text10.Code2 = null;
            this.l_Text10.Code3 = null;
            this.l_Text10.CompanyCode = null;
            this.l_Text10.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.l_Text10.LabelSize = new Size(70, 18);
            this.l_Text10.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1133, "비고(내역)");
            this.l_Text10.LabelTextAlign = ContentAlignment.MiddleRight;
            this.l_Text10.Location = new Point(506, 1);
            this.l_Text10.Name = "l_Text10";
            this.l_Text10.SearchKeyword = null;
            this.l_Text10.Size = new Size(257, 18);
            this.l_Text10.TabIndex = 35;
            this.l_Text10.WhereClause = null;
            // 
            // l_Text_Text3
            // 
            this.l_Text_Text3.AControl.AutoSkip = true;
            this.l_Text_Text3.AControl.BackColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text3.AControl.BorderColor = Color.FromArgb(138, 170, 206);
            this.l_Text_Text3.AControl.BorderStyle = BorderStyle.FixedSingle;
            this.l_Text_Text3.AControl.DisabledColor = Color.FromArgb(232, 232, 232);
            this.l_Text_Text3.AControl.Enabled = true;
            this.l_Text_Text3.AControl.FocusedSelectAll = true;
            this.l_Text_Text3.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.l_Text_Text3.AControl.IsRaiseDataChangedEvent = false;
            this.l_Text_Text3.AControl.Location = new Point(73, 0);
            this.l_Text_Text3.AControl.Name = "";
            this.l_Text_Text3.AControl.ReadOnly = true;
            this.l_Text_Text3.AControl.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text3.AControl.RequireInput = false;
            this.l_Text_Text3.AControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.l_Text_Text3.AControl.SelectedAllEnabled = false;
            this.l_Text_Text3.AControl.Size = new Size(60, 18);
            this.l_Text_Text3.AControl.TabIndex = 1;
            this.l_Text_Text3.AControl.ValidCharacter = null;
            this.l_Text_Text3.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.l_Text_Text3.AControlBackColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text3.AControlReadOnly = true;
            this.l_Text_Text3.AControlSize = new Size(60, 18);
            this.l_Text_Text3.AControlValidCharacter = null;
            this.l_Text_Text3.BackColor = Color.FromArgb(238, 241, 245);
            this.l_Text_Text3.BControlReadOnly = true;
            this.l_Text_Text3.BControlSize = new Size(110, 18);
            this.l_Text_Text3.BindingColumnName = new string[] {
            "PJT_CD",
            "PJT_NM"};
            this.l_Text_Text3.Code1 = null;
            this.l_Text_Text3.Code2 = null;
            this.l_Text_Text3.Code3 = null;
            this.l_Text_Text3.CompanyCode = null;
            this.l_Text_Text3.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.l_Text_Text3.LabelSize = new Size(70, 18);
            this.l_Text_Text3.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1210, "프로젝트");
            this.l_Text_Text3.LabelTextAlign = ContentAlignment.MiddleRight;
            this.l_Text_Text3.Location = new Point(253, 1);
            this.l_Text_Text3.MultiLanguage = true;
            this.l_Text_Text3.Name = "l_Text_Text3";
            this.l_Text_Text3.SearchKeyword = null;
            this.l_Text_Text3.Size = new Size(251, 18);
            this.l_Text_Text3.TabIndex = 34;
            this.l_Text_Text3.Text = "l_Text_Text3";
            this.l_Text_Text3.WhereClause = null;
            // 
            // l_Text_Text6
            // 
            this.l_Text_Text6.AControl.AutoSkip = true;
            this.l_Text_Text6.AControl.BackColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text6.AControl.BorderColor = Color.FromArgb(138, 170, 206);
            this.l_Text_Text6.AControl.BorderStyle = BorderStyle.FixedSingle;
            this.l_Text_Text6.AControl.DisabledColor = Color.FromArgb(232, 232, 232);
            this.l_Text_Text6.AControl.Enabled = true;
            this.l_Text_Text6.AControl.FocusedSelectAll = true;
            this.l_Text_Text6.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.l_Text_Text6.AControl.IsRaiseDataChangedEvent = false;
            this.l_Text_Text6.AControl.Location = new Point(73, 0);
            this.l_Text_Text6.AControl.Name = "";
            this.l_Text_Text6.AControl.ReadOnly = true;
            this.l_Text_Text6.AControl.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text6.AControl.RequireInput = false;
            this.l_Text_Text6.AControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.l_Text_Text6.AControl.SelectedAllEnabled = false;
            this.l_Text_Text6.AControl.Size = new Size(60, 18);
            this.l_Text_Text6.AControl.TabIndex = 1;
            this.l_Text_Text6.AControl.ValidCharacter = null;
            this.l_Text_Text6.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.l_Text_Text6.AControlBackColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text6.AControlReadOnly = true;
            this.l_Text_Text6.AControlSize = new Size(60, 18);
            this.l_Text_Text6.AControlValidCharacter = null;
            this.l_Text_Text6.BackColor = Color.FromArgb(238, 241, 245);
            this.l_Text_Text6.BControlReadOnly = true;
            this.l_Text_Text6.BControlSize = new Size(110, 18);
            this.l_Text_Text6.BindingColumnName = new string[] {
            "MGMT_CD",
            "MGMT_NM"};
            this.l_Text_Text6.Code1 = null;
            this.l_Text_Text6.Code2 = null;
            this.l_Text_Text6.Code3 = null;
            this.l_Text_Text6.CompanyCode = null;
            this.l_Text_Text6.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.l_Text_Text6.LabelSize = new Size(70, 18);
            this.l_Text_Text6.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1211, "관리구분");
            this.l_Text_Text6.LabelTextAlign = ContentAlignment.MiddleRight;
            this.l_Text_Text6.Location = new Point(2, 1);
            this.l_Text_Text6.MultiLanguage = true;
            this.l_Text_Text6.Name = "l_Text_Text6";
            this.l_Text_Text6.SearchKeyword = null;
            this.l_Text_Text6.Size = new Size(249, 18);
            this.l_Text_Text6.TabIndex = 33;
            this.l_Text_Text6.Text = "l_Text_Text6";
            this.l_Text_Text6.WhereClause = null;
            // 
            // tabPageExt2
            // 
            this.tabPageExt2.Controls.Add(this.splitContainerExt1);
            this.tabPageExt2.Location = new Point(1, 24);
            this.tabPageExt2.Name = "tabPageExt2";
            this.tabPageExt2.Padding = new Padding(4);
            this.tabPageExt2.Size = new Size(783, 403);
            this.tabPageExt2.TabIndex = 1;
            this.tabPageExt2.TabRectangle = new Rectangle(157, 0, 146, 24);
            this.tabPageExt2.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1261, "의뢰적용 (예정일)");
            this.tabPageExt2.TextPosition = new Point(173, 6);
            this.tabPageExt2.ThemesEnabled = false;
            this.tabPageExt2.ToolTipText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1261, "의뢰적용 (예정일)");
            // 
            // splitContainerExt1
            // 
            this.splitContainerExt1.Dock = DockStyle.Fill;
            this.splitContainerExt1.Location = new Point(4, 4);
            this.splitContainerExt1.Name = "splitContainerExt1";
            this.splitContainerExt1.Orientation = Orientation.Horizontal;
            this.splitContainerExt1.Panel1.Controls.Add(this._flexISU_REQ_TAB2_H);
            this.splitContainerExt1.Panel1MinSize = 0;
            this.splitContainerExt1.Panel2.Controls.Add(this._flexISU_REQ_TAB2_D);
            this.splitContainerExt1.Panel2.Controls.Add(this.oneGrid3);
            this.splitContainerExt1.Panel2MinSize = 0;
            this.splitContainerExt1.Size = new Size(775, 395);
            this.splitContainerExt1.SplitterDistance = 161;
            this.splitContainerExt1.TabIndex = 0;
            this.splitContainerExt1.TabStop = false;
            // 
            // _flexISU_REQ_TAB2_H
            // 
            this._flexISU_REQ_TAB2_H.Dock = DockStyle.Fill;
            this._flexISU_REQ_TAB2_H.EnableShowScroll = true;
            this._flexISU_REQ_TAB2_H.Location = new Point(0, 0);
            this._flexISU_REQ_TAB2_H.Name = "_flexISU_REQ_TAB2_H";
            this._flexISU_REQ_TAB2_H.Size = new Size(775, 161);
            this._flexISU_REQ_TAB2_H.TabIndex = 0;
            this._flexISU_REQ_TAB2_H.Text = "flexGrid1";
            // 
            // _flexISU_REQ_TAB2_D
            // 
            this._flexISU_REQ_TAB2_D.Dock = DockStyle.Fill;
            this._flexISU_REQ_TAB2_D.EnableShowScroll = true;
            this._flexISU_REQ_TAB2_D.Location = new Point(0, 0);
            this._flexISU_REQ_TAB2_D.Name = "_flexISU_REQ_TAB2_D";
            this._flexISU_REQ_TAB2_D.Size = new Size(775, 170);
            this._flexISU_REQ_TAB2_D.TabIndex = 2;
            this._flexISU_REQ_TAB2_D.Text = "flexGrid2";
            // 
            // oneGrid3
            // 
            this.oneGrid3.AutoScroll = true;
            this.oneGrid3.Dock = DockStyle.Bottom;
            this.oneGrid3.ItemCollection.AddRange(new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem[] {
            this.oneGridItem6,
            this.oneGridItem5});
            this.oneGrid3.Location = new Point(0, 170);
            this.oneGrid3.Name = "oneGrid3";
            this.oneGrid3.Size = new Size(775, 60);
            this.oneGrid3.TabIndex = 1;
            // 
            // oneGridItem6
            // 
            this.oneGridItem6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.oneGridItem6.BackColor = Color.FromArgb(238, 241, 245);
            this.oneGridItem6.Controls.Add(this.l_Text15);
            this.oneGridItem6.Controls.Add(this.l_Mask3);
            this.oneGridItem6.Controls.Add(this.l_Text_Text1);
            this.oneGridItem6.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Normal;
            this.oneGridItem6.Location = new Point(0, 0);
            this.oneGridItem6.Name = "oneGridItem6";
            this.oneGridItem6.Size = new Size(765, 22);
            this.oneGridItem6.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Normal;
            this.oneGridItem6.TabIndex = 0;
            // 
            // l_Text15
            // 
            this.l_Text15.AControl.AutoSkip = true;
            this.l_Text15.AControl.BackColor = Color.FromArgb(227, 242, 249);
            this.l_Text15.AControl.BorderColor = Color.FromArgb(138, 170, 206);
            this.l_Text15.AControl.BorderStyle = BorderStyle.FixedSingle;
            this.l_Text15.AControl.DisabledColor = Color.FromArgb(232, 232, 232);
            this.l_Text15.AControl.Enabled = true;
            this.l_Text15.AControl.FocusedSelectAll = true;
            this.l_Text15.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.l_Text15.AControl.IsRaiseDataChangedEvent = false;
            this.l_Text15.AControl.Location = new Point(73, 0);
            this.l_Text15.AControl.Name = "";
            this.l_Text15.AControl.ReadOnly = true;
            this.l_Text15.AControl.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.l_Text15.AControl.RequireInput = false;
            this.l_Text15.AControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.l_Text15.AControl.SelectedAllEnabled = false;
            this.l_Text15.AControl.Size = new Size(174, 18);
            this.l_Text15.AControl.TabIndex = 1;
            this.l_Text15.AControl.TabStop = false;
            this.l_Text15.AControl.ValidCharacter = null;
            this.l_Text15.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.l_Text15.AControlBackColor = Color.FromArgb(227, 242, 249);
            this.l_Text15.AControlReadOnly = true;
            this.l_Text15.AControlSize = new Size(174, 18);
            this.l_Text15.AControlValidCharacter = null;
            this.l_Text15.BackColor = Color.FromArgb(238, 241, 245);
            this.l_Text15.BindingColumnName = new string[] {
            "REMARK_DC_H"};
            this.l_Text15.Code1 = null;
            this.l_Text15.Code2 = null;
            this.l_Text15.Code3 = null;
            this.l_Text15.CompanyCode = null;
            this.l_Text15.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.l_Text15.LabelSize = new Size(70, 18);
            this.l_Text15.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1127, "비고(건)");
            this.l_Text15.LabelTextAlign = ContentAlignment.MiddleRight;
            this.l_Text15.Location = new Point(510, 1);
            this.l_Text15.Name = "l_Text15";
            this.l_Text15.SearchKeyword = null;
            this.l_Text15.Size = new Size(252, 18);
            this.l_Text15.TabIndex = 39;
            this.l_Text15.Text = "l_Text15";
            this.l_Text15.WhereClause = null;
            // 
            // l_Mask3
            // 
            this.l_Mask3.AControlReadOnly = true;
            this.l_Mask3.AControlSize = new Size(174, 18);
            this.l_Mask3.BackColor = Color.FromArgb(238, 241, 245);
            this.l_Mask3.BindingColumnName = new string[] {
            "COMPDEM_DT"};
            this.l_Mask3.Code1 = null;
            this.l_Mask3.Code2 = null;
            this.l_Mask3.Code3 = null;
            this.l_Mask3.CompanyCode = null;
            this.l_Mask3.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.l_Mask3.LabelSize = new Size(70, 18);
            this.l_Mask3.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1253, "요청마감일");
            this.l_Mask3.LabelTextAlign = ContentAlignment.MiddleRight;
            this.l_Mask3.Location = new Point(256, 1);
            this.l_Mask3.MaskFormat = "####/##/##";
            this.l_Mask3.MaxLength = 10;
            this.l_Mask3.Name = "l_Mask3";
            this.l_Mask3.SearchKeyword = null;
            this.l_Mask3.Size = new Size(252, 18);
            this.l_Mask3.TabIndex = 38;
            this.l_Mask3.WhereClause = null;
            // 
            // l_Text_Text1
            // 
            this.l_Text_Text1.AControl.AutoSkip = true;
            this.l_Text_Text1.AControl.BackColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text1.AControl.BorderColor = Color.FromArgb(138, 170, 206);
            this.l_Text_Text1.AControl.BorderStyle = BorderStyle.FixedSingle;
            this.l_Text_Text1.AControl.DisabledColor = Color.FromArgb(232, 232, 232);
            this.l_Text_Text1.AControl.Enabled = true;
            this.l_Text_Text1.AControl.FocusedSelectAll = true;
            this.l_Text_Text1.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.l_Text_Text1.AControl.IsRaiseDataChangedEvent = false;
            this.l_Text_Text1.AControl.Location = new Point(73, 0);
            this.l_Text_Text1.AControl.Name = "";
            this.l_Text_Text1.AControl.ReadOnly = true;
            this.l_Text_Text1.AControl.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text1.AControl.RequireInput = false;
            this.l_Text_Text1.AControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.l_Text_Text1.AControl.SelectedAllEnabled = false;
            this.l_Text_Text1.AControl.Size = new Size(120, 18);
            this.l_Text_Text1.AControl.TabIndex = 1;
            this.l_Text_Text1.AControl.TabStop = false;
            this.l_Text_Text1.AControl.ValidCharacter = null;
            this.l_Text_Text1.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.l_Text_Text1.AControlBackColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text1.AControlReadOnly = true;
            this.l_Text_Text1.AControlSize = new Size(120, 18);
            this.l_Text_Text1.AControlValidCharacter = null;
            this.l_Text_Text1.BackColor = Color.FromArgb(238, 241, 245);
            this.l_Text_Text1.BControlReadOnly = true;
            this.l_Text_Text1.BControlSize = new Size(50, 18);
            this.l_Text_Text1.BControlTextAlign = HorizontalAlignment.Right;
            this.l_Text_Text1.BindingColumnName = new string[] {
            "ISUREQ_NB",
            "ISUREQ_SQ"};
            this.l_Text_Text1.Code1 = null;
            this.l_Text_Text1.Code2 = null;
            this.l_Text_Text1.Code3 = null;
            this.l_Text_Text1.CompanyCode = null;
            this.l_Text_Text1.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.l_Text_Text1.LabelSize = new Size(70, 18);
            this.l_Text_Text1.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1075, "의뢰번호");
            this.l_Text_Text1.LabelTextAlign = ContentAlignment.MiddleRight;
            this.l_Text_Text1.Location = new Point(2, 1);
            this.l_Text_Text1.Name = "l_Text_Text1";
            this.l_Text_Text1.SearchKeyword = null;
            this.l_Text_Text1.Size = new Size(252, 18);
            this.l_Text_Text1.TabIndex = 0;
            this.l_Text_Text1.Text = "l_Text_Text1";
            this.l_Text_Text1.WhereClause = null;
            // 
            // oneGridItem5
            // 
            this.oneGridItem5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.oneGridItem5.BackColor = Color.FromArgb(238, 241, 245);
            this.oneGridItem5.Controls.Add(this.l_Text14);
            this.oneGridItem5.Controls.Add(this.l_Text_Text4);
            this.oneGridItem5.Controls.Add(this.l_Text_Text5);
            this.oneGridItem5.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Normal;
            this.oneGridItem5.Location = new Point(0, 22);
            this.oneGridItem5.Name = "oneGridItem5";
            this.oneGridItem5.Size = new Size(765, 22);
            this.oneGridItem5.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Normal;
            this.oneGridItem5.TabIndex = 1;
            // 
            // l_Text14
            // 
            this.l_Text14.AControl.AutoSkip = true;
            this.l_Text14.AControl.BackColor = Color.FromArgb(227, 242, 249);
            this.l_Text14.AControl.BorderColor = Color.FromArgb(138, 170, 206);
            this.l_Text14.AControl.BorderStyle = BorderStyle.FixedSingle;
            this.l_Text14.AControl.DisabledColor = Color.FromArgb(232, 232, 232);
            this.l_Text14.AControl.Enabled = true;
            this.l_Text14.AControl.FocusedSelectAll = true;
            this.l_Text14.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.l_Text14.AControl.IsRaiseDataChangedEvent = false;
            this.l_Text14.AControl.Location = new Point(73, 0);
            this.l_Text14.AControl.Name = "";
            this.l_Text14.AControl.ReadOnly = true;
            this.l_Text14.AControl.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.l_Text14.AControl.RequireInput = false;
            this.l_Text14.AControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.l_Text14.AControl.SelectedAllEnabled = false;
            this.l_Text14.AControl.Size = new Size(174, 18);
            this.l_Text14.AControl.TabIndex = 1;
            this.l_Text14.AControl.TabStop = false;
            this.l_Text14.AControl.ValidCharacter = null;
            this.l_Text14.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.l_Text14.AControlBackColor = Color.FromArgb(227, 242, 249);
            this.l_Text14.AControlReadOnly = true;
            this.l_Text14.AControlSize = new Size(174, 18);
            this.l_Text14.AControlValidCharacter = null;
            this.l_Text14.BackColor = Color.FromArgb(238, 241, 245);
            this.l_Text14.BindingColumnName = new string[] {
            "REMARK_DC_D"};
            this.l_Text14.Code1 = null;
            this.l_Text14.Code2 = null;
            this.l_Text14.Code3 = null;
            this.l_Text14.CompanyCode = null;
            this.l_Text14.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.l_Text14.LabelSize = new Size(70, 18);
            this.l_Text14.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1133, "비고(내역)");
            this.l_Text14.LabelTextAlign = ContentAlignment.MiddleRight;
            this.l_Text14.Location = new Point(510, 1);
            this.l_Text14.Name = "l_Text14";
            this.l_Text14.SearchKeyword = null;
            this.l_Text14.Size = new Size(252, 18);
            this.l_Text14.TabIndex = 33;
            this.l_Text14.Text = "l_Text14";
            this.l_Text14.WhereClause = null;
            // 
            // l_Text_Text4
            // 
            this.l_Text_Text4.AControl.AutoSkip = true;
            this.l_Text_Text4.AControl.BackColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text4.AControl.BorderColor = Color.FromArgb(138, 170, 206);
            this.l_Text_Text4.AControl.BorderStyle = BorderStyle.FixedSingle;
            this.l_Text_Text4.AControl.DisabledColor = Color.FromArgb(232, 232, 232);
            this.l_Text_Text4.AControl.Enabled = true;
            this.l_Text_Text4.AControl.FocusedSelectAll = true;
            this.l_Text_Text4.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.l_Text_Text4.AControl.IsRaiseDataChangedEvent = false;
            this.l_Text_Text4.AControl.Location = new Point(73, 0);
            this.l_Text_Text4.AControl.Name = "";
            this.l_Text_Text4.AControl.ReadOnly = true;
            this.l_Text_Text4.AControl.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text4.AControl.RequireInput = false;
            this.l_Text_Text4.AControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.l_Text_Text4.AControl.SelectedAllEnabled = false;
            this.l_Text_Text4.AControl.Size = new Size(60, 18);
            this.l_Text_Text4.AControl.TabIndex = 1;
            this.l_Text_Text4.AControl.ValidCharacter = null;
            this.l_Text_Text4.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.l_Text_Text4.AControlBackColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text4.AControlReadOnly = true;
            this.l_Text_Text4.AControlSize = new Size(60, 18);
            this.l_Text_Text4.AControlValidCharacter = null;
            this.l_Text_Text4.BackColor = Color.FromArgb(238, 241, 245);
            this.l_Text_Text4.BControlReadOnly = true;
            this.l_Text_Text4.BControlSize = new Size(110, 18);
            this.l_Text_Text4.BindingColumnName = new string[] {
            "PJT_CD",
            "PJT_NM"};
            this.l_Text_Text4.Code1 = null;
            this.l_Text_Text4.Code2 = null;
            this.l_Text_Text4.Code3 = null;
            this.l_Text_Text4.CompanyCode = null;
            this.l_Text_Text4.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.l_Text_Text4.LabelSize = new Size(70, 18);
            this.l_Text_Text4.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1210, "프로젝트");
            this.l_Text_Text4.LabelTextAlign = ContentAlignment.MiddleRight;
            this.l_Text_Text4.Location = new Point(256, 1);
            this.l_Text_Text4.MultiLanguage = true;
            this.l_Text_Text4.Name = "l_Text_Text4";
            this.l_Text_Text4.SearchKeyword = null;
            this.l_Text_Text4.Size = new Size(252, 18);
            this.l_Text_Text4.TabIndex = 32;
            this.l_Text_Text4.Text = "l_Text_Text4";
            this.l_Text_Text4.WhereClause = null;
            // 
            // l_Text_Text5
            // 
            this.l_Text_Text5.AControl.AutoSkip = true;
            this.l_Text_Text5.AControl.BackColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text5.AControl.BorderColor = Color.FromArgb(138, 170, 206);
            this.l_Text_Text5.AControl.BorderStyle = BorderStyle.FixedSingle;
            this.l_Text_Text5.AControl.DisabledColor = Color.FromArgb(232, 232, 232);
            this.l_Text_Text5.AControl.Enabled = true;
            this.l_Text_Text5.AControl.FocusedSelectAll = true;
            this.l_Text_Text5.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.l_Text_Text5.AControl.IsRaiseDataChangedEvent = false;
            this.l_Text_Text5.AControl.Location = new Point(73, 0);
            this.l_Text_Text5.AControl.Name = "";
            this.l_Text_Text5.AControl.ReadOnly = true;
            this.l_Text_Text5.AControl.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text5.AControl.RequireInput = false;
            this.l_Text_Text5.AControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.l_Text_Text5.AControl.SelectedAllEnabled = false;
            this.l_Text_Text5.AControl.Size = new Size(60, 18);
            this.l_Text_Text5.AControl.TabIndex = 1;
            this.l_Text_Text5.AControl.ValidCharacter = null;
            this.l_Text_Text5.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.l_Text_Text5.AControlBackColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text5.AControlReadOnly = true;
            this.l_Text_Text5.AControlSize = new Size(60, 18);
            this.l_Text_Text5.AControlValidCharacter = null;
            this.l_Text_Text5.BackColor = Color.FromArgb(238, 241, 245);
            this.l_Text_Text5.BControlReadOnly = true;
            this.l_Text_Text5.BControlSize = new Size(110, 18);
            this.l_Text_Text5.BindingColumnName = new string[] {
            "MGMT_CD",
            "MGMT_NM"};
            this.l_Text_Text5.Code1 = null;
            this.l_Text_Text5.Code2 = null;
            this.l_Text_Text5.Code3 = null;
            this.l_Text_Text5.CompanyCode = null;
            this.l_Text_Text5.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.l_Text_Text5.LabelSize = new Size(70, 18);
            this.l_Text_Text5.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1211, "관리구분");
            this.l_Text_Text5.LabelTextAlign = ContentAlignment.MiddleRight;
            this.l_Text_Text5.Location = new Point(2, 1);
            this.l_Text_Text5.MultiLanguage = true;
            this.l_Text_Text5.Name = "l_Text_Text5";
            this.l_Text_Text5.SearchKeyword = null;
            this.l_Text_Text5.Size = new Size(252, 18);
            this.l_Text_Text5.TabIndex = 31;
            this.l_Text_Text5.Text = "l_Text_Text5";
            this.l_Text_Text5.WhereClause = null;
            // 
            // tabPageExt3
            // 
            this.tabPageExt3.Controls.Add(this.splitContainerExt3);
            this.tabPageExt3.Location = new Point(1, 24);
            this.tabPageExt3.Name = "tabPageExt3";
            this.tabPageExt3.Padding = new Padding(4);
            this.tabPageExt3.Size = new Size(783, 403);
            this.tabPageExt3.TabIndex = 2;
            this.tabPageExt3.TabRectangle = new Rectangle(283, 0, 153, 24);
            this.tabPageExt3.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1262, "의뢰적용 (건별)");
            this.tabPageExt3.TextPosition = new Point(319, 6);
            this.tabPageExt3.ThemesEnabled = false;
            this.tabPageExt3.ToolTipText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1262, "의뢰적용 (건별)");
            // 
            // splitContainerExt3
            // 
            this.splitContainerExt3.Dock = DockStyle.Fill;
            this.splitContainerExt3.Location = new Point(4, 4);
            this.splitContainerExt3.Name = "splitContainerExt3";
            this.splitContainerExt3.Orientation = Orientation.Horizontal;
            this.splitContainerExt3.Panel1.Controls.Add(this._flexISU_REQ_TAB3_H);
            this.splitContainerExt3.Panel1MinSize = 0;
            this.splitContainerExt3.Panel2.Controls.Add(this._flexISU_REQ_TAB3_D);
            this.splitContainerExt3.Panel2.Controls.Add(this.oneGrid4);
            this.splitContainerExt3.Panel2MinSize = 0;
            this.splitContainerExt3.Size = new Size(775, 395);
            this.splitContainerExt3.SplitterDistance = 170;
            this.splitContainerExt3.TabIndex = 0;
            this.splitContainerExt3.TabStop = false;
            // 
            // _flexISU_REQ_TAB3_H
            // 
            this._flexISU_REQ_TAB3_H.Dock = DockStyle.Fill;
            this._flexISU_REQ_TAB3_H.EnableShowScroll = true;
            this._flexISU_REQ_TAB3_H.Location = new Point(0, 0);
            this._flexISU_REQ_TAB3_H.Name = "_flexISU_REQ_TAB3_H";
            this._flexISU_REQ_TAB3_H.Size = new Size(775, 170);
            this._flexISU_REQ_TAB3_H.TabIndex = 1;
            this._flexISU_REQ_TAB3_H.Text = "flexGrid1";
            // 
            // _flexISU_REQ_TAB3_D
            // 
            this._flexISU_REQ_TAB3_D.Dock = DockStyle.Fill;
            this._flexISU_REQ_TAB3_D.EnableShowScroll = true;
            this._flexISU_REQ_TAB3_D.Location = new Point(0, 0);
            this._flexISU_REQ_TAB3_D.Name = "_flexISU_REQ_TAB3_D";
            this._flexISU_REQ_TAB3_D.Size = new Size(775, 183);
            this._flexISU_REQ_TAB3_D.TabIndex = 3;
            this._flexISU_REQ_TAB3_D.Text = "flexGrid2";
            // 
            // oneGrid4
            // 
            this.oneGrid4.AutoScroll = true;
            this.oneGrid4.Dock = DockStyle.Bottom;
            this.oneGrid4.ItemCollection.AddRange(new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem[] {
            this.oneGridItem4});
            this.oneGrid4.Location = new Point(0, 183);
            this.oneGrid4.Name = "oneGrid4";
            this.oneGrid4.Size = new Size(775, 38);
            this.oneGrid4.TabIndex = 2;
            // 
            // oneGridItem4
            // 
            this.oneGridItem4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.oneGridItem4.BackColor = Color.FromArgb(238, 241, 245);
            this.oneGridItem4.Controls.Add(this.l_Text_Text7);
            this.oneGridItem4.Controls.Add(this.l_Text_Text8);
            this.oneGridItem4.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Stretch;
            this.oneGridItem4.Location = new Point(0, 0);
            this.oneGridItem4.Name = "oneGridItem4";
            this.oneGridItem4.Size = new Size(765, 22);
            this.oneGridItem4.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Normal;
            this.oneGridItem4.TabIndex = 0;
            // 
            // l_Text_Text7
            // 
            this.l_Text_Text7.AControl.AutoSkip = true;
            this.l_Text_Text7.AControl.BackColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text7.AControl.BorderColor = Color.FromArgb(138, 170, 206);
            this.l_Text_Text7.AControl.BorderStyle = BorderStyle.FixedSingle;
            this.l_Text_Text7.AControl.DisabledColor = Color.FromArgb(232, 232, 232);
            this.l_Text_Text7.AControl.Enabled = true;
            this.l_Text_Text7.AControl.FocusedSelectAll = true;
            this.l_Text_Text7.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.l_Text_Text7.AControl.IsRaiseDataChangedEvent = false;
            this.l_Text_Text7.AControl.Location = new Point(73, 0);
            this.l_Text_Text7.AControl.Name = "";
            this.l_Text_Text7.AControl.ReadOnly = true;
            this.l_Text_Text7.AControl.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text7.AControl.RequireInput = false;
            this.l_Text_Text7.AControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.l_Text_Text7.AControl.SelectedAllEnabled = false;
            this.l_Text_Text7.AControl.Size = new Size(60, 18);
            this.l_Text_Text7.AControl.TabIndex = 1;
            this.l_Text_Text7.AControl.ValidCharacter = null;
            this.l_Text_Text7.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.l_Text_Text7.AControlBackColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text7.AControlReadOnly = true;
            this.l_Text_Text7.AControlSize = new Size(60, 18);
            this.l_Text_Text7.AControlValidCharacter = null;
            this.l_Text_Text7.BackColor = Color.FromArgb(238, 241, 245);
            this.l_Text_Text7.BControlReadOnly = true;
            this.l_Text_Text7.BControlSize = new Size(110, 18);
            this.l_Text_Text7.BindingColumnName = new string[] {
            "PJT_CD",
            "PJT_NM"};
            this.l_Text_Text7.Code1 = null;
            this.l_Text_Text7.Code2 = null;
            this.l_Text_Text7.Code3 = null;
            this.l_Text_Text7.CompanyCode = null;
            this.l_Text_Text7.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.l_Text_Text7.LabelSize = new Size(70, 18);
            this.l_Text_Text7.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1210, "프로젝트");
            this.l_Text_Text7.LabelTextAlign = ContentAlignment.MiddleRight;
            this.l_Text_Text7.Location = new Point(258, 1);
            this.l_Text_Text7.MultiLanguage = true;
            this.l_Text_Text7.Name = "l_Text_Text7";
            this.l_Text_Text7.SearchKeyword = null;
            this.l_Text_Text7.Size = new Size(254, 18);
            this.l_Text_Text7.TabIndex = 34;
            this.l_Text_Text7.Text = "l_Text_Text7";
            this.l_Text_Text7.WhereClause = null;
            // 
            // l_Text_Text8
            // 
            this.l_Text_Text8.AControl.AutoSkip = true;
            this.l_Text_Text8.AControl.BackColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text8.AControl.BorderColor = Color.FromArgb(138, 170, 206);
            this.l_Text_Text8.AControl.BorderStyle = BorderStyle.FixedSingle;
            this.l_Text_Text8.AControl.DisabledColor = Color.FromArgb(232, 232, 232);
            this.l_Text_Text8.AControl.Enabled = true;
            this.l_Text_Text8.AControl.FocusedSelectAll = true;
            this.l_Text_Text8.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.l_Text_Text8.AControl.IsRaiseDataChangedEvent = false;
            this.l_Text_Text8.AControl.Location = new Point(73, 0);
            this.l_Text_Text8.AControl.Name = "";
            this.l_Text_Text8.AControl.ReadOnly = true;
            this.l_Text_Text8.AControl.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text8.AControl.RequireInput = false;
            this.l_Text_Text8.AControl.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.l_Text_Text8.AControl.SelectedAllEnabled = false;
            this.l_Text_Text8.AControl.Size = new Size(60, 18);
            this.l_Text_Text8.AControl.TabIndex = 1;
            this.l_Text_Text8.AControl.ValidCharacter = null;
            this.l_Text_Text8.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.l_Text_Text8.AControlBackColor = Color.FromArgb(227, 242, 249);
            this.l_Text_Text8.AControlReadOnly = true;
            this.l_Text_Text8.AControlSize = new Size(60, 18);
            this.l_Text_Text8.AControlValidCharacter = null;
            this.l_Text_Text8.BackColor = Color.FromArgb(238, 241, 245);
            this.l_Text_Text8.BControlReadOnly = true;
            this.l_Text_Text8.BControlSize = new Size(110, 18);
            this.l_Text_Text8.BindingColumnName = new string[] {
            "MGMT_CD",
            "MGMT_NM"};
            this.l_Text_Text8.Code1 = null;
            this.l_Text_Text8.Code2 = null;
            this.l_Text_Text8.Code3 = null;
            this.l_Text_Text8.CompanyCode = null;
            this.l_Text_Text8.LabelBackColor = Color.FromArgb(238, 241, 245);
            this.l_Text_Text8.LabelSize = new Size(70, 18);
            this.l_Text_Text8.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1211, "관리구분");
            this.l_Text_Text8.LabelTextAlign = ContentAlignment.MiddleRight;
            this.l_Text_Text8.Location = new Point(2, 1);
            this.l_Text_Text8.MultiLanguage = true;
            this.l_Text_Text8.Name = "l_Text_Text8";
            this.l_Text_Text8.SearchKeyword = null;
            this.l_Text_Text8.Size = new Size(254, 18);
            this.l_Text_Text8.TabIndex = 33;
            this.l_Text_Text8.Text = "l_Text_Text8";
            this.l_Text_Text8.WhereClause = null;
            // 
            // panelExt1
            // 
            this.panelExt1.Controls.Add(this.textBoxStatus);
            this.panelExt1.Controls.Add(this.checkMultiSel);
            this.panelExt1.Dock = DockStyle.Bottom;
            this.panelExt1.Location = new Point(0, 511);
            this.panelExt1.Name = "panelExt1";
            this.panelExt1.Padding = new Padding(5);
            this.panelExt1.Size = new Size(786, 32);
            this.panelExt1.TabIndex = 33;
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.AutoSkip = true;
            this.textBoxStatus.BackColor = Color.FromArgb(227, 242, 249);
            this.textBoxStatus.BorderColor = Color.FromArgb(138, 170, 206);
            this.textBoxStatus.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxStatus.DisabledColor = Color.FromArgb(233, 233, 233);
            this.textBoxStatus.Dock = DockStyle.Left;
            this.textBoxStatus.FocusedSelectAll = true;
            this.textBoxStatus.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
            this.textBoxStatus.IsRaiseDataChangedEvent = false;
            this.textBoxStatus.Location = new Point(5, 5);
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.ReadOnly = true;
            this.textBoxStatus.ReadOnlyColor = Color.FromArgb(227, 242, 249);
            this.textBoxStatus.RequireInput = false;
            this.textBoxStatus.RequireInputColor = Color.FromArgb(255, 255, 199);
            this.textBoxStatus.SelectedAllEnabled = false;
            this.textBoxStatus.Size = new Size(602, 22);
            this.textBoxStatus.TabIndex = 6;
            this.textBoxStatus.TabStop = false;
            this.textBoxStatus.ValidCharacter = null;
            this.textBoxStatus.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            // 
            // checkMultiSel
            // 
            this.checkMultiSel.Cursor = Cursors.Hand;
            this.checkMultiSel.Dock = DockStyle.Right;
            this.checkMultiSel.Location = new Point(616, 5);
            this.checkMultiSel.Name = "checkMultiSel";
            this.checkMultiSel.Padding = new Padding(10, 0, 0, 0);
            this.checkMultiSel.Size = new Size(165, 22);
            this.checkMultiSel.TabIndex = 5;
            this.checkMultiSel.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1246, "같은 조건 모두 선택");
            this.checkMultiSel.UseVisualStyleBackColor = true;
            // 
            // BBD0210_GetISU_REQ_Data
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 600);
            this.Name = "BBD0210_GetISU_REQ_Data";
            this.TitleText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1263, "의뢰적용조회 ( LIST / 예정일 / 건별 )");
            this._MainArea.ResumeLayout(false);
            this.oneGridItem1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oPLN_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPLN_CD.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPLN_FG.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTR_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTR_CD.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQ_DT.AControl.MaskEditBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQ_DT.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQ_DT.BControl.MaskEditBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQ_DT.BControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oREQ_DT)).EndInit();
            this.oneGridItem2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oPJT_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPJT_CD.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oMGMT_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oMGMT_CD.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oITEM_LIKE.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oITEM_FG.AControl)).EndInit();
            this.oneGridItem8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oETC_LIKE.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oETC_FG.AControl)).EndInit();
            this.tabControlExt1.ResumeLayout(false);
            this.tabPageExt1.ResumeLayout(false);
            this.splitContainerExt2.Panel1.ResumeLayout(false);
            this.splitContainerExt2.Panel2.ResumeLayout(false);
            this.splitContainerExt2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flexISU_REQ_LIST)).EndInit();
            this.oneGridItem3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_Text3.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Text_Text2.AControl)).EndInit();
            this.oneGridItem7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_Text10.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Text_Text3.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Text_Text6.AControl)).EndInit();
            this.tabPageExt2.ResumeLayout(false);
            this.splitContainerExt1.Panel1.ResumeLayout(false);
            this.splitContainerExt1.Panel2.ResumeLayout(false);
            this.splitContainerExt1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flexISU_REQ_TAB2_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flexISU_REQ_TAB2_D)).EndInit();
            this.oneGridItem6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_Text15.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Text_Text1.AControl)).EndInit();
            this.oneGridItem5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_Text14.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Text_Text4.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Text_Text5.AControl)).EndInit();
            this.tabPageExt3.ResumeLayout(false);
            this.splitContainerExt3.Panel1.ResumeLayout(false);
            this.splitContainerExt3.Panel2.ResumeLayout(false);
            this.splitContainerExt3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flexISU_REQ_TAB3_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flexISU_REQ_TAB3_D)).EndInit();
            this.oneGridItem4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_Text_Text7.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Text_Text8.AControl)).EndInit();
            this.panelExt1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxStatus)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
