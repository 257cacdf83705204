/*
 * Backs a bulk-shipment return dialog that searches candidate rows, fills code names and reads
 * option settings from an INI source shared with the parent form. SelectList checks the shipment
 * period and the apply date, then collects filters from this dialog and from the parent form. It
 * passes them to the USP_BBD0210_BULK_ISU_SELECT procedure and binds the resulting table to the
 * grid. The parent's grant level decides whether its department and employee filters are sent.
 * ReadIniInfo clamps the two options to 0..2 and uses the second to set the unit-price label and
 * which controls are enabled.
 */
#region . Namespace .

using System;
using System.Data;
using System.Windows.Forms;
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Selneza.BCL.Util.ICube;

#endregion

namespace Selneza.Asp.Pages.Business
{
	/// <summary>
	/// BBD0210_BulkISU_Returns <br/>
	/// </summary>
	public partial class BBD0210_BulkISU_Returns : PageDialog
	{
		#region . Disposes resources that are being used .
		/// <summary>
		/// Disposes resources that are being used.
		/// </summary>
		/// <param name="disposing">true : Disposes managed and unmanaged resources.<br/>
		/// false : Disposes unmanaged resources only.</param>
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit dispose that has components, while the
			// base dispose runs in every case.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// 일괄출고생성 - 반품
		/// </summary>
		private void SelectList()
		{
			try
			{
				// Both ends of the shipment period must be filled, and a blank end shows a warning
				// and leaves before the grid is touched.
				if (oISU_DT.AControlText.ToString() == "" || oISU_DT.BControlText.ToString() == "")
				{
					IGlobal.IMFrame.ShowMsg(LangUtil.
						GetLangString(IGlobal.GlobalConfig.CApplication.Language,
									  "BBD0210", 1235, "출고기간은 필수입력입니다."), MessageBoxButtons.OK, Msg.IconType.WarningIcon);

					return;
				}

				if (oNEW_ISU_DT.AControlText.ToString().Equals(""))
				{
					IGlobal.IMFrame.ShowMsg(LangUtil.
						GetLangString(IGlobal.GlobalConfig.CApplication.Language,
									  "BBD0210", 1311, "적용일자는 필수입력입니다."), MessageBoxButtons.OK, Msg.IconType.WarningIcon);

					return;
				}

				// The grid is cleared only once validation passes, so a failed check keeps the
				// rows already shown.
				_flex.ClearRow();
				// The order of the values must match the procedure's parameters. Department is
				// sent only at grant 3 or higher and employee only at 4 or higher, otherwise null.
				// At grant 3, for example, the department is sent and the employee is null. With
				// no item flag selected the index is -1 and null is sent; otherwise the index goes
				// as text, such as "2".
				object[] obj =
					{
						IGlobal.GlobalConfig.CApplication.Language,
						IGlobal.InfoCompany.CompanyCode,
						m_parentForm.oDIV_CD.AControlText,
						m_parentForm.m_nGlobalGrant >= 3 ? m_parentForm.oDEPT_CD.AControlText : null,
						m_parentForm.m_nGlobalGrant >= 4 ? m_parentForm.oEMP_CD.AControlText : null,
						oISU_DT.AControlText,
						oISU_DT.BControlText,
						oTR_CD.AControlText,
						oWH_CD.AControlText,
						oPLN_CD.GetSelectedValueString(),
						oITEM_FG.SelectedIndex < 0 ? null : oITEM_FG.SelectedIndex.ToString(),
						oITEM_LIKE.AControlText.Trim(),
						oMGMT_CD.GetSelectedValueString(),
						oPJT_CD.GetSelectedValueString(),
						oLOT_NB.AControlText.Trim(),
						oNEW_ISU_DT.AControlText,
						m_nDangaOption.ToString()
					};
				// Any failure in the call or the DataTable cast is caught below and shown through
				// ShowError.
				DataTable tb = (DataTable)IGlobal.IMFrame.Invoke("USP_BBD0210_BULK_ISU_SELECT", obj);
				_flex.SetDataSource(tb);
			}
			catch (Exception e)
			{
				IGlobal.IMFrame.ShowError(e);
			}
		}

