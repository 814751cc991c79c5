/*
 * Extends the main form with menu sort renumbering, routing of preview-dialog option buttons to
 * modal dialogs, checks run before saving, MDI child redraw, and opening of child forms by report
 * key. These members share the form's `_dataManager` values and tables, `messageManagerKobetu` for
 * confirmations, and `mainMenuDataSet` for module menu order. `ProcessSelect` is the hub that both
 * preview option handlers reach. It picks a dialog class by form ID and, for some IDs, by process
 * type. `BeforeSaveValidate` reads and writes `X_eLTAX` and opens child forms to point the user at
 * fields that need input. `TyouhyouShow` turns a report key into the arguments for `MakeMdiChild`.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.Misc;
using Infragistics.Win.Printing;


using Hand.Fendevio.Lambda;

using Hand.Fendevio.SchemaCheck;


namespace Hand.Fendevio.Hojin32
{
	#region フォームメイン
	/// --------------------------------------------------
	/// <summary>
	/// フォームメイン
	/// </summary>
	/// --------------------------------------------------
	public partial class FormMain : FormMainBase
	{
		#region プライベートメソッド

		#region 再構築メニューのSORT番号を作成
		//-----------------------------------------------------------------------------
		/// <summary>
		/// 再構築メニューのSORT番号を作成
		/// </summary>
		/// <param name="kubun_">基本区分</param>
		//-----------------------------------------------------------------------------
		private void RebuildingMenuSort(string kubun_)
		{
			//マスターメニューデータから表示メニューを取得
			DataRow[] rows = _dataManager.T.Tables[
				"MainMenu"].Select("KUBUN = '" + kubun_ + "' AND " +
				"VISIBLE" + " = 'true' AND " + "LEVEL" +
				" = 1", "SORT");

			//ソート番号を付番する
			int i = 1;
			// Visible level-1 menus of this kubun are numbered 1..n in their current SORT order,
			// and `i` keeps counting afterwards. With three visible rows they get 1, 2 and 3, and
			// `i` ends at 4.
			foreach (DataRow row in rows)
			{
				row["SORT"] = i;
				i++;
			}

			//マスターメニューデータから非表示メニューを取得
			rows = _dataManager.T.Tables["MainMenu"].Select(
				"KUBUN = '" + kubun_ + "' AND " +
				"VISIBLE" + " = 'false' AND " +
				"LEVEL" + " = 1", "SORT");
			// The module menu table in `mainMenuDataSet` supplies a default SORT for each hidden
			// menu. Rows are matched on both ID and KUBUN.
			DataRow[] mrows = mainMenuDataSet.Tables[
				"MainMenu"].Select();

			// Each hidden row is compared with every module row. The first match wins through the
			// break. A hidden row with no match keeps its current SORT value.
			foreach (DataRow row in rows)
			{
				foreach (DataRow drow in mrows)
				{
					//モジュールのメニューからソート番号を取得
					if (row["ID"].ToString() == drow["ID"].ToString() &&
						row["KUBUN"].ToString() == drow["KUBUN"].ToString())
					{
						// This copied value only sets the relative order of the hidden rows for
						// the next Select. It may overlap the numbers already given to the visible
						// rows, and it is overwritten below.
						row["SORT"] = drow["SORT"];
						break;
					}
				}
			}

			// The hidden rows are selected again so the result is ordered by the SORT values just
			// copied in. The earlier array still holds the old order.
			rows = _dataManager.T.Tables[
				"MainMenu"].Select("KUBUN = '" + kubun_ + "' AND " +
				"VISIBLE" + " = 'false' AND " + "LEVEL" +
				" = 1", "SORT");

			//残りのメニューを一連番号で表示する
			foreach (DataRow row in rows)
			{
				// Hidden menus are numbered after the visible ones by continuing `i`. With 3
				// visible and 2 hidden rows, the hidden rows get 4 and 5, so the level-1 sequence
				// has no gaps.
				row["SORT"] = i;
				i++;
			}
		}
		#endregion

		#region プレビュー画面のオプションボタン
		//------------------------------------------------------------------------------
		/// <summary>
		/// プレビュー印刷ダイアログオプションボタン１
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="id_">ID</param>
		//------------------------------------------------------------------------------
		private bool PreviewDialogOption1Click(object sender, string id_)
		{
			// Option button 1 passes "処理選択". For IDs with two dialog variants, `ProcessSelect`
			// then opens the processing-choice variant. For IDs with one dialog, the same dialog
			// opens either way.
			return ProcessSelect(id_, "処理選択");
		}

		//------------------------------------------------------------------------------
		/// <summary>
		/// プレビュー印刷ダイアログオプションボタン2
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="id_">ID</param>
		//------------------------------------------------------------------------------
		private bool PreviewDialogOption2Click(object sender, string id_)
		{
			// Option button 2 passes "印字設定". In `ProcessSelect` this falls to the default or else
			// branches, which open the print-setting variant of the dialog.
			return ProcessSelect(id_, "印字設定");
		}
		#endregion

		#region 保存前データチェック
		// ----------------------------------------------------------------------
		/// <summary>
		/// 保存前データチェック
		/// </summary>
		// ----------------------------------------------------------------------
		protected override Boolean BeforeSaveValidate()
		{

			// `success` starts true and is cleared only when the user agrees to jump to a field
			// that needs input. The checks for notices and the special family company only show
			// messages and never clear it.
			bool success = true;

			// The empty catch swallows any exception in the checks. The method then returns
			// whatever `success` held at that moment, which is true unless a jump was already
			// made.
			try
			{
				#region e-Tax連携
				//e-Tax連携しない場合
				if (_dataManager["K01000_T_1_1_40"].C !=
					(decimal)eTaxCooperationKubun.Use)
				{
					// With e-Tax cooperation not set to Use, local-tax e-filing is forced off and
					// no consistency or certificate check runs.
					_dataManager["X_eLTAX"].I = (int)eLtax.OFF;
				}
				else
				{
					//地方税データと共通データの整合性チェック
					int jigyoIndex = Table_CJIGYO_0.LocalPublicGroupCodeCheck(
						this._dataManager, this.messageManagerKobetu);

					// A negative index from `LocalPublicGroupCodeCheck` is treated as no problem
					// and turns `X_eLTAX` on. A non-negative index is used as the row to focus if
					// the user answers Yes.
					if (jigyoIndex < 0)
					{
						_dataManager["X_eLTAX"].I = (int)eLtax.ON;
					}
					else if (messageManagerKobetu.MessageShow("HOJIN017") == "HOJIN017Yes")
					{
						// The local-tax child form is activated first so that `SearchChildForm`
						// can find it. Its field C22 is then focused at row `jigyoIndex`.
						ChildFormChange("CJIGYO_TIHOU", "CJIGYO_TIHOU");
						FormMDIBase formBase = SearchChildForm("CJIGYO_TIHOU");
						formBase.MoveFieldNo("CJIGYO_D_1_C22", jigyoIndex);
						// Validation fails here so the user can correct the highlighted row.
						success = false;
					}
					else
					{
						// When the user declines the correction, local-tax e-filing is turned off
						// and validation continues.
						_dataManager["X_eLTAX"].I = (int)eLtax.OFF;
					}

					#region 電子証明書「使用者の別」チェック
					// The certificate check runs only if the e-Tax step did not already fail and
					// the data can be edited.
					if ((success) && !_dataManager.IsReadOnly)
					{
						//電子証明書対象者
						DataRow[] cTargetRows = _dataManager.T.Tables[
							"C060001"].Select("C401 = ''", "VIEWIDX");

						//電子証明書対象者の別
						DataRow[] cBetuRows = _dataManager.T.Tables[
							"C200001"].Select("C402 = ''", "VIEWIDX");

						// These Select filters match empty strings only. A DBNull value in C401 or
						// C402 does not match `''` and is not flagged.
						if ((cTargetRows.Length > 0) || (cBetuRows.Length > 0))
						{
							// Any answer other than "HOJIN068Yes" leaves `success` true, so
							// validation passes even with empty certificate fields.
							if (messageManagerKobetu.MessageShow("HOJIN068") ==
								"HOJIN068Yes")
							{
								//電子証明書対象者
								if (cTargetRows.Length > 0)
								{
									// The break means only the first row is handled, which is the
									// lowest VIEWIDX because of the sort. VIEWIDX is treated as
									// 1-based, so VIEWIDX 3 moves to row index 2.
									foreach (DataRow row in cTargetRows)
									{
										ChildFormChange("DORGNZ_DENSHI",
											"DORGNZ_DENSHI");

										FormMDIBase formBase = SearchChildForm(
											"DORGNZ_DENSHI");

										formBase.MoveFieldNo(
											"C06000_D_1_C401",
											Convert.ToInt32(row["VIEWIDX"]) - 1);
										success = false;
										break;
									}
								}
								else
								{
									//電子証明書対象者の別
									foreach (DataRow row in cBetuRows)
									{
										// Empty C402 rows are pointed to only when there are no
										// empty C401 rows, because of the else branch above.
										ChildFormChange("DORGNZ_DENSHI",
											"DORGNZ_DENSHI");

										FormMDIBase formBase = SearchChildForm(
											"DORGNZ_DENSHI");

										formBase.MoveFieldNo(
											"C20000_D_1_C402",
											Convert.ToInt32(row["VIEWIDX"]) - 1);
										success = false;
										break;
									}
								}
							}
						}
					}
					#endregion
				}
				#endregion

				// The notice checks run only when validation still holds and the declaration code
				// is not 27. Code 27 is the code `ShowKihonJohoTable` treats as an
				// out-of-agreement filing.
				if ((success) && (_dataManager["X_SHINKOKUKBNkubunCD"].I != 27))
				{
					#region 納付依頼書・領収証書または納税証明書が選択されていない場合
					// The warning applies if H06310 is still at "選択". It also applies if any of
					// H06510, H06270 or H06250 has a nonzero amount while its matching selection
					// value is 0.
					if ((_dataManager["H06310_T_5_1_1"].S == "選択") ||
						((_dataManager["H06510_T_1_2_5"].C != 0) &&
							(_dataManager["H06510_T_3_1_1"].I == 0)) ||
						((_dataManager["H06270_T_1_1_7"].C != 0) &&
							(_dataManager["H06270_T_3_1_1"].I == 0)) ||
						((_dataManager["H06250_T_1_1_13"].C != 0) &&
							(_dataManager["H06250_T_4_1_1"].I == 0)))
					{
						// HOJIN090 is a warning only and is suppressed when the H06290 form is
						// selected in the menu. It never changes `success`.
						if (!MenuUtility.IsFormSelected(_dataManager, "H06290", "HOJIN"))
						{
							messageManagerKobetu.MessageShow("HOJIN090");
						}

					}
					#endregion

					#region  申告[課税方式(税務署)]=2次6月中間納税を申告した場合の定額特定同族会社メッセージチェック
					// When this flag is ON, a C200001 row with C28 or C29 above 8.4 triggers
					// message HOJIN071. A value of 9 triggers it, but 8.4 exactly does not.
					if (_dataManager["K01000_T_2_1_9"].I ==
						(int)makeSoziJyouhouKbn.ON)
					{
						//リスト内の別表二の特定同族会社判定フラグから要件を満たすものを算出
						DataRow[] rows = _dataManager.T.Tables[
								"C200001"].Select(
									"(C28 > 8.4) OR (C29 > 8.4)");

						if (rows.Length > 0)
						{
							messageManagerKobetu.MessageShow(
									"HOJIN071");
						}
					}
					#endregion
				}
			}
			catch
			{

			}

			// The result is true unless a correction jump happened.
			return success;
		}
	#endregion

	#region 外部Dillog遷移
	//-----------------------------------------------------------------------------
	/// <summary>
	/// 外部ダイアログを表示
	/// </summary>
	/// <param name="ID_">処理区分</param>
	/// <param name="processType_">帳票(印字)処理区分</param>
	/// <returns>True(処理正常) / False(処理異常)</returns>
	//-----------------------------------------------------------------------------
	private bool ProcessSelect(string ID_, string processType_)
	{
		//処理正常
		bool success = false;
		// Every case builds its dialog from the shared `_dataManager` and `ID_`, shows it modally,
		// and sets `success` only when the result is OK. The using blocks dispose each dialog. An
		// ID not listed shows nothing and returns false.
		switch (ID_)
		{
			#region 基本情報
			case "K01000":
			// Both IDs share one dialog class, and the `ID_` passed in lets the dialog tell them
			// apart.
			case "KYOTEI":
				{
					//外部ダイアログ
					using (Dialog_K01000 dlog = new Dialog_K01000(_dataManager, ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion

			#region 法人ダイアログ
			case "H01011":
				{
					// Only "処理選択" picks `Dialog_H01010Syori`. Every other process type, including
					// "印字設定", gets `Dialog_H01010`.
					switch (processType_)
					{
						case "処理選択":
							{
								//外部ダイアログ
								using (Dialog_H01010Syori dlog = new Dialog_H01010Syori(_dataManager,
									ID_))
								{
									if (dlog.ShowDialog() == DialogResult.OK)
									{
										//DialogResult.OK時の処理
										success = true;
									}
								}
								break;
							}
						default:
							{
								//外部ダイアログ
								using (Dialog_H01010 dlog = new Dialog_H01010(_dataManager,
									ID_))
								{
									if (dlog.ShowDialog() == DialogResult.OK)
									{
										//DialogResult.OK時の処理
										success = true;
									}
								}
								break;
							}
					}
					break;
				}
			#endregion

			#region 付表３
			case "H01012":
				{
					//外部ダイアログ
					using (Dialog_H01012 dlog = new Dialog_H01012(_dataManager,
						ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion

			#region 付表３
			// H01021 reuses the print-setting dialog of H01011 whatever the process type.
			case "H01021":
				{
					//外部ダイアログ
					using (Dialog_H01010 dlog = new Dialog_H01010(_dataManager,
						ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion
            
			#region 会社の常況３
			case "H03010":
			case "H03011":
				{
					//外部ダイアログ
					using (Dialog_H03010 dlog = new Dialog_H03010(_dataManager,
						ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion

			#region 地方税関係・国税関係情報３
			case "H04000":
			case "H05010":
				{
					//外部ダイアログ
					using (Dialog_H04000 dlog = new Dialog_H04000(_dataManager,
						ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion
			#region C06350
			case "H06350":
				{
					using (Dialog_H06350 dlog = new Dialog_H06350(_dataManager,
						ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion
			#region C06370
			case "H06370":
				{
					using (Dialog_H06370 dlog = new Dialog_H06370(_dataManager,
						ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion
			#region 申告書・請求書関係情報 25-27
			case "H06200":
			case "H06530":
				{
					using (Dialog_H06200 dlog = new Dialog_H06200(_dataManager,
						ID_))
					{
						// This is the only dialog here that is given this form as Owner before it
						// is shown.
						dlog.Owner = this;
                        if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion

			#region 受付メモ関係データ
			case "H06261":
				{
					//外部ダイアログ
					using (Dialog_H06261 dlog = new Dialog_H06261(_dataManager,
						ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion

			#region 一括申請
			case "H06290":
				{
					using (Dialog_H06290 dlog = new Dialog_H06290(_dataManager,
						ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion

			#region 署名用データ
			case "H07010":
				{
					// The same split as H01011 applies here: "処理選択" opens `Dialog_H07010Syori`,
					// and anything else opens `Dialog_H07010`.
					switch (processType_)
					{
						case "処理選択":
							{
								//外部ダイアログ
								using (Dialog_H07010Syori dlog =
									new Dialog_H07010Syori(_dataManager, ID_))
								{
									if (dlog.ShowDialog() == DialogResult.OK)
									{
										//DialogResult.OK時の処理
										success = true;
									}
								}
								break;
							}
						default:
							{
								//外部ダイアログ
								using (Dialog_H07010 dlog =
									new Dialog_H07010(_dataManager, ID_))
								{
									if (dlog.ShowDialog() == DialogResult.OK)
									{
										//DialogResult.OK時の処理
										success = true;
									}
								}
								break;
							}
					}
					break;
				}
			#endregion

			#region 電子証明書作成
			case "H07030":
				{
					using (Dialog_H07030 dlog = new Dialog_H07030(_dataManager,
						ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion

			#region 送信情報作成
			case "H08000":
				{
					using (Dialog_H08000 dlog = new Dialog_H08000(_dataManager,
						ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion

			#region 地方税
			case "H11010":
				{
					using (Dialog_H11010 dlog = new Dialog_H11010(_dataManager,
						ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion
			#region 地方税
			case "H11012":
				{
					using (Dialog_H11012 dlog = new Dialog_H11012(_dataManager,
						ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion
			#region 都道府県届出税目
			case "H14010":
				{
					using (Dialog_H14010 dlog = new Dialog_H14010(_dataManager,
						ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion

			#region 市区町村御中 118,119,120
			case "H16010":
			case "H16020":
			case "H16040":
				{
					using (Dialog_H16010 dlog = new Dialog_H16010(_dataManager,
						ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion

			#region 所属の保管 121
			case "H16060":
				{
					using (Dialog_H16060 dlog = new Dialog_H16060(_dataManager,
						ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion


			#region 共通
			case "CKYOTU":
				{
					// For the common ID, the choice dialog and the printing dialog are separate
					// classes, selected by process type.
					switch (processType_)
					{
						case "処理選択":
							{
								//外部ダイアログ
								using (Dialog_CKYOTU dlog = new Dialog_CKYOTU(_dataManager, ID_))
								{
									if (dlog.ShowDialog() == DialogResult.OK)
									{
										//DialogResult.OK時の処理
										success = true;
									}
								}
								break;
							}
						default:
							{
								//外部ダイアログ
								using (Dialog_CKYOTUInji dlog = new Dialog_CKYOTUInji(_dataManager, ID_))
								{
									if (dlog.ShowDialog() == DialogResult.OK)
									{
										//DialogResult.OK時の処理
										success = true;
									}
								}
								break;
							}
					}
					break;
				}
			#endregion

			#region 電子証明書取得者
			case "C06002":
			case "C06004":
			case "C06003":
			case "C06005":
				{
					// The four C06 IDs share one choice dialog and one print dialog. The ID passed
					// in distinguishes them.
					switch (processType_)
					{
						case "処理選択":
							{
								//外部ダイアログ
								using (Dialog_C06000Syori dlog =
                                    new Dialog_C06000Syori(_dataManager, ID_))
								{
									if (dlog.ShowDialog() == DialogResult.OK)
									{
										//DialogResult.OK時の処理
										success = true;
									}
								}
								break;
							}
						default:
							{
								//外部ダイアログ
								using (Dialog_C06000 dlog =
									new Dialog_C06000(_dataManager, ID_))
								{
									if (dlog.ShowDialog() == DialogResult.OK)
									{
										//DialogResult.OK時の処理
										success = true;
									}
								}
								break;
							}
					}
					break;
				}
			#endregion

			#region 電子証明書対象者の別
			case "C20000":
			case "C20001":
				{
					// For processing choice, declaration code 3 opens the creation dialog
					// directly. Otherwise, if the secondary flag is ON and a C200001 row has C28
					// or C29 above 8.4, the user first picks between creation and setup output.
					// All remaining cases open the setup-output dialog.
					if (processType_ == "処理選択")
					{
						//作成
						if (_dataManager["X_SHINKOKUKBNkubunCD"].I == 3)
						{
							//外部ダイアログ
							using (Dialog_C20000Syori dlog = new Dialog_C20000Syori(_dataManager, ID_))
							{
								if (dlog.ShowDialog() == DialogResult.OK)
								{
									//DialogResult.OK時の処理
									success = true;
								}
							}
						}
						//2次申告データがあるかどうかチェック
						else if (_dataManager["K01000_T_2_1_9"].I ==    //2次申告あり
														(int)makeSoziJyouhouKbn.ON)
						{
							//当期申告データがあるかどうか
							DataRow[] rowsKiyota = _dataManager.T.Tables[
							"C200001"].Select("(C28 > 8.4) OR (C29 > 8.4)", "VIEWIDX");

							//当期申告データがある場合
							if (rowsKiyota.Length > 0)
							{
								//電子証明書対象者の別を作成するかどうかの確認メッセージ
								using (Dialog_C20000SyoriSelect dlogSelect = new Dialog_C20000SyoriSelect(_dataManager, ID_))
								{
									// Yes leads to creation and No leads to setup output. Any
									// other result, such as closing the selection dialog, opens
									// nothing and leaves `success` false.
									switch (dlogSelect.ShowDialog())
									{
										case DialogResult.Yes:
											{
												//電子証明書対象者の別作成処理
												//外部ダイアログ
												using (Dialog_C20000Syori dlog =
													new Dialog_C20000Syori(_dataManager, ID_))
												{
													if (dlog.ShowDialog() == DialogResult.OK)
													{
														//DialogResult.OK時の処理
														success = true;
													}
												}
												break;
											}
										case DialogResult.No:
											{
												//セットアップ出力
												//外部ダイアログ
												using (Dialog_C06000Syori dlog =
													new Dialog_C06000Syori(_dataManager, ID_))
												{
													if (dlog.ShowDialog() == DialogResult.OK)
													{
														//DialogResult.OK時の処理
														success = true;
													}
												}
												break;
											}
									}
								}
							}
							else
							{
								//2次申告データない場合
								//セットアップ出力
								//外部ダイアログ
								using (Dialog_C06000Syori dlog =
									new Dialog_C06000Syori(_dataManager, ID_))
								{
									if (dlog.ShowDialog() == DialogResult.OK)
									{
										//DialogResult.OK時の処理
										success = true;
									}
								}
							}
						}
						else
						{
							//2次申告なしの場合
							using (Dialog_C06000Syori dlog =
								new Dialog_C06000Syori(_dataManager, ID_))
							{
								if (dlog.ShowDialog() == DialogResult.OK)
								{
									//DialogResult.OK時の処理
									success = true;
								}
							}
						}

					}
					else
					{
						// Any process type other than "処理選択" opens the shared print dialog used by
						// the C06 IDs.
						using (Dialog_C06000 dlog =
							new Dialog_C06000(_dataManager, ID_))
						{
							if (dlog.ShowDialog() == DialogResult.OK)
							{
								//DialogResult.OK時の処理
								success = true;
							}
						}
					}

					break;
				}
			#endregion

			#region 納税予定
			// All three IDs use the same schedule dialog class.
			case "C07001":
			case "C07002":
			case "C20300":
				{
					//外部ダイアログ
					using (Dialog_C06000Yotei dlog =
						new Dialog_C06000Yotei(_dataManager, ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion
			#region  法305条提出書類
			case "C06900":
				{
					//外部ダイアログ
					using (Dialog_C06900 dlog =
						new Dialog_C06900(_dataManager, ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion
			#region  電子情報処理305条提出書類
			case "C06901":
				{
					//外部ダイアログ
					using (Dialog_C06901 dlog =
						new Dialog_C06901(_dataManager, ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion
			#region  納付依頼書/領収証書
			// 法人１
			case "C07100":
				{
					//外部ダイアログ
					using (Dialog_C07100 dlog =
						new Dialog_C07100(_dataManager, ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			// 法人２
			case "C07101":
				{
					//外部ダイアログ
					using (Dialog_C07101 dlog =
						new Dialog_C07101(_dataManager, ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion
			#region  納税証明書
			// 法人１
			case "C07200":
				{
					//外部ダイアログ
					using (Dialog_C07200 dlog =
						new Dialog_C07200(_dataManager, ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			// 法人２
			case "C07201":
				{
					//外部ダイアログ
					using (Dialog_C07201 dlog =
						new Dialog_C07201(_dataManager, ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion

			#region 各種書誌
			case "C20320":
				{
					//外部ダイアログ
					using (Dialog_C20320 dlog =
						new Dialog_C20320(_dataManager, ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			case "C20400":
				{
					//外部ダイアログ
					using (Dialog_C20400 dlog =
						new Dialog_C20400(_dataManager, ID_))
					{
						if (dlog.ShowDialog() == DialogResult.OK)
						{
							//DialogResult.OK時の処理
							success = true;
						}
					}
					break;
				}
			#endregion
		}
		// The method returns true only if the dialog opened for this ID and type was closed with
		// OK.
		return success;
		}
		#endregion
		#region 税理士一括申請一覧
		/// -----------------------------------------------------------------
		/// <summary>
		/// リスト表の設定
		/// (連続データ／納税予約／納税結果／PrintMain)
		/// </summary>
		/// <param name="dataList_">リスト</param>
		/// <param name="checkUse_">使用項目か</param>
		/// -----------------------------------------------------------------
		private void formZeirishiIkkatu_DataListColumnSet(UserControlDataList dataList_, Boolean checkUse_)
		{
			// Only the HojinKubun column of the list is turned on. `checkUse_` has no effect here.
			dataList_.HojinKubun.IsUse = true;
		}
		#endregion

		#endregion

		#region 共通メソッド

		#region 選択されているMDI子フォームの再描画処理

		// ----------------------------------------------------------------------
		/// <summary>
		/// 選択されているMDI子フォームの再描画処理
		/// </summary>
		// ----------------------------------------------------------------------
		private void ActiveChildRedraw()
		{
			// Only `FormMDIBase` children are handled. Other active children, or no active child,
			// do nothing.
			if (this.ActiveMdiChild is FormMDIBase)
			{
				FormMDIBase _formBase = (FormMDIBase)this.ActiveMdiChild;

				// In WinForms an MDI child's Parent is the MdiClient, whose own Parent is the
				// hosting form. The redraw is requested from that form so that all of its MDI
				// children are redrawn.
				if (((Control)_formBase).Parent.Parent is FormMainBase)
				{
					((FormMainBase)(((Control)_formBase).Parent.Parent)).RedrawMDIChildren();

				}
			}
		}
		#endregion

		#region オーバーライドメソッド
		#region 帳票キーから呼出し
		/// <summary>
		/// 帳票キーから呼出し
		/// </summary>
		/// <param name="Key_">帳票キー</param>
		public override void TyouhyouShow(String Key_, string Text_)
		{

            // Opening is skipped when date validation fails.
            if (!DateValidating(true)) return;

			// IndexOf matches these markers anywhere in the key, so a key counts if any marker
			// appears in it. Keys without a marker are ignored silently.
			if (Key_.IndexOf("_KIHON") !=  -1 || Key_.IndexOf("_HOJIN") != -1 || Key_.IndexOf("_HIREN") != -1 || Key_.IndexOf("_TIHOU") != -1
				|| Key_.IndexOf("_NOFU") != -1 || Key_.IndexOf("_ITIRAN") != -1 || Key_.IndexOf("_DENSHI") !=  -1)
			{
				String[] Dat = Key_.Split('_');
				// The key is split on underscores, and its first two parts are passed to
				// `MakeMdiChild`. For example, "H06290_HOJIN" calls `MakeMdiChild("H06290",
				// "HOJIN", Text_)`. Any further parts are ignored.
				this.MakeMdiChild(Dat[0], Dat[1], Text_);
			}
		}
		#endregion
		#region 基本情報テーブル表示処理
		//-----------------------------------------------------------------------------
		/// <summary>
		/// 基本情報テーブル表示処理
		/// </summary>
		//-----------------------------------------------------------------------------
		protected override void ShowKihonJohoTable()
		{
			//申告区分が協定外以外
			if (_dataManager["X_SHINKOKUKBNkubunCD"].I != 27)
			{
				//法人申告
				this.MakeMdiChild("K01000", "KIHON", "基本情報");
			}
			else
			{
				//協定外申告
				this.MakeMdiChild("KYOTEI", "KIHON", "基本情報");
			}
		}
		#endregion
		#endregion

		#endregion



	}
	#endregion
}
