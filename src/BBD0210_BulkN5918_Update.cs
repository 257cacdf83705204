/*
 * Collects a date range, a partner code and a price type code, checks that each is filled, then
 * passes them with the language and company code to the USP_BBD0210_N5918_BULK_UPDATE call through
 * IMFrame.Invoke. StartInitControl registers the grid with the base page and wires both buttons,
 * so it must run before OK or Cancel can respond. Pressing Tab goes through the same path as OK.
 * After the call, OK closes the dialog with DialogResult.OK, and Cancel closes it with Cancel. An
 * exception is shown through ShowError and leaves the dialog open.
 */
using System;
using System.Windows.Forms;

using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Base.Events;

using Selneza.Asp.Pages.Common;

using g_LngUtil = Selneza.Asp.Pages.Common.LangUtil;

namespace Selneza.Asp.Pages.Business
{
	/// <summary>
	/// BBD0210_BulkN5918_Update에 대한 요약 설명입니다.
	/// </summary>
    public partial class BBD0210_BulkN5918_Update : Selneza.Asp.Windows.Forms.PageDialog
	{
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid1;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem1;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem2;
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oTR_CD;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem3;
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oUM_FG;

		private Selneza.BCL.Windows.Controls.RoundedButton _btnOK;
		private Selneza.BCL.Windows.Controls.RoundedButton _btnCancel;
        private Selneza.Asp.Windows.BpControls.L_Date_Date oISU_DT;

        public BBD0210_BulkN5918_Update()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();		
		}

        protected override void StartInitControl()
		{
			try
			{

				base.SetGrid(oneGrid1);
				oneGrid1.UniqueID = oneGrid1.Name;

				_btnOK.Click += new EventHandler(_btnOK_Click);
				_btnCancel.Click += new EventHandler(_btnCancel_Click);

				Application.DoEvents();
			}
			catch (Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
			}
		}

		protected override void StartInitData()
		{

		}        

        private void _btnCancel_Click(object sender, EventArgs e)
		{
			try
			{
				this.DialogResult = DialogResult.Cancel;
				this.Close();
			}
			catch (Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
			}
		}

		private void _btnOK_Click(object sender, EventArgs e)
		{
			try
			{                
				// Both ends of the date range must be filled. Checks stop at the first empty
				// field, so each attempt shows only one message.
				if(oISU_DT.AControlText == "" || oISU_DT.BControlText == "")
				{
					IGlobal.IMFrame.ShowMsg(oISU_DT.LabelText + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language,"BBD0210", 1607, "는 필수 입력입니다."));
					return;
				}
                if (oTR_CD.AControlText == "")
				{
					IGlobal.IMFrame.ShowMsg(oTR_CD.LabelText + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language,"BBD0210", 1607, "는 필수 입력입니다."));
					return;
				}
				if(oUM_FG.AControlText == "")
				{
                    IGlobal.IMFrame.ShowMsg(oUM_FG.LabelText + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language,"BBD0210", 1608, "은 필수 입력입니다."));
					return;
				}

				// Values are passed by position: language, company code, start date, end date,
				// partner code, price type code, then null. Reordering them changes what the
				// procedure receives.
				object[] oArgs = new object[7];
				int i = 0;

				oArgs[i++]  = IGlobal.GlobalConfig.CApplication.Language;
                oArgs[i++]  = IGlobal.InfoCompany.CompanyCode;
				oArgs[i++]  = oISU_DT.AControlText;
				oArgs[i++]  = oISU_DT.BControlText;
                oArgs[i++] = oTR_CD.AControlText;
				oArgs[i++]  = oUM_FG.AControlText;
				oArgs[i++]  = null;

                // The result is cast to string[], and element 0 goes into the processed-count
                // message. If the result is null, no message is shown, but the dialog still closes
                // with OK.
                string[] dt = (string[])IGlobal.IMFrame.Invoke("USP_BBD0210_N5918_BULK_UPDATE", oArgs);

                if (dt != null)
                {
                    IGlobal.IMFrame.ShowMsg(string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1609, "{0}건 처리되었습니다."), dt[0]));
                }
				
				this.DialogResult = DialogResult.OK;
				this.Close();				
			}
			catch (Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
			}
		}

        protected override void OnUIKeyDown(UIKeyEventArgs keyData)
        {
            try
            {
                switch (keyData.Key)
                {                   
                    // Tab runs the full OK path, including validation, so an empty field keeps the
                    // dialog open.
                    case Keys.Tab:
                        _btnOK_Click(_btnOK, new EventArgs());
                        break;

                    default:
                        break;

                }
               
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }


	}
}
