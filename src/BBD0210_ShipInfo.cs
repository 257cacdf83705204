/*
 * Shows and edits the shipping details for one issue number picked from a caller's grid, as a
 * modal dialog. A caller first runs AddCustomDropDown, which stores the grid, row and issue number
 * in fields and adds a menu item; clicking that item opens this dialog. On init the handlers are
 * wired, the record is loaded into _dtData through the select procedure, and the controls are
 * filled from it. Save compares the controls with _dtData, calls the DML procedure when something
 * differs, then writes the shipping method code and name back into the caller's row under the
 * columns in _sCodeNames. View and edit rights come from the page info looked up for "BBD0310" in
 * the constructor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Base.Events;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using static Selneza.Asp.Windows.Forms.Msg;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.OneGrids;
using Selneza.Asp.Windows.OneControls.OneGrids.Events;
using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Pages.Common;
using Selneza.BCL.Windows.Controls;

namespace Selneza.Asp.Pages.Business
{
/// <summary>
/// 배송정보 등록
/// </summary>
public class BBD0210_ShipInfo : PageDialog
{
  #region Variables

  /// <summary>
  /// Grid and row set by AddCustomDropDown; the click handler reads the row's check state and save
  /// writes back into this row. _rowIndex stays -1 until then.
  /// </summary>
  private FlexGrid _flex;
  private int _rowIndex;
  /// <summary>
  /// Name of the newest menu item, a fresh GUID per call; ShipInfoItem_Click acts only when the
  /// sender carries this name, so items built by earlier calls do nothing.
  /// </summary>
  private string _sDropDownItemName;
  /// <summary>
  /// Issue number key sent to both the select and DML procedures and shown in ISU_NB.
  /// </summary>
  private string _sISU_NB;
  /// <summary>
  /// Both flags stay false when the page lookup returns no PageCode, which disables the menu item.
  /// </summary>
  private bool _bCanEdit;
  private bool _bCanShow;
  /// <summary>
  /// Row as loaded, kept as the baseline IsModifiedData compares against; a blank NewRow when
  /// nothing is stored yet.
  /// </summary>
  private DataRow _dtData;
  /// <summary>
  /// Grid column names for the code at [0] and the display name at [1]; SetSHIP_FG_Names replaces
  /// them.
  /// </summary>
  private string[] _sCodeNames;

  private IContainer components;
  private OneGrid _oneGridData;
  private OneGridItem oneGridItem1;
  private L_Text_Button_Text SHIP_FG;
  private OneGridItem oneGridItem2;
  private L_Text CAR_NB;
  private OneGridItem oneGridItem3;
  private L_Mask SHIP_TIME;
  private OneGridItem oneGridItem4;
  private L_Text DRIVER_NM;
  private OneGridItem oneGridItem5;
  private L_Text TEL_DC;
  private OneGridItem oneGridItem6;
  private L_CurrencyText PALLET_QT;
  private OneGridItem oneGridItem7;
  private L_CurrencyText CARGO_AM;
  private OneGridItem oneGridItem8;
  private L_Text REMARK_DC;
  private RoundedButton _btnCancel;
  private RoundedButton _btnSave;
  private OneGridItem oneGridItem9;
  private L_Text ISU_NB;
  private RoundedButton _btnMenuOpen;

  #endregion Variables


  public BBD0210_ShipInfo()
  {
    _rowIndex = -1;
    _sDropDownItemName = string.Empty;
    _sISU_NB = string.Empty;
    try
    {
      // 초기화 호출
      InitializeComponent();

      // BPM(사업장) 컨트롤에 대해 분류값에 따른 변경
      BPM_Global.ConvertControlsByCON_CD(this, false);

      SetGrid(new Control[] { _oneGridData });

      ISU_NB.AControl.Font = new Font(ISU_NB.AControl.Font, FontStyle.Bold);

      // Rights come from the BBD0310 page; without edit rights the whole input grid and Save are
      // disabled, and IsModifiedData then always reports no change.
      InfoPage page = IGlobal.IMFrame.GetInfoPage("BBD0310");
      if (page.PageCode != null)
      {
        _bCanShow = true;
        _bCanEdit = page.CanEdit;
        if (!_bCanEdit)
        {
          _oneGridData.Enabled = false;
          _btnSave.Enabled = false;
        }
      }

      // Decimal places for the two numeric fields come from system configuration and override the
      // designer value of 0.
      PALLET_QT.CurrencyDecimalDigit = BBD0210.IntParse(IGlobal.InfoConfig.GetSysCfg("L", "02"));
      CARGO_AM.CurrencyDecimalDigit = BBD0210.IntParse(IGlobal.InfoConfig.GetSysCfg("L", "06"));

      _sCodeNames = new string[2] { "SHIP_FG", CL("SHIP_FG_NM") };
    }
    catch (Exception ex)
    {
      // Errors are shown rather than rethrown, so the dialog can still be created with only part
      // of this setup done.
      IGlobal.IMFrame.ShowError(ex);
    }
  } // End of Constructor


  /// <summary>
  /// InitControl에 의해 호출된 마지막 루틴. Override하여 추가작업을 시행
  /// </summary>
  protected override void StartInitControl()
  {
    try
    {
      // Each handler is removed before it is added, so repeated init calls never stack duplicate
      // subscriptions.
      _oneGridData.BeforeItemFocusChange -= _oneGridData_BeforeItemFocusChange;
      _oneGridData.BeforeItemFocusChange += _oneGridData_BeforeItemFocusChange;
      SHIP_FG.HelpButtonClick -= SHIP_FG_HelpButtonClick;
      SHIP_FG.HelpButtonClick += SHIP_FG_HelpButtonClick;
      _btnSave.Click -= _btnSave_Click;
      _btnSave.Click += _btnSave_Click;
      _btnCancel.Click -= _btnCancel_Click;
      _btnCancel.Click += _btnCancel_Click;
      _btnMenuOpen.Click -= _btnMenuOpen_Click;
      _btnMenuOpen.Click += _btnMenuOpen_Click;

      // Must run before the fills below, which all index _dtData; a failed lookup throws into the
      // catch, leaving the controls at designer defaults.
      ReadShipInfo();

      // Taken from the field, not from the row, so the issue number shows even when a blank new
      // row was loaded.
      ISU_NB.AControlText = BBD0210.StrParse(_sISU_NB);
      SHIP_FG.AControlText = BBD0210.StrParse(_dtData["SHIP_FG"]);
      SHIP_FG.CControlText = BBD0210.StrParse(_dtData[CL("SHIP_FG_NM")]);
      CAR_NB.AControlText = BBD0210.StrParse(_dtData["CAR_NB"]);
      SHIP_TIME.AControlText = BBD0210.StrParse(_dtData["SHIP_TIME"]);
      DRIVER_NM.AControlText = BBD0210.StrParse(_dtData["DRIVER_NM"]);
      TEL_DC.AControlText = BBD0210.StrParse(_dtData["TEL_DC"]);
      PALLET_QT.AControlText = BBD0210.StrParse(_dtData["PALLET_QT"]);
      CARGO_AM.AControlText = BBD0210.StrParse(_dtData["CARGO_AM"]);
      REMARK_DC.AControlText = BBD0210.StrParse(_dtData["REMARK_DC"]);

      if (_oneGridData.Enabled)
        _oneGridData.SetFocusEnabledFirstControl();
      else
        _btnCancel.Focus();
    }
    catch (Exception ex)
    {
      IGlobal.IMFrame.ShowError(ex);
    }
  } // End of StartInitControl


  /// <summary>
  /// 사용할 데이터를 준비하는 루틴.
  /// StartInitControl에 정의된 루틴 수행후 InitControl에 의해 호출됨.
  /// </summary>
  protected override void StartInitData()
  {
    try
    {
      // Runs after StartInitControl and sets focus again, on SHIP_FG when editable, otherwise on
      // Cancel.
      if (_oneGridData.Enabled)
        SHIP_FG.Focus();
      else
        _btnCancel.Focus();
    }
    catch (Exception ex)
    {
      IGlobal.IMFrame.ShowError(ex);
    }
  } // End of StartInitData


  #region Private Function

  private void ReadShipInfo()
  {
    try
    {
      _dtData = null;
      DataTable dt = (DataTable)IGlobal.IMFrame.Invoke(
        "USP_BBD0210_SHIP_INFO_SELECT",
        new object[]
        {
          IGlobal.GlobalConfig.CApplication.Language,
          IGlobal.InfoCompany.CompanyCode,
          _sISU_NB
        });
      // With several rows only the first is used; an empty table yields a blank row with the
      // table's columns, so a new record compares as unchanged until the user types.
      if (dt != null && dt.Rows.Count > 0)
        _dtData = dt.Rows[0];
      else if (dt != null)
        _dtData = dt.NewRow();
      else
        throw new Exception(LangUtil.GetLangString(
          IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1430, /*배송정보 조회를 할 수 없습니다.*/"배송정보 조회를 할 수 없습니다."));
    }
    catch (Exception ex)
    {
      throw ex;
    }
  }

  #endregion Private Function


  #region Public Function
  /// <summary>
  /// 배송방법에 대한 연결 필드명을 지정
  /// </summary>
  /// <param name="sCodeName"></param>
  /// <param name="sNameName"></param>
  public void SetSHIP_FG_Names(string sCodeName, string sNameName)
  {
    // A null argument leaves the previous column names unchanged.
    if (sCodeName != null && sNameName != null)
    {
      _sCodeNames = new string[2] { sCodeName, sNameName };
    }
  }


  public void AddCustomDropDown(FlexGrid flex, ToolStripMenuItem parentItem)
  {
    // Uses the grid's current row; the overload below repeats these guards for an explicit row.
    if (flex.RowCount < 1 || flex.Row < flex.Rows.Fixed || flex.Row >= flex.Rows.Count)
      return;

    // 컨트롤에 체크된 상태에서만 추가 항목 출력
    if (flex.GetCheckState(flex.Row) != CHECK_STATE.CHECKED)
      return;

    AddCustomDropDown(flex, parentItem, flex.Row);
  } // End of AddCustomDropDown


  public void AddCustomDropDown(FlexGrid flex, ToolStripMenuItem parentItem, int row)
  {
    try
    {
      // Adds an item only for a data row that is checked and has a non-empty ISU_NB; otherwise the
      // menu is left untouched.
      if (flex.RowCount < 1 || row < flex.Rows.Fixed || row >= flex.Rows.Count)
        return;

      // 컨트롤에 체크된 상태에서만 추가 항목 출력
      if (flex.GetCheckState(row) != CHECK_STATE.CHECKED)
        return;

      // 배송번호를 찾을 수 없으면 추가 항목 미출력
      if (BBD0210.IsEmpty(flex[row, "ISU_NB"]))
        return;

      // Overwrites the shared state, so one dialog instance serves one row at a time and the last
      // call wins.
      _flex = flex;
      _rowIndex = row;
      _sISU_NB = BBD0210.StrParse(flex[_rowIndex, "ISU_NB"]);
      _sDropDownItemName = Guid.NewGuid().ToString();

      ToolStripMenuItem item = new ToolStripMenuItem();
      item.Click += ShipInfoItem_Click;
      item.Name = _sDropDownItemName;
      item.Text = LangUtil.GetLangString(
        IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1431, /*배송정보 조회/편집*/"배송정보 조회/편집");
      // Without view rights the item is disabled and tagged; with view but not edit rights it
      // stays enabled with a view-only tag.
      if (!_bCanShow)
      {
        item.Text = string.Format(LangUtil.GetLangString(
          IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1432, /*{0} (권한 없음)*/"{0} (권한 없음)"), item.Text);
        item.Enabled = false;
      }
      else if (!_bCanEdit)
        item.Text = string.Format(LangUtil.GetLangString(
          IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1433, /*{0} (조회만 가능)*/"{0} (조회만 가능)"), item.Text);
      parentItem.DropDownItems.Add(item);
    }
    catch (Exception ex)
    {
      throw ex;
    }
  } // End of AddCustomDropDown


  #endregion Public Function


  #region Event

  /// <summary>
  /// 그리드 데이터영역에서 포커스를 변경하려고 할 때 발생하는 이벤트
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void _oneGridData_BeforeItemFocusChange(object sender, ItemFocusEventArgs e)
  {
    try
    {
      // Shift + Tab을 통한 포커스 이동일 경우
      if (e.KeyDirection == KeyDirectionEnums.SHIFT_TAB && 
          e.Control == _oneGridData.GetEnabledLastControl())
      {
        _btnSave.Focus();
        e.Cancel = true;
      }
    }
    catch (Exception ex)
    {
      IGlobal.IMFrame.ShowError(ex);
    }
  } // End of _oneGridData_BeforeItemFocusChange


  private void SHIP_FG_HelpButtonClick(object sender, Selneza.Asp.Windows.BpControls.HelpEventArgs e)
  {
    try
    {
      // The help dialog title is set only when help was opened from the text box.
      if (e.Source == CodeHelpEnum.UsedTextBox)
      {
        e.IHelpForm.TitleText = LangUtil.GetLangString(
          IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1434, /*배송방법 코드도움*/"배송방법 코드도움");
      }
    }
    catch (Exception ex)
    {
      IGlobal.IMFrame.ShowError(ex);
    }
  } // End of SHIP_FG_HelpButtonClick


  private void ShipInfoItem_Click(object sender, EventArgs e)
  {
    try
    {
      ToolStripMenuItem item = (ToolStripMenuItem)sender;
      if (item.Name.Equals(_sDropDownItemName))
      {
        // Check state is read again at click time; if the row was unchecked after the menu was
        // built, a message is shown instead of the dialog.
        if (_flex.GetCheckState(_rowIndex) != CHECK_STATE.CHECKED)
        {
          IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(
            IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1435, /*저장 후 배송정보를 조회/편집할 수 있습니다.*/"저장 후 배송정보를 조회/편집할 수 있습니다."),
            MessageBoxButtons.OK, IconType.INFORMATION);
          return;
        }

        // ShowDialog blocks until close; the repaint then shows any code and name written back by
        // save.
        this.ShowDialog();
        _flex.Invalidate();
      }
    }
    catch (Exception ex)
    {
      IGlobal.IMFrame.ShowError(ex);
    }
  } // End of ShipInfoItem_Click


  /// <summary>
  /// 배송정보등록 열기 버튼
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void _btnMenuOpen_Click(object sender, EventArgs e)
  {
    try
    {
      // Opens the BBD0310 page as an existing page called from the current one, then closes with
      // OK without saving edits made here.
      InfoPage page = IGlobal.IMFrame.GetInfoPage("BBD0310");
      PageCallArgs pargs = new PageCallArgs(page.PageCode, page.PageName);
      pargs.NewCreate = false;
      pargs.CallerCode = IGlobal.CurrentPage.PageCode;
      IGlobal.IMFrame.CallPage(pargs);

      // 물류처리의 포커스에서 다시 출하관리 그리드의 포커스로 전환
      _oneGridData.SetFocusEnabledFirstControl();

      this.DialogResult = DialogResult.OK;
      this.Close();
    }
    catch (Exception ex)
    {
      IGlobal.IMFrame.ShowError(ex);
    }
  } // End of _btnMenuOpen_Click


  /// <summary>
  /// 닫기 버튼
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void _btnCancel_Click(object sender, EventArgs e)
  {
    try
    {
      // Yes routes through save, which closes with OK; No or no changes closes with Cancel and
      // drops the edits.
      if (IsModifiedData() &&
          DialogResult.Yes == IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(
            IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1436, /*변경된 항목이 있습니다.\n저장하고 종료하시겠습니까?*/"변경된 항목이 있습니다.\n저장하고 종료하시겠습니까?"), 
          MessageBoxButtons.YesNo, IconType.QUESTION))
      {
        _btnSave_Click(_btnSave, EventArgs.Empty);
      }
      else
      {
        // 물류처리의 포커스에서 다시 출하관리 그리드의 포커스로 전환
        _oneGridData.SetFocusEnabledFirstControl();

        this.DialogResult = DialogResult.Cancel;
        this.Close();
      }
    }
    catch (Exception ex)
    {
      IGlobal.IMFrame.ShowError(ex);
    }
  } // End of _btnCancel_Click


  /// <summary>
  /// 저장 버튼
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void _btnSave_Click(object sender, EventArgs e)
  {
    try
    {
      if (IsModifiedData())
      {
        // The 13 values must keep this order to match the DML procedure's parameters; numeric
        // fields go as parsed decimals, and the user code and local IP go last.
        int i = 0;
        object[] obj = new object[13];
        obj[i++] = IGlobal.GlobalConfig.CApplication.Language;
        obj[i++] = IGlobal.InfoCompany.CompanyCode;
        obj[i++] = _sISU_NB;
        obj[i++] = BBD0210.StrParse(SHIP_FG.AControlText);
        obj[i++] = BBD0210.StrParse(CAR_NB.AControlText);
        obj[i++] = BBD0210.StrParse(SHIP_TIME.AControlText);
        obj[i++] = BBD0210.StrParse(DRIVER_NM.AControlText);
        obj[i++] = BBD0210.StrParse(TEL_DC.AControlText);
        obj[i++] = BBD0210.DecParse(PALLET_QT.AControlText);
        obj[i++] = BBD0210.DecParse(CARGO_AM.AControlText);
        obj[i++] = BBD0210.StrParse(REMARK_DC.AControlText);
        obj[i++] = IGlobal.InfoUser.UserCode;
        obj[i++] = Selneza.BCL.Util.Common.Functions.GetLocalComputerIP();
        IGlobal.IMFrame.Invoke("USP_BBD0210_SHIP_INFO_DML", obj);

        // Check state is read before the two cell writes and restored after, so the row stays
        // checked after the write-back.
        CHECK_STATE checkState = _flex.GetCheckState(_rowIndex);
        _flex[_rowIndex, _sCodeNames[0]] = BBD0210.StrParse(SHIP_FG.AControlText);
        _flex[_rowIndex, _sCodeNames[1]] = BBD0210.StrParse(SHIP_FG.CControlText);
        _flex.SetCheckState(_rowIndex, checkState);
      }

      // 물류처리의 포커스에서 다시 출하관리 그리드의 포커스로 전환
      _oneGridData.SetFocusEnabledFirstControl();

      // Closes with OK even when nothing changed; an exception from the procedure call lands in
      // the catch and leaves the dialog open.
      this.DialogResult = DialogResult.OK;
      this.Close();
    }
    catch (Exception ex)
    {
      IGlobal.IMFrame.ShowError(ex);
    }
  } // End of _btnSave_Click


  private bool IsModifiedData()
  {
    try
    {
      // Read-only users never count as modified, so Cancel closes without asking and Save skips
      // the procedure.
      if (!_bCanEdit)
        return false;
      bool flag = false;
      // Once one field differs, the remaining comparisons are skipped; numeric fields go through
      // DecParse on both sides instead of comparing text.
      flag = flag || SHIP_FG.AControlText != BBD0210.StrParse(_dtData["SHIP_FG"]);
      flag = flag || CAR_NB.AControlText != BBD0210.StrParse(_dtData["CAR_NB"]);
      flag = flag || SHIP_TIME.AControlText != BBD0210.StrParse(_dtData["SHIP_TIME"]);
      flag = flag || DRIVER_NM.AControlText != BBD0210.StrParse(_dtData["DRIVER_NM"]);
      flag = flag || TEL_DC.AControlText != BBD0210.StrParse(_dtData["TEL_DC"]);
      flag = flag || BBD0210.DecParse(PALLET_QT.AControlText) != BBD0210.DecParse(_dtData["PALLET_QT"]);
      flag = flag || BBD0210.DecParse(CARGO_AM.AControlText) != BBD0210.DecParse(_dtData["CARGO_AM"]);
      flag = flag || REMARK_DC.AControlText != BBD0210.StrParse(_dtData["REMARK_DC"]);
      return flag;
    }
    catch (Exception ex)
    {
      throw ex;
    }
  }


  protected override void OnUIKeyDown(UIKeyEventArgs key)
  {
    try
    {
      // Tab anywhere in the dialog saves and is consumed, matching the Save button's label.
      if (key.Key == Keys.Tab)
      {
        _btnSave_Click(_btnSave, EventArgs.Empty);
        key.Cancel = true;
      }
    }
    catch (Exception ex)
    {
      IGlobal.IMFrame.ShowError(ex);
    }
  }

  #endregion Event


  #region Windows Form Designer generated code

  protected override void Dispose(bool disposing)
  {
    if (disposing && (components != null))
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// The issue number item is added first in ItemCollection, so it sits above the shipping method;
  /// it is read-only, and SHIP_TIME takes a five-character ##:## mask.
  /// </summary>
  private void InitializeComponent()
  {
    this.components = new System.ComponentModel.Container();
    this._oneGridData = new OneGrid();
    this.oneGridItem1 = new OneGridItem();
    this.SHIP_FG = new L_Text_Button_Text();
    this.oneGridItem2 = new OneGridItem();
    this.CAR_NB = new L_Text();
    this.oneGridItem3 = new OneGridItem();
    this.SHIP_TIME = new L_Mask();
    this.oneGridItem4 = new OneGridItem();
    this.DRIVER_NM = new L_Text();
    this.oneGridItem5 = new OneGridItem();
    this.TEL_DC = new L_Text();
    this.oneGridItem6 = new OneGridItem();
    this.PALLET_QT = new L_CurrencyText();
    this.oneGridItem7 = new OneGridItem();
    this.CARGO_AM = new L_CurrencyText();
    this.oneGridItem8 = new OneGridItem();
    this.REMARK_DC = new L_Text();
    this._btnSave = new RoundedButton(this.components);
    this._btnCancel = new RoundedButton(this.components);
    this.oneGridItem9 = new OneGridItem();
    this.ISU_NB = new L_Text();
    this._btnMenuOpen = new RoundedButton(this.components);
    this._MainArea.SuspendLayout();
    this.oneGridItem1.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.SHIP_FG.AControl)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.SHIP_FG.CControl)).BeginInit();
    this.oneGridItem2.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.CAR_NB.AControl)).BeginInit();
    this.oneGridItem3.SuspendLayout();
    this.oneGridItem4.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.DRIVER_NM.AControl)).BeginInit();
    this.oneGridItem5.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.TEL_DC.AControl)).BeginInit();
    this.oneGridItem6.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.PALLET_QT.AControl)).BeginInit();
    this.oneGridItem7.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.CARGO_AM.AControl)).BeginInit();
    this.oneGridItem8.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.REMARK_DC.AControl)).BeginInit();
    this.oneGridItem9.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.ISU_NB.AControl)).BeginInit();
    this.SuspendLayout();
    // 
    // _MainArea
    // 
    this._MainArea.Controls.Add(this._btnMenuOpen);
    this._MainArea.Controls.Add(this._btnCancel);
    this._MainArea.Controls.Add(this._btnSave);
    this._MainArea.Controls.Add(this._oneGridData);
    this._MainArea.Size = new System.Drawing.Size(403, 239);
    // 
    // _oneGridData
    // 
    this._oneGridData.AutoScroll = true;
    this._oneGridData.Dock = System.Windows.Forms.DockStyle.Top;
    this._oneGridData.ItemCollection.AddRange(new OneGridItem[] {
      this.oneGridItem9,
      this.oneGridItem1,
      this.oneGridItem2,
      this.oneGridItem3,
      this.oneGridItem4,
      this.oneGridItem5,
      this.oneGridItem6,
      this.oneGridItem7,
      this.oneGridItem8});
    this._oneGridData.Location = new System.Drawing.Point(0, 0);
    this._oneGridData.Name = "_oneGridData";
    this._oneGridData.Size = new System.Drawing.Size(403, 214);
    this._oneGridData.TabIndex = 0;
    // 
    // oneGridItem1
    // 
    this.oneGridItem1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.oneGridItem1.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
    this.oneGridItem1.Controls.Add(this.SHIP_FG);
    this.oneGridItem1.ItemSizeMode = ItemSizeMode.Fixed;
    this.oneGridItem1.Location = new System.Drawing.Point(0, 22);
    this.oneGridItem1.Name = "oneGridItem1";
    this.oneGridItem1.Size = new System.Drawing.Size(393, 22);
    this.oneGridItem1.SizeMode = SizeMode.Normal;
    this.oneGridItem1.TabIndex = 1;
    // 
    // SHIP_FG
    // 
    this.SHIP_FG.AControl.AutoSkip = true;
    this.SHIP_FG.AControl.BackColor = System.Drawing.SystemColors.Window;
    this.SHIP_FG.AControl.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
    this.SHIP_FG.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.SHIP_FG.AControl.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
    this.SHIP_FG.AControl.Enabled = true;
    this.SHIP_FG.AControl.FocusedSelectAll = true;
    this.SHIP_FG.AControl.InputMode = InputModeEnum.All;
    this.SHIP_FG.AControl.IsRaiseDataChangedEvent = false;
    this.SHIP_FG.AControl.Location = new System.Drawing.Point(83, 0);
    this.SHIP_FG.AControl.MaxLength = 10;
    this.SHIP_FG.AControl.Name = "";
    this.SHIP_FG.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
    this.SHIP_FG.AControl.RequireInput = false;
    this.SHIP_FG.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
    this.SHIP_FG.AControl.SelectedAllEnabled = false;
    this.SHIP_FG.AControl.Size = new System.Drawing.Size(70, 18);
    this.SHIP_FG.AControl.TabIndex = 1;
    this.SHIP_FG.AControl.Text_NM = "";
    this.SHIP_FG.AControl.Text_NMK = "";
    this.SHIP_FG.AControl.ValidCharacter = null;
    this.SHIP_FG.AControl.VerticalAlignment = VerticalAlignment.Center;
    this.SHIP_FG.AControlAutoSkip = true;
    this.SHIP_FG.AControlBackColor = System.Drawing.SystemColors.Window;
    this.SHIP_FG.AControlBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.SHIP_FG.AControlEnabled = true;
    this.SHIP_FG.AControlMaxLength = 10;
    this.SHIP_FG.AControlReadOnly = false;
    this.SHIP_FG.AControlSelectedAllEnabled = false;
    this.SHIP_FG.AControlSize = new System.Drawing.Size(70, 18);
    this.SHIP_FG.AControlText = "";
    this.SHIP_FG.AControlTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
    this.SHIP_FG.AControlValidCharacter = null;
    this.SHIP_FG.AllowEmptyString = true;
    this.SHIP_FG.AllowMultiSelect = false;
    this.SHIP_FG.AllowPreLoading = true;
    this.SHIP_FG.AllowShowDetailSearch = false;
    this.SHIP_FG.BindingColumnName = null;
    this.SHIP_FG.CanShowMultiLangDialog = false;
    this.SHIP_FG.CControl.AutoSkip = true;
    this.SHIP_FG.CControl.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
    this.SHIP_FG.CControl.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
    this.SHIP_FG.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.SHIP_FG.CControl.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
    this.SHIP_FG.CControl.Enabled = false;
    this.SHIP_FG.CControl.FocusedSelectAll = true;
    this.SHIP_FG.CControl.InputMode = InputModeEnum.All;
    this.SHIP_FG.CControl.IsRaiseDataChangedEvent = false;
    this.SHIP_FG.CControl.Location = new System.Drawing.Point(175, 0);
    this.SHIP_FG.CControl.Name = "";
    this.SHIP_FG.CControl.ReadOnly = true;
    this.SHIP_FG.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
    this.SHIP_FG.CControl.RequireInput = false;
    this.SHIP_FG.CControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
    this.SHIP_FG.CControl.SelectedAllEnabled = false;
    this.SHIP_FG.CControl.Size = new System.Drawing.Size(200, 18);
    this.SHIP_FG.CControl.TabIndex = 3;
    this.SHIP_FG.CControl.Text_NM = "";
    this.SHIP_FG.CControl.Text_NMK = "";
    this.SHIP_FG.CControl.ValidCharacter = null;
    this.SHIP_FG.CControl.VerticalAlignment = VerticalAlignment.Center;
    this.SHIP_FG.CControlBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
    this.SHIP_FG.CControlBoderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.SHIP_FG.CControlEnabled = false;
    this.SHIP_FG.CControlMaxLength = 32767;
    this.SHIP_FG.CControlReadOnly = true;
    this.SHIP_FG.CControlSize = new System.Drawing.Size(200, 18);
    this.SHIP_FG.CControlText = "";
    this.SHIP_FG.CControlTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
    this.SHIP_FG.Code1 = null;
    this.SHIP_FG.Code2 = "TS";
    this.SHIP_FG.Code3 = null;
    this.SHIP_FG.CompanyCode = null;
    this.SHIP_FG.DisplayOption = DisplayOptionType.CodeName;
    this.SHIP_FG.EnableShowHelpDialog = true;
    this.SHIP_FG.HelpID = CODEHELP_DEF.H_MA_CODE;
    this.SHIP_FG.IsNotClear = false;
    this.SHIP_FG.IsRequireControl = false;
    this.SHIP_FG.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
    this.SHIP_FG.LabelForeColor = System.Drawing.SystemColors.ControlText;
    this.SHIP_FG.LabelSize = new System.Drawing.Size(80, 18);
    this.SHIP_FG.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1420, "배송방법");
    this.SHIP_FG.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.SHIP_FG.LabeTextBold = false;
    this.SHIP_FG.Location = new System.Drawing.Point(2, 1);
    this.SHIP_FG.MultiLanguage = false;
    this.SHIP_FG.Name = "SHIP_FG";
    this.SHIP_FG.OPType = CustomHelpDlgOperation.Select;
    this.SHIP_FG.SearchKeyword = null;
    this.SHIP_FG.Size = new System.Drawing.Size(387, 18);
    this.SHIP_FG.TabIndex = 0;
    this.SHIP_FG.Text = "l_Text_Button_Text1";
    this.SHIP_FG.WhereClause = null;
    // 
    // oneGridItem2
    // 
    this.oneGridItem2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.oneGridItem2.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
    this.oneGridItem2.Controls.Add(this.CAR_NB);
    this.oneGridItem2.ItemSizeMode = ItemSizeMode.Fixed;
    this.oneGridItem2.Location = new System.Drawing.Point(0, 44);
    this.oneGridItem2.Name = "oneGridItem2";
    this.oneGridItem2.Size = new System.Drawing.Size(393, 22);
    this.oneGridItem2.SizeMode = SizeMode.Normal;
    this.oneGridItem2.TabIndex = 2;
    // 
    // CAR_NB
    // 
    this.CAR_NB.AControl.AutoSkip = true;
    this.CAR_NB.AControl.BackColor = System.Drawing.SystemColors.Window;
    this.CAR_NB.AControl.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
    this.CAR_NB.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.CAR_NB.AControl.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
    this.CAR_NB.AControl.Enabled = true;
    this.CAR_NB.AControl.FocusedSelectAll = true;
    this.CAR_NB.AControl.InputMode = InputModeEnum.All;
    this.CAR_NB.AControl.IsRaiseDataChangedEvent = false;
    this.CAR_NB.AControl.Location = new System.Drawing.Point(83, 0);
    this.CAR_NB.AControl.MaxLength = 20;
    this.CAR_NB.AControl.Name = "";
    this.CAR_NB.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
    this.CAR_NB.AControl.RequireInput = false;
    this.CAR_NB.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
    this.CAR_NB.AControl.SelectedAllEnabled = false;
    this.CAR_NB.AControl.Size = new System.Drawing.Size(292, 18);
    this.CAR_NB.AControl.TabIndex = 1;
    this.CAR_NB.AControl.Text_NM = "";
    this.CAR_NB.AControl.Text_NMK = "";
    this.CAR_NB.AControl.ValidCharacter = null;
    this.CAR_NB.AControl.VerticalAlignment = VerticalAlignment.Center;
    this.CAR_NB.AControlAutoSkip = true;
    this.CAR_NB.AControlBackColor = System.Drawing.SystemColors.Window;
    this.CAR_NB.AControlBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.CAR_NB.AControlEnabled = true;
    this.CAR_NB.AControlMaxLength = 20;
    this.CAR_NB.AControlReadOnly = false;
    this.CAR_NB.AControlSelectedAllEnabled = false;
    this.CAR_NB.AControlSize = new System.Drawing.Size(292, 18);
    this.CAR_NB.AControlText = "";
    this.CAR_NB.AControlTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
    this.CAR_NB.AControlValidCharacter = null;
    this.CAR_NB.AllowEmptyString = true;
    this.CAR_NB.AllowMultiSelect = false;
    this.CAR_NB.AllowPreLoading = true;
    this.CAR_NB.AllowShowDetailSearch = false;
    this.CAR_NB.BindingColumnName = null;
    this.CAR_NB.CanShowMultiLangDialog = false;
    this.CAR_NB.Code1 = null;
    this.CAR_NB.Code2 = null;
    this.CAR_NB.Code3 = null;
    this.CAR_NB.CompanyCode = null;
    this.CAR_NB.EnableShowHelpDialog = true;
    this.CAR_NB.HelpID = CODEHELP_DEF.NONE;
    this.CAR_NB.IsNotClear = false;
    this.CAR_NB.IsRequireControl = false;
    this.CAR_NB.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
    this.CAR_NB.LabelForeColor = System.Drawing.SystemColors.ControlText;
    this.CAR_NB.LabelSize = new System.Drawing.Size(80, 18);
    this.CAR_NB.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1183, "차량번호");
    this.CAR_NB.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.CAR_NB.LabeTextBold = false;
    this.CAR_NB.Location = new System.Drawing.Point(2, 1);
    this.CAR_NB.MultiLanguage = false;
    this.CAR_NB.Name = "CAR_NB";
    this.CAR_NB.OPType = CustomHelpDlgOperation.Select;
    this.CAR_NB.SearchKeyword = null;
    this.CAR_NB.Size = new System.Drawing.Size(387, 18);
    this.CAR_NB.TabIndex = 0;
    this.CAR_NB.Text = "l_Text1";
    this.CAR_NB.WhereClause = null;
    // 
    // oneGridItem3
    // 
    this.oneGridItem3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.oneGridItem3.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
    this.oneGridItem3.Controls.Add(this.SHIP_TIME);
    this.oneGridItem3.ItemSizeMode = ItemSizeMode.Fixed;
    this.oneGridItem3.Location = new System.Drawing.Point(0, 66);
    this.oneGridItem3.Name = "oneGridItem3";
    this.oneGridItem3.Size = new System.Drawing.Size(393, 22);
    this.oneGridItem3.SizeMode = SizeMode.Normal;
    this.oneGridItem3.TabIndex = 3;
    // 
    // SHIP_TIME
    // 
    this.SHIP_TIME.AControlBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.SHIP_TIME.AControlEnabled = true;
    this.SHIP_TIME.AControlReadOnly = false;
    this.SHIP_TIME.AControlSize = new System.Drawing.Size(292, 18);
    this.SHIP_TIME.AControlText = "";
    this.SHIP_TIME.AControlTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
    this.SHIP_TIME.AllowEmptyString = true;
    this.SHIP_TIME.AllowMultiSelect = false;
    this.SHIP_TIME.AllowPreLoading = true;
    this.SHIP_TIME.AllowShowDetailSearch = false;
    this.SHIP_TIME.AutoSkip = false;
    this.SHIP_TIME.BindingColumnName = null;
    this.SHIP_TIME.CanShowMultiLangDialog = false;
    this.SHIP_TIME.Code1 = null;
    this.SHIP_TIME.Code2 = null;
    this.SHIP_TIME.Code3 = null;
    this.SHIP_TIME.CompanyCode = null;
    this.SHIP_TIME.HelpID = CODEHELP_DEF.NONE;
    this.SHIP_TIME.IsNotClear = false;
    this.SHIP_TIME.IsRequireControl = false;
    this.SHIP_TIME.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
    this.SHIP_TIME.LabelForeColor = System.Drawing.SystemColors.ControlText;
    this.SHIP_TIME.LabelSize = new System.Drawing.Size(80, 18);
    this.SHIP_TIME.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1421, "출하시간");
    this.SHIP_TIME.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.SHIP_TIME.LabeTextBold = false;
    this.SHIP_TIME.Location = new System.Drawing.Point(2, 1);
    this.SHIP_TIME.MaskFormat = "##:##";
    this.SHIP_TIME.MaskMode = MaskModeEnums.Custom;
    this.SHIP_TIME.MaxLength = 5;
    this.SHIP_TIME.MultiLanguage = false;
    this.SHIP_TIME.Name = "SHIP_TIME";
    this.SHIP_TIME.OPType = CustomHelpDlgOperation.Select;
    this.SHIP_TIME.SearchKeyword = null;
    this.SHIP_TIME.Size = new System.Drawing.Size(387, 18);
    this.SHIP_TIME.TabIndex = 0;
    this.SHIP_TIME.ValidateErrorColor = System.Drawing.Color.Salmon;
    this.SHIP_TIME.WhereClause = null;
    // 
    // oneGridItem4
    // 
    this.oneGridItem4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.oneGridItem4.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
    this.oneGridItem4.Controls.Add(this.DRIVER_NM);
    this.oneGridItem4.ItemSizeMode = ItemSizeMode.Fixed;
    this.oneGridItem4.Location = new System.Drawing.Point(0, 88);
    this.oneGridItem4.Name = "oneGridItem4";
    this.oneGridItem4.Size = new System.Drawing.Size(393, 22);
    this.oneGridItem4.SizeMode = SizeMode.Normal;
    this.oneGridItem4.TabIndex = 4;
    // 
    // DRIVER_NM
    // 
    this.DRIVER_NM.AControl.AutoSkip = true;
    this.DRIVER_NM.AControl.BackColor = System.Drawing.SystemColors.Window;
    this.DRIVER_NM.AControl.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
    this.DRIVER_NM.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.DRIVER_NM.AControl.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
    this.DRIVER_NM.AControl.Enabled = true;
    this.DRIVER_NM.AControl.FocusedSelectAll = true;
    this.DRIVER_NM.AControl.InputMode = InputModeEnum.All;
    this.DRIVER_NM.AControl.IsRaiseDataChangedEvent = false;
    this.DRIVER_NM.AControl.Location = new System.Drawing.Point(83, 0);
    this.DRIVER_NM.AControl.MaxLength = 20;
    this.DRIVER_NM.AControl.Name = "";
    this.DRIVER_NM.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
    this.DRIVER_NM.AControl.RequireInput = false;
    this.DRIVER_NM.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
    this.DRIVER_NM.AControl.SelectedAllEnabled = false;
    this.DRIVER_NM.AControl.Size = new System.Drawing.Size(292, 18);
    this.DRIVER_NM.AControl.TabIndex = 1;
    this.DRIVER_NM.AControl.Text_NM = "";
    this.DRIVER_NM.AControl.Text_NMK = "";
    this.DRIVER_NM.AControl.ValidCharacter = null;
    this.DRIVER_NM.AControl.VerticalAlignment = VerticalAlignment.Center;
    this.DRIVER_NM.AControlAutoSkip = true;
    this.DRIVER_NM.AControlBackColor = System.Drawing.SystemColors.Window;
    this.DRIVER_NM.AControlBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.DRIVER_NM.AControlEnabled = true;
    this.DRIVER_NM.AControlMaxLength = 20;
    this.DRIVER_NM.AControlReadOnly = false;
    this.DRIVER_NM.AControlSelectedAllEnabled = false;
    this.DRIVER_NM.AControlSize = new System.Drawing.Size(292, 18);
    this.DRIVER_NM.AControlText = "";
    this.DRIVER_NM.AControlTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
    this.DRIVER_NM.AControlValidCharacter = null;
    this.DRIVER_NM.AllowEmptyString = true;
    this.DRIVER_NM.AllowMultiSelect = false;
    this.DRIVER_NM.AllowPreLoading = true;
    this.DRIVER_NM.AllowShowDetailSearch = false;
    this.DRIVER_NM.BindingColumnName = null;
    this.DRIVER_NM.CanShowMultiLangDialog = false;
    this.DRIVER_NM.Code1 = null;
    this.DRIVER_NM.Code2 = null;
    this.DRIVER_NM.Code3 = null;
    this.DRIVER_NM.CompanyCode = null;
    this.DRIVER_NM.EnableShowHelpDialog = true;
    this.DRIVER_NM.HelpID = CODEHELP_DEF.NONE;
    this.DRIVER_NM.IsNotClear = false;
    this.DRIVER_NM.IsRequireControl = false;
    this.DRIVER_NM.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
    this.DRIVER_NM.LabelForeColor = System.Drawing.SystemColors.ControlText;
    this.DRIVER_NM.LabelSize = new System.Drawing.Size(80, 18);
    this.DRIVER_NM.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1422, "기사명");
    this.DRIVER_NM.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.DRIVER_NM.LabeTextBold = false;
    this.DRIVER_NM.Location = new System.Drawing.Point(2, 1);
    this.DRIVER_NM.MultiLanguage = false;
    this.DRIVER_NM.Name = "DRIVER_NM";
    this.DRIVER_NM.OPType = CustomHelpDlgOperation.Select;
    this.DRIVER_NM.SearchKeyword = null;
    this.DRIVER_NM.Size = new System.Drawing.Size(387, 18);
    this.DRIVER_NM.TabIndex = 1;
    this.DRIVER_NM.Text = "l_Text2";
    this.DRIVER_NM.WhereClause = null;
    // 
    // oneGridItem5
    // 
    this.oneGridItem5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.oneGridItem5.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
    this.oneGridItem5.Controls.Add(this.TEL_DC);
    this.oneGridItem5.ItemSizeMode = ItemSizeMode.Fixed;
    this.oneGridItem5.Location = new System.Drawing.Point(0, 110);
    this.oneGridItem5.Name = "oneGridItem5";
    this.oneGridItem5.Size = new System.Drawing.Size(393, 22);
    this.oneGridItem5.SizeMode = SizeMode.Normal;
    this.oneGridItem5.TabIndex = 5;
    // 
    // TEL_DC
    // 
    this.TEL_DC.AControl.AutoSkip = true;
    this.TEL_DC.AControl.BackColor = System.Drawing.SystemColors.Window;
    this.TEL_DC.AControl.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
    this.TEL_DC.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.TEL_DC.AControl.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
    this.TEL_DC.AControl.Enabled = true;
    this.TEL_DC.AControl.FocusedSelectAll = true;
    this.TEL_DC.AControl.InputMode = InputModeEnum.All;
    this.TEL_DC.AControl.IsRaiseDataChangedEvent = false;
    this.TEL_DC.AControl.Location = new System.Drawing.Point(83, 0);
    this.TEL_DC.AControl.MaxLength = 20;
    this.TEL_DC.AControl.Name = "";
    this.TEL_DC.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
    this.TEL_DC.AControl.RequireInput = false;
    this.TEL_DC.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
    this.TEL_DC.AControl.SelectedAllEnabled = false;
    this.TEL_DC.AControl.Size = new System.Drawing.Size(292, 18);
    this.TEL_DC.AControl.TabIndex = 1;
    this.TEL_DC.AControl.Text_NM = "";
    this.TEL_DC.AControl.Text_NMK = "";
    this.TEL_DC.AControl.ValidCharacter = null;
    this.TEL_DC.AControl.VerticalAlignment = VerticalAlignment.Center;
    this.TEL_DC.AControlAutoSkip = true;
    this.TEL_DC.AControlBackColor = System.Drawing.SystemColors.Window;
    this.TEL_DC.AControlBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.TEL_DC.AControlEnabled = true;
    this.TEL_DC.AControlMaxLength = 20;
    this.TEL_DC.AControlReadOnly = false;
    this.TEL_DC.AControlSelectedAllEnabled = false;
    this.TEL_DC.AControlSize = new System.Drawing.Size(292, 18);
    this.TEL_DC.AControlText = "";
    this.TEL_DC.AControlTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
    this.TEL_DC.AControlValidCharacter = null;
    this.TEL_DC.AllowEmptyString = true;
    this.TEL_DC.AllowMultiSelect = false;
    this.TEL_DC.AllowPreLoading = true;
    this.TEL_DC.AllowShowDetailSearch = false;
    this.TEL_DC.BindingColumnName = null;
    this.TEL_DC.CanShowMultiLangDialog = false;
    this.TEL_DC.Code1 = null;
    this.TEL_DC.Code2 = null;
    this.TEL_DC.Code3 = null;
    this.TEL_DC.CompanyCode = null;
    this.TEL_DC.EnableShowHelpDialog = true;
    this.TEL_DC.HelpID = CODEHELP_DEF.NONE;
    this.TEL_DC.IsNotClear = false;
    this.TEL_DC.IsRequireControl = false;
    this.TEL_DC.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
    this.TEL_DC.LabelForeColor = System.Drawing.SystemColors.ControlText;
    this.TEL_DC.LabelSize = new System.Drawing.Size(80, 18);
    this.TEL_DC.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1423, "연락처");
    this.TEL_DC.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.TEL_DC.LabeTextBold = false;
    this.TEL_DC.Location = new System.Drawing.Point(2, 1);
    this.TEL_DC.MultiLanguage = false;
    this.TEL_DC.Name = "TEL_DC";
    this.TEL_DC.OPType = CustomHelpDlgOperation.Select;
    this.TEL_DC.SearchKeyword = null;
    this.TEL_DC.Size = new System.Drawing.Size(387, 18);
    this.TEL_DC.TabIndex = 1;
    this.TEL_DC.Text = "l_Text3";
    this.TEL_DC.WhereClause = null;
    // 
    // oneGridItem6
    // 
    this.oneGridItem6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.oneGridItem6.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
    this.oneGridItem6.Controls.Add(this.PALLET_QT);
    this.oneGridItem6.ItemSizeMode = ItemSizeMode.Fixed;
    this.oneGridItem6.Location = new System.Drawing.Point(0, 132);
    this.oneGridItem6.Name = "oneGridItem6";
    this.oneGridItem6.Size = new System.Drawing.Size(393, 22);
    this.oneGridItem6.SizeMode = SizeMode.Normal;
    this.oneGridItem6.TabIndex = 6;
    // 
    // PALLET_QT
    // 
    this.PALLET_QT.AControl.AllowZeroInput = false;
    this.PALLET_QT.AControl.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
    this.PALLET_QT.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.PALLET_QT.AControl.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
    this.PALLET_QT.AControl.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
    this.PALLET_QT.AControl.Enabled = true;
    this.PALLET_QT.AControl.FocusedSelectAll = true;
    this.PALLET_QT.AControl.IsRaiseDataChangedEvent = false;
    this.PALLET_QT.AControl.Location = new System.Drawing.Point(83, 0);
    this.PALLET_QT.AControl.Mask = null;
    this.PALLET_QT.AControl.MaxLength = 11;
    this.PALLET_QT.AControl.Name = "";
    this.PALLET_QT.AControl.NullString = "";
    this.PALLET_QT.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
    this.PALLET_QT.AControl.RequireInput = false;
    this.PALLET_QT.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
    this.PALLET_QT.AControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.PALLET_QT.AControl.SelectedAllEnabled = false;
    this.PALLET_QT.AControl.ShowZeroText = false;
    this.PALLET_QT.AControl.Size = new System.Drawing.Size(292, 18);
    this.PALLET_QT.AControl.TabIndex = 1;
    this.PALLET_QT.AControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.PALLET_QT.AControl.VerticalAlignment = VerticalAlignment.Center;
    this.PALLET_QT.AControlBackColor = System.Drawing.SystemColors.Window;
    this.PALLET_QT.AControlBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.PALLET_QT.AControlEnabled = true;
    this.PALLET_QT.AControlReadOnly = false;
    this.PALLET_QT.AControlShowZeroText = false;
    this.PALLET_QT.AControlSize = new System.Drawing.Size(292, 18);
    this.PALLET_QT.AControlText = "";
    this.PALLET_QT.AControlTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.PALLET_QT.AControlZeroInput = false;
    this.PALLET_QT.AllowEmptyString = true;
    this.PALLET_QT.AllowMultiSelect = false;
    this.PALLET_QT.AllowPreLoading = true;
    this.PALLET_QT.AllowShowDetailSearch = false;
    this.PALLET_QT.BindingColumnName = null;
    this.PALLET_QT.CanShowMultiLangDialog = false;
    this.PALLET_QT.Code1 = null;
    this.PALLET_QT.Code2 = null;
    this.PALLET_QT.Code3 = null;
    this.PALLET_QT.CompanyCode = null;
    this.PALLET_QT.CurrencyDecimalDigit = 0;
    this.PALLET_QT.CurrencyNumberDigit = 27;
    this.PALLET_QT.HelpID = CODEHELP_DEF.NONE;
    this.PALLET_QT.IsNotClear = false;
    this.PALLET_QT.IsRequireControl = false;
    this.PALLET_QT.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
    this.PALLET_QT.LabelForeColor = System.Drawing.SystemColors.ControlText;
    this.PALLET_QT.LabelSize = new System.Drawing.Size(80, 18);
    this.PALLET_QT.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1424, "PALLET수");
    this.PALLET_QT.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.PALLET_QT.LabeTextBold = false;
    this.PALLET_QT.Location = new System.Drawing.Point(2, 1);
    this.PALLET_QT.MaskFormat = null;
    this.PALLET_QT.MaxLength = 11;
    this.PALLET_QT.MultiLanguage = false;
    this.PALLET_QT.Name = "PALLET_QT";
    this.PALLET_QT.NegativeColor = System.Drawing.Color.Red;
    this.PALLET_QT.NegativeSign = "-";
    this.PALLET_QT.NullString = "";
    this.PALLET_QT.OPType = CustomHelpDlgOperation.Select;
    this.PALLET_QT.SearchKeyword = null;
    this.PALLET_QT.Size = new System.Drawing.Size(387, 18);
    this.PALLET_QT.TabIndex = 0;
    this.PALLET_QT.Text = "l_CurrencyText1";
    this.PALLET_QT.WhereClause = null;
    // 
    // oneGridItem7
    // 
    this.oneGridItem7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.oneGridItem7.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
    this.oneGridItem7.Controls.Add(this.CARGO_AM);
    this.oneGridItem7.ItemSizeMode = ItemSizeMode.Fixed;
    this.oneGridItem7.Location = new System.Drawing.Point(0, 154);
    this.oneGridItem7.Name = "oneGridItem7";
    this.oneGridItem7.Size = new System.Drawing.Size(393, 22);
    this.oneGridItem7.SizeMode = SizeMode.Normal;
    this.oneGridItem7.TabIndex = 7;
    // 
    // CARGO_AM
    // 
    this.CARGO_AM.AControl.AllowZeroInput = false;
    this.CARGO_AM.AControl.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
    this.CARGO_AM.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.CARGO_AM.AControl.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
    this.CARGO_AM.AControl.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
    this.CARGO_AM.AControl.Enabled = true;
    this.CARGO_AM.AControl.FocusedSelectAll = true;
    this.CARGO_AM.AControl.IsRaiseDataChangedEvent = false;
    this.CARGO_AM.AControl.Location = new System.Drawing.Point(83, 0);
    this.CARGO_AM.AControl.Mask = null;
    this.CARGO_AM.AControl.MaxLength = 11;
    this.CARGO_AM.AControl.Name = "";
    this.CARGO_AM.AControl.NullString = "";
    this.CARGO_AM.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
    this.CARGO_AM.AControl.RequireInput = false;
    this.CARGO_AM.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
    this.CARGO_AM.AControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.CARGO_AM.AControl.SelectedAllEnabled = false;
    this.CARGO_AM.AControl.ShowZeroText = false;
    this.CARGO_AM.AControl.Size = new System.Drawing.Size(292, 18);
    this.CARGO_AM.AControl.TabIndex = 1;
    this.CARGO_AM.AControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.CARGO_AM.AControl.VerticalAlignment = VerticalAlignment.Center;
    this.CARGO_AM.AControlBackColor = System.Drawing.SystemColors.Window;
    this.CARGO_AM.AControlBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.CARGO_AM.AControlEnabled = true;
    this.CARGO_AM.AControlReadOnly = false;
    this.CARGO_AM.AControlShowZeroText = false;
    this.CARGO_AM.AControlSize = new System.Drawing.Size(292, 18);
    this.CARGO_AM.AControlText = "";
    this.CARGO_AM.AControlTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.CARGO_AM.AControlZeroInput = false;
    this.CARGO_AM.AllowEmptyString = true;
    this.CARGO_AM.AllowMultiSelect = false;
    this.CARGO_AM.AllowPreLoading = true;
    this.CARGO_AM.AllowShowDetailSearch = false;
    this.CARGO_AM.BindingColumnName = null;
    this.CARGO_AM.CanShowMultiLangDialog = false;
    this.CARGO_AM.Code1 = null;
    this.CARGO_AM.Code2 = null;
    this.CARGO_AM.Code3 = null;
    this.CARGO_AM.CompanyCode = null;
    this.CARGO_AM.CurrencyDecimalDigit = 0;
    this.CARGO_AM.CurrencyNumberDigit = 27;
    this.CARGO_AM.HelpID = CODEHELP_DEF.NONE;
    this.CARGO_AM.IsNotClear = false;
    this.CARGO_AM.IsRequireControl = false;
    this.CARGO_AM.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
    this.CARGO_AM.LabelForeColor = System.Drawing.SystemColors.ControlText;
    this.CARGO_AM.LabelSize = new System.Drawing.Size(80, 18);
    this.CARGO_AM.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1425, "운반비");
    this.CARGO_AM.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.CARGO_AM.LabeTextBold = false;
    this.CARGO_AM.Location = new System.Drawing.Point(2, 1);
    this.CARGO_AM.MaskFormat = null;
    this.CARGO_AM.MaxLength = 11;
    this.CARGO_AM.MultiLanguage = false;
    this.CARGO_AM.Name = "CARGO_AM";
    this.CARGO_AM.NegativeColor = System.Drawing.Color.Red;
    this.CARGO_AM.NegativeSign = "-";
    this.CARGO_AM.NullString = "";
    this.CARGO_AM.OPType = CustomHelpDlgOperation.Select;
    this.CARGO_AM.SearchKeyword = null;
    this.CARGO_AM.Size = new System.Drawing.Size(387, 18);
    this.CARGO_AM.TabIndex = 1;
    this.CARGO_AM.Text = "l_CurrencyText2";
    this.CARGO_AM.WhereClause = null;
    // 
    // oneGridItem8
    // 
    this.oneGridItem8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.oneGridItem8.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
    this.oneGridItem8.Controls.Add(this.REMARK_DC);
    this.oneGridItem8.ItemSizeMode = ItemSizeMode.Fixed;
    this.oneGridItem8.Location = new System.Drawing.Point(0, 176);
    this.oneGridItem8.Name = "oneGridItem8";
    this.oneGridItem8.Size = new System.Drawing.Size(393, 22);
    this.oneGridItem8.SizeMode = SizeMode.Normal;
    this.oneGridItem8.TabIndex = 8;
    // 
    // REMARK_DC
    // 
    this.REMARK_DC.AControl.AutoSkip = true;
    this.REMARK_DC.AControl.BackColor = System.Drawing.SystemColors.Window;
    this.REMARK_DC.AControl.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
    this.REMARK_DC.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.REMARK_DC.AControl.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
    this.REMARK_DC.AControl.Enabled = true;
    this.REMARK_DC.AControl.FocusedSelectAll = true;
    this.REMARK_DC.AControl.InputMode = InputModeEnum.All;
    this.REMARK_DC.AControl.IsRaiseDataChangedEvent = false;
    this.REMARK_DC.AControl.Location = new System.Drawing.Point(83, 0);
    this.REMARK_DC.AControl.MaxLength = 60;
    this.REMARK_DC.AControl.Name = "";
    this.REMARK_DC.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
    this.REMARK_DC.AControl.RequireInput = false;
    this.REMARK_DC.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
    this.REMARK_DC.AControl.SelectedAllEnabled = false;
    this.REMARK_DC.AControl.Size = new System.Drawing.Size(292, 18);
    this.REMARK_DC.AControl.TabIndex = 1;
    this.REMARK_DC.AControl.Text_NM = "";
    this.REMARK_DC.AControl.Text_NMK = "";
    this.REMARK_DC.AControl.ValidCharacter = null;
    this.REMARK_DC.AControl.VerticalAlignment = VerticalAlignment.Center;
    this.REMARK_DC.AControlAutoSkip = true;
    this.REMARK_DC.AControlBackColor = System.Drawing.SystemColors.Window;
    this.REMARK_DC.AControlBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.REMARK_DC.AControlEnabled = true;
    this.REMARK_DC.AControlMaxLength = 60;
    this.REMARK_DC.AControlReadOnly = false;
    this.REMARK_DC.AControlSelectedAllEnabled = false;
    this.REMARK_DC.AControlSize = new System.Drawing.Size(292, 18);
    this.REMARK_DC.AControlText = "";
    this.REMARK_DC.AControlTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
    this.REMARK_DC.AControlValidCharacter = null;
    this.REMARK_DC.AllowEmptyString = true;
    this.REMARK_DC.AllowMultiSelect = false;
    this.REMARK_DC.AllowPreLoading = true;
    this.REMARK_DC.AllowShowDetailSearch = false;
    this.REMARK_DC.BindingColumnName = null;
    this.REMARK_DC.CanShowMultiLangDialog = false;
    this.REMARK_DC.Code1 = null;
    this.REMARK_DC.Code2 = null;
    this.REMARK_DC.Code3 = null;
    this.REMARK_DC.CompanyCode = null;
    this.REMARK_DC.EnableShowHelpDialog = true;
    this.REMARK_DC.HelpID = CODEHELP_DEF.NONE;
    this.REMARK_DC.IsNotClear = false;
    this.REMARK_DC.IsRequireControl = false;
    this.REMARK_DC.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
    this.REMARK_DC.LabelForeColor = System.Drawing.SystemColors.ControlText;
    this.REMARK_DC.LabelSize = new System.Drawing.Size(80, 18);
    this.REMARK_DC.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1017, "비고");
    this.REMARK_DC.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.REMARK_DC.LabeTextBold = false;
    this.REMARK_DC.Location = new System.Drawing.Point(2, 1);
    this.REMARK_DC.MultiLanguage = false;
    this.REMARK_DC.Name = "REMARK_DC";
    this.REMARK_DC.OPType = CustomHelpDlgOperation.Select;
    this.REMARK_DC.SearchKeyword = null;
    this.REMARK_DC.Size = new System.Drawing.Size(387, 18);
    this.REMARK_DC.TabIndex = 2;
    this.REMARK_DC.Text = "l_Text4";
    this.REMARK_DC.WhereClause = null;
    // 
    // _btnSave
    // 
    this._btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
    this._btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
    this._btnSave.Location = new System.Drawing.Point(183, 219);
    this._btnSave.Name = "_btnSave";
    this._btnSave.Size = new System.Drawing.Size(107, 20);
    this._btnSave.StyleType = Selneza.BCL.Windows.Controls.Button.StyleType.Normal;
    this._btnSave.TabIndex = 1;
    this._btnSave.TabStop = false;
    this._btnSave.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1426, "저장[TAB]");
    // 
    // _btnCancel
    // 
    this._btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
    this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
    this._btnCancel.Location = new System.Drawing.Point(296, 219);
    this._btnCancel.Name = "_btnCancel";
    this._btnCancel.Size = new System.Drawing.Size(107, 20);
    this._btnCancel.StyleType = Selneza.BCL.Windows.Controls.Button.StyleType.Normal;
    this._btnCancel.TabIndex = 2;
    this._btnCancel.TabStop = false;
    this._btnCancel.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1427, "닫기[ESC]");
    // 
    // oneGridItem9
    // 
    this.oneGridItem9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.oneGridItem9.BackColor = System.Drawing.Color.FromArgb(238, 241, 245);
    this.oneGridItem9.Controls.Add(this.ISU_NB);
    this.oneGridItem9.ItemSizeMode = ItemSizeMode.Fixed;
    this.oneGridItem9.Location = new System.Drawing.Point(0, 0);
    this.oneGridItem9.Name = "oneGridItem9";
    this.oneGridItem9.Size = new System.Drawing.Size(393, 22);
    this.oneGridItem9.SizeMode = SizeMode.Normal;
    this.oneGridItem9.TabIndex = 0;
    // 
    // ISU_NB
    // 
    this.ISU_NB.AControl.AutoSkip = true;
    this.ISU_NB.AControl.BackColor = System.Drawing.Color.FromArgb(227, 242, 249);
    this.ISU_NB.AControl.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
    this.ISU_NB.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.ISU_NB.AControl.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
    this.ISU_NB.AControl.Enabled = true;
    this.ISU_NB.AControl.FocusedSelectAll = true;
    this.ISU_NB.AControl.InputMode = InputModeEnum.All;
    this.ISU_NB.AControl.IsRaiseDataChangedEvent = false;
    this.ISU_NB.AControl.Location = new System.Drawing.Point(83, 0);
    this.ISU_NB.AControl.MaxLength = 20;
    this.ISU_NB.AControl.Name = "";
    this.ISU_NB.AControl.ReadOnly = true;
    this.ISU_NB.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
    this.ISU_NB.AControl.RequireInput = false;
    this.ISU_NB.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
    this.ISU_NB.AControl.SelectedAllEnabled = false;
    this.ISU_NB.AControl.Size = new System.Drawing.Size(292, 18);
    this.ISU_NB.AControl.TabIndex = 1;
    this.ISU_NB.AControl.Text_NM = "";
    this.ISU_NB.AControl.Text_NMK = "";
    this.ISU_NB.AControl.ValidCharacter = null;
    this.ISU_NB.AControl.VerticalAlignment = VerticalAlignment.Center;
    this.ISU_NB.AControlAutoSkip = true;
    this.ISU_NB.AControlBackColor = System.Drawing.Color.FromArgb(227, 242, 249);
    this.ISU_NB.AControlBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.ISU_NB.AControlEnabled = true;
    this.ISU_NB.AControlMaxLength = 20;
    this.ISU_NB.AControlReadOnly = true;
    this.ISU_NB.AControlSelectedAllEnabled = false;
    this.ISU_NB.AControlSize = new System.Drawing.Size(292, 18);
    this.ISU_NB.AControlText = "";
    this.ISU_NB.AControlTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
    this.ISU_NB.AControlValidCharacter = null;
    this.ISU_NB.AllowEmptyString = true;
    this.ISU_NB.AllowMultiSelect = false;
    this.ISU_NB.AllowPreLoading = true;
    this.ISU_NB.AllowShowDetailSearch = false;
    this.ISU_NB.BindingColumnName = null;
    this.ISU_NB.CanShowMultiLangDialog = false;
    this.ISU_NB.Code1 = null;
    this.ISU_NB.Code2 = null;
    this.ISU_NB.Code3 = null;
    this.ISU_NB.CompanyCode = null;
    this.ISU_NB.EnableShowHelpDialog = true;
    this.ISU_NB.HelpID = CODEHELP_DEF.NONE;
    this.ISU_NB.IsNotClear = false;
    this.ISU_NB.IsRequireControl = false;
    this.ISU_NB.LabelBackColor = System.Drawing.Color.FromArgb(238, 241, 245);
    this.ISU_NB.LabelForeColor = System.Drawing.SystemColors.ControlText;
    this.ISU_NB.LabelSize = new System.Drawing.Size(80, 18);
    this.ISU_NB.LabelText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1008, "출고번호");
    this.ISU_NB.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.ISU_NB.LabeTextBold = false;
    this.ISU_NB.Location = new System.Drawing.Point(2, 1);
    this.ISU_NB.MultiLanguage = false;
    this.ISU_NB.Name = "ISU_NB";
    this.ISU_NB.OPType = CustomHelpDlgOperation.Select;
    this.ISU_NB.SearchKeyword = null;
    this.ISU_NB.Size = new System.Drawing.Size(387, 18);
    this.ISU_NB.TabIndex = 1;
    this.ISU_NB.Text = "l_Text1";
    this.ISU_NB.WhereClause = null;
    // 
    // _btnMenuOpen
    // 
    this._btnMenuOpen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
    this._btnMenuOpen.DialogResult = System.Windows.Forms.DialogResult.None;
    this._btnMenuOpen.Location = new System.Drawing.Point(0, 219);
    this._btnMenuOpen.Name = "_btnMenuOpen";
    this._btnMenuOpen.Size = new System.Drawing.Size(143, 20);
    this._btnMenuOpen.StyleType = Selneza.BCL.Windows.Controls.Button.StyleType.Normal;
    this._btnMenuOpen.TabIndex = 3;
    this._btnMenuOpen.TabStop = false;
    this._btnMenuOpen.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1428, "배송정보등록 열기");
    // 
    // BBD0210_ShipInfo
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.ClientSize = new System.Drawing.Size(417, 296);
    this.Name = "BBD0210_ShipInfo";
    this.TitleText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1429, "배송정보 등록");
    this._MainArea.ResumeLayout(false);
    this.oneGridItem1.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.SHIP_FG.AControl)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.SHIP_FG.CControl)).EndInit();
    this.oneGridItem2.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.CAR_NB.AControl)).EndInit();
    this.oneGridItem3.ResumeLayout(false);
    this.oneGridItem4.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.DRIVER_NM.AControl)).EndInit();
    this.oneGridItem5.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.TEL_DC.AControl)).EndInit();
    this.oneGridItem6.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.PALLET_QT.AControl)).EndInit();
    this.oneGridItem7.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.CARGO_AM.AControl)).EndInit();
    this.oneGridItem8.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.REMARK_DC.AControl)).EndInit();
    this.oneGridItem9.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.ISU_NB.AControl)).EndInit();
    this.ResumeLayout(false);
  }

  #endregion

  
} // End of BBD0210_ShipInfo


} // End of namespace
