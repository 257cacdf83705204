#pragma warning disable 1591
namespace Selneza.Asp.Pages.Business
{
	partial class BBD0210_BulkN5918_Update
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.oneGrid1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
			this.oneGridItem1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
			this.oISU_DT = new Selneza.Asp.Windows.BpControls.L_Date_Date();
			this.oneGridItem2 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
			this.oTR_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
			this.oneGridItem3 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
			this.oUM_FG = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this._btnCancel = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this._btnOK = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
			this._MainArea.SuspendLayout();
			this.oneGridItem1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.oISU_DT)).BeginInit();
			this.oISU_DT.AControl.BeginInit();
			this.oISU_DT.AControl.MaskEditBox.BeginInit();
			this.oneGridItem2.SuspendLayout();
			this.oTR_CD.AControl.BeginInit();
			this.oTR_CD.CControl.BeginInit();
			this.oneGridItem3.SuspendLayout();
			this.oUM_FG.AControl.BeginInit();
			this.oUM_FG.CControl.BeginInit();
			this.SuspendLayout();
			// 
			// _MainArea
			// 
			this._MainArea.Controls.Add(this._btnOK);
			this._MainArea.Controls.Add(this._btnCancel);
			this._MainArea.Controls.Add(this.oneGrid1);
			this._MainArea.Size = new System.Drawing.Size(328, 113);
			// 
			// oneGrid1
			// 
			this.oneGrid1.AutoScroll = true;
			this.oneGrid1.Dock = System.Windows.Forms.DockStyle.Top;
			this.oneGrid1.ItemCollection.AddRange(new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem[] {
            this.oneGridItem1,
            this.oneGridItem2,
            this.oneGridItem3});
			this.oneGrid1.Location = new System.Drawing.Point(0, 0);
			this.oneGrid1.Name = "oneGrid1";
			this.oneGrid1.Size = new System.Drawing.Size(328, 82);
			this.oneGrid1.TabIndex = 0;
			// 
			// oneGridItem1
			// 
			this.oneGridItem1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.oneGridItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
			this.oneGridItem1.Controls.Add(this.oISU_DT);
			this.oneGridItem1.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.ByControlSize;
			this.oneGridItem1.Location = new System.Drawing.Point(0, 0);
			this.oneGridItem1.Name = "oneGridItem1";
			this.oneGridItem1.Size = new System.Drawing.Size(318, 22);
			this.oneGridItem1.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.ByGridWidth;
			this.oneGridItem1.TabIndex = 0;
			// 
			// oISU_DT
			// 
			// 
			// oISU_DT.AControl
			// 
			this.oISU_DT.AControl.CalendarBackColor = System.Drawing.Color.White;
			this.oISU_DT.AControl.DayColor = System.Drawing.SystemColors.ControlText;
			this.oISU_DT.AControl.FriDayColor = System.Drawing.Color.Blue;
			this.oISU_DT.AControl.Location = new System.Drawing.Point(83, 0);
			this.oISU_DT.AControl.Mask = "####/##/##";
			this.oISU_DT.AControl.MaskBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
			// 
			// oISU_DT.AControl.MaskEditBox
			// 
			this.oISU_DT.AControl.MaskEditBox.AccessibleDescription = "MaskedEdit TextBox";
			this.oISU_DT.AControl.MaskEditBox.AccessibleName = "MaskedEditBox";
			this.oISU_DT.AControl.MaskEditBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.oISU_DT.AControl.MaskEditBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
			this.oISU_DT.AControl.MaskEditBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.oISU_DT.AControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.None;
			this.oISU_DT.AControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
			this.oISU_DT.AControl.MaskEditBox.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
			this.oISU_DT.AControl.MaskEditBox.Enabled = true;
			this.oISU_DT.AControl.MaskEditBox.FocusedSelectAll = true;
			this.oISU_DT.AControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
			this.oISU_DT.AControl.MaskEditBox.IsRaiseDataChangedEvent = false;
			this.oISU_DT.AControl.MaskEditBox.Location = new System.Drawing.Point(0, 0);
			this.oISU_DT.AControl.MaskEditBox.Mask = "####/##/##";
			this.oISU_DT.AControl.MaskEditBox.MaxLength = 10;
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
			this.oISU_DT.AControl.MaskEditBox.RequireInput = false;
			this.oISU_DT.AControl.MaskEditBox.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
			this.oISU_DT.AControl.MaskEditBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.oISU_DT.AControl.MaskEditBox.SelectedAllEnabled = false;
			this.oISU_DT.AControl.MaskEditBox.Size = new System.Drawing.Size(67, 18);
			this.oISU_DT.AControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.None;
			this.oISU_DT.AControl.MaskEditBox.TabIndex = 0;
			this.oISU_DT.AControl.MaskEditBox.UseLocaleDefault = false;
			this.oISU_DT.AControl.MaskEditBox.UseUserOverride = true;
			this.oISU_DT.AControl.MaskEditBox.ValidCharacter = null;
			this.oISU_DT.AControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
			this.oISU_DT.AControl.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
			this.oISU_DT.AControl.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
			this.oISU_DT.AControl.Modified = false;
			this.oISU_DT.AControl.Name = "";
			this.oISU_DT.AControl.SelectedDayColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(228)))), ((int)(((byte)(153)))));
			this.oISU_DT.AControl.ShowToDay = true;
			this.oISU_DT.AControl.ShowTodayCircle = true;
			this.oISU_DT.AControl.ShowUpDown = false;
			this.oISU_DT.AControl.Size = new System.Drawing.Size(69, 18);
			this.oISU_DT.AControl.SunDayColor = System.Drawing.Color.Red;
			this.oISU_DT.AControl.TabIndex = 1;
			this.oISU_DT.AControl.TitleBackColor = System.Drawing.SystemColors.Control;
			this.oISU_DT.AControl.TitleForeColor = System.Drawing.Color.Black;
			this.oISU_DT.AControl.ToDayColor = System.Drawing.Color.Red;
			this.oISU_DT.AControl.TrailingForeColor = System.Drawing.SystemColors.ControlDark;
			this.oISU_DT.AControl.Value = new System.DateTime(((long)(0)));
			this.oISU_DT.AControl.VisibleButton = false;
			this.oISU_DT.AControlButtonVisible = false;
			this.oISU_DT.AControlSize = new System.Drawing.Size(69, 18);
			this.oISU_DT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
			this.oISU_DT.IsRequireControl = true;
			this.oISU_DT.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
			this.oISU_DT.LabelSize = new System.Drawing.Size(80, 18);
			this.oISU_DT.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1209, "출고기간");
			this.oISU_DT.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.oISU_DT.Location = new System.Drawing.Point(2, 1);
			this.oISU_DT.Name = "oISU_DT";
			this.oISU_DT.RequiredInput = true;
			this.oISU_DT.Size = new System.Drawing.Size(258, 18);
			this.oISU_DT.TabIndex = 0;
			this.oISU_DT.Text = "l_Date_Date1";
			// 
			// oneGridItem2
			// 
			this.oneGridItem2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.oneGridItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
			this.oneGridItem2.Controls.Add(this.oTR_CD);
			this.oneGridItem2.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.ByControlSize;
			this.oneGridItem2.Location = new System.Drawing.Point(0, 22);
			this.oneGridItem2.Name = "oneGridItem2";
			this.oneGridItem2.Size = new System.Drawing.Size(318, 22);
			this.oneGridItem2.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.ByGridWidth;
			this.oneGridItem2.TabIndex = 1;
			// 
			// oTR_CD
			// 
			// 
			// oTR_CD.AControl
			// 
			this.oTR_CD.AControl.AutoSkip = true;
			this.oTR_CD.AControl.BackColor = System.Drawing.SystemColors.Window;
			this.oTR_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
			this.oTR_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.oTR_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
			this.oTR_CD.AControl.Enabled = true;
			this.oTR_CD.AControl.FocusedSelectAll = true;
			this.oTR_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
			this.oTR_CD.AControl.IsRaiseDataChangedEvent = false;
			this.oTR_CD.AControl.Location = new System.Drawing.Point(83, 0);
			this.oTR_CD.AControl.Name = "";
			this.oTR_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
			this.oTR_CD.AControl.RequireInput = false;
			this.oTR_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
			this.oTR_CD.AControl.SelectedAllEnabled = false;
			this.oTR_CD.AControl.Size = new System.Drawing.Size(60, 18);
			this.oTR_CD.AControl.TabIndex = 1;
			this.oTR_CD.AControl.ValidCharacter = null;
			this.oTR_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
			this.oTR_CD.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
			this.oTR_CD.AControlSize = new System.Drawing.Size(60, 18);
			this.oTR_CD.AControlValidCharacter = null;
			this.oTR_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
			// 
			// oTR_CD.CControl
			// 
			this.oTR_CD.CControl.AutoSkip = true;
			this.oTR_CD.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
			this.oTR_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
			this.oTR_CD.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.oTR_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
			this.oTR_CD.CControl.Enabled = false;
			this.oTR_CD.CControl.FocusedSelectAll = true;
			this.oTR_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
			this.oTR_CD.CControl.IsRaiseDataChangedEvent = false;
			this.oTR_CD.CControl.Location = new System.Drawing.Point(165, 0);
			this.oTR_CD.CControl.Name = "";
			this.oTR_CD.CControl.ReadOnly = true;
			this.oTR_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
			this.oTR_CD.CControl.RequireInput = false;
			this.oTR_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
			this.oTR_CD.CControl.SelectedAllEnabled = false;
			this.oTR_CD.CControl.Size = new System.Drawing.Size(93, 18);
			this.oTR_CD.CControl.TabIndex = 3;
			this.oTR_CD.CControl.ValidCharacter = null;
			this.oTR_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
			this.oTR_CD.CControlSize = new System.Drawing.Size(93, 18);
			this.oTR_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.거래처_도움창_2;
			this.oTR_CD.IsRequireControl = true;
			this.oTR_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
			this.oTR_CD.LabelSize = new System.Drawing.Size(80, 18);
			this.oTR_CD.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1610, "거래처");
			this.oTR_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.oTR_CD.Location = new System.Drawing.Point(2, 1);
			this.oTR_CD.Name = "oTR_CD";
			this.oTR_CD.RequiredInput = true;
			this.oTR_CD.Size = new System.Drawing.Size(258, 18);
			this.oTR_CD.TabIndex = 0;
			this.oTR_CD.Text = "l_Text_Button_Text1";
			// 
			// oneGridItem3
			// 
			this.oneGridItem3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.oneGridItem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
			this.oneGridItem3.Controls.Add(this.oUM_FG);
			this.oneGridItem3.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.ByControlSize;
			this.oneGridItem3.Location = new System.Drawing.Point(0, 44);
			this.oneGridItem3.Name = "oneGridItem3";
			this.oneGridItem3.Size = new System.Drawing.Size(318, 22);
			this.oneGridItem3.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.ByGridWidth;
			this.oneGridItem3.TabIndex = 2;
			// 
			// oUM_FG
			// 
			// 
			// oUM_FG.AControl
			// 
			this.oUM_FG.AControl.AutoSkip = true;
			this.oUM_FG.AControl.BackColor = System.Drawing.SystemColors.Window;
			this.oUM_FG.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
			this.oUM_FG.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.oUM_FG.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
			this.oUM_FG.AControl.Enabled = true;
			this.oUM_FG.AControl.FocusedSelectAll = true;
			this.oUM_FG.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
			this.oUM_FG.AControl.IsRaiseDataChangedEvent = false;
			this.oUM_FG.AControl.Location = new System.Drawing.Point(83, 0);
			this.oUM_FG.AControl.Name = "";
			this.oUM_FG.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
			this.oUM_FG.AControl.RequireInput = false;
			this.oUM_FG.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
			this.oUM_FG.AControl.SelectedAllEnabled = false;
			this.oUM_FG.AControl.Size = new System.Drawing.Size(60, 18);
			this.oUM_FG.AControl.TabIndex = 1;
			this.oUM_FG.AControl.ValidCharacter = null;
			this.oUM_FG.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
			this.oUM_FG.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
			this.oUM_FG.AControlSize = new System.Drawing.Size(60, 18);
			this.oUM_FG.AControlValidCharacter = null;
			this.oUM_FG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
			// 
			// oUM_FG.CControl
			// 
			this.oUM_FG.CControl.AutoSkip = true;
			this.oUM_FG.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
			this.oUM_FG.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
			this.oUM_FG.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.oUM_FG.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
			this.oUM_FG.CControl.Enabled = false;
			this.oUM_FG.CControl.FocusedSelectAll = true;
			this.oUM_FG.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Default;
			this.oUM_FG.CControl.IsRaiseDataChangedEvent = false;
			this.oUM_FG.CControl.Location = new System.Drawing.Point(165, 0);
			this.oUM_FG.CControl.Name = "";
			this.oUM_FG.CControl.ReadOnly = true;
			this.oUM_FG.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
			this.oUM_FG.CControl.RequireInput = false;
			this.oUM_FG.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
			this.oUM_FG.CControl.SelectedAllEnabled = false;
			this.oUM_FG.CControl.Size = new System.Drawing.Size(93, 18);
			this.oUM_FG.CControl.TabIndex = 3;
			this.oUM_FG.CControl.ValidCharacter = null;
			this.oUM_FG.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
			this.oUM_FG.CControlSize = new System.Drawing.Size(93, 18);
			this.oUM_FG.Code2 = "SU";
			this.oUM_FG.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.제품단가유형_도움창_2;
			this.oUM_FG.IsRequireControl = true;
			this.oUM_FG.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
			this.oUM_FG.LabelSize = new System.Drawing.Size(80, 18);
			this.oUM_FG.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1023, "단가유형");
			this.oUM_FG.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.oUM_FG.Location = new System.Drawing.Point(2, 1);
			this.oUM_FG.Name = "oUM_FG";
			this.oUM_FG.RequiredInput = true;
			this.oUM_FG.Size = new System.Drawing.Size(258, 18);
			this.oUM_FG.TabIndex = 1;
			this.oUM_FG.Text = "l_Text_Button_Text2";
			// 
			// _btnCancel
			// 
            this._btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this._btnCancel.Location = new System.Drawing.Point(223, 88);
			this._btnCancel.Name = "_btnCancel";
			this._btnCancel.Size = new System.Drawing.Size(100, 20);
			this._btnCancel.TabIndex = 4;
			this._btnCancel.TabStop = false;
			this._btnCancel.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1324, "취소[ESC]");
			// 
			// _btnOK
			// 
            this._btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this._btnOK.Location = new System.Drawing.Point(117, 88);
			this._btnOK.Name = "_btnOK";
			this._btnOK.Size = new System.Drawing.Size(100, 20);
			this._btnOK.TabIndex = 5;
			this._btnOK.TabStop = false;
			this._btnOK.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1323, "확인[TAB]");
			// 
			// BBD0210_BulkN5918_Update
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(342, 170);
			this.Name = "BBD0210_BulkN5918_Update";
			this.TitleText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1611, "단가 일괄변경");
			this._MainArea.ResumeLayout(false);
			this.oneGridItem1.ResumeLayout(false);
			this.oISU_DT.AControl.MaskEditBox.EndInit();
			this.oISU_DT.AControl.EndInit();
			((System.ComponentModel.ISupportInitialize)(this.oISU_DT)).EndInit();
			this.oneGridItem2.ResumeLayout(false);
			this.oTR_CD.AControl.EndInit();
			this.oTR_CD.CControl.EndInit();
			this.oneGridItem3.ResumeLayout(false);
			this.oUM_FG.AControl.EndInit();
			this.oUM_FG.CControl.EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
#pragma warning restore 1591
