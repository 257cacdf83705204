using Selneza.Asp;
using Selneza.Asp.Windows;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.Print;
namespace Selneza.Asp.Pages.Business
{
    partial class BBD0210
    {
        private void InitializeComponentPart3()
        {
            this.oUNIT_DC_Tab2.TabStop = false;
            this.oUNIT_DC_Tab2.Text = "l_Text3";
            this.oUNIT_DC_Tab2.VisibleLabel = false;
            this.oUNIT_DC_Tab2.WhereClause = null;
            // 
            // oISU_QT_Tab2
            // 
            this.oISU_QT_Tab2.AControl.AllowZeroInput = false;
            this.oISU_QT_Tab2.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oISU_QT_Tab2.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oISU_QT_Tab2.AControl.CurrencyNumberDigits = 13;
            this.oISU_QT_Tab2.AControl.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oISU_QT_Tab2.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oISU_QT_Tab2.AControl.Enabled = true;
            this.oISU_QT_Tab2.AControl.FocusedSelectAll = true;
            this.oISU_QT_Tab2.AControl.ForeColor = System.Drawing.Color.Black;
            this.oISU_QT_Tab2.AControl.IsRaiseDataChangedEvent = true;
            this.oISU_QT_Tab2.AControl.Location = new System.Drawing.Point(98, 0);
            this.oISU_QT_Tab2.AControl.Mask = null;
            this.oISU_QT_Tab2.AControl.Name = "";
            this.oISU_QT_Tab2.AControl.NullString = "";
            this.oISU_QT_Tab2.AControl.NumberDigits = 13;
            this.oISU_QT_Tab2.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oISU_QT_Tab2.AControl.RequireInput = false;
            this.oISU_QT_Tab2.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oISU_QT_Tab2.AControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oISU_QT_Tab2.AControl.SelectedAllEnabled = false;
            this.oISU_QT_Tab2.AControl.ShowZeroText = false;
            this.oISU_QT_Tab2.AControl.Size = new System.Drawing.Size(118, 18);
            this.oISU_QT_Tab2.AControl.TabIndex = 1;
            this.oISU_QT_Tab2.AControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.oISU_QT_Tab2.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oISU_QT_Tab2.AControlSize = new System.Drawing.Size(118, 18);
            this.oISU_QT_Tab2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oISU_QT_Tab2.BindingColumnName = new string[] {
        "ISU_QT"};
            this.oISU_QT_Tab2.Code1 = null;
            this.oISU_QT_Tab2.Code2 = null;
            this.oISU_QT_Tab2.Code3 = null;
            this.oISU_QT_Tab2.CompanyCode = null;
            this.oISU_QT_Tab2.CurrencyNumberDigit = 13;
            this.oISU_QT_Tab2.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oISU_QT_Tab2.LabelSize = new System.Drawing.Size(95, 18);
            this.oISU_QT_Tab2.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1216,"재고단위수량");
            this.oISU_QT_Tab2.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oISU_QT_Tab2.Location = new System.Drawing.Point(515, 1);
            this.oISU_QT_Tab2.MaskFormat = null;
            this.oISU_QT_Tab2.Name = "oISU_QT_Tab2";
            this.oISU_QT_Tab2.SearchKeyword = null;
            this.oISU_QT_Tab2.Size = new System.Drawing.Size(216, 18);
            this.oISU_QT_Tab2.TabIndex = 12;
            this.oISU_QT_Tab2.Text = "l_CurrencyText2";
            this.oISU_QT_Tab2.WhereClause = null;
            // 
            // oLOT_NB_Tab2
            // 
            this.oLOT_NB_Tab2.AControl.AutoSkip = true;
            this.oLOT_NB_Tab2.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oLOT_NB_Tab2.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oLOT_NB_Tab2.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oLOT_NB_Tab2.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oLOT_NB_Tab2.AControl.Enabled = true;
            this.oLOT_NB_Tab2.AControl.FocusedSelectAll = true;
            this.oLOT_NB_Tab2.AControl.ForeColor = System.Drawing.Color.Black;
            this.oLOT_NB_Tab2.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ALPHANUMERIC_UPPER;
            this.oLOT_NB_Tab2.AControl.IsRaiseDataChangedEvent = false;
            this.oLOT_NB_Tab2.AControl.Location = new System.Drawing.Point(63, 0);
            this.oLOT_NB_Tab2.AControl.MaxLength = 20;
            this.oLOT_NB_Tab2.AControl.Name = "";
            this.oLOT_NB_Tab2.AControl.ReadOnly = true;
            this.oLOT_NB_Tab2.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oLOT_NB_Tab2.AControl.RequireInput = false;
            this.oLOT_NB_Tab2.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oLOT_NB_Tab2.AControl.SelectedAllEnabled = false;
            this.oLOT_NB_Tab2.AControl.Size = new System.Drawing.Size(170, 18);
            this.oLOT_NB_Tab2.AControl.TabIndex = 1;
            this.oLOT_NB_Tab2.AControl.TabStop = false;
            this.oLOT_NB_Tab2.AControl.ValidCharacter = null;
            this.oLOT_NB_Tab2.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oLOT_NB_Tab2.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oLOT_NB_Tab2.AControlMaxLength = 20;
            this.oLOT_NB_Tab2.AControlReadOnly = true;
            this.oLOT_NB_Tab2.AControlSize = new System.Drawing.Size(170, 18);
            this.oLOT_NB_Tab2.AControlValidCharacter = null;
            this.oLOT_NB_Tab2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oLOT_NB_Tab2.BindingColumnName = new string[] {
        "LOT_NB"};
            this.oLOT_NB_Tab2.Code1 = null;
            this.oLOT_NB_Tab2.Code2 = null;
            this.oLOT_NB_Tab2.Code3 = null;
            this.oLOT_NB_Tab2.CompanyCode = null;
            this.oLOT_NB_Tab2.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.Extended;
            this.oLOT_NB_Tab2.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oLOT_NB_Tab2.LabelSize = new System.Drawing.Size(60, 18);
            this.oLOT_NB_Tab2.LabelText = "LOT No.";
            this.oLOT_NB_Tab2.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oLOT_NB_Tab2.Location = new System.Drawing.Point(256, 1);
            this.oLOT_NB_Tab2.Name = "oLOT_NB_Tab2";
            this.oLOT_NB_Tab2.SearchKeyword = null;
            this.oLOT_NB_Tab2.Size = new System.Drawing.Size(257, 18);
            this.oLOT_NB_Tab2.TabIndex = 11;
            this.oLOT_NB_Tab2.Text = "l_Text_Button2";
            this.oLOT_NB_Tab2.WhereClause = null;
            // 
            // oLC_CD_Tab2
            // 
            this.oLC_CD_Tab2.AControl.AutoSkip = false;
            this.oLC_CD_Tab2.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oLC_CD_Tab2.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oLC_CD_Tab2.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oLC_CD_Tab2.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oLC_CD_Tab2.AControl.Enabled = true;
            this.oLC_CD_Tab2.AControl.FocusedSelectAll = true;
            this.oLC_CD_Tab2.AControl.ForeColor = System.Drawing.Color.Black;
            this.oLC_CD_Tab2.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ALPHANUMERIC_UPPER;
            this.oLC_CD_Tab2.AControl.IsRaiseDataChangedEvent = false;
            this.oLC_CD_Tab2.AControl.Location = new System.Drawing.Point(63, 0);
            this.oLC_CD_Tab2.AControl.MaxLength = 4;
            this.oLC_CD_Tab2.AControl.Name = "";
            this.oLC_CD_Tab2.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oLC_CD_Tab2.AControl.RequireInput = true;
            this.oLC_CD_Tab2.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oLC_CD_Tab2.AControl.SelectedAllEnabled = false;
            this.oLC_CD_Tab2.AControl.Size = new System.Drawing.Size(50, 18);
            this.oLC_CD_Tab2.AControl.TabIndex = 1;
            this.oLC_CD_Tab2.AControl.ValidCharacter = null;
            this.oLC_CD_Tab2.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oLC_CD_Tab2.AControlAutoSkip = false;
            this.oLC_CD_Tab2.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oLC_CD_Tab2.AControlMaxLength = 4;
            this.oLC_CD_Tab2.AControlSize = new System.Drawing.Size(50, 18);
            this.oLC_CD_Tab2.AControlValidCharacter = null;
            this.oLC_CD_Tab2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oLC_CD_Tab2.BindingColumnName = new string[] {
        "LC_CD",
        "LC_NM"};
            this.oLC_CD_Tab2.CControl.AutoSkip = true;
            this.oLC_CD_Tab2.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oLC_CD_Tab2.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oLC_CD_Tab2.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oLC_CD_Tab2.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oLC_CD_Tab2.CControl.Enabled = false;
            this.oLC_CD_Tab2.CControl.FocusedSelectAll = true;
            this.oLC_CD_Tab2.CControl.ForeColor = System.Drawing.Color.Black;
            this.oLC_CD_Tab2.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ALPHANUMERIC_UPPER;
            this.oLC_CD_Tab2.CControl.IsRaiseDataChangedEvent = false;
            this.oLC_CD_Tab2.CControl.Location = new System.Drawing.Point(135, 0);
            this.oLC_CD_Tab2.CControl.Name = "";
            this.oLC_CD_Tab2.CControl.ReadOnly = true;
            this.oLC_CD_Tab2.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oLC_CD_Tab2.CControl.RequireInput = false;
            this.oLC_CD_Tab2.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oLC_CD_Tab2.CControl.SelectedAllEnabled = false;
            this.oLC_CD_Tab2.CControl.Size = new System.Drawing.Size(110, 18);
            this.oLC_CD_Tab2.CControl.TabIndex = 3;
            this.oLC_CD_Tab2.CControl.TabStop = false;
            this.oLC_CD_Tab2.CControl.ValidCharacter = null;
            this.oLC_CD_Tab2.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oLC_CD_Tab2.CControlSize = new System.Drawing.Size(110, 18);
            this.oLC_CD_Tab2.Code1 = null;
            this.oLC_CD_Tab2.Code2 = null;
            this.oLC_CD_Tab2.Code3 = null;
            this.oLC_CD_Tab2.CompanyCode = null;
            this.oLC_CD_Tab2.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.SD_SA_LOCATION201U_QRY;
            this.oLC_CD_Tab2.IsRequireControl = true;
            this.oLC_CD_Tab2.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oLC_CD_Tab2.LabelSize = new System.Drawing.Size(60, 18);
            this.oLC_CD_Tab2.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1217,"장소");
            this.oLC_CD_Tab2.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oLC_CD_Tab2.Location = new System.Drawing.Point(2, 1);
            this.oLC_CD_Tab2.MultiLanguage = true;
            this.oLC_CD_Tab2.Name = "oLC_CD_Tab2";
            this.oLC_CD_Tab2.RequiredInput = true;
            this.oLC_CD_Tab2.SearchKeyword = null;
            this.oLC_CD_Tab2.Size = new System.Drawing.Size(252, 18);
            this.oLC_CD_Tab2.TabIndex = 10;
            // 
            // oneGridItem8
            // 
            this.oneGridItem8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem8.Controls.Add(this.oREMARK_DC_Tab2);
            this.oneGridItem8.Controls.Add(this.oPJT_CD_Tab2);
            this.oneGridItem8.Controls.Add(this.oMGMT_CD_Tab2);
            this.oneGridItem8.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.PercentWidth;
            this.oneGridItem8.Location = new System.Drawing.Point(0, 22);
            this.oneGridItem8.Name = "oneGridItem8";
            this.oneGridItem8.Size = new System.Drawing.Size(772, 22);
            this.oneGridItem8.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Fixed;
            this.oneGridItem8.TabIndex = 1;
            // 
            // oREMARK_DC_Tab2
            // 
            this.oREMARK_DC_Tab2.AControl.AutoSkip = true;
            this.oREMARK_DC_Tab2.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oREMARK_DC_Tab2.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oREMARK_DC_Tab2.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oREMARK_DC_Tab2.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oREMARK_DC_Tab2.AControl.Enabled = true;
            this.oREMARK_DC_Tab2.AControl.FocusedSelectAll = true;
            this.oREMARK_DC_Tab2.AControl.ForeColor = System.Drawing.Color.Black;
            this.oREMARK_DC_Tab2.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ALPHANUMERIC_UPPER;
            this.oREMARK_DC_Tab2.AControl.IsRaiseDataChangedEvent = false;
            this.oREMARK_DC_Tab2.AControl.Location = new System.Drawing.Point(98, 0);
            this.oREMARK_DC_Tab2.AControl.Name = "";
            this.oREMARK_DC_Tab2.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oREMARK_DC_Tab2.AControl.RequireInput = false;
            this.oREMARK_DC_Tab2.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oREMARK_DC_Tab2.AControl.SelectedAllEnabled = false;
            this.oREMARK_DC_Tab2.AControl.Size = new System.Drawing.Size(152, 18);
            this.oREMARK_DC_Tab2.AControl.TabIndex = 1;
            this.oREMARK_DC_Tab2.AControl.ValidCharacter = null;
            this.oREMARK_DC_Tab2.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oREMARK_DC_Tab2.AControlSize = new System.Drawing.Size(152, 18);
            this.oREMARK_DC_Tab2.AControlValidCharacter = null;
            this.oREMARK_DC_Tab2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oREMARK_DC_Tab2.BindingColumnName = new string[] {
        "REMARK_DC"};
            this.oREMARK_DC_Tab2.Code1 = null;
            this.oREMARK_DC_Tab2.Code2 = null;
            this.oREMARK_DC_Tab2.Code3 = null;
            this.oREMARK_DC_Tab2.CompanyCode = null;
            this.oREMARK_DC_Tab2.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oREMARK_DC_Tab2.LabelSize = new System.Drawing.Size(95, 18);
            this.oREMARK_DC_Tab2.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1017,"비고");
            this.oREMARK_DC_Tab2.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oREMARK_DC_Tab2.Location = new System.Drawing.Point(515, 1);
            this.oREMARK_DC_Tab2.Name = "oREMARK_DC_Tab2";
            this.oREMARK_DC_Tab2.SearchKeyword = null;
            this.oREMARK_DC_Tab2.Size = new System.Drawing.Size(252, 18);
            this.oREMARK_DC_Tab2.TabIndex = 24;
            this.oREMARK_DC_Tab2.Text = "l_Text5";
            this.oREMARK_DC_Tab2.WhereClause = null;
            // 
            // oPJT_CD_Tab2
            // 
            this.oPJT_CD_Tab2.AControl.AutoSkip = false;
            this.oPJT_CD_Tab2.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oPJT_CD_Tab2.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oPJT_CD_Tab2.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oPJT_CD_Tab2.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oPJT_CD_Tab2.AControl.Enabled = true;
            this.oPJT_CD_Tab2.AControl.FocusedSelectAll = true;
            this.oPJT_CD_Tab2.AControl.ForeColor = System.Drawing.Color.Black;
            this.oPJT_CD_Tab2.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ALPHANUMERIC_UPPER;
            this.oPJT_CD_Tab2.AControl.IsRaiseDataChangedEvent = false;
            this.oPJT_CD_Tab2.AControl.Location = new System.Drawing.Point(63, 0);
            this.oPJT_CD_Tab2.AControl.MaxLength = 10;
            this.oPJT_CD_Tab2.AControl.Name = "";
            this.oPJT_CD_Tab2.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oPJT_CD_Tab2.AControl.RequireInput = false;
            this.oPJT_CD_Tab2.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oPJT_CD_Tab2.AControl.SelectedAllEnabled = false;
            this.oPJT_CD_Tab2.AControl.Size = new System.Drawing.Size(57, 18);
            this.oPJT_CD_Tab2.AControl.TabIndex = 1;
            this.oPJT_CD_Tab2.AControl.ValidCharacter = null;
            this.oPJT_CD_Tab2.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oPJT_CD_Tab2.AControlAutoSkip = false;
            this.oPJT_CD_Tab2.AControlMaxLength = 10;
            this.oPJT_CD_Tab2.AControlSize = new System.Drawing.Size(57, 18);
            this.oPJT_CD_Tab2.AControlValidCharacter = null;
            this.oPJT_CD_Tab2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oPJT_CD_Tab2.BindingColumnName = new string[] {
        "PJT_CD",
        "PJT_NM"};
            this.oPJT_CD_Tab2.CControl.AutoSkip = true;
            this.oPJT_CD_Tab2.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oPJT_CD_Tab2.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oPJT_CD_Tab2.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oPJT_CD_Tab2.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oPJT_CD_Tab2.CControl.Enabled = false;
            this.oPJT_CD_Tab2.CControl.FocusedSelectAll = true;
            this.oPJT_CD_Tab2.CControl.ForeColor = System.Drawing.Color.Black;
            this.oPJT_CD_Tab2.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ALPHANUMERIC_UPPER;
            this.oPJT_CD_Tab2.CControl.IsRaiseDataChangedEvent = false;
            this.oPJT_CD_Tab2.CControl.Location = new System.Drawing.Point(142, 0);
            this.oPJT_CD_Tab2.CControl.Name = "";
            this.oPJT_CD_Tab2.CControl.ReadOnly = true;
            this.oPJT_CD_Tab2.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oPJT_CD_Tab2.CControl.RequireInput = false;
            this.oPJT_CD_Tab2.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oPJT_CD_Tab2.CControl.SelectedAllEnabled = false;
            this.oPJT_CD_Tab2.CControl.Size = new System.Drawing.Size(110, 18);
            this.oPJT_CD_Tab2.CControl.TabIndex = 3;
            this.oPJT_CD_Tab2.CControl.TabStop = false;
            this.oPJT_CD_Tab2.CControl.ValidCharacter = null;
            this.oPJT_CD_Tab2.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oPJT_CD_Tab2.CControlSize = new System.Drawing.Size(110, 18);
            this.oPJT_CD_Tab2.Code1 = null;
            this.oPJT_CD_Tab2.Code2 = null;
            this.oPJT_CD_Tab2.Code3 = null;
            this.oPJT_CD_Tab2.CompanyCode = null;
            this.oPJT_CD_Tab2.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.SIA_UM_PJT;
            this.oPJT_CD_Tab2.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oPJT_CD_Tab2.LabelSize = new System.Drawing.Size(60, 18);
            this.oPJT_CD_Tab2.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1210,"프로젝트");
            this.oPJT_CD_Tab2.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oPJT_CD_Tab2.Location = new System.Drawing.Point(256, 1);
            this.oPJT_CD_Tab2.MultiLanguage = true;
            this.oPJT_CD_Tab2.Name = "oPJT_CD_Tab2";
            this.oPJT_CD_Tab2.SearchKeyword = null;
            this.oPJT_CD_Tab2.Size = new System.Drawing.Size(257, 18);
            this.oPJT_CD_Tab2.TabIndex = 23;
            this.oPJT_CD_Tab2.WhereClause = null;
            // 
            // oMGMT_CD_Tab2
            // 
            this.oMGMT_CD_Tab2.AControl.AutoSkip = false;
            this.oMGMT_CD_Tab2.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oMGMT_CD_Tab2.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oMGMT_CD_Tab2.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oMGMT_CD_Tab2.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oMGMT_CD_Tab2.AControl.Enabled = true;
            this.oMGMT_CD_Tab2.AControl.FocusedSelectAll = true;
            this.oMGMT_CD_Tab2.AControl.ForeColor = System.Drawing.Color.Black;
            this.oMGMT_CD_Tab2.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ALPHANUMERIC_UPPER;
            this.oMGMT_CD_Tab2.AControl.IsRaiseDataChangedEvent = false;
            this.oMGMT_CD_Tab2.AControl.Location = new System.Drawing.Point(63, 0);
            this.oMGMT_CD_Tab2.AControl.MaxLength = 10;
            this.oMGMT_CD_Tab2.AControl.Name = "";
            this.oMGMT_CD_Tab2.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oMGMT_CD_Tab2.AControl.RequireInput = false;
            this.oMGMT_CD_Tab2.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oMGMT_CD_Tab2.AControl.SelectedAllEnabled = false;
            this.oMGMT_CD_Tab2.AControl.Size = new System.Drawing.Size(50, 18);
            this.oMGMT_CD_Tab2.AControl.TabIndex = 1;
            this.oMGMT_CD_Tab2.AControl.ValidCharacter = null;
            this.oMGMT_CD_Tab2.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oMGMT_CD_Tab2.AControlAutoSkip = false;
            this.oMGMT_CD_Tab2.AControlMaxLength = 10;
            this.oMGMT_CD_Tab2.AControlSize = new System.Drawing.Size(50, 18);
            this.oMGMT_CD_Tab2.AControlValidCharacter = null;
            this.oMGMT_CD_Tab2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oMGMT_CD_Tab2.BindingColumnName = new string[] {
        "MGMT_CD",
        "MGMT_NM"};
            this.oMGMT_CD_Tab2.CControl.AutoSkip = true;
            this.oMGMT_CD_Tab2.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oMGMT_CD_Tab2.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oMGMT_CD_Tab2.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oMGMT_CD_Tab2.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oMGMT_CD_Tab2.CControl.Enabled = false;
            this.oMGMT_CD_Tab2.CControl.FocusedSelectAll = true;
            this.oMGMT_CD_Tab2.CControl.ForeColor = System.Drawing.Color.Black;
            this.oMGMT_CD_Tab2.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ALPHANUMERIC_UPPER;
            this.oMGMT_CD_Tab2.CControl.IsRaiseDataChangedEvent = false;
            this.oMGMT_CD_Tab2.CControl.Location = new System.Drawing.Point(135, 0);
            this.oMGMT_CD_Tab2.CControl.Name = "";
            this.oMGMT_CD_Tab2.CControl.ReadOnly = true;
            this.oMGMT_CD_Tab2.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oMGMT_CD_Tab2.CControl.RequireInput = false;
            this.oMGMT_CD_Tab2.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oMGMT_CD_Tab2.CControl.SelectedAllEnabled = false;
            this.oMGMT_CD_Tab2.CControl.Size = new System.Drawing.Size(110, 18);
            this.oMGMT_CD_Tab2.CControl.TabIndex = 3;
            this.oMGMT_CD_Tab2.CControl.TabStop = false;
            this.oMGMT_CD_Tab2.CControl.ValidCharacter = null;
            this.oMGMT_CD_Tab2.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oMGMT_CD_Tab2.CControlSize = new System.Drawing.Size(110, 18);
            this.oMGMT_CD_Tab2.Code1 = null;
            this.oMGMT_CD_Tab2.Code2 = null;
            this.oMGMT_CD_Tab2.Code3 = null;
            this.oMGMT_CD_Tab2.CompanyCode = null;
            this.oMGMT_CD_Tab2.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.SIA_UM_MGMT;
            this.oMGMT_CD_Tab2.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oMGMT_CD_Tab2.LabelSize = new System.Drawing.Size(60, 18);
            this.oMGMT_CD_Tab2.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1211,"관리구분");
            this.oMGMT_CD_Tab2.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oMGMT_CD_Tab2.Location = new System.Drawing.Point(2, 1);
            this.oMGMT_CD_Tab2.MultiLanguage = true;
            this.oMGMT_CD_Tab2.Name = "oMGMT_CD_Tab2";
            this.oMGMT_CD_Tab2.SearchKeyword = null;
            this.oMGMT_CD_Tab2.Size = new System.Drawing.Size(252, 18);
            this.oMGMT_CD_Tab2.TabIndex = 18;
            this.oMGMT_CD_Tab2.WhereClause = null;
            // 
            // oneGridItem12
            // 
            this.oneGridItem12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem12.Controls.Add(this.oSET_ADJUST_NB_2);
            this.oneGridItem12.Controls.Add(this.l_Text_Text2);
            this.oneGridItem12.Controls.Add(this.l_Text_Text4);
            this.oneGridItem12.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.PercentWidth;
            this.oneGridItem12.Location = new System.Drawing.Point(0, 44);
            this.oneGridItem12.Name = "oneGridItem12";
            this.oneGridItem12.Size = new System.Drawing.Size(772, 22);
            this.oneGridItem12.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Fixed;
            this.oneGridItem12.TabIndex = 2;
            // 
            // oSET_ADJUST_NB_2
            // 
            this.oSET_ADJUST_NB_2.AControl.AutoSkip = true;
            this.oSET_ADJUST_NB_2.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oSET_ADJUST_NB_2.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oSET_ADJUST_NB_2.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oSET_ADJUST_NB_2.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oSET_ADJUST_NB_2.AControl.Enabled = true;
            this.oSET_ADJUST_NB_2.AControl.FocusedSelectAll = true;
            this.oSET_ADJUST_NB_2.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ALPHANUMERIC_UPPER;
            this.oSET_ADJUST_NB_2.AControl.IsRaiseDataChangedEvent = false;
            this.oSET_ADJUST_NB_2.AControl.Location = new System.Drawing.Point(113, 0);
            this.oSET_ADJUST_NB_2.AControl.Name = "";
            this.oSET_ADJUST_NB_2.AControl.ReadOnly = true;
            this.oSET_ADJUST_NB_2.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oSET_ADJUST_NB_2.AControl.RequireInput = false;
            this.oSET_ADJUST_NB_2.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oSET_ADJUST_NB_2.AControl.SelectedAllEnabled = false;
            this.oSET_ADJUST_NB_2.AControl.Size = new System.Drawing.Size(137, 18);
            this.oSET_ADJUST_NB_2.AControl.TabIndex = 1;
            this.oSET_ADJUST_NB_2.AControl.ValidCharacter = null;
            this.oSET_ADJUST_NB_2.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oSET_ADJUST_NB_2.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oSET_ADJUST_NB_2.AControlReadOnly = true;
            this.oSET_ADJUST_NB_2.AControlSize = new System.Drawing.Size(137, 18);
            this.oSET_ADJUST_NB_2.AControlValidCharacter = null;
            this.oSET_ADJUST_NB_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oSET_ADJUST_NB_2.BindingColumnName = new string[] {
        "SET_ADJUST_NB"};
            this.oSET_ADJUST_NB_2.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oSET_ADJUST_NB_2.LabelSize = new System.Drawing.Size(110, 18);
            this.oSET_ADJUST_NB_2.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1529,"SET수불조정번호");
            this.oSET_ADJUST_NB_2.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oSET_ADJUST_NB_2.Location = new System.Drawing.Point(515, 1);
            this.oSET_ADJUST_NB_2.Name = "oSET_ADJUST_NB_2";
            this.oSET_ADJUST_NB_2.Size = new System.Drawing.Size(252, 18);
            this.oSET_ADJUST_NB_2.TabIndex = 8;
            this.oSET_ADJUST_NB_2.TabStop = false;
            this.oSET_ADJUST_NB_2.Text = "l_Text2";
            // 
            // l_Text_Text2
            // 
            this.l_Text_Text2.AControl.AutoSkip = true;
            this.l_Text_Text2.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_Text_Text2.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_Text_Text2.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_Text_Text2.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_Text_Text2.AControl.Enabled = true;
            this.l_Text_Text2.AControl.FocusedSelectAll = true;
            this.l_Text_Text2.AControl.ForeColor = System.Drawing.Color.Black;
            this.l_Text_Text2.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ALPHANUMERIC_UPPER;
            this.l_Text_Text2.AControl.IsRaiseDataChangedEvent = false;
            this.l_Text_Text2.AControl.Location = new System.Drawing.Point(63, 0);
            this.l_Text_Text2.AControl.Name = "";
            this.l_Text_Text2.AControl.ReadOnly = true;
            this.l_Text_Text2.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_Text_Text2.AControl.RequireInput = false;
            this.l_Text_Text2.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_Text_Text2.AControl.SelectedAllEnabled = false;
            this.l_Text_Text2.AControl.Size = new System.Drawing.Size(79, 18);
            this.l_Text_Text2.AControl.TabIndex = 1;
            this.l_Text_Text2.AControl.TabStop = false;
            this.l_Text_Text2.AControl.ValidCharacter = null;
            this.l_Text_Text2.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.l_Text_Text2.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_Text_Text2.AControlReadOnly = true;
            this.l_Text_Text2.AControlSize = new System.Drawing.Size(79, 18);
            this.l_Text_Text2.AControlValidCharacter = null;
            this.l_Text_Text2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.l_Text_Text2.BControlReadOnly = true;
            this.l_Text_Text2.BControlSize = new System.Drawing.Size(107, 18);
            this.l_Text_Text2.BindingColumnName = new string[] {
        "ITEMSET_CD",
        "ITEMSET_NM"};
            this.l_Text_Text2.Code1 = null;
            this.l_Text_Text2.Code2 = null;
            this.l_Text_Text2.Code3 = null;
            this.l_Text_Text2.CompanyCode = null;
            this.l_Text_Text2.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.l_Text_Text2.LabelSize = new System.Drawing.Size(60, 18);
            this.l_Text_Text2.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language,"BBD0210",1218,"SET모품목");
            this.l_Text_Text2.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_Text_Text2.Location = new System.Drawing.Point(256, 1);
            this.l_Text_Text2.MultiLanguage = true;
            this.l_Text_Text2.Name = "l_Text_Text2";
            this.l_Text_Text2.SearchKeyword = null;
            this.l_Text_Text2.Size = new System.Drawing.Size(257, 18);
            this.l_Text_Text2.TabIndex = 7;
            this.l_Text_Text2.TabStop = false;
            this.l_Text_Text2.Text = "l_Text_Text2";
            this.l_Text_Text2.WhereClause = null;
            // 
            // l_Text_Text4
            // 
            this.l_Text_Text4.AControl.AutoSkip = true;
            this.l_Text_Text4.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_Text_Text4.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_Text_Text4.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_Text_Text4.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_Text_Text4.AControl.Enabled = true;
            this.l_Text_Text4.AControl.FocusedSelectAll = true;
            this.l_Text_Text4.AControl.ForeColor = System.Drawing.Color.Black;
            this.l_Text_Text4.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.ALPHANUMERIC_UPPER;
            this.l_Text_Text4.AControl.IsRaiseDataChangedEvent = false;
            this.l_Text_Text4.AControl.Location = new System.Drawing.Point(63, 0);
            this.l_Text_Text4.AControl.Name = "";
            this.l_Text_Text4.AControl.ReadOnly = true;
            this.l_Text_Text4.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_Text_Text4.AControl.RequireInput = false;
            this.l_Text_Text4.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_Text_Text4.AControl.SelectedAllEnabled = false;
            this.l_Text_Text4.AControl.Size = new System.Drawing.Size(130, 18);
        }
    }
}
