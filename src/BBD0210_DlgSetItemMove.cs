/*
 * A modal dialog that loads the set-item rows for one issue number, lets the user change
 * quantities, and saves rows that are both checked and edited through the USP_BBD0210_SET_ITEM_DML
 * procedure. The constructor stores the issue keys and the caller's detail grid. The
 * StartInitControl hook builds the grid and wires the buttons, and StartInitData loads the rows
 * through SelectList. ValidateEdit marks a row in EDIT_YN, OwnerDrawCell2 paints that row's
 * quantity pink, and Confirm sends only the flagged rows. Confirm then copies each returned
 * adjustment number into both grids. The third button closes with Cancel but leaves the current
 * row's adjustment number in sMenuCallAdjustNumber, so a caller must read that field as well as
 * DialogResult.
 */
using System;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using C1.Win.C1FlexGrid;
using System.Data;
using Selneza.Asp.Windows.OneControls;
using Selneza.Asp.Windows.OneControls.FlexGrids.Events;
using Selneza.Asp.Windows.Print;
using Selneza.Asp.Windows.SMS;
using Selneza.Asp.Windows.Forms;
using Selneza.BCL.Util.Common;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using System.Drawing;
using Selneza.Asp.Pages.Common;

//-------------------------------------
namespace Selneza.Asp.Pages.Business {
    /// <summary>
    /// 프로그램 설명 : BBD0210_DlgSetItemMove
    /// 기능 설명   : SET품 수불조정 내역 처리
    /// </summary>
    public class BBD0210_DlgSetItemMove : Selneza.Asp.Windows.Forms.PageDialog {
        /// <summary>
        /// The caller's grid, not owned by this dialog. Confirm writes each returned SET_ADJUST_NB
        /// into the first of its rows whose ISU_SQ matches the saved row.
        /// </summary>
        private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flexDetail;

        //웹처리 결과
        public int ProcessedRowCount = 0;

        /// <summary>
        /// Holds the number of rows in the table that SelectList loaded.
        /// </summary>
        public int TotalRowCount = 0;

        /// <summary>
        /// 생성자
        /// </summary>
        public BBD0210_DlgSetItemMove(string dataISU_NB, string dataDIV_CD, string dataDEPT_CD, string dataEMP_CD, Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid flexDetail) {
            this.dataISU_NB = dataISU_NB;
            this.dataDIV_CD = dataDIV_CD;
            this.dataDEPT_CD = dataDEPT_CD;
            this.dataEMP_CD = dataEMP_CD;
            _flexDetail = flexDetail;
            // Field initializers run before the constructor body, so the string.Empty defaults
            // below are replaced, not reapplied, by these assignments.
            InitializeComponent();
        }

        /// <summary>
        /// dataISU_NB selects the rows and is sent again on save. The division, department and
        /// employee codes are only sent by Confirm.
        /// </summary>
        private string dataISU_NB = string.Empty;
        private string dataDIV_CD = string.Empty;
        private string dataDEPT_CD = string.Empty;
        private string dataEMP_CD = string.Empty;

        private System.ComponentModel.IContainer components = null;
        private Selneza.BCL.Windows.Controls.RoundedButton btnConfirm;
        private Selneza.BCL.Windows.Controls.RoundedButton btnCancel;
        private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flexH;
        private Selneza.BCL.Windows.Controls.RoundedButton btnLADJUSTexe;

        #region 컨트롤 초기화
        /// <summary>
        /// 컨트롤 초기화 함수
        /// </summary>
        protected override void StartInitControl() {
            //Grid 설정
            _flexH.UniqueID = _flexH.Name;
            // InitGridH also subscribes the edit and paint handlers, so it must run once per grid
            // to avoid double handling.
            this.InitGridH(_flexH);

            //Button 설정
            this.btnConfirm.Click += new EventHandler(OnButtonClick);
            this.btnCancel.Click += new EventHandler(OnButtonClick);
            this.btnLADJUSTexe.Click += new EventHandler(OnButtonClick);

            System.Windows.Forms.Application.DoEvents();
        }
        #endregion

        #region 데이터 초기화
        /// <summary>
        /// 데이터 초기화 함수
        /// </summary>
        protected override void StartInitData() {
            this.SetFlagData();
            this.SetControlData();
        }
        /// <summary>
        /// 컨트롤에 데이터를 바인딩
        /// </summary>
        private void SetControlData() {
            this.SelectList();
        }
        #endregion

        #region 플래그 데이터
        /// <summary>
        /// 플래그 데이터 바인딩
        /// </summary>
        private void SetFlagData() {
        }
        #endregion