		/// <summary>
		/// MGMT_CD의 CODE에 따라 CommName을 묶어 오는 공통된 함수
		/// </summary>
		/// <param name="l_t_t_ctrl"></param>
		private void SetMGMT_CD_NM(L_Text_Button_Text l_t_t_ctrl)
		{
			// The control's Name is the INI key that holds its saved code.
			l_t_t_ctrl.AControlText = m_parentForm.m_iniReader.ReadString(l_t_t_ctrl.Name).Trim();

			if (l_t_t_ctrl.AControlText.Trim().Length > 0)
			{
				// All ten parameter slots start blank, and only the first four are filled.
				object[] obj = new object[10];
				for (int i = 0; i < obj.Length; i++)
				{
					obj[i] = "";
				}

				obj[0] = IGlobal.GlobalConfig.CApplication.Language;
				obj[1] = "VL_SLMGM_CODE";
				obj[2] = IGlobal.InfoCompany.CompanyCode;
				obj[3] = l_t_t_ctrl.AControlText.Trim();

				DataTable tb = (DataTable)IGlobal.IMFrame.Invoke("USP_GET_HELPCODE", obj);
				// A match copies its CTD_NM into the C text, and no match clears the code so an
				// unknown code is not kept.
				if (tb.Rows.Count > 0)
				{
					l_t_t_ctrl.CControlText = tb.Rows[0][CL("CTD_NM")].ToString();
				}
				else
				{
					l_t_t_ctrl.AControlText = "";
				}
			}
		}

		/// <summary>
		/// 공백 체크 :: ISU_FR_UM, ISU_FR_AM, DANGA_DC_RT , ENTER_AM, XCH_RT == 0 체크
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public decimal EmptyIsZero(object value)
		{
			// Only an empty string maps to 0. Other non-numeric text throws a FormatException, and
			// a null value throws on ToString.
			return decimal.Parse(value.ToString() == "" ? "0" : value.ToString());
		}

		/// <summary>
		/// 선택한 ISU_NB_SQ를 Return 해주는 함수
		/// </summary>
		/// <returns></returns>
		public object[] GetISU_NB_SQ_List()
		{
			// Hands back the stored array reference itself, not a copy.
			return m_objReturnValues;
		}

		/// <summary>
		/// BBD0210.INI 조건을 읽어옴...
		/// </summary>
		private int ReadIniInfo()
		{
			try
			{
				int iResult = -1;

				NeoICubeIniReader ini_reader = m_parentForm.m_iniReader;

				iResult = ini_reader.ReadInteger("BULK_ISU_OPTION_0", 0);
				// Values outside 0..2 fall back to 0, so a stored 5 gives 0.
				iResult = iResult < 0 || iResult > 2 ? 0 : iResult;

				int nDangaOption = ini_reader.ReadInteger("BULK_ISU_OPTION_1", 0);
				nDangaOption = nDangaOption < 0 || nDangaOption > 2 ? 0 : nDangaOption;

				this.oBULK_UNIT_UM.LabelText = nDangaOption == 0 ? LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language,
															  "BBD0210", 1312, "수정/합산단가")
							: nDangaOption == 1 ? LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language,
															  "BBD0210", 1313, "일괄합산단가")
							: LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language,
															  "BBD0210", 1314, "일괄수정단가");

				// Option 0 enables the discount controls and disables the bulk unit price, and
				// options 1 and 2 reverse that.
				this.oDISCOUNT_FG.AControlEnabled = this.oDISCOUNT_RATE.AControlEnabled = nDangaOption == 0;
				this.oBULK_UNIT_UM.AControlEnabled = nDangaOption != 0;

				return iResult;
			}
			catch (Exception e)
			{
				IGlobal.IMFrame.ShowError(e);
				// -1 marks an error, apart from the valid range 0..2.
				return -1;
			}
		}
	}
}
