/*
 * Decides whether a detail field may still be edited, applies rows from a source DataTable into
 * the current header grid `_flexH` and detail grid `_flexD`, routes print requests through
 * `m_prtSetupDlg`, and maps keys to tab-grid moves and toolbar buttons. In `BulkSetAppData` the
 * first source row fills header fields, mostly only where they are empty. Each source row then
 * becomes a detail row unless a checked row already carries the same reference keys. New rows get
 * their quantities filled and their amounts recalculated, or copied. The shared flags `customize`,
 * `m_bPlnCode`, `m_bIsMgmtApp` and `m_bIsRemarkApp` choose which optional fields are copied.
 */
using System.Windows.Forms;
using System.Data;
using System;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.Print;
using Selneza.Asp.Pages.Common.BPM;
using static Selneza.Asp.Windows.Base.IGlobal;
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Windows.Base.Events;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.OneControls.FlexGrids;

namespace Selneza.Asp.Pages.Business
{
	public partial class BBD0210 : PageBase
	{
		/// <summary>
		/// Fields outside `set_fields` are always editable. A listed field is locked once a
		/// reference number is present: in any detail row when `row` is negative, or in the given
		/// row when it lies in the grid's data range. A row at or past `Rows.Count` falls through
		/// and returns true.
		/// </summary>
		public bool IsEditData(string field_name, int row)
		{
			// Header-level fields that become read-only after reference data has been applied.
			string[] set_fields = { "TR_CD"      , base.CL("ATTR_NM"), "SO_FG",
									"VAT_FG"     , "UMVAT_FG",
									"ITEM_CD"    , "PJT_CD"   , base.CL("PJT_NM")
								  };

			// A non-empty value in any of these columns marks a detail row as created from a
			// referenced document. The detail DataTable must contain every one of them, or the row
			// indexer throws.
			string[] ref_date_fields = {"ISU_NB_ORG",        // 출고번호(Issue No)
										"SO_NB",
										"ISUREQ_NB",         // 출고요청번호(Issue request No)
										"QC_NB"              // 품의번호(QC No)
								  };
			int i=0;

			bool bReturn = true;
			// Plain case-sensitive match against the list. It stops at the first hit.
			for( i=0; i<set_fields.Length; i++)
			{
				if( set_fields[i].Equals(field_name))
				{
					bReturn = false;
					break;
				}
			}

			// An unlisted field needs no row check.
			if( bReturn )
				return true;

			//기준날짜필드 수정불가
			bReturn = true;
			if (row < 0)
			{
				// Scans every data row. For example, with rows 1..3 and `SO_NB` "S1" only in row
				// 2, the scan stops at row 2 and returns false.
				for( i=_flexD.Rows.Fixed; i<_flexD.Rows.Count; i++)
				{
					System.Data.DataRow datarow = _flexD.GetDataRow(i);

					for( int j=0; j<ref_date_fields.Length; j++)
					{
						//기준일자가 반영된 것이다
						if( datarow[ref_date_fields[j]].ToString() != string.Empty )           
						{
							bReturn = false;
							break;
						}
					}
					// Leaves the outer row loop as soon as one referencing row is found.
					if( !bReturn )
						break;
				}
			}
			else if( _flexD.Rows.Fixed <= row && _flexD.Rows.Count > row )
			{
				System.Data.DataRow datarow = _flexD.GetDataRow(row);

				for( int j=0; j<ref_date_fields.Length; j++)
				{
					//기준일자가 반영된 것이다 --> 한번이라도 반영된 건은 수정 계산서를 이용해야 함
					if( datarow[ref_date_fields[j]].ToString() != string.Empty )           
					{
						bReturn = false;
						break;
					}
				}
			}

			return bReturn;
		}

		#region 적용,출력,코드파인드 이벤트 처리 (Applying, print, Code finding event process)