        #region 코드도움 셋팅
        /// <summary>
        /// Grid 초기화
        /// </summary>
        private void InitGridH(FlexGrid grid) {
            #region - 그리드 컬럼 초기화 -
            

            string[] sHeaders;
            int iCol;

            sHeaders = new string[]{"S",
                Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1499, "순번"),
                Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1018, "품번"),
                Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1019, "품명"),
                Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1020, "규격"),
                Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1022, "단위"),
                Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1500, "수량"),
                Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1529, "SET수불조정번호")
            };

            // The grid is sized from the header count. The SetColStyle calls below start at column
            // 1 and must list columns in the same order as sHeaders, or headers and fields drift
            // apart.
            grid.SetStart(1, 1, sHeaders.Length + 1, 1, true);
            grid.SetColHeadName(sHeaders);

            iCol = 1;
            grid.SetColStyleCheck(iCol++, "S");
            grid.SetColStyle(iCol++, "ISU_SQ", 40, false, TextAlignEnum.RightCenter);
            grid.SetColStyle(iCol++, "ITEM_CD", 100, false, 40);
            // CL wraps ITEM_NM and ITEM_DC here, and OnButtonClick reads ITEM_NM through CL too,
            // so the two must stay matched.
            grid.SetColStyle(iCol++, CL("ITEM_NM"), 140, false, 40);
            grid.SetColStyle(iCol++, CL("ITEM_DC"), 70, false, 40);
            grid.SetColStyle(iCol++, "UNIT_DC", 50, false, 4);
            // RCV_QT is the column that both grid handlers watch for edits and colouring.
            grid.SetColNumberCurrencyStyle(iCol++, "RCV_QT", 80, true, IGlobal.InfoConfig.SFormat.Sys02, 17.6);
            grid.SetColStyle(iCol++, "SET_ADJUST_NB", 100, false, 4);
            grid.SetMultiLanguage(new string[] { "ITEM_NM", "ITEM_DC" });

            grid.SetEnd(EndStyle.AllCol);

            #endregion

            #region - 이벤트 처리기 등록 -
            grid.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(grid_ValidateEdit);
            grid.OwnerDrawCell2 += new OwnerDrawCell2EventHandler(grid_OwnerDrawCell2);
            #endregion
        }
        #endregion

        #region 컨트롤별 조회 코드 [SelectList] - 컨트롤에 바인딩할 코드 조회
        /// <summary>
        /// 리스트 데이터 조회
        /// </summary>
        private void SelectList() {
            // Any failure in the query or the binding is shown to the user, and the grid keeps
            // whatever it held before.
            try {
                //프로시저 호출하기
                object[] oValues = new object[] {
                    IGlobal.GlobalConfig.CApplication.Language,      //언어
                    IGlobal.InfoCompany.CompanyCode,     //회사코드
                    dataISU_NB
                };

                //프로시저 호출하기                
                DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_BBD0210_SET_ITEM_SELECT", oValues);

                // The count is taken before binding, so it reflects the table returned by the
                // procedure.
                this.TotalRowCount = dt.Rows.Count;
                _flexH.SetDataSource(dt);
                _flexH.Focus();
            } catch (Exception ex) {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        #endregion

        #region 화면 이벤트 처리기
        /// <summary>
        /// Grid - OwnerDrawCell
        /// </summary>
        private void grid_OwnerDrawCell2(object sender, OwnerDrawCell2EventArgs e) {
            #region - 색상 처리 -
            // EDIT_YN is not a styled column. It is read from the bound data, where "1" marks a
            // quantity edited since load or since the last save.
            if (this._flexH.Cols[e.Col].Name.Equals("RCV_QT")) {
                if (_flexH[e.Row, "EDIT_YN"].ToString().Equals("1")) {
                    this._flexH.SetStyleColor(e, Color.Pink);
                }
            }
            #endregion
        }
        /// <summary>
        /// Grid 수정 이벤트
        /// </summary>
        private void grid_ValidateEdit(object sender, C1.Win.C1FlexGrid.ValidateEditEventArgs e) {
            // Set on every validated edit of RCV_QT, even when the value did not change, so this
            // flags quantity edits only.
            if (this._flexH.Cols[e.Col].Name.Equals("RCV_QT")) {
                // Confirm sends only rows carrying this flag, so a checked row whose quantity was
                // never validated is skipped.
                _flexH[e.Row, "EDIT_YN"] = "1";
            }
        }
        #endregion

        #region 버튼 클릭 이벤트 처리기
        /// <summary>
        /// All three buttons share this handler, and it picks the action by comparing the sender.
        /// </summary>
        private void OnButtonClick(object sender, System.EventArgs e) {
            if (sender.Equals(this.btnConfirm))     //확인
                this.Confirm();
            else if (sender.Equals(this.btnCancel)) //취소
                this.Cancel();
            else if (sender.Equals(this.btnLADJUSTexe))
            {
                // The indexer without a row number reads the grid's current row. Moving to the
                // other menu is refused until that row has an adjustment number.
                if (_flexH["SET_ADJUST_NB"] == null || string.IsNullOrEmpty(_flexH["SET_ADJUST_NB"].ToString()))
                {
                    IGlobal.IMFrame.ShowMsg(
                        string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1530, "현재 품목 [{0}]{1} 는 SET품 수불처리가 되지 않은 상태입니다.\n먼저 수불처리를 하고 실행해 주십시오."),
                        _flexH["ITEM_CD"].ToString(), _flexH[CL("ITEM_NM")].ToString()),
                        MessageBoxButtons.OK, Selneza.Asp.Windows.Forms.Msg.IconType.Information);
                    return;
                }
                // The dialog closes with Cancel here, so a caller tells this path apart from a
                // plain cancel by a non-empty sMenuCallAdjustNumber.
                sMenuCallAdjustNumber = _flexH["SET_ADJUST_NB"].ToString();
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        #region - UI키 가상화 -
        /// <summary>
        /// UI키 처리 - Tab(확인)
        /// </summary>
        protected override void OnUIKeyDown(Selneza.Asp.Windows.Base.Events.UIKeyEventArgs key) {
            //확인
            if (key.Key.Equals(Keys.Tab)) {
                // Tab only confirms when the button is usable. The base handler still runs
                // afterwards for every key.
                if (this.btnConfirm.Enabled && this.btnConfirm.Visible) {
                    this.btnConfirm.PerformClick();
                }
            }

            base.OnUIKeyDown(key);
        }
        #endregion
        #endregion

        #region - 폼 종료 -
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
            base.OnClosing(e);
        }
        #endregion

        #region 확인
        /// <summary>
        /// 확인
        /// </summary>
        private void Confirm() {
            // This is only a first gate. Rows that are checked but not edited are skipped below,
            // so Confirm can still end with the "no items processed" message.
            if (this._flexH.GetCheckedRows("S").Rows.Count < 1) {
                IGlobal.IMFrame.ShowMsg(Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1531, "SET품 수불조정 처리할 항목을 선택해 주십시오."), MessageBoxButtons.OK, Selneza.Asp.Windows.Forms.Msg.IconType.Information);
                return;
            }
            this.ProcessedRowCount = 0;
            // Example: with three checked rows of which one has EDIT_YN "1", exactly one procedure
            // call is made.
            for (int i = _flexH.Rows.Fixed; i < _flexH.Rows.Count; i++) {
                if (this._flexH.GetCellCheck(i, "S") && _flexH[i, "EDIT_YN"].ToString().Equals("1")) {
                    try {

                        // retZero turns blank ISU_SQ or RCV_QT into 0. Text that is not a number
                        // throws inside this try, so that row is reported and skipped.
                        object[] oValues = new object[] {
                        IGlobal.GlobalConfig.CApplication.Language,   //언어
                        IGlobal.InfoCompany.CompanyCode,  //회사코드
                        dataDIV_CD,			//부서
                        dataDEPT_CD,		//팀
                        dataEMP_CD,			//담당자
                        dataISU_NB,		//수불번호
                        retZero(_flexH[i, "ISU_SQ"]),//수불순번
                        _flexH[i, "SET_ADJUST_NB"],			     //수정조정번호
                        retZero(_flexH[i, "RCV_QT"]), //수정조정 수량
                        null,		//수정조정금액
                        IGlobal.InfoUser.UserCode,			//INSRT_USER_ID
                        Selneza.BCL.Util.Common.Functions.GetLocalComputerIP()//INSRT_USER_IP
                    };

                        // A result that is not a string array becomes null. No number is written
                        // back then, but the row is still cleared and counted below.
                        String[] sReturn = IGlobal.IMFrame.Invoke("USP_BBD0210_SET_ITEM_DML", oValues) as String[];
                        if (sReturn != null && sReturn.Length > 0) {
                            _flexH[i, "SET_ADJUST_NB"] = sReturn[0];
                            //SET품 수불 상세 처리
                            for (int r = _flexDetail.Rows.Fixed; r < _flexDetail.Rows.Count; r++) {
                                // Sequence numbers are compared as decimals, so "3" and "3.0"
                                // match. The break means only the first matching detail row is
                                // updated.
                                if (retZero(_flexDetail[r, "ISU_SQ"]) == retZero(_flexH[i, "ISU_SQ"]))
                                {
                                    // The detail row's check state is captured before the write
                                    // and restored after it, so the write-back leaves the caller's
                                    // selection as it was.
                                    CHECK_STATE c = _flexDetail.GetCheckState(r);
                                    _flexDetail[r, "SET_ADJUST_NB"] = _flexH[i, "SET_ADJUST_NB"];
                                    _flexDetail.SetCheckState(r, c);
                                    break;
                                }
                            }
                        }
                        // Clearing the flag keeps a second Confirm from sending this row again.
                        _flexH[i, "EDIT_YN"] = "0";
                        _flexH.SetCheckState(i, CHECK_STATE._CHECKED);
                        //처리행 수 증가
                        this.ProcessedRowCount++;
                    } catch (Exception ex) {
                        // A failure on one row shows the error and moves on to the next row. That
                        // row keeps its flag and is not counted.
                        IGlobal.IMFrame.ShowError(ex);
                    }
                }
            }

            //웹서비스가 처리한 행의 수
            if (this.ProcessedRowCount > 0) {
                // The dialog closes with OK only if at least one row was processed. Otherwise it
                // stays open so the user can retry.
                IGlobal.IMFrame.ShowMsg(string.Format(Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1532, "{0}건의 항목을 처리했습니다."), this.ProcessedRowCount));
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            } else {
                IGlobal.IMFrame.ShowMsg(Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1533, "처리한 항목이 없습니다."));
            }
        }
        #endregion

        #region 취소 Cancel()
        /// <summary>
        /// 취소
        /// </summary>
        private void Cancel() {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region - Function -
        private bool N(string o) {
            return string.IsNullOrEmpty(o);
        }
        /// <summary>
        /// Returns null for null, empty or whitespace-only values. Any other value is returned as
        /// its untrimmed string.
        /// </summary>
        private string retNull(object o) {
            if (o != null) {
                if (!o.ToString().Trim().Equals("")) {
                    return o.ToString();
                } else
                    return null;
            }
            else return null;
        }
        /// <summary>
        /// Example: null or " " gives 0 and "12.5" gives 12.5. Parsing follows the current culture
        /// and throws on non-numeric text.
        /// </summary>
        private decimal retZero(object o) {
            if (retNull(o) != null) return decimal.Parse(retNull(o));
            else return 0;
        }
        #endregion

        /// <summary>
        /// Only the designer container is disposed here. The caller's detail grid is left alone.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._flexH = new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid();
            this.btnCancel = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this.btnConfirm = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this.btnLADJUSTexe = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this._MainArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flexH)).BeginInit();
            this.SuspendLayout();
            // 
            // _MainArea
            // 
            this._MainArea.Controls.Add(this.btnLADJUSTexe);
            this._MainArea.Controls.Add(this.btnConfirm);
            this._MainArea.Controls.Add(this.btnCancel);
            this._MainArea.Controls.Add(this._flexH);
            this._MainArea.Size = new System.Drawing.Size(678, 330);
            // 
            // _flexH
            // 
            this._flexH.Dock = System.Windows.Forms.DockStyle.Top;
            this._flexH.EnableShowScroll = true;
            this._flexH.Location = new System.Drawing.Point(0, 0);
            this._flexH.Name = "_flexH";
            this._flexH.Size = new System.Drawing.Size(678, 306);
            this._flexH.TabIndex = 0;
            this._flexH.Text = "flexGrid1";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(588, 310);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 20);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1324, "취소[ESC]");
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.Location = new System.Drawing.Point(492, 310);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(90, 20);
            this.btnConfirm.TabIndex = 2;
            this.btnConfirm.TabStop = false;
            this.btnConfirm.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1323, "확인[TAB]");
            // 
            // btnLADJUSTexe
            // 
            this.btnLADJUSTexe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLADJUSTexe.Location = new System.Drawing.Point(0, 310);
            this.btnLADJUSTexe.Name = "btnLADJUSTexe";
            this.btnLADJUSTexe.Size = new System.Drawing.Size(184, 20);
            this.btnLADJUSTexe.TabIndex = 3;
            this.btnLADJUSTexe.TabStop = false;
            this.btnLADJUSTexe.Text = Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1534, "SET품 수불처리로 메뉴이동");
            // 
            // BBD0210_DlgSetItemMove
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 387);
            this.Name = "BBD0210_DlgSetItemMove";
            this.TitleText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1521, "SET품 수불조정 처리");
            this._MainArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flexH)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Set only by the menu-move button, and empty after Confirm or Cancel.
        /// </summary>
        public string sMenuCallAdjustNumber = string.Empty;
    }
}
