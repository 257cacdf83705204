/*
 * Builds the page's own context-menu entries for the header and detail grids of three tabs, and
 * carries out the commands they trigger. _flex_ContextMenuCustomAdd adds items whose Name values
 * are the keys that _flex_ContextMenuClick switches on, so a name changed in one place must be
 * changed in the other. The commands read the current rows of _flexH and _flexD, open helper
 * dialogs, and write the results back into the detail grid, the header row or the ini settings
 * behind m_iniReader. InitEventHandlerCommonH attaches this handler and the other header-grid
 * handlers to a grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Windows.OneControls.Context;
using Selneza.Asp.Windows.Forms;
using static Selneza.Asp.Windows.Forms.Msg;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.OneControls.FlexGrids;

namespace Selneza.Asp.Pages.Business
{
    #region ■ 클래스 선언부 ■
    public partial class BBD0210 : PageBase
    {
        /// <summary>
        /// Adds custom menu items to the grid's context strip, split by grid kind. For the three
        /// header grids it adds shared lookup entries under the added-function submenu. For the
        /// three detail grids it adds item, inventory and bulk-edit entries, several of which
        /// appear only on the first tab. Lookup values come from the current rows of _flexH and
        /// _flexD rather than from the grid that raised the event.
        /// </summary>
        private void _flex_ContextMenuCustomAdd(object sender, GridContextEventArgs args)
        {
            // Any exception while building the menu is shown through the frame's error display
            // instead of escaping the grid event.
            try
            {
                // Other context modes get nothing from this page, so the menu is left as the grid
                // built it.
                if (args.ContextMode == ContextMode.Custom)
                {
                    FlexGrid grid = (FlexGrid)sender;
                    if (grid.Equals(_flexTab1_H) || grid.Equals(_flexTab2_H) || grid.Equals(_flexTab3_H))
                    {
                        // Copying a whole delivery is offered only on the first tab's header grid.
                        if (grid.Equals(_flexTab1_H))
                        {
                            ToolStripMenuItem copyMenu = new ToolStripMenuItem();
                            // Every item added here routes to the same click handler, which tells
                            // the items apart by Name.
                            copyMenu.Click += _flex_ContextMenuClick;
                            copyMenu.Name = "LDELIVER_COPY";
                            copyMenu.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1059, "출고 복사");
                            ((ToolStrip)args.GridContext).Items.Add(copyMenu);
                        }

                        // Returns the submenu that all later items in this branch are added under.
                        ToolStripMenuItem addedMenu = BPM_ContextMenu.Add_AddedFunction(sender, ((ToolStrip)args.GridContext).Items);
                        BPM_ContextMenu.Add_STRADE_INFO(sender, addedMenu, _flexH["TR_CD"]);
                        BPM_ContextMenu.Add_LSHIP_BILL_INFO(sender, addedMenu, _flexH["TR_CD"], _flexH["SHIP_CD"]);
                        // This call and the next register the same credit lookup for the current
                        // customer, once in Credit mode and once in Bond mode.
                        BPM_ContextMenu.Add_TR_CREDIT_INFO(sender, addedMenu, oDIV_CD.AControlText, _flexH["TR_CD"], IGlobal.IMFrame.Dt_TodayShortString, BPM_TR_CREDIT_INFO.TrCreditInfoEnum.Credit);
                        BPM_ContextMenu.Add_TR_CREDIT_INFO(sender, addedMenu, oDIV_CD.AControlText, _flexH["TR_CD"], IGlobal.IMFrame.Dt_TodayShortString, BPM_TR_CREDIT_INFO.TrCreditInfoEnum.Bond);
                        _shipInfo.AddCustomDropDown(grid, addedMenu);

                        // The SET adjustment command needs the SETITEM_PROCESS_CT column, because
                        // the click handler writes the processed count back into it.
                        if (grid.Cols.Contains("SETITEM_PROCESS_CT"))
                        {
                            ToolStripMenuItem setItemMenu = new ToolStripMenuItem();
                            setItemMenu.Click += _flex_ContextMenuClick;
                            setItemMenu.Name = "SET_ITEM_MOVE";
                            setItemMenu.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1521, "SET품 수불조정 처리");
                            addedMenu.DropDownItems.Add(setItemMenu);
                        }
                    }
                    else if (grid.Equals(_flexTab1_D) || grid.Equals(_flexTab2_D) || grid.Equals(_flexTab3_D))
                    {
                        ToolStripMenuItem addedMenu = BPM_ContextMenu.Add_AddedFunction(sender, ((ToolStrip)args.GridContext).Items);
                        BPM_ContextMenu.Add_SITEM_DETAIL(sender, addedMenu, _flexD["ITEM_CD"]);

                        // One variable is reused for each new item. Every item is added to the
                        // submenu before the variable is reassigned, so none is lost.
                        ToolStripMenuItem menuItem = null;
                        if (grid.Equals(_flexTab1_D))
                        {
                            menuItem = new ToolStripMenuItem();
                            menuItem.Click += _flex_ContextMenuClick;
                            menuItem.Name = "BPM_SITEM_BOM_HELP";
                            menuItem.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1063, "BOM적용");
                            addedMenu.DropDownItems.Add(menuItem);

                            menuItem = new ToolStripMenuItem();
                            menuItem.Click += _flex_ContextMenuClick;
                            menuItem.Name = "BPM_SITEM_SET_HELP";
                            menuItem.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1064, "SET품적용");
                            addedMenu.DropDownItems.Add(menuItem);
                        }

                        if (grid.Equals(_flexTab1_D))
                        {
                            menuItem = new ToolStripMenuItem();
                            menuItem.Click += _flex_ContextMenuClick;
                            menuItem.Name = "BEFORE_ITEM_COPY";
                            menuItem.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1067, "품번자동복사 사용");
                            // The check mark is read from the ini file every time the menu is
                            // built, so it reflects the last toggle made in the click handler.
                            menuItem.Checked = m_iniReader.ReadBoolean("BEFORE_ITEM_COPY", false);
                            addedMenu.DropDownItems.Add(menuItem);
                        }

                        // The year argument is the first four characters of the header issue date.
                        // For an eight-character yyyyMMdd value this gives the four-digit year. A
                        // value shorter than four characters passes an empty string.
                        BPM_ContextMenu.Add_WH_LC_INVENTORY(sender, addedMenu, oDIV_CD.AControlText,
                            (_flexH["ISU_DT"].ToString().Length >= 4 ? _flexH["ISU_DT"].ToString().Trim().Substring(0, 4) : ""),
                            _flexD["ITEM_CD"], oWH_CD.AControlText);

                        // Bulk LOT entry is offered only when the current detail row has an item
                        // code, LOT_FG is "1", ISU_SQ is empty, and IcmHelp.IndividualCostMethod
                        // is below 1. The click handler checks the same three row conditions again
                        // before acting.
                        if (EmptyIsNull(_flexD["ITEM_CD"]) != null && _flexD["LOT_FG"].ToString().Equals("1") && EmptyIsNull(_flexD["ISU_SQ"]) == null && IcmHelp.IndividualCostMethod < 1)
                        {
                            menuItem = new ToolStripMenuItem();
                            menuItem.Click += _flex_ContextMenuClick;
                            menuItem.Name = "BULK_LOT_HELPER";
                            menuItem.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1403, "LOT 일괄적용");
                            addedMenu.DropDownItems.Add(menuItem);
                        }

                        BPM_ContextMenu.Add_MGMT_PJT_Bulk(sender, addedMenu, new string[] { "BEFORE_PJT_CD" });

                        // The management category command is added only for the welvanor
                        // customization and the first tab detail grid.
                        if (customize == CUSTOMIZE.welvanor && grid.Equals(_flexTab1_D))
                        {
                            menuItem = new ToolStripMenuItem();
                            menuItem.Click += _flex_ContextMenuClick;
                            menuItem.Name = "N5825_MGMT_CD";
                            menuItem.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1592, "관리구분 설정");
                            addedMenu.DropDownItems.Add(menuItem);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the exception through the main frame so a failure while building the menu
                // does not escape the event.
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        /// <summary>
        /// Runs the command picked from any item added above. Most branches check preconditions
        /// first and return with a message when one fails. A break after a failed check or a
        /// cancelled dialog leaves the grids unchanged.
        /// </summary>
        private void _flex_ContextMenuClick(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
                switch (menuItem.Name)
                {
                    // Opens the SET item stock-adjustment dialog for the current saved header and
                    // its detail grid.
                    case "SET_ITEM_MOVE":
                        {
                            // Refused when nothing has been queried into the header grid.
                            if (_flexH.DataTable == null || _flexH.RowCount == 0)
                            {
                                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1522, "조회후 처리해주십시오."));
                                return;
                            }
                            // The header row must be in the Saved state, so unsaved edits are
                            // never passed to the dialog.
                            if (_flexH.GetCheckState() != CHECK_STATE.Saved)
                            {
                                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1523, "선택된 행을 저장 후 처리해주십시오."));
                                return;
                            }

                            BBD0210_DlgSetItemMove dlg = new BBD0210_DlgSetItemMove(_flexH["ISU_NB"].ToString(), oDIV_CD.AControlText, oDEPT_CD.AControlText, oEMP_CD.AControlText, _flexD);
                            if (DialogResult.OK == dlg.ShowDialog())
                            {
                                // Stores the dialog's row count in the header. The row is then
                                // marked Saved again, which keeps it in the state the check above
                                // required.
                                _flexH["SETITEM_PROCESS_CT"] = dlg.TotalRowCount;
                                _flexH.SetCheckState(CHECK_STATE.Saved);
                            }
                            else if (!string.IsNullOrEmpty(dlg.sMenuCallAdjustNumber))
                            {
                                // When the dialog is not confirmed but still returns an adjustment
                                // number, that adjustment is opened in the LADJUST menu.
                                OpenEditMenuInFlexGrid.MenuCallExecute("LADJUST", dlg.sMenuCallAdjustNumber, 1);
                            }
                        }
                        break;

                    // Splits one LOT-managed detail row into one row per LOT chosen in the LOT
                    // helper dialog.
                    case "BULK_LOT_HELPER":
                        {
                            // The header fields that the LOT dialog and row calculation depend on
                            // must all be filled in first.
                            if (IsEmpty(_flexH["ISU_DT"]) || IsEmpty(_flexH["TR_CD"]) || IsEmpty(_flexH["PROC_FG"]) || IsEmpty(_flexH["VAT_FG"]) || IsEmpty(_flexH["UMVAT_FG"]))
                            {
                                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1407, "출고일자/고객/마감구분/과세구분/단가구분을 입력하고 LOT 일괄적용을 하십시오."), MessageBoxButtons.OK, IconType.Warning);
                                return;
                            }

                            // Scans only the rows above the current one. If one of them is a LOT
                            // item with an empty ISU_SQ, the cursor moves to that row, so the
                            // topmost such row is handled first.
                            for (int row = _flexD.Rows.Fixed; row < _flexD.Row; row++)
                            {
                                if (EmptyIsNull(_flexD[row, "ITEM_CD"]) != null && _flexD[row, "LOT_FG"].ToString().Equals("1") && EmptyIsNull(_flexD[row, "ISU_SQ"]) == null)
                                {
                                    _flexD.Row = row;
                                    _flexD.Select(row, _flexD.Cols[_flexD.Col].Name, true);
                                    break;
                                }
                            }

                            // If the row the cursor now rests on does not qualify, the command
                            // ends without a message.
                            if (EmptyIsNull(_flexD["ITEM_CD"]) == null || !_flexD["LOT_FG"].ToString().Equals("1") || EmptyIsNull(_flexD["ISU_SQ"]) != null)
                            {
                                break;
                            }

                            // A zero quantity is rejected because the LOT dialog is given ISU_QT
                            // as the amount to spread. Focus then moves to SO_QT so the user can
                            // enter a quantity.
                            if (EmptyIsZero(_flexD["ISU_QT"]) == 0m)
                            {
                                IGlobal.IMFrame.ShowMsg(string.Format(
                                    LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1404, "품목 [{0}] 항목은 LOT 품목이며, 현재 수량이 0 입니다.\n")
                                    + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1405, "LOT 품목 [{0}] 의 수량을 입력하고\n먼저 LOT 번호를 넣어 주십시오.\n")
                                    + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1406, "입력을 원치 않을 경우 품목 [{0}] 항목을 삭제하십시오."),
                                    _flexD["ITEM_CD"]), MessageBoxButtons.OK, IconType.Warning);
                                _flexD.Select(_flexD.Row, "SO_QT", true);
                                _flexD.Cols["SO_QT"].Invalidate();
                                return;
                            }

                            BPM_LotHelper lotHelper = new BPM_LotHelper(oDIV_CD.AControlText, _flexH["ISU_DT"], oWH_CD.AControlText, _flexD["LC_CD"], _flexD[CL("LC_NM")], _flexD["ITEM_CD"], _flexD[CL("ITEM_NM")], _flexD[CL("ITEM_DC")], _flexD["UNIT_DC"], _flexD["UNITMANG_DC"], _flexD["ISU_QT"]);
                            // Cancelling the LOT dialog leaves the detail rows untouched.
                            if (DialogResult.OK != lotHelper.ShowDialog())
                            {
                                break;
                            }

                            DataTable applyTable = lotHelper.ApplyDataTable;
                            int baseRow = _flexD.Row;
                            // lastRow is the grid index of the row most recently filled. Each
                            // inserted row goes directly after it, so the new rows stay together
                            // below the original.
                            int lastRow = baseRow;
                            bool isFirst = true;

                            // The first LOT reuses the original row, and each later LOT gets a new
                            // row. For example, with a base row of 5 and three LOTs, row 5 takes
                            // the first LOT, rows 6 and 7 are inserted, and lastRow ends at 7.
                            foreach (DataRow lotRow in applyTable.Rows)
                            {
                                DataRow targetRow;
                                if (isFirst)
                                {
                                    targetRow = _flexD.GetDataRow(baseRow);
                                    isFirst = false;
                                }
                                else
                                {
                                    // A row is inserted after lastRow while rows remain below it;
                                    // otherwise the new row is appended. With 8 rows, indices run
                                    // from 0 to 7, so lastRow 5 inserts after 5, while lastRow 7
                                    // appends.
                                    if (_flexD.Rows.Count - 1 > lastRow)
                                        targetRow = _flexD.AddDataRow(lastRow, AddRowPosition.After);
                                    else
                                        targetRow = _flexD.AddDataRow();
                                    lastRow++;

                                    foreach (DataColumn column in targetRow.Table.Columns)
                                    {
                                        // Selection and row-state columns are not copied, so each
                                        // new row keeps its own check and state values.
                                        if (!column.ColumnName.Equals("S") && !column.ColumnName.Equals("CHECK_DATA") && !column.ColumnName.Equals("CHECK_STATE") && !column.ColumnName.Equals("CHECK_ORDER") && !column.ColumnName.Equals("FIXED_ORDER"))
                                        {
                                            // String columns are always copied from the base row.
                                            // Columns of other types are copied only when the base
                                            // value is not empty.
                                            if (column.DataType.Equals(typeof(string)) || EmptyIsNull(_flexD[baseRow, column.ColumnName]) != null)
                                            {
                                                targetRow[column.ColumnName] = _flexD[baseRow, column.ColumnName];
                                            }
                                        }
                                    }
                                    // Runs the grid's finish step for a newly added row on
                                    // ITEM_CD, using the row's position.
                                    _flexD.AddFinished("ITEM_CD", true, lastRow);
                                }

                                // Location, LOT number and quantity from the dialog replace the
                                // values copied from the base row.
                                targetRow["LC_CD"] = lotHelper.LocationCode;
                                targetRow[CL("LC_NM")] = lotHelper.LocationName;
                                targetRow["LOT_NB"] = lotRow["LOT_NB"];
                                targetRow["ISU_QT"] = lotRow["ISU_QT"];
                                // On the first pass lastRow still equals baseRow, so the quantity
                                // match and calculation apply to the original row.
                                MatchSO_QT(lastRow);
                                GetCalc(_flexD).Calc(targetRow);
                                _flexD.SetCellCheck(lastRow, "S", CheckEnum.Unchecked);
                                // Each filled row is left unchecked and marked Modified, so it is
                                // picked up as a pending change.
                                _flexD.SetCheckState(lastRow, CHECK_STATE.Modified);
                            }

                            // Passes the header row and the last filled detail row once every LOT
                            // has been written.
                            BulkInsertUpdateData(_flexH.Row, lastRow);
                        }
                        break;

                    // BOM and SET help share the same checks and the same insertion step, and
                    // differ only in which dialog is opened.
                    case "BPM_SITEM_BOM_HELP":
                    case "BPM_SITEM_SET_HELP":
                        {
                            // Both dialogs need a full eight-character issue date as their
                            // reference date.
                            if (_flexH["ISU_DT"].ToString().Length != 8)
                            {
                                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1452, "BOM 및 SET품 적용은 기준일(출고일자)가 필요합니다.\r\n출고일자를 입력하고 조회하십시오."), MessageBoxButtons.OK, IconType.Warning);
                                return;
                            }
                            // Applying is allowed only on the last detail row, because several
                            // rows may be inserted from that position.
                            if (_flexD.Row + 1 < _flexD.Rows.Count)
                            {
                                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1070, "BOM 및 SET품 적용은 멀티 선택입니다.\r\n품목내역의 최하단에서만 적용할 수 있습니다."), MessageBoxButtons.OK, IconType.Warning);
                                return;
                            }

                            // Stays null when the dialog is cancelled, and is still passed to
                            // ItemCodeInsert in that case.
                            DataRow[] selectedRows = null;
                            if (menuItem.Name.Equals("BPM_SITEM_BOM_HELP"))
                            {
                                BPM_SITEM_BOM_HELP bomHelp = new BPM_SITEM_BOM_HELP(_flexH["ISU_DT"].ToString(), _flexD["ITEM_CD"].ToString(), EmptyIsZero(_flexD["SO_QT"]));
                                // When IcmHelp.IndividualCostMethod is above 0, ForceQtyPlus is
                                // set from IcmAcceptPlusMinus before the dialog opens.
                                if (IcmHelp.IndividualCostMethod > 0)
                                {
                                    bomHelp.ForceQtyPlus = IcmAcceptPlusMinus(0, true);
                                }
                                if (bomHelp.ShowDialog() == DialogResult.OK)
                                {
                                    selectedRows = bomHelp.SelectedDataRows;
                                }
                            }
                            else
                            {
                                BPM_SITEM_SET_HELP setHelp = new BPM_SITEM_SET_HELP(_flexH["ISU_DT"].ToString(), _flexD["ITEM_CD"].ToString(), EmptyIsZero(_flexD["SO_QT"]));
                                if (IcmHelp.IndividualCostMethod > 0)
                                {
                                    setHelp.ForceQtyPlus = IcmAcceptPlusMinus(0, true);
                                }
                                if (setHelp.ShowDialog() == DialogResult.OK)
                                {
                                    selectedRows = setHelp.SelectedDataRows;
                                }
                            }
                            ItemCodeInsert(_flexD, _flexD.Row, selectedRows);
                        }
                        break;

                    // Copies the current delivery's header and details into a new unsaved
                    // delivery.
                    case "LDELIVER_COPY":
                        // The user must have insert rights, and the header row must already have
                        // an issue number to copy from.
                        if (!IGlobal.CurrentPage.CanInsert)
                        {
                            IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1085, "입력 권한이 없습니다."), MessageBoxButtons.OK, IconType.Warning);
                            return;
                        }
                        if (_flexH["ISU_NB"].ToString().Equals(string.Empty))
                        {
                            IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1086, "원본 출고건이 없습니다."), MessageBoxButtons.OK, IconType.Warning);
                            return;
                        }
                        // If SaveMsgAction returns false, the copy does not run.
                        if (!SaveMsgAction())
                        {
                            break;
                        }

                        // Hands the header and detail grids to the shared copy routine. The
                        // routine receives one column list for the header and one for the detail
                        // rows, plus name/value pairs for each side. The header pairs set CO_CD to
                        // the current company and PRT_NB to 0.
                        if (BPM_Functions.Copy_Header_Detail(_flexH, _flexD, "ISU_DT",
                            new string[] { "CO_CD", "ISU_NB", "ISU_DT", "DIV_CD", "EMP_CD", "PRT_NB", "SETITEM_PROCESS_CT" },
                            new string[]
                            {
                                "CO_CD", "ISU_NB", "ISU_SQ", "ISU_NB_ORG", "ISU_SQ_ORG", "SO_NB", "SO_SQ", "REQ_NB", "REQ_SQ", "QC_NB", "QC_SQ",
                                "ISUREQ_NB", "ISUREQ_SQ", "CLS_QT", "SET_ADJUST_NB", "INI_APPLY_RCV_NB", "INI_APPLY_RCV_SQ", "INI_APPLY_RCV_FG",
                                "EXPIRATION_DT", "ICM_RCV_UM", "ORG_ICM_RCV_UM", "ICM_RCV_AM"
                            },
                            false,
                            new object[]
                            {
                                new object[] { "CO_CD", IGlobal.InfoCompany.CompanyCode },
                                new object[] { "PRT_NB", 0 }
                            },
                            new object[]
                            {
                                new object[] { "CO_CD", IGlobal.InfoCompany.CompanyCode },
                                new object[] { "USE_YN", "1" },
                                new object[] { "EXPIRE_YN", "1" }
                            }))
                        {
                            // The success message asks the user to enter an issue date and save.
                            IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "BBD0210", 1087, "복사되었습니다. 출고일자를 입력하고 저장하십시오."), MessageBoxButtons.OK, IconType.Information);
                        }
                        break;

                    // Toggles automatic item copying and stores the new value in the ini file,
                    // where the menu reads it the next time it is built.
                    case "BEFORE_ITEM_COPY":
                        menuItem.Checked = !menuItem.Checked;
                        m_iniReader.Write("BEFORE_ITEM_COPY", menuItem.Checked);
                        break;

                    // Edits the stored management category values. They are loaded from the ini
                    // file into the dialog, and all three are written back only when the dialog is
                    // confirmed.
                    case "N5825_MGMT_CD":
                        {
                            BBD0210_MgmtCd mgmtCd = new BBD0210_MgmtCd();
                            mgmtCd.MGMT_CD = m_iniReader.ReadString("N5825_MGMT_CD");
                            mgmtCd.MGMT_NM = m_iniReader.ReadString("N5825_MGMT_NM");
                            mgmtCd.MGMT_NMK = m_iniReader.ReadString("N5825_MGMT_NMK");
                            if (mgmtCd.ShowDialog() == DialogResult.OK)
                            {
                                m_iniReader.Write("N5825_MGMT_CD", mgmtCd.MGMT_CD);
                                m_iniReader.Write("N5825_MGMT_NM", mgmtCd.MGMT_NM);
                                m_iniReader.Write("N5825_MGMT_NMK", mgmtCd.MGMT_NMK);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Shows any exception from a command through the main frame so it does not escape
                // the click event.
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        /// <summary>
        /// Wires a header grid's editing, row-change, database and context-menu events to this
        /// page's handlers. Because the handlers are attached with +=, calling this twice for the
        /// same grid would run each handler twice.
        /// </summary>
        private void InitEventHandlerCommonH(FlexGrid _flexTemp)
        {
            _flexTemp.AddRow += _flexH_AddRow;
            _flexTemp.CodeHelp += _flex_CodeHelp;
            _flexTemp.BeforeRowChange += _flexH_BeforeRowChange;
            _flexTemp.AfterRowChange += _flexH_AfterRowChange;
            _flexTemp.DBHandler += _flexH_DBHandler;
            _flexTemp.KeyEnter += _flexH_KeyEnter;
            _flexTemp.AfterEdit += _flexH_AfterEdit;
            _flexTemp.StartEdit += _flexH_StartEdit;
            _flexTemp.CustomDropDown += _flexH_CustomDropDown;
            _flexTemp.ValidateEdit += _flex_ValidateEdit;
            _flexTemp.ContextMenuCustomAdd += _flex_ContextMenuCustomAdd;

            // Registers ISU_NB on this grid as a menu link to LDELIVER through BPM_FunAndValue.
            BPM_FunAndValueItem[] funAndValueItems = new BPM_FunAndValueItem[]
            {
                new BPM_FunAndValueItem(BPM_FunAndValueItem.eType.MenuLink, "LDELIVER", _flexTemp, new string[] { "ISU_NB" })
            };
            new BPM_FunAndValue(funAndValueItems);
        }
    }

    #endregion
}