		#region 적용,대체 규격배열KEY 변수(Applying, alternative standard arrangement KEY variable)
		/// <summary>
		///  대체 데이타테이블KEY 컬럼에 공백이 아닌 데이타가 있으면 같은 데이타가 있다고 판단
		/// </summary>
		/// <param name="dtSource">규격배열 데이타테이블</param>
		/// <returns>적용성공여부</returns>
		public bool BulkSetAppData(System.Data.DataTable dtSource)
		{
			// Null or empty input changes nothing: it shows a notice and returns false.
			if(dtSource == null || dtSource.Rows.Count < 1)
			{
				IMFrame.ShowMsg(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1112, "적용할 항목이 없습니다." ), MessageBoxButtons.OK, Msg.IconType.Information );
				return false;
			}
			
			try
			{
				bool bApp = false;
				// `flex_row` always indexes the detail row being filled. It starts at the last row
				// and advances only when a row is appended.
				int flex_row = _flexD.Rows.Count - 1;
				int i;

				// Item, unit, project, price, location and lot columns copied to the new detail
				// row. Each is copied only when both the source and the detail table have it.
				string[] ArrayHCol = {
										"ITEM_CD",
										base.CL("ITEM_NM"),
										base.CL("ITEM_DC"),
										"UNITMANG_DC",
										"UNIT_DC",
										"UNITCHNG_NB",
										"LOT_FG",
										"PACK_PO_QT",
										"PACK_PO_RT",
										"PACK_SO_QT",
										"PACK_SO_RT",
										"TMP_QT",
										"WEB_DC_UNIT_MGMT",
										"ITEMSET_CD",
										"ITEMSET_NM",
										"ITEMSET_DC",
										"ITEMSET_UNITMANG_DC",
										"ITEMSET_UNIT_DC",
										"PJT_CD",
										base.CL("PJT_NM"),
										"UM_FG",
										base.CL("UM_NM"),
										"ISU_UM",
										"VAT_UM",
										"LC_CD",
										base.CL("LC_NM"),
										"LOT_NB",
										"CONVERSION_FACTOR",
										"SITEM_WEIGHT_QT",
										"SITEM_VOLUME_QT",
										"SITEM_WIDTH_QT",
										"INI_APPLY_RCV_NB",
										"INI_APPLY_RCV_SQ",
										"INI_APPLY_RCV_FG",
                                        "EXPIRATION_DT",
                                        "ICM_RCV_UM",
                                        "ORG_ICM_RCV_UM",
                                        "ICM_RCV_AM",
                                        "PROD_QT",
                                        "INSPEC_END_DT",
                                        "INSPEC_QT",
                                        "SIZE_DC1",
                                        "SIZE_DC2",
                                        "SIZE_DC3"
                };

				// Reference number/sequence pairs. They serve as the duplicate key and are also
				// copied to the new row.
				string[] ArrayRefCol = {
										"ISU_NB_ORG",
										"ISU_SQ_ORG",
										"SO_NB",
										"SO_SQ",
										"ISUREQ_NB",
										"ISUREQ_SQ",	
										"MOV_REQ_NB",	//20190815 회의결과 반영 REQ_NB에서 MOV_REQ_NB로 변경
										"MOV_REQ_SQ",
                                        "REQ_NB",
										"REQ_SQ",
										"QC_NB",
										"QC_SQ"
				};

				string cust_dt_max = string.Empty;
				string cust_dc_max = string.Empty;

				// Both columns must exist. `MAX` runs over all source rows, so the header gets the
				// largest date and description, not the first row's.
				if( dtSource.Columns.Contains("CUST_DT") && dtSource.Columns.Contains("CUST_DC") )
				{
					cust_dt_max = StrParse(dtSource.Compute("MAX(CUST_DT)","")); // 재고자산 출고유형별관리에서 180709 받아서 적용함
					cust_dc_max = StrParse(dtSource.Compute("MAX(CUST_DC)",""));
				}

				for( i=0; i<dtSource.Rows.Count; i++)
				{
					System.Data.DataRow row = dtSource.Rows[i];
				
					// Runs only for the first source row, because `bApp` is set true at the end of
					// the block.
					if( !bApp )
					{
						// The trade partner, its name and the related customization hooks are
						// applied only when the header has no partner yet.
						if( IsEmpty(_flexH["TR_CD"]) )
						{
							_flexH["TR_CD"] = row["TR_CD"];
							_flexH[base.CL("ATTR_NM")] = row[base.CL("ATTR_NM")];
							SetTalvaRaValue(_flexH, _flexH.Row);
							if (customize == CUSTOMIZE.garvovel)
							{
								if (!_flexH.Equals(_flexTab3_H))
								{
									SetTrinfoCustomizeGarnoFen(_flexH, _flexH.Row, row);
								}
							}
							SetCustomizingDZS31070_Jalretor_Header(_flexH.Row);
						}

						// 20181002 출하처가 현재 비어있을 때만 적용한다
						if (IsEmpty(_flexH["SHIP_CD"]) && IsNotEmpty(row["SHIP_CD"]))
						{
							_flexH["SHIP_CD"] = row["SHIP_CD"];
							_flexH[base.CL("SHIP_NM")] = row[base.CL("SHIP_NM")];
						}

						if( IsEmpty(_flexH["SO_FG"]) )
						{
							_flexH["SO_FG"] = row["SO_FG"];
						}

						if( IsEmpty(_flexH["VAT_FG"]) )
						{
							_flexH["VAT_FG"] = row["VAT_FG"];
						}

						if(dtSource.Columns.Contains("UMVAT_FG") & IsEmpty(_flexH["UMVAT_FG"]) )	//단가구분
						{
                            _flexH["UMVAT_FG"] = row["UMVAT_FG"];
						}

						if( m_bPlnCode && IsEmpty(_flexH["PLN_CD"]) )
						{
							_flexH["PLN_CD"] = row["PLN_CD"];
							_flexH[base.CL("PLN_NM")] = row[base.CL("PLN_NM")];
						}

						if (_flexH.Cols.Contains("CUST_DT") && IsEmpty(_flexH["CUST_DT"]) && IsNotEmpty(cust_dt_max) )
						{
							_flexH["CUST_DT"] = cust_dt_max;
						}
						if (_flexH.Cols.Contains("CUST_DC") && IsEmpty(_flexH["CUST_DC"]) && IsNotEmpty(cust_dc_max) )
						{
							_flexH["CUST_DC"] = cust_dc_max;
						}

						//20181002 할인율 헤더에 적용추가
						if( dtSource.Columns.Contains("DISCNT_RT") )
						{
							_flexH["DISCNT_RT"] = row["DISCNT_RT"];
						}

						//사용자환율 적용
						if (_flexH.Cols.Contains("USER_DEF_EXCH_CD"))
							_flexH["USER_DEF_EXCH_CD"] = dtSource.Columns.Contains("USER_DEF_EXCH_CD") ? row["USER_DEF_EXCH_CD"] : null;
						if (_flexH.Cols.Contains("USER_DEF_EXCH_RT"))
							_flexH["USER_DEF_EXCH_RT"] = dtSource.Columns.Contains("USER_DEF_EXCH_RT") ? row["USER_DEF_EXCH_RT"] : null;

						// 헤더행을 추가한다
						_flex_AddNewRow(_flexH, false);

						//선택됨체크
						if ((int)_flexH.GetCheckState(_flexH.Row) == (int)CHECK_STATE.UNCHECKED)
							_flexH.SetCheckState(_flexH.Row, CHECK_STATE.CHECKED);

						//헤더의 정보가 변한 것은 최초 한번만 적용하면 된다
						bApp = true;
					}

					// Duplicate check. Only checked detail rows are compared, and only on
					// reference columns present in the source. If the source has none of them, any
					// checked row counts as a match and the source row is skipped.
					bool bIsSame = false;

					for(int k=_flexD.Rows.Fixed; k<_flexD.Rows.Count; k++)
					{
						if( _flexD.GetCheckState(k) != CHECK_STATE.CHECKED )
							continue;

						System.Data.DataRow exist_row = _flexD.GetDataRow(k);

						bIsSame = true;
						for( int j=0; j<ArrayRefCol.Length; j++)
						{
							if( dtSource.Columns.Contains(ArrayRefCol[j]) )
							{
								string strExist = exist_row[ArrayRefCol[j]].ToString();
								string strNew   = row[ArrayRefCol[j]].ToString();

								// Trimmed blanks become "0", so "" and "  " compare equal. For
								// example, `SO_NB` "" against "  " gives "0" and "0", which match.
								strExist = strExist.Trim().Equals(string.Empty) ? "0" : strExist.Trim();
								strNew   = strNew.Trim().Equals(string.Empty)   ? "0" : strNew.Trim();

								if( !strExist.Equals(strNew) )
								{
									bIsSame = false;
									break;
								}
							}
						}
						if( bIsSame)
							break;
					}

					if ( !bIsSame )
					{
						// 기존의 행이 빈 first row가 아닌 경우에만 NEW row를 추가한다
						if( _flexD[flex_row, "ITEM_CD"].ToString() != string.Empty )
						{
							_flex_AddNewRow(_flexD, (customize == CUSTOMIZE.rensafen && PageName == "BBD0210") ? true : false);
							flex_row++;
						}

						System.Data.DataRow new_row = _flexD.GetDataRow(flex_row);

						for(int j=0; j<ArrayRefCol.Length; j++)
						{
							if( dtSource.Columns.Contains(ArrayRefCol[j]) )
							{
								new_row[ArrayRefCol[j]] = row[ArrayRefCol[j]];
							}
						}

						for(int j=0; j<ArrayHCol.Length; j++)
						{
							if( dtSource.Columns.Contains(ArrayHCol[j]) && new_row.Table.Columns.Contains(ArrayHCol[j]) )
							{
								new_row[ArrayHCol[j]] = row[ArrayHCol[j]];
							}
						}

						// The source must supply `PACK_SO_QT`, `PACK_SO_RT` and `SO_QT`. The order
						// quantity is derived from these.
						new_row["SO_QT"] = BPM_PackQt.GetSalePackQt(row["PACK_SO_QT"], row["PACK_SO_RT"], row["SO_QT"]);

                        //출고수량 적용시 출고수량 자동으로 넣기
                        if (customize == CUSTOMIZE.elvetra || customize == CUSTOMIZE.LORBENIX)
                        {
                            if (dtSource.Columns.Contains("ISU_N3123_QT"))
                                new_row["ISU_QT"] = row["ISU_N3123_QT"];
                            else if (dtSource.Columns.Contains("ISU_QT"))
                                new_row["ISU_QT"] = row["ISU_QT"];
                            else//20181017 출고수량컬럼명이 다른경우가 있어 체크함
                                MatchISU_QT(flex_row);
                        }
                        else if (dtSource.Columns.Contains("ISU_QT"))
						{
							new_row["ISU_QT"] = row["ISU_QT"];
						}
                        else//20181017 출고수량컬럼명이 다른경우가 있어 체크함
                            MatchISU_QT(flex_row);

                        // Runs after the quantities are set, since it builds base data for this
                        // row.
                        IcmMakeBaseData(flex_row);

						//출고요청 적용시 포장과 입수 다시 계산
						if (customize == CUSTOMIZE.solrilin && _flexD.Equals(_flexTab1_D))
						{
							// The four returned values are assigned in order: order quantity,
							// bundle, piece and conversion factor.
							decimal[] dc = GetVelveRaReverseCalc(new_row["SO_QT"], new_row["CONVERSION_FACTOR"]);
							new_row["SO_QT"] = dc[0];
							new_row["BUNDLE_QT"] = dc[1];
							new_row["PIECE_QT"] = dc[2];
							new_row["CONVERSION_FACTOR"] = dc[3];
						}
						AddItemColumns(new_row);                        
                        CalculateCustomizingDZS31070_Jalretor(new_row, true);

                        // 모듈 단가 명세서에서 적용은 전액단가 금액은 유지한다.
						// 마이너스 명세서 수정계산서 발행서에서는 적용은 전액단가 금액은 유지한다.
						if( row.Table.Columns.Contains("BEFORE_AM_FG") && row["BEFORE_AM_FG"].ToString().Equals("1")  &&
							EmptyIsZero(new_row["SO_QT"]) == EmptyIsZero(row["SO_QT"]) )
						{
                            new_row["DSP_UM"] = new_row[row["UMVAT_FG"].ToString().Equals("1") ? "VAT_UM" : "ISU_UM"];
                            new_row["ISUG_AM"] = row["ISUG_AM"];
							new_row["ISUV_AM"] = row["ISUV_AM"];
							new_row["ISUH_AM"] = row["ISUH_AM"];

                            //사용자정의환율 원화단가는 유지
							if (customize == CUSTOMIZE.valvalin && !_flexD.Equals(_flexTab3_D) && row.Table.Columns.Contains("USER_DEF_EXCH_UM"))
                            {
								new_row["USER_DEF_EXCH_UM"] = row["USER_DEF_EXCH_UM"];
								new_row["USER_DEF_EXCH_AM"] = row["USER_DEF_EXCH_AM"];
								new_row["USER_DEF_EXCHV_AM"] = row["USER_DEF_EXCHV_AM"];
								new_row["USER_DEF_EXCHH_AM"] = row["USER_DEF_EXCHH_AM"];
							}
						}
                        else//(KOR)진행단계 산출 고려
                        {
                            #region 20210303 (KOR)진행단계 반영을 위해 추가
							// For `valvalin` outside tab 3, the user exchange price is set first
							// and processed before the general calculation below.
							if (customize == CUSTOMIZE.valvalin && !_flexD.Equals(_flexTab3_D) && row.Table.Columns.Contains("USER_DEF_EXCH_UM"))
                            {
                                new_row["USER_DEF_EXCH_UM"] = row["USER_DEF_EXCH_UM"];
                                CalculateCustomizing36897_KOR(flex_row, _flexD.Cols["USER_DEF_EXCH_UM"].Index);
                            }
                            #endregion

                            // 재계산을 위해 출고납품서를 호출한다 --;
                            GetCalc(_flexD).Calc(new_row);
                        }

						if( IsNotEmpty(row["PJT_CD"]) )
						{
							new_row["BEFORE_PJT_CD"] = row["PJT_CD"];
						}
						if( m_bIsMgmtApp )
						{
							new_row["MGMT_CD"] = row["MGMT_CD"];
							new_row[ CL("MGMT_NM") ] = row[ CL("MGMT_NM") ];
						}
						if( m_bIsRemarkApp )
						{
							new_row["REMARK_DC"] = row["REMARK_DC_D"];
						}

						// 창고에 근거하여 보관장소
						string strLC_CD=string.Empty, strLC_NM=string.Empty;
						// Only fills an empty location, and only when the warehouse lookup
						// succeeds. An empty looked-up code copies the previous data row's
						// location. On the first data row the empty lookup result itself is
						// written.
						if( IsEmpty( new_row["LC_CD"]) && _controledEmp.GetOUTLOC_CodeName(oWH_CD.AControlText, ref strLC_CD, ref strLC_NM) )
						{
							if( IsEmpty( strLC_CD ) &&  flex_row > _flexD.Rows.Fixed )
							{
								new_row["LC_CD"] = _flexD[flex_row-1,"LC_CD"];
								new_row[ CL("LC_NM") ] = _flexD[flex_row-1, CL("LC_NM")];
							}
							else
							{
								new_row["LC_CD"] = strLC_CD;
								new_row[ CL("LC_NM") ] = strLC_NM;
							}
						}

						if (customize == CUSTOMIZE.garvovel)
						{
							if (!_flexD.Equals(_flexTab3_D))
							{
								SetSitemInfoCustomeGarnoFen(new_row);

								//스펙코드를 보여진 그리드 데이터테이블에 빼옴
								if (row.Table.Columns.Contains("SPEC_DC"))
									new_row["SPEC_DC"] = row["SPEC_DC"];
								if (row.Table.Columns.Contains(CL("SPEC_DC_NM")))
									new_row[CL("SPEC_DC_NM")] = row[CL("SPEC_DC_NM")];
								
							}
						}

						// Runs after the calculation above, so the unit price, `ISU_QT` and
						// `DSP_UM` set here replace the values that existed when `Calc` ran. The
						// price column follows the header `UMVAT_FG`.
						if (customize == CUSTOMIZE.에이스 && _flexD.Equals(_flexTab2_D))
						{
							new_row["UMUNIT_FG"] = row["UMUNIT_FG"];

							if (_flexH[_flexH.Row, "UMVAT_FG"].ToString() == "1")
								new_row["CUST_UM"] = row["ORG_VAT_UM"];
							else
								new_row["CUST_UM"] = row["ORG_SO_UM"];
							new_row["ISU_QT"] = row["ORG_SO_QT"];

                            new_row["DSP_UM"] = new_row[_flexH["UMVAT_FG"].ToString().Equals("1") ? "VAT_UM" : "ISU_UM"];
                        }

						if (customize == CUSTOMIZE.talvetro && _flexD.Equals(_flexTab2_D))
						{
							if (row.Table.Columns.Contains(CL("ITEMGRP_NM")))
								new_row[CL("ITEMGRP_NM")] = row[CL("ITEMGRP_NM")];
							new_row["SIPPY_DUMMY1"] = row["DUMMY1"];
							new_row["DUMMY2"] = row["DUMMY2"];
						}
					}
				}
				// Selects a neighbouring row and then returns to the current one, so the current
				// row is selected again on `ITEM_CD`.
				if (_flexD.RowCount > 1)
				{
					int currentRow = _flexD.Row;
					_flexD.Select(currentRow > _flexD.Rows.Fixed ? currentRow - 1 : currentRow + 1, "ITEM_CD", true);
					_flexD.Select(currentRow, "ITEM_CD", true);
				}
				oneGrid_EnableByFlexCode(_flexD.Row);

                _flexD.RefreshRelationBindingControl();

                //20181025 마감구분추가
                if (_flexH["ISU_DT"].ToString() == string.Empty)
                {
                    IMFrame.ShowMsg(string.Format(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1113, "적용되었습니다. 출고일자 및 마감구분{0}을 입력하고 저장하십시오."), _flexH["UMVAT_FG"].ToString() == string.Empty ? LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1114, " / 단가구분"): string.Empty ), MessageBoxButtons.OK, Msg.IconType.Information);
                    _flexH.Select(_flexH.Row, "ISU_DT", true);
                }
                else if (_flexH["PROC_FG"].ToString() == string.Empty)
                {
                    IMFrame.ShowMsg(string.Format(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1115, "적용되었습니다. 마감구분{0}을 입력하고 저장하십시오."), _flexH["UMVAT_FG"].ToString() == string.Empty ? LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1114, " / 단가구분") : string.Empty), MessageBoxButtons.OK, Msg.IconType.Information);
                    _flexH.Select(_flexH.Row, "PROC_FG", true);
                }
                else if (_flexH["UMVAT_FG"].ToString() == string.Empty)
				{
                    IMFrame.ShowMsg(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1116, "적용되었습니다. 단가구분을 입력하고 저장하십시오." ), MessageBoxButtons.OK, Msg.IconType.Information );
                    _flexH.Select(_flexH.Row, "UMVAT_FG", true);
				}
                else
                {
                    IMFrame.ShowMsg(LangUtil.GetLangString(GlobalConfig.CApplication.Language, "BBD0210", 1117, "적용되었습니다."), MessageBoxButtons.OK, Msg.IconType.Information);
                    _flexH.Select(_flexH.Row, "ISU_DT", true);
                }
            }
			catch(Exception ex)
			{
				IMFrame.ShowError(ex);
				return false;
			}
			return true;
		}
		#endregion

		#region 출력 Open Delegate(Print Open Delegate)
		/// <summary>
		/// Only a preview passes the selection parameters. Every other print action passes just the
		/// arguments.
		/// </summary>
		private bool OnPrintEventProc(object sender, PrintArgs args)
		{
			try
			{
				if( args.Action == PrintActionEnum.Preview )
				{
                    object[] param = GetPrintSelectParam();

                    return m_prtSetupDlg.OnPreparePrintHelper(args, param);
                }
				else
				{
					return m_prtSetupDlg.OnPreparePrintHelper(args);
				}
			}
			catch(Exception ex)
			{
				IMFrame.ShowError( ex );
				return false;
			}
		}

        //출력선택항목 로직
		private object[] GetPrintSelectParam()
		{
            // The order is positional: language, company code, header grid, division, then both
            // texts of `oISU_DT`.
            object[] param = new object[6];

            int i=0;

            param[i++] = GlobalConfig.CApplication.Language;
            param[i++] = InfoCompany.CompanyCode;
            param[i++] = _flexH;
            param[i++] = oDIV_CD.AControlText;
            param[i++] = oISU_DT.AControlText;
            param[i++] = oISU_DT.BControlText;

            return param;
        }

		/// <summary>
		/// Hands dialog events to the print setup helper unchanged.
		/// </summary>
		private void OnPrintDialogEventProc(object sender, PrintDialogArgs args)
		{
			m_prtSetupDlg.OnPrintDialogEventProcHelper(sender, args);
		}
		#endregion

		/// <summary>
		/// Tab-grid navigation is tried first. When it returns a grid, the key is consumed and
		/// F6–F8 are not handled. Each function key fires its toolbar button only while that button
		/// is visible.
		/// </summary>
		protected override void OnUIKeyDown(UIKeyEventArgs keyData)
		{
			try
			{
				#region TAB 그리드 이동
				UIKeyEventArgs orgKeyData = keyData;
				IGridStyle tabGrid = base.FocusedGrid2;
				// Header, detail and `oneGrid` controls of the three tabs, in that order, used for
				// the navigation.
				Control[] tabGrids = {
											  _flexTab1_H	,	_flexTab1_D		, oneGridTab1,
											  _flexTab2_H	,	_flexTab2_D		, oneGridTab2,
											  _flexTab3_H	,	_flexTab3_D		, oneGridTab3
										};
				var rtnGrid = BPM_Functions.TabMoveGridMove(orgKeyData, tabGrid, tabGrids);
                if (rtnGrid != null) return;
				#endregion

				switch(keyData.Key)
				{
					case Keys.F6:
						if( buttonVS1.Visible )
							OnToolBarCustom( buttonVS1, new EventArgs() );
						break;
					case Keys.F7:
						if( buttonVS2.Visible )
							OnToolBarCustom( buttonVS2, new EventArgs() );
						break;
					case Keys.F8:
						if( buttonVS3.Visible )
							OnToolBarCustom( buttonVS3, new EventArgs() );
						break;
				}
			}
			catch(Exception ex)
			{
				IMFrame.ShowError( ex );
			}
		}
		#endregion
	}
}
