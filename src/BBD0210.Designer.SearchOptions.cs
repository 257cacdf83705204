namespace Selneza.Asp.Pages.Business
{
    partial class BBD0210
    {
        private void InitializeComponentPart7()
        {
            // 
            // oISU_DT
            // 
            this.oISU_DT.AControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.AlphaNumeric;
            this.oISU_DT.AControl.MaskEditBox.IsRaiseDataChangedEvent = false;
            this.oISU_DT.AControl.MaskEditBox.Location = new System.Drawing.Point(42, 0);
            this.oISU_DT.AControl.MaskEditBox.Mask = "##/##";
            this.oISU_DT.AControl.MaskEditBox.MaxLength = 5;
            this.oISU_DT.AControl.MaskEditBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oISU_DT.AControl.MaskEditBox.Name = "";
            this.oISU_DT.AControl.MaskEditBox.PaddingCharacterInt = 32;
            this.oISU_DT.AControl.MaskEditBox.PassivePromptCharacterInt = 95;
            this.oISU_DT.AControl.MaskEditBox.PromptCharacterInt = 95;
            this.oISU_DT.AControl.MaskEditBox.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oISU_DT.AControl.MaskEditBox.RequireInput = true;
            this.oISU_DT.AControl.MaskEditBox.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oISU_DT.AControl.MaskEditBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oISU_DT.AControl.MaskEditBox.SelectedAllEnabled = false;
            this.oISU_DT.AControl.MaskEditBox.Size = new System.Drawing.Size(37, 18);
            this.oISU_DT.AControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.None;
            this.oISU_DT.AControl.MaskEditBox.TabIndex = 0;
            this.oISU_DT.AControl.MaskEditBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.oISU_DT.AControl.MaskEditBox.UseLocaleDefault = false;
            this.oISU_DT.AControl.MaskEditBox.UseUserOverride = true;
            this.oISU_DT.AControl.MaskEditBox.ValidCharacter = null;
            this.oISU_DT.AControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oISU_DT.AControl.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.oISU_DT.AControl.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.oISU_DT.AControl.Modified = false;
            this.oISU_DT.AControl.Name = "";
            this.oISU_DT.AControl.SelectedDayColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(228)))), ((int)(((byte)(153)))));
            this.oISU_DT.AControl.ShowEraComboButton = false;
            this.oISU_DT.AControl.ShowToDay = true;
            this.oISU_DT.AControl.ShowTodayCircle = true;
            this.oISU_DT.AControl.ShowUpDown = false;
            this.oISU_DT.AControl.Size = new System.Drawing.Size(83, 18);
            this.oISU_DT.AControl.SunDayColor = System.Drawing.Color.Red;
            this.oISU_DT.AControl.TabIndex = 1;
            this.oISU_DT.AControl.TitleBackColor = System.Drawing.SystemColors.Control;
            this.oISU_DT.AControl.TitleForeColor = System.Drawing.Color.Black;
            this.oISU_DT.AControl.ToDayColor = System.Drawing.Color.Red;
            this.oISU_DT.AControl.TrailingForeColor = System.Drawing.SystemColors.ControlDark;
            this.oISU_DT.AControl.Value = new System.DateTime(((long)(0)));
            this.oISU_DT.AControl.VisibleButton = false;
            this.oISU_DT.AControlButtonVisible = false;
            this.oISU_DT.AControlSize = new System.Drawing.Size(83, 18);
            this.oISU_DT.AControlTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.oISU_DT.AllowEmptyString = false;
            this.oISU_DT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oISU_DT.BControl.CalendarBackColor = System.Drawing.Color.White;
            this.oISU_DT.BControl.DayColor = System.Drawing.SystemColors.ControlText;
            this.oISU_DT.BControl.ExpressionStyle = Selneza.BCL.Windows.Controls.ExpressionStyleEnums.Default;
            this.oISU_DT.BControl.FriDayColor = System.Drawing.Color.Blue;
            this.oISU_DT.BControl.Location = new System.Drawing.Point(170, 0);
            this.oISU_DT.BControl.Mask = "##/##";
            this.oISU_DT.BControl.MaskBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oISU_DT.BControl.MaskEditBox.AccessibleDescription = "MaskedEdit TextBox";
            this.oISU_DT.BControl.MaskEditBox.AccessibleName = "MaskedEditBox";
            this.oISU_DT.BControl.MaskEditBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.oISU_DT.BControl.MaskEditBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oISU_DT.BControl.MaskEditBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oISU_DT.BControl.MaskEditBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oISU_DT.BControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.PromptChar;
            this.oISU_DT.BControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
            this.oISU_DT.BControl.MaskEditBox.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oISU_DT.BControl.MaskEditBox.Enabled = true;
            this.oISU_DT.BControl.MaskEditBox.FocusedSelectAll = true;
            this.oISU_DT.BControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.AlphaNumeric;
            this.oISU_DT.BControl.MaskEditBox.IsRaiseDataChangedEvent = false;
            this.oISU_DT.BControl.MaskEditBox.Location = new System.Drawing.Point(42, 0);
            this.oISU_DT.BControl.MaskEditBox.Mask = "##/##";
            this.oISU_DT.BControl.MaskEditBox.MaxLength = 5;
            this.oISU_DT.BControl.MaskEditBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oISU_DT.BControl.MaskEditBox.Name = "";
            this.oISU_DT.BControl.MaskEditBox.PaddingCharacterInt = 32;
            this.oISU_DT.BControl.MaskEditBox.PassivePromptCharacterInt = 95;
            this.oISU_DT.BControl.MaskEditBox.PromptCharacterInt = 95;
            this.oISU_DT.BControl.MaskEditBox.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oISU_DT.BControl.MaskEditBox.RequireInput = true;
            this.oISU_DT.BControl.MaskEditBox.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oISU_DT.BControl.MaskEditBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oISU_DT.BControl.MaskEditBox.SelectedAllEnabled = false;
            this.oISU_DT.BControl.MaskEditBox.Size = new System.Drawing.Size(37, 18);
            this.oISU_DT.BControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.None;
            this.oISU_DT.BControl.MaskEditBox.TabIndex = 1;
            this.oISU_DT.BControl.MaskEditBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.oISU_DT.BControl.MaskEditBox.UseLocaleDefault = false;
            this.oISU_DT.BControl.MaskEditBox.UseUserOverride = true;
            this.oISU_DT.BControl.MaskEditBox.ValidCharacter = null;
            this.oISU_DT.BControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oISU_DT.BControl.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.oISU_DT.BControl.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.oISU_DT.BControl.Modified = false;
            this.oISU_DT.BControl.Name = "";
            this.oISU_DT.BControl.SelectedDayColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(228)))), ((int)(((byte)(153)))));
            this.oISU_DT.BControl.ShowEraComboButton = false;
            this.oISU_DT.BControl.ShowToDay = true;
            this.oISU_DT.BControl.ShowTodayCircle = true;
            this.oISU_DT.BControl.ShowUpDown = false;
            this.oISU_DT.BControl.Size = new System.Drawing.Size(101, 18);
            this.oISU_DT.BControl.SunDayColor = System.Drawing.Color.Red;
            this.oISU_DT.BControl.TabIndex = 3;
            this.oISU_DT.BControl.TitleBackColor = System.Drawing.SystemColors.Control;
            this.oISU_DT.BControl.TitleForeColor = System.Drawing.Color.Black;
            this.oISU_DT.BControl.ToDayColor = System.Drawing.Color.Red;
            this.oISU_DT.BControl.TrailingForeColor = System.Drawing.SystemColors.ControlDark;
            this.oISU_DT.BControl.Value = new System.DateTime(((long)(0)));
            this.oISU_DT.BControl.VisibleButton = true;
            this.oISU_DT.BControlSize = new System.Drawing.Size(101, 18);
            this.oISU_DT.BControlTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.oISU_DT.Code1 = null;
            this.oISU_DT.Code2 = null;
            this.oISU_DT.Code3 = null;
            this.oISU_DT.CompanyCode = null;
            this.oISU_DT.DatePickerJpMaskFormat2 = "##/##";
            this.oISU_DT.DatePickerMaskFormat = "##/##";
            this.oISU_DT.ExpressionStyle = Selneza.BCL.Windows.Controls.ExpressionStyleEnums.Default;
            this.oISU_DT.IsRequireControl = true;
            this.oISU_DT.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oISU_DT.LabelSize = new System.Drawing.Size(70, 18);
            this.oISU_DT.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1209, "출고기간");
            this.oISU_DT.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oISU_DT.Location = new System.Drawing.Point(2, 1);
            this.oISU_DT.Name = "oISU_DT";
            this.oISU_DT.RequiredInput = true;
            this.oISU_DT.SearchKeyword = null;
            this.oISU_DT.ShowEraComboButton = false;
            this.oISU_DT.Size = new System.Drawing.Size(267, 18);
            this.oISU_DT.TabIndex = 4;
            this.oISU_DT.WhereClause = null;
            // 
            // oneGridItem3
            // 
            this.oneGridItem3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem3.Controls.Add(this.oPJT_CD);
            this.oneGridItem3.Controls.Add(this.oMGMT_CD);
            this.oneGridItem3.Controls.Add(this.oPLN_CD);
            this.oneGridItem3.Controls.Add(this.oPLN_FG);
            this.oneGridItem3.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Control;
            this.oneGridItem3.Location = new System.Drawing.Point(0, 44);
            this.oneGridItem3.Name = "oneGridItem3";
            this.oneGridItem3.Size = new System.Drawing.Size(782, 22);
            this.oneGridItem3.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Items;
            this.oneGridItem3.TabIndex = 2;
            // 
            // oPJT_CD
            // 
            this.oPJT_CD.AControl.AutoSkip = false;
            this.oPJT_CD.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oPJT_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oPJT_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oPJT_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oPJT_CD.AControl.Enabled = true;
            this.oPJT_CD.AControl.FocusedSelectAll = true;
            this.oPJT_CD.AControl.ForeColor = System.Drawing.Color.Black;
            this.oPJT_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.AlphaNumeric;
            this.oPJT_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oPJT_CD.AControl.Location = new System.Drawing.Point(63, 0);
            this.oPJT_CD.AControl.MaxLength = 10;
            this.oPJT_CD.AControl.Name = "";
            this.oPJT_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oPJT_CD.AControl.RequireInput = false;
            this.oPJT_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oPJT_CD.AControl.SelectedAllEnabled = false;
            this.oPJT_CD.AControl.Size = new System.Drawing.Size(60, 18);
            this.oPJT_CD.AControl.TabIndex = 1;
            this.oPJT_CD.AControl.ValidCharacter = null;
            this.oPJT_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oPJT_CD.AControlAutoSkip = false;
            this.oPJT_CD.AControlMaxLength = 10;
            this.oPJT_CD.AControlSize = new System.Drawing.Size(60, 18);
            this.oPJT_CD.AControlValidCharacter = null;
            this.oPJT_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oPJT_CD.CControl.AutoSkip = true;
            this.oPJT_CD.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oPJT_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oPJT_CD.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oPJT_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oPJT_CD.CControl.Enabled = false;
            this.oPJT_CD.CControl.FocusedSelectAll = true;
            this.oPJT_CD.CControl.ForeColor = System.Drawing.Color.Black;
            this.oPJT_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.AlphaNumeric;
            this.oPJT_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oPJT_CD.CControl.Location = new System.Drawing.Point(145, 0);
            this.oPJT_CD.CControl.Name = "";
            this.oPJT_CD.CControl.ReadOnly = true;
            this.oPJT_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oPJT_CD.CControl.RequireInput = false;
            this.oPJT_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oPJT_CD.CControl.SelectedAllEnabled = false;
            this.oPJT_CD.CControl.Size = new System.Drawing.Size(105, 18);
            this.oPJT_CD.CControl.TabIndex = 3;
            this.oPJT_CD.CControl.TabStop = false;
            this.oPJT_CD.CControl.ValidCharacter = null;
            this.oPJT_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oPJT_CD.CControlSize = new System.Drawing.Size(105, 18);
            this.oPJT_CD.Code1 = null;
            this.oPJT_CD.Code2 = null;
            this.oPJT_CD.Code3 = null;
            this.oPJT_CD.CompanyCode = null;
            this.oPJT_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.H2002_ISU_SUB_PROJECT;
            this.oPJT_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oPJT_CD.LabelSize = new System.Drawing.Size(60, 18);
            this.oPJT_CD.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1210, "프로젝트");
            this.oPJT_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oPJT_CD.Location = new System.Drawing.Point(525, 1);
            this.oPJT_CD.MultiLanguage = true;
            this.oPJT_CD.Name = "oPJT_CD";
            this.oPJT_CD.SearchKeyword = null;
            this.oPJT_CD.Size = new System.Drawing.Size(252, 18);
            this.oPJT_CD.TabIndex = 19;
            this.oPJT_CD.WhereClause = null;
            // 
            // oMGMT_CD
            // 
            this.oMGMT_CD.AControl.AutoSkip = false;
            this.oMGMT_CD.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oMGMT_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oMGMT_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oMGMT_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oMGMT_CD.AControl.Enabled = true;
            this.oMGMT_CD.AControl.FocusedSelectAll = true;
            this.oMGMT_CD.AControl.ForeColor = System.Drawing.Color.Black;
            this.oMGMT_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.AlphaNumeric;
            this.oMGMT_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oMGMT_CD.AControl.Location = new System.Drawing.Point(63, 0);
            this.oMGMT_CD.AControl.MaxLength = 10;
            this.oMGMT_CD.AControl.Name = "";
            this.oMGMT_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oMGMT_CD.AControl.RequireInput = false;
            this.oMGMT_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oMGMT_CD.AControl.SelectedAllEnabled = false;
            this.oMGMT_CD.AControl.Size = new System.Drawing.Size(50, 18);
            this.oMGMT_CD.AControl.TabIndex = 1;
            this.oMGMT_CD.AControl.ValidCharacter = null;
            this.oMGMT_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oMGMT_CD.AControlAutoSkip = false;
            this.oMGMT_CD.AControlMaxLength = 10;
            this.oMGMT_CD.AControlSize = new System.Drawing.Size(50, 18);
            this.oMGMT_CD.AControlValidCharacter = null;
            this.oMGMT_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oMGMT_CD.CControl.AutoSkip = true;
            this.oMGMT_CD.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oMGMT_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oMGMT_CD.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oMGMT_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oMGMT_CD.CControl.Enabled = false;
            this.oMGMT_CD.CControl.FocusedSelectAll = true;
            this.oMGMT_CD.CControl.ForeColor = System.Drawing.Color.Black;
            this.oMGMT_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.AlphaNumeric;
            this.oMGMT_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oMGMT_CD.CControl.Location = new System.Drawing.Point(135, 0);
            this.oMGMT_CD.CControl.Name = "";
            this.oMGMT_CD.CControl.ReadOnly = true;
            this.oMGMT_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oMGMT_CD.CControl.RequireInput = false;
            this.oMGMT_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oMGMT_CD.CControl.SelectedAllEnabled = false;
            this.oMGMT_CD.CControl.Size = new System.Drawing.Size(115, 18);
            this.oMGMT_CD.CControl.TabIndex = 3;
            this.oMGMT_CD.CControl.TabStop = false;
            this.oMGMT_CD.CControl.ValidCharacter = null;
            this.oMGMT_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oMGMT_CD.CControlSize = new System.Drawing.Size(115, 18);
            this.oMGMT_CD.Code1 = null;
            this.oMGMT_CD.Code2 = null;
            this.oMGMT_CD.Code3 = null;
            this.oMGMT_CD.CompanyCode = null;
            this.oMGMT_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.ISUMGMT;
            this.oMGMT_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oMGMT_CD.LabelSize = new System.Drawing.Size(60, 18);
            this.oMGMT_CD.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1211, "관리구분");
            this.oMGMT_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oMGMT_CD.Location = new System.Drawing.Point(271, 1);
            this.oMGMT_CD.MultiLanguage = true;
            this.oMGMT_CD.Name = "oMGMT_CD";
            this.oMGMT_CD.SearchKeyword = null;
            this.oMGMT_CD.Size = new System.Drawing.Size(252, 18);
            this.oMGMT_CD.TabIndex = 18;
            this.oMGMT_CD.WhereClause = null;
            // 
            // oPLN_CD
            // 
            this.oPLN_CD.AControl.AutoSkip = false;
            this.oPLN_CD.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oPLN_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oPLN_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oPLN_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oPLN_CD.AControl.Enabled = true;
            this.oPLN_CD.AControl.FocusedSelectAll = true;
            this.oPLN_CD.AControl.ForeColor = System.Drawing.Color.Black;
            this.oPLN_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.AlphaNumeric;
            this.oPLN_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oPLN_CD.AControl.Location = new System.Drawing.Point(0, 0);
            this.oPLN_CD.AControl.MaxLength = 5;
            this.oPLN_CD.AControl.Name = "";
            this.oPLN_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oPLN_CD.AControl.RequireInput = false;
            this.oPLN_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oPLN_CD.AControl.SelectedAllEnabled = false;
            this.oPLN_CD.AControl.Size = new System.Drawing.Size(50, 18);
            this.oPLN_CD.AControl.TabIndex = 1;
            this.oPLN_CD.AControl.ValidCharacter = null;
            this.oPLN_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oPLN_CD.AControlAutoSkip = false;
            this.oPLN_CD.AControlMaxLength = 5;
            this.oPLN_CD.AControlSize = new System.Drawing.Size(50, 18);
            this.oPLN_CD.AControlValidCharacter = null;
            this.oPLN_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oPLN_CD.CControl.AutoSkip = true;
            this.oPLN_CD.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oPLN_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oPLN_CD.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oPLN_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oPLN_CD.CControl.Enabled = false;
            this.oPLN_CD.CControl.FocusedSelectAll = true;
            this.oPLN_CD.CControl.ForeColor = System.Drawing.Color.Black;
            this.oPLN_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.AlphaNumeric;
            this.oPLN_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oPLN_CD.CControl.Location = new System.Drawing.Point(72, 0);
            this.oPLN_CD.CControl.Name = "";
            this.oPLN_CD.CControl.ReadOnly = true;
            this.oPLN_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oPLN_CD.CControl.RequireInput = false;
            this.oPLN_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oPLN_CD.CControl.SelectedAllEnabled = false;
            this.oPLN_CD.CControl.Size = new System.Drawing.Size(103, 18);
            this.oPLN_CD.CControl.TabIndex = 3;
            this.oPLN_CD.CControl.TabStop = false;
            this.oPLN_CD.CControl.ValidCharacter = null;
            this.oPLN_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oPLN_CD.CControlSize = new System.Drawing.Size(103, 18);
            this.oPLN_CD.Code1 = null;
            this.oPLN_CD.Code2 = null;
            this.oPLN_CD.Code3 = null;
            this.oPLN_CD.CompanyCode = null;
            this.oPLN_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.FICODE;
            this.oPLN_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oPLN_CD.LabelSize = new System.Drawing.Size(0, 18);
            this.oPLN_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oPLN_CD.Location = new System.Drawing.Point(94, 1);
            this.oPLN_CD.MultiLanguage = true;
            this.oPLN_CD.Name = "oPLN_CD";
            this.oPLN_CD.SearchKeyword = null;
            this.oPLN_CD.Size = new System.Drawing.Size(175, 18);
            this.oPLN_CD.TabIndex = 17;
            this.oPLN_CD.VisibleLabel = false;
            this.oPLN_CD.WhereClause = null;
            // 
            // oPLN_FG
            // 
            this.oPLN_FG.AControl.BackColor = System.Drawing.Color.White;
            this.oPLN_FG.AControl.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.oPLN_FG.AControl.Enabled = true;
            this.oPLN_FG.AControl.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oPLN_FG.AControl.IsChangeableDropDownStyle = true;
            this.oPLN_FG.AControl.ItemHeight = 15;
            this.oPLN_FG.AControl.Items.AddRange(new object[] {
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1236, "0.품목담당"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1237, "1.고객담당"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1238, "2.실적담당")});
            this.oPLN_FG.AControl.Location = new System.Drawing.Point(3, 0);
            this.oPLN_FG.AControl.Name = "";
            this.oPLN_FG.AControl.ReadOnlyBpControl = false;
            this.oPLN_FG.AControl.RequireInput = false;
            this.oPLN_FG.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oPLN_FG.AControl.SelectTotalInclude = false;
            this.oPLN_FG.AControl.Size = new System.Drawing.Size(87, 18);
            this.oPLN_FG.AControl.TabIndex = 1;
            this.oPLN_FG.AControl.TimerIntervalu = 500;
            this.oPLN_FG.AControl.TotalInclude = false;
            this.oPLN_FG.AControlSize = new System.Drawing.Size(87, 18);
            this.oPLN_FG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oPLN_FG.Code1 = null;
            this.oPLN_FG.Code2 = null;
            this.oPLN_FG.Code3 = null;
            this.oPLN_FG.CompanyCode = null;
            this.oPLN_FG.Items = new string[] {
        Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1236, "0.품목담당"),
        Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1237, "1.고객담당"),
        Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1238, "2.실적담당")};
            this.oPLN_FG.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oPLN_FG.LabelSize = new System.Drawing.Size(0, 18);
            this.oPLN_FG.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oPLN_FG.Location = new System.Drawing.Point(2, 1);
            this.oPLN_FG.Name = "oPLN_FG";
            this.oPLN_FG.SearchKeyword = null;
            this.oPLN_FG.Size = new System.Drawing.Size(90, 18);
            this.oPLN_FG.TabIndex = 16;
            this.oPLN_FG.ValueItems = new string[] {
        "0",
        "1",
        "2"};
            this.oPLN_FG.WhereClause = null;
            // 
            // oneGridItem13
            // 
            this.oneGridItem13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem13.Controls.Add(this.oETC_LIKE);
            this.oneGridItem13.Controls.Add(this.oETC_FG);
            this.oneGridItem13.Controls.Add(this.oITEM_LIKE);
            this.oneGridItem13.Controls.Add(this.oITEM_FG);
            this.oneGridItem13.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Control;
            this.oneGridItem13.Location = new System.Drawing.Point(0, 66);
            this.oneGridItem13.Name = "oneGridItem13";
            this.oneGridItem13.Size = new System.Drawing.Size(782, 22);
            this.oneGridItem13.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Items;
            this.oneGridItem13.TabIndex = 3;
            // 
            // oETC_LIKE
            // 
            this.oETC_LIKE.AControl.AutoSkip = false;
            this.oETC_LIKE.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oETC_LIKE.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oETC_LIKE.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oETC_LIKE.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oETC_LIKE.AControl.Enabled = true;
            this.oETC_LIKE.AControl.FocusedSelectAll = true;
            this.oETC_LIKE.AControl.ForeColor = System.Drawing.Color.Black;
            this.oETC_LIKE.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.AlphaNumeric;
            this.oETC_LIKE.AControl.IsRaiseDataChangedEvent = false;
            this.oETC_LIKE.AControl.Location = new System.Drawing.Point(0, 0);
            this.oETC_LIKE.AControl.MaxLength = 60;
            this.oETC_LIKE.AControl.Name = "";
            this.oETC_LIKE.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oETC_LIKE.AControl.RequireInput = false;
            this.oETC_LIKE.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oETC_LIKE.AControl.SelectedAllEnabled = false;
            this.oETC_LIKE.AControl.Size = new System.Drawing.Size(175, 18);
            this.oETC_LIKE.AControl.TabIndex = 1;
            this.oETC_LIKE.AControl.ValidCharacter = null;
            this.oETC_LIKE.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oETC_LIKE.AControlAutoSkip = false;
            this.oETC_LIKE.AControlMaxLength = 60;
            this.oETC_LIKE.AControlSize = new System.Drawing.Size(175, 18);
            this.oETC_LIKE.AControlValidCharacter = null;
            this.oETC_LIKE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oETC_LIKE.Code1 = null;
            this.oETC_LIKE.Code2 = null;
            this.oETC_LIKE.Code3 = null;
            this.oETC_LIKE.CompanyCode = null;
            this.oETC_LIKE.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oETC_LIKE.LabelSize = new System.Drawing.Size(0, 18);
            this.oETC_LIKE.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oETC_LIKE.Location = new System.Drawing.Point(363, 1);
            this.oETC_LIKE.Name = "oETC_LIKE";
            this.oETC_LIKE.SearchKeyword = null;
            this.oETC_LIKE.Size = new System.Drawing.Size(176, 18);
            this.oETC_LIKE.TabIndex = 17;
            this.oETC_LIKE.VisibleLabel = false;
            this.oETC_LIKE.WhereClause = null;
            // 
            // oETC_FG
            // 
            this.oETC_FG.AControl.BackColor = System.Drawing.Color.White;
            this.oETC_FG.AControl.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.oETC_FG.AControl.Enabled = true;
            this.oETC_FG.AControl.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oETC_FG.AControl.IsChangeableDropDownStyle = true;
            this.oETC_FG.AControl.ItemHeight = 15;
            this.oETC_FG.AControl.Items.AddRange(new object[] {
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1466, "0.출고번호"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1467, "1.비고(건)"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1468, "2.비고(내역)")});
            this.oETC_FG.AControl.Location = new System.Drawing.Point(3, 0);
            this.oETC_FG.AControl.Name = "";
            this.oETC_FG.AControl.ReadOnlyBpControl = false;
            this.oETC_FG.AControl.RequireInput = false;
            this.oETC_FG.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oETC_FG.AControl.SelectTotalInclude = false;
            this.oETC_FG.AControl.Size = new System.Drawing.Size(87, 18);
            this.oETC_FG.AControl.TabIndex = 1;
            this.oETC_FG.AControl.TimerIntervalu = 500;
            this.oETC_FG.AControl.TotalInclude = false;
            this.oETC_FG.AControlSize = new System.Drawing.Size(87, 18);
            this.oETC_FG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oETC_FG.Code1 = null;
            this.oETC_FG.Code2 = null;
            this.oETC_FG.Code3 = null;
            this.oETC_FG.CompanyCode = null;
            this.oETC_FG.Items = new string[] {
        Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1466, "0.출고번호"),
        Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1467, "1.비고(건)"),
        Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1468, "2.비고(내역)")};
            this.oETC_FG.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oETC_FG.LabelSize = new System.Drawing.Size(0, 18);
            this.oETC_FG.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oETC_FG.Location = new System.Drawing.Point(271, 1);
            this.oETC_FG.Name = "oETC_FG";
            this.oETC_FG.SearchKeyword = null;
            this.oETC_FG.Size = new System.Drawing.Size(90, 18);
            this.oETC_FG.TabIndex = 16;
            this.oETC_FG.ValueItems = new string[] {
        "0",
        "1",
        "2"};
            this.oETC_FG.WhereClause = null;
            // 
            // oITEM_LIKE
            // 
            this.oITEM_LIKE.AControl.AutoSkip = false;
            this.oITEM_LIKE.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oITEM_LIKE.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oITEM_LIKE.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oITEM_LIKE.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oITEM_LIKE.AControl.Enabled = true;
            this.oITEM_LIKE.AControl.FocusedSelectAll = true;
            this.oITEM_LIKE.AControl.ForeColor = System.Drawing.Color.Black;
            this.oITEM_LIKE.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.AlphaNumeric;
            this.oITEM_LIKE.AControl.IsRaiseDataChangedEvent = false;
            this.oITEM_LIKE.AControl.Location = new System.Drawing.Point(0, 0);
            this.oITEM_LIKE.AControl.MaxLength = 40;
            this.oITEM_LIKE.AControl.Name = "";
            this.oITEM_LIKE.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oITEM_LIKE.AControl.RequireInput = false;
            this.oITEM_LIKE.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oITEM_LIKE.AControl.SelectedAllEnabled = false;
            this.oITEM_LIKE.AControl.Size = new System.Drawing.Size(175, 18);
            this.oITEM_LIKE.AControl.TabIndex = 1;
            this.oITEM_LIKE.AControl.ValidCharacter = null;
            this.oITEM_LIKE.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oITEM_LIKE.AControlAutoSkip = false;
            this.oITEM_LIKE.AControlMaxLength = 40;
            this.oITEM_LIKE.AControlSize = new System.Drawing.Size(175, 18);
            this.oITEM_LIKE.AControlValidCharacter = null;
            this.oITEM_LIKE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oITEM_LIKE.Code1 = null;
            this.oITEM_LIKE.Code2 = null;
            this.oITEM_LIKE.Code3 = null;
            this.oITEM_LIKE.CompanyCode = null;
            this.oITEM_LIKE.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oITEM_LIKE.LabelSize = new System.Drawing.Size(0, 18);
            this.oITEM_LIKE.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oITEM_LIKE.Location = new System.Drawing.Point(94, 1);
            this.oITEM_LIKE.Name = "oITEM_LIKE";
            this.oITEM_LIKE.SearchKeyword = null;
            this.oITEM_LIKE.Size = new System.Drawing.Size(175, 18);
            this.oITEM_LIKE.TabIndex = 15;
            this.oITEM_LIKE.VisibleLabel = false;
        }
    }
}
