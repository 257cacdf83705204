/*
 * Dialog with three groups of three radio buttons that stores each group's selected index, 0 to 2,
 * under three keys of the ini reader the caller passes in. StartInitData reads the keys and checks
 * the matching buttons. Both buttons share one click handler: OK writes the three indexes back and
 * closes with DialogResult.OK, while Cancel closes without writing anything.
 */
using System;

using System.Windows.Forms;

using Selneza.BCL.Util.ICube;

namespace Selneza.Asp.Pages.Business
{
    public partial class BBD0210_BulkISU_ReturnsOption : Selneza.Asp.Windows.Forms.PageDialog
    {
        public NeoICubeIniReader m_iniReader;

        #region -- Constructor...

        public BBD0210_BulkISU_ReturnsOption(object iniReader)
        {
            // The argument is typed as object and cast here, so a reader of any other type throws
            // InvalidCastException inside the constructor.
            m_iniReader = (NeoICubeIniReader)iniReader;

            InitializeComponent();
            // Called after InitializeComponent so that the designer-created controls already exist
            // when it runs.
            Common.BPM.BPM_Global.ConvertControlsByCON_CD(this, false);
        }

        #endregion

        protected override void StartInitControl()
        {
            try
            {
                this._btnOK.Click += this._btnCommon_Click;
                this._btnCancel.Click += this._btnCommon_Click;
            }
            catch (Exception err)
            {
                Selneza.Asp.Windows.Base.IGlobal.IMFrame.ShowError(err);
            }
        }

        protected override void StartInitData()
        {
            try
            {
                int nOption = m_iniReader.ReadInteger("BULK_ISU_OPTION_0", 0);
                // Values outside 0 to 2 fall back to 0, so a stored 5 or -1 selects the first
                // button; the three comparisons below then check exactly one button in the group.
                nOption = (nOption < 0 || nOption > 2) ? 0 : nOption;

                this.radioOption_0_0.Checked = (nOption == 0);
                this.radioOption_0_1.Checked = (nOption == 1);
                this.radioOption_0_2.Checked = (nOption == 2);

                nOption = m_iniReader.ReadInteger("BULK_ISU_OPTION_1", 0);
                nOption = (nOption < 0 || nOption > 2) ? 0 : nOption;

                this.radioOption_1_0.Checked = (nOption == 0);
                this.radioOption_1_1.Checked = (nOption == 1);
                this.radioOption_1_2.Checked = (nOption == 2);

                nOption = m_iniReader.ReadInteger("BULK_ISU_OPTION_2", 0);
                nOption = (nOption < 0 || nOption > 2) ? 0 : nOption;

                this.radioOption_2_0.Checked = (nOption == 0);
                this.radioOption_2_1.Checked = (nOption == 1);
                this.radioOption_2_2.Checked = (nOption == 2);
            }
            catch (Exception err)
            {
                Selneza.Asp.Windows.Base.IGlobal.IMFrame.ShowError(err);
            }
        }

        /// <summary>
        /// 이벤트 핸들러
        /// </summary>
        #region -- Event Handle...

        #region + Button Event Handler...

        private void _btnCommon_Click(object sender, EventArgs e)
        {
            try
            {
                // Only _btnOK and _btnCancel are subscribed in StartInitControl, so the cast
                // always sees one of them.
                Selneza.BCL.Windows.Controls.RoundedButton btn = (Selneza.BCL.Windows.Controls.RoundedButton)sender;
                if (btn.Equals(this._btnOK))
                {
                    // The nested conditional maps the _1 button to 1, the _2 button to 2 and
                    // anything else to 0. If _0_2 is checked it writes 2, and if no button is
                    // checked it writes 0.
                    m_iniReader.Write("BULK_ISU_OPTION_0", 
                        this.radioOption_0_1.Checked ? 1 : this.radioOption_0_2.Checked ? 2 : 0);
                    m_iniReader.Write("BULK_ISU_OPTION_1",
                        this.radioOption_1_1.Checked ? 1 : this.radioOption_1_2.Checked ? 2 : 0);
                    m_iniReader.Write("BULK_ISU_OPTION_2",
                        this.radioOption_2_1.Checked ? 1 : this.radioOption_2_2.Checked ? 2 : 0);

                    // DialogResult is set before Close so that the caller sees OK; the Cancel
                    // branch below leaves the stored keys unchanged.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else if (btn.Equals(this._btnCancel))
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
            catch (Exception err)
            {
                Selneza.Asp.Windows.Base.IGlobal.IMFrame.ShowError(err);
            }
        }

        #endregion

        #endregion


        #region -- Method...





        #endregion
    }
}
