namespace Selneza.Asp.Pages.Business
{
    partial class BBD0210_BulkISU_ReturnsOption
    {
        /// <summary>
        /// 필요한 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._btnOK = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this._btnCancel = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this.panelExt1 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.radioOption_0_2 = new Selneza.BCL.Windows.Controls.RadioRoundedButton();
            this.radioOption_0_1 = new Selneza.BCL.Windows.Controls.RadioRoundedButton();
            this.radioOption_0_0 = new Selneza.BCL.Windows.Controls.RadioRoundedButton();
            this.labelExt1 = new Selneza.BCL.Windows.Controls.LabelExt();
            this.panelExt2 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.radioOption_1_2 = new Selneza.BCL.Windows.Controls.RadioRoundedButton();
            this.radioOption_1_1 = new Selneza.BCL.Windows.Controls.RadioRoundedButton();
            this.radioOption_1_0 = new Selneza.BCL.Windows.Controls.RadioRoundedButton();
            this.labelExt2 = new Selneza.BCL.Windows.Controls.LabelExt();
            this.panelExt3 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.radioOption_2_2 = new Selneza.BCL.Windows.Controls.RadioRoundedButton();
            this.radioOption_2_1 = new Selneza.BCL.Windows.Controls.RadioRoundedButton();
            this.radioOption_2_0 = new Selneza.BCL.Windows.Controls.RadioRoundedButton();
            this.labelExt3 = new Selneza.BCL.Windows.Controls.LabelExt();
            this._MainArea.SuspendLayout();
            this.panelExt1.SuspendLayout();
            this.panelExt2.SuspendLayout();
            this.panelExt3.SuspendLayout();
            this.SuspendLayout();
            // 
            // _MainArea
            // 
            this._MainArea.Controls.Add(this.panelExt3);
            this._MainArea.Controls.Add(this.panelExt2);
            this._MainArea.Controls.Add(this.panelExt1);
            this._MainArea.Controls.Add(this._btnCancel);
            this._MainArea.Controls.Add(this._btnOK);
            this._MainArea.Size = new System.Drawing.Size(260, 320);
            // 
            // _btnOK
            // 
            this._btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this._btnOK.Location = new System.Drawing.Point(101, 298);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(75, 20);
            this._btnOK.TabIndex = 5;
            this._btnOK.TabStop = false;
            this._btnOK.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1323, "확인[TAB]");
            // 
            // _btnCancel
            // 
            this._btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this._btnCancel.Location = new System.Drawing.Point(182, 298);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(75, 20);
            this._btnCancel.TabIndex = 6;
            this._btnCancel.TabStop = false;
            this._btnCancel.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1324, "취소[ESC]");
            // 
            // panelExt1
            // 
            this.panelExt1.BackColor = System.Drawing.Color.FloralWhite;
            this.panelExt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelExt1.Controls.Add(this.radioOption_0_2);
            this.panelExt1.Controls.Add(this.radioOption_0_1);
            this.panelExt1.Controls.Add(this.radioOption_0_0);
            this.panelExt1.Controls.Add(this.labelExt1);
            this.panelExt1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelExt1.Location = new System.Drawing.Point(0, 0);
            this.panelExt1.Name = "panelExt1";
            this.panelExt1.Size = new System.Drawing.Size(260, 97);
            this.panelExt1.TabIndex = 7;
            // 
            // radioOption_0_2
            // 
            this.radioOption_0_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioOption_0_2.Location = new System.Drawing.Point(112, 63);
            this.radioOption_0_2.Name = "radioOption_0_2";
            this.radioOption_0_2.Size = new System.Drawing.Size(143, 24);
            this.radioOption_0_2.TabIndex = 3;
            this.radioOption_0_2.TabStop = true;
            this.radioOption_0_2.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1325, "고객별단가");
            this.radioOption_0_2.UseVisualStyleBackColor = true;
            // 
            // radioOption_0_1
            // 
            this.radioOption_0_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioOption_0_1.Location = new System.Drawing.Point(112, 33);
            this.radioOption_0_1.Name = "radioOption_0_1";
            this.radioOption_0_1.Size = new System.Drawing.Size(143, 24);
            this.radioOption_0_1.TabIndex = 2;
            this.radioOption_0_1.TabStop = true;
            this.radioOption_0_1.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1326, "품목단가");
            this.radioOption_0_1.UseVisualStyleBackColor = true;
            // 
            // radioOption_0_0
            // 
            this.radioOption_0_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioOption_0_0.Location = new System.Drawing.Point(112, 3);
            this.radioOption_0_0.Name = "radioOption_0_0";
            this.radioOption_0_0.Size = new System.Drawing.Size(143, 24);
            this.radioOption_0_0.TabIndex = 1;
            this.radioOption_0_0.TabStop = true;
            this.radioOption_0_0.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1301, "기존단가");
            this.radioOption_0_0.UseVisualStyleBackColor = true;
            // 
            // labelExt1
            // 
            this.labelExt1.BorderColor = System.Drawing.Color.Empty;
            this.labelExt1.Font = new System.Drawing.Font(Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1327, "굴림체"), 9F, System.Drawing.FontStyle.Bold);
            this.labelExt1.Location = new System.Drawing.Point(6, 4);
            this.labelExt1.Name = "labelExt1";
            this.labelExt1.Resizeble = true;
            this.labelExt1.Size = new System.Drawing.Size(88, 23);
            this.labelExt1.TabIndex = 0;
            this.labelExt1.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1328, "단가 선택 :");
            this.labelExt1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelExt1.TextBold = false;
            // 
            // panelExt2
            // 
            this.panelExt2.BackColor = System.Drawing.Color.AliceBlue;
            this.panelExt2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelExt2.Controls.Add(this.radioOption_1_2);
            this.panelExt2.Controls.Add(this.radioOption_1_1);
            this.panelExt2.Controls.Add(this.radioOption_1_0);
            this.panelExt2.Controls.Add(this.labelExt2);
            this.panelExt2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelExt2.Location = new System.Drawing.Point(0, 97);
            this.panelExt2.Name = "panelExt2";
            this.panelExt2.Size = new System.Drawing.Size(260, 97);
            this.panelExt2.TabIndex = 8;
            // 
            // radioOption_1_2
            // 
            this.radioOption_1_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioOption_1_2.Location = new System.Drawing.Point(112, 63);
            this.radioOption_1_2.Name = "radioOption_1_2";
            this.radioOption_1_2.Size = new System.Drawing.Size(143, 24);
            this.radioOption_1_2.TabIndex = 3;
            this.radioOption_1_2.TabStop = true;
            this.radioOption_1_2.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1314, "일괄수정단가");
            this.radioOption_1_2.UseVisualStyleBackColor = true;
            // 
            // radioOption_1_1
            // 
            this.radioOption_1_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioOption_1_1.Location = new System.Drawing.Point(112, 33);
            this.radioOption_1_1.Name = "radioOption_1_1";
            this.radioOption_1_1.Size = new System.Drawing.Size(143, 24);
            this.radioOption_1_1.TabIndex = 2;
            this.radioOption_1_1.TabStop = true;
            this.radioOption_1_1.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1313, "일괄합산단가");
            this.radioOption_1_1.UseVisualStyleBackColor = true;
            // 
            // radioOption_1_0
            // 
            this.radioOption_1_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioOption_1_0.Location = new System.Drawing.Point(112, 3);
            this.radioOption_1_0.Name = "radioOption_1_0";
            this.radioOption_1_0.Size = new System.Drawing.Size(143, 24);
            this.radioOption_1_0.TabIndex = 1;
            this.radioOption_1_0.TabStop = true;
            this.radioOption_1_0.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1329, "할인/할증율");
            this.radioOption_1_0.UseVisualStyleBackColor = true;
            // 
            // labelExt2
            // 
            this.labelExt2.BorderColor = System.Drawing.Color.Empty;
            this.labelExt2.Font = new System.Drawing.Font(Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1327, "굴림체"), 9F, System.Drawing.FontStyle.Bold);
            this.labelExt2.Location = new System.Drawing.Point(6, 4);
            this.labelExt2.Name = "labelExt2";
            this.labelExt2.Resizeble = true;
            this.labelExt2.Size = new System.Drawing.Size(88, 23);
            this.labelExt2.TabIndex = 0;
            this.labelExt2.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1330, "계산 방식 :");
            this.labelExt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelExt2.TextBold = false;
            // 
            // panelExt3
            // 
            this.panelExt3.BackColor = System.Drawing.Color.Azure;
            this.panelExt3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelExt3.Controls.Add(this.radioOption_2_2);
            this.panelExt3.Controls.Add(this.radioOption_2_1);
            this.panelExt3.Controls.Add(this.radioOption_2_0);
            this.panelExt3.Controls.Add(this.labelExt3);
            this.panelExt3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelExt3.Location = new System.Drawing.Point(0, 194);
            this.panelExt3.Name = "panelExt3";
            this.panelExt3.Size = new System.Drawing.Size(260, 97);
            this.panelExt3.TabIndex = 9;
            // 
            // radioOption_2_2
            // 
            this.radioOption_2_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioOption_2_2.Location = new System.Drawing.Point(112, 63);
            this.radioOption_2_2.Name = "radioOption_2_2";
            this.radioOption_2_2.Size = new System.Drawing.Size(143, 24);
            this.radioOption_2_2.TabIndex = 3;
            this.radioOption_2_2.TabStop = true;
            this.radioOption_2_2.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1331, "절상");
            this.radioOption_2_2.UseVisualStyleBackColor = true;
            // 
            // radioOption_2_1
            // 
            this.radioOption_2_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioOption_2_1.Location = new System.Drawing.Point(112, 33);
            this.radioOption_2_1.Name = "radioOption_2_1";
            this.radioOption_2_1.Size = new System.Drawing.Size(143, 24);
            this.radioOption_2_1.TabIndex = 2;
            this.radioOption_2_1.TabStop = true;
            this.radioOption_2_1.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1332, "절사");
            this.radioOption_2_1.UseVisualStyleBackColor = true;
            // 
            // radioOption_2_0
            // 
            this.radioOption_2_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioOption_2_0.Location = new System.Drawing.Point(112, 3);
            this.radioOption_2_0.Name = "radioOption_2_0";
            this.radioOption_2_0.Size = new System.Drawing.Size(143, 24);
            this.radioOption_2_0.TabIndex = 1;
            this.radioOption_2_0.TabStop = true;
            this.radioOption_2_0.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1333, "반올림");
            this.radioOption_2_0.UseVisualStyleBackColor = true;
            // 
            // labelExt3
            // 
            this.labelExt3.BorderColor = System.Drawing.Color.Empty;
            this.labelExt3.Font = new System.Drawing.Font(Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1327, "굴림체"), 9F, System.Drawing.FontStyle.Bold);
            this.labelExt3.Location = new System.Drawing.Point(6, 4);
            this.labelExt3.Name = "labelExt3";
            this.labelExt3.Resizeble = true;
            this.labelExt3.Size = new System.Drawing.Size(88, 23);
            this.labelExt3.TabIndex = 0;
            this.labelExt3.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1334, "끝전 처리 :");
            this.labelExt3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelExt3.TextBold = false;
            // 
            // BBD0210_BulkISU_ReturnsOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 377);
            this.Name = "BBD0210_BulkISU_ReturnsOption";
            this.TitleText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1335, "출고(소급)적용 설정");
            this._MainArea.ResumeLayout(false);
            this.panelExt1.ResumeLayout(false);
            this.panelExt2.ResumeLayout(false);
            this.panelExt3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Selneza.BCL.Windows.Controls.RoundedButton _btnCancel;
        private Selneza.BCL.Windows.Controls.RoundedButton _btnOK;
        private Selneza.BCL.Windows.Controls.PanelExt panelExt1;
        private Selneza.BCL.Windows.Controls.PanelExt panelExt3;
        private Selneza.BCL.Windows.Controls.RadioRoundedButton radioOption_2_2;
        private Selneza.BCL.Windows.Controls.RadioRoundedButton radioOption_2_1;
        private Selneza.BCL.Windows.Controls.RadioRoundedButton radioOption_2_0;
        private Selneza.BCL.Windows.Controls.LabelExt labelExt3;
        private Selneza.BCL.Windows.Controls.PanelExt panelExt2;
        private Selneza.BCL.Windows.Controls.RadioRoundedButton radioOption_1_2;
        private Selneza.BCL.Windows.Controls.RadioRoundedButton radioOption_1_1;
        private Selneza.BCL.Windows.Controls.RadioRoundedButton radioOption_1_0;
        private Selneza.BCL.Windows.Controls.LabelExt labelExt2;
        private Selneza.BCL.Windows.Controls.RadioRoundedButton radioOption_0_2;
        private Selneza.BCL.Windows.Controls.RadioRoundedButton radioOption_0_1;
        private Selneza.BCL.Windows.Controls.RadioRoundedButton radioOption_0_0;
        private Selneza.BCL.Windows.Controls.LabelExt labelExt1;
    }
}
