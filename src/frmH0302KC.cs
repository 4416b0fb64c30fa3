using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace H0302KC
{
    public partial class frmH0302KC : System.Windows.Forms.Form
    {

        private void cboSiire_DropDownClosed(object sender, System.EventArgs e)
        {
            // The combo is widened by the name label's width while its list is open, so closing it
            // must subtract the same amount to restore the original layout.
            cboSiire.Width -= (int)lblSiireNM.Width;

            if (lblSiireNM.BackColor != modH0302KC.C_COLOR_NM)
                lblSiireNM.BackColor = modH0302KC.C_COLOR_NM;
            // コンボボックスを閉じて、アクティブコントロールを次のコントロールへに。
            txtTanto.Focus();
        }
        private void cboSiire_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            txtSiire.Text = (modH0302MF_Get.gdtbSIIRE.Rows[cboSiire.SelectedIndex]["CD"]).ToString();
            lblSiireNM.Text = (modH0302MF_Get.gdtbSIIRE.Rows[cboSiire.SelectedIndex]["NM"]).ToString();

            // If the supplier details cannot be loaded, the name shows as unregistered and the
            // total-amount label is cleared.
            if (!fncGetSiireInfo(modMyTool.fncCheck_CInt(txtSiire.Text)))
            {
                lblSiireNM.Text = "未登録";
                lblSOUGAKU.Text = "";
            }
            else
            {
                if (lblSiireNM.BackColor != modH0302KC.C_COLOR_NM)
                    lblSiireNM.BackColor = modH0302KC.C_COLOR_NM;
            }
        }

        private void cboTanto_DropDown(object sender, System.EventArgs e)
        {
            cboTanto.Width += (int)lblTantoNM.Width;
        }

        private void cboTanto_DropDownClosed(object sender, System.EventArgs e)
        {
            cboTanto.Width -= (int)lblTantoNM.Width;

            if (lblTantoNM.BackColor != modH0302KC.C_COLOR_NM)
                lblTantoNM.BackColor = modH0302KC.C_COLOR_NM;

            // コンボボックスを閉じて、アクティブコントロールを次のコントロールへに。
            txtBiko.Focus();
        }

        private void cboTanto_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // In this mode the staff list is the combo's own data table rather than the shared
            // staff table, so the selected index must be read against the bound source.
            if (modH0302KC.gintTantoCheck == 1)
            {
                var dt = (DataTable)cboTanto.DataSource;
                txtTanto.Text = (dt.Rows[cboTanto.SelectedIndex]["CD"]).ToString();
                lblTantoNM.Text = (dt.Rows[cboTanto.SelectedIndex]["NM"]).ToString();
            }
            else
            {
                txtTanto.Text = (modH0302MF_Get.gdtbTANTO.Rows[cboTanto.SelectedIndex]["CD"]).ToString();
                lblTantoNM.Text = (modH0302MF_Get.gdtbTANTO.Rows[cboTanto.SelectedIndex]["NM"]).ToString();
            }

            // The width is reduced only if at least 20 pixels would remain, which keeps this
            // handler and the DropDownClosed handler from shrinking the combo twice.
            if (cboTanto.Width - lblTantoNM.Width >= 20)
                cboTanto.Width -= (int)lblTantoNM.Width;

            if (lblTantoNM.BackColor != modH0302KC.C_COLOR_NM)
                lblTantoNM.BackColor = modH0302KC.C_COLOR_NM;
            txtBiko.Focus();
        }

        private void cboTyouai_DropDown(object sender, System.EventArgs e)
        {
            cboTyouai.Width += (int)lblTyouaiNM.Width;
        }

        private void cboTyouai_DropDownClosed(object sender, System.EventArgs e)
        {
            // Focus moves to the first date field that is enabled, since the slip date may be
            // locked.
            cboTyouai.Width -= (int)lblTyouaiNM.Width;
            // コンボボックスを閉じて、アクティブコントロールを次のコントロールへに。
            if (txtSDate.Enabled == true)
            {
                txtSDate.Focus();
            }
            else
            {
                txtDDate.Focus();
            }
        }

        private void cboTyouai_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // 丁合先 情報処理
            txtTyouai.Text = (modH0302MF_Get.gdtbTYOUAI.Rows[cboTyouai.SelectedIndex]["CD"]).ToString();
            lblTyouaiNM.Text = (modH0302MF_Get.gdtbTYOUAI.Rows[cboTyouai.SelectedIndex]["NM"]).ToString();

            // A nonzero code whose name comes back as unregistered is shown in red; code 0 is
            // allowed and is never marked.
            if (Operators.CompareString(txtTyouai.Text, "0", false) != 0 & Operators.CompareString(lblTyouaiNM.Text, "未登録", false) == 0)
            {
                lblTyouaiNM.BackColor = Color.Red;
            }
            else
            {
                // When editing existing lines, and the label was red from an earlier unregistered
                // code, and both the store and the supplier are registered, the lines are checked
                // again for errors before the red mark is cleared.
                if (modH0302KC.genmMode == modH0302KC.処理Mode.変更 & 0 < mrsMeisai.RowCount & lblTyouaiNM.BackColor == Color.Red && Operators.CompareString(lblTenpoNM.Text, "未登録", false) != 0 & Operators.CompareString(lblSiireNM.Text, "未登録", false) != 0)
                    subCheckUpdateMeisaiErr();
                lblTyouaiNM.BackColor = modH0302KC.C_COLOR_NM;
            }

            cboTyouai.Width -= (int)lblTyouaiNM.Width;

            if (txtSDate.Enabled == true)
            {
                txtSDate.Focus();
            }
            else
            {
                txtDDate.Focus();
            }
        }

        #region "納品日処理"
        private void txtSDate_DoubleClick(object sender, System.EventArgs e)
        {
            if (modMyTool.subShowCalendar(RuntimeHelpers.GetObjectValue(sender), this))
                txtDDate.Focus();
        }
        private void lblSDate_Click(object sender, System.EventArgs e)
        {
            if (modMyTool.subShowCalendar(txtSDate, this))
                txtDDate.Focus();
        }

        private void txtSDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Home)
            {
                if (modMyTool.subShowCalendar(RuntimeHelpers.GetObjectValue(sender), this))
                    txtDDate.Focus();
            }
        }
        private void txtDDate_DoubleClick(object sender, System.EventArgs e)
        {
            if (modMyTool.subShowCalendar(RuntimeHelpers.GetObjectValue(sender), this))
                txtDenp.Focus();
        }

        private void lblDDate_Click(object sender, System.EventArgs e)
        {
            if (modMyTool.subShowCalendar(txtDDate, this))
                txtDenp.Focus();
        }

        private void txtDDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Home)
            {
                if (modMyTool.subShowCalendar(RuntimeHelpers.GetObjectValue(sender), this))
                    txtDenp.Focus();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter on the delivery date first checks the header keys. If slips already exist
                // for them, the first one is loaded, or focus returns to the lines when some are
                // already shown. If none exist and the mode is not deletion, the screen switches
                // to new-entry mode.
                if (!fncCheck_HeddaKeyValue())
                    return;

                // The argument is negated, so the slip-date check runs unless the global flag
                // turns it off.
                if (0 < fncGetDenpCount(!modH0302KC.gblnNonCheckS_DATE))
                {
                    if (mrsMeisai.RowCount == 0)
                    {
                        if (fncGet_1仕入伝票(true))
                            sub表示_1仕入伝票();
                    }
                    else
                    {
                        mrsMeisai.Focus();
                    }
                }
                else if (mrsMeisai.RowCount == 0 & !(modH0302KC.genmMode == modH0302KC.処理Mode.削除))
                {
                    txtUnsou.Enabled = true;
                    txtNEBIK.Enabled = true;
                    // Tax can be typed in only when a tax class is set and the supplier left the
                    // total-amount label empty.
                    if (0 < modH0302KC.gintTAXKUBN & Operators.CompareString(lblSOUGAKU.Text, "", false) == 0)
                        txtTAX.Enabled = true;
                    else
                        txtTAX.Enabled = false;
                    modH0302KC.genmMode = modH0302KC.処理Mode.新規;
                    sub処理区分Fkey設定(modH0302KC.genmMode);
                    // The store, supplier and consignment choices are locked once new entry
                    // starts, because the lines depend on them.
                    cboKUBUN.Enabled = false;
                    txtTenpo.Enabled = false;
                    cboTenpo.Enabled = false;
                    txtSiire.Enabled = false;
                    cboSiire.Enabled = false;
                    chkItaku.Enabled = false;
                    // New entry always starts with exactly one empty line, with the cursor on its
                    // first cell and F12 enabled.
                    mrsMeisai.RowCount = 1;
                    GrapeCity.Win.MultiRow.SelectionActions.MoveToFirstCell.Execute(mrsMeisai);
                    mblnFkeyUse[12] = true;
                    subFkey_Function();
                    mrsMeisai.Focus();
                }
            }
        }

        #endregion
        #region "仕入明細情報フレーム"

        private void mrsMeisai_CellContentDoubleClick(object sender, GrapeCity.Win.MultiRow.CellEventArgs e)
        {
            mrsMeisai_CellContentClick(RuntimeHelpers.GetObjectValue(sender), e);
        }

        private void mrsMeisai_CellContentClick(object sender, GrapeCity.Win.MultiRow.CellEventArgs e)
        {
            int intRow = e.RowIndex;
            string strCheck = e.CellName;
            if (Operators.CompareString(strCheck, "chkDelete", false) == 0)
            {
                if (Conversions.ToInteger(mrsMeisai[intRow, "chkDelete"].Value) == 0)
                {
                    mrsMeisai[intRow, "chkDelete"].Value = 1;
                    // The grid row is zero-based but gudtMeisai is indexed from 1, so grid row 0
                    // maps to gudtMeisai[1]. The check value and the array must be flipped
                    // together, otherwise the totals and the save will disagree with what is
                    // shown.
                    modH0302KC.gudtMeisai[intRow + 1].intchkDelete = 1;
                }
                else
                {
                    mrsMeisai[intRow, "chkDelete"].Value = 0;
                    modH0302KC.gudtMeisai[intRow + 1].intchkDelete = 0;
                }

                // Totals are recomputed after every toggle, so a line marked for removal drops out
                // of the total at once.
                subTotal_Mrs(true);
            }
        }

        private void mrsMeisai_CellEnter(object sender, GrapeCity.Win.MultiRow.CellEventArgs e)
        {
            // Outside the MT1210 flow, the remembered JAN code is cleared on every cell entry, so
            // a stale code is never carried into another row.
            if (mblnFlagMT1210 == false)
                mlngLostJan = 0L;
            // Row indexes are zero-based, so with a maximum of 50 lines, entering row index 50
            // (the 51st line) is refused and the cursor is moved back one row.
            if (modH0302KC.gintMAX仕入伝票行 <= e.RowIndex)
            {
                string Message = "登録は最大 " + Conversions.ToString(modH0302KC.gintMAX仕入伝票行) + "行までです。" + "  追加出来ません。";
                MessageBox.Show(Message, "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                GrapeCity.Win.MultiRow.SelectionActions.MoveToPreviousRow.Execute(mrsMeisai);
            }

            if (Operators.CompareString(mstrNextFocus, "", false) != 0)
            {
                // A pending focus target of BUMON is honoured only if that cell can be selected in
                // this row; any other target is always applied. The target is cleared either way,
                // so it acts only once.
                if (!(Operators.CompareString(mstrNextFocus, "BUMON", false) == 0) | Operators.CompareString(mstrNextFocus, "BUMON", false) == 0 & mrsMeisai[e.RowIndex, "BUMON"].Selectable == true)
                    mrsMeisai.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(e.RowIndex, mstrNextFocus);
                mstrNextFocus = "";
            }

            // NumericUpDownで扱う場合の文字列全選択
            var numericEdit = mrsMeisai.EditingControl as NumericUpDown;
            if (numericEdit != null)
            {
                // Selects the whole text (100 covers any code length) so a new value typed into a
                // numeric cell overwrites the old one instead of being appended.
                numericEdit.Select(0, 100);
            }

            // フレーム内 制御コントロールフォーカス時のメッセージ表示
            string cellname = mrsMeisai.CurrentCell.Name;
            if (Operators.CompareString(cellname, "chkCheck", false) == 0)
            {
                CntFP.mcntFPstrMsg = "内容の確認をしてチェックして下さい";
            }
            else if (Operators.CompareString(cellname, "JAN", false) == 0)
            {
                CntFP.mcntFPstrMsg = mXml画面定義.XmlSYOHN + "コードを入力して下さい。 Homeｷｰ 又は ﾀﾞﾌﾞﾙｸﾘｯｸ で" + mXml画面定義.XmlSYOHN + "検索";
            }
            else if (Operators.CompareString(cellname, "BUMON", false) == 0)
            {
                CntFP.mcntFPstrMsg = mXml画面定義.XmlBUMON + "コードを入力して下さい。 Homeｷｰ 又は ﾀﾞﾌﾞﾙｸﾘｯｸ で" + mXml画面定義.XmlBUMON + "一覧";
            }
            else if (Operators.CompareString(cellname, "KOSU", false) == 0)
            {
                CntFP.mcntFPstrMsg = "数量を入力してください";
            }
            else if (Operators.CompareString(cellname, "DKIN", false) == 0)
            {
                CntFP.mcntFPstrMsg = "原単価を確認、入力してください";
            }
            else if (Operators.CompareString(cellname, "UKIN", false) == 0)
            {
                CntFP.mcntFPstrMsg = "売単価を確認、入力してください";
            }
            else if (Operators.CompareString(cellname, "chkDelete", false) == 0)
            {
                if (modH0302KC.genmMode == modH0302KC.処理Mode.新規)
                {
                    CntFP.mcntFPstrMsg = "この行を取り消す（登録しない）場合、チェックして下さい";
                }
                else
                {
                    CntFP.mcntFPstrMsg = "この行を削除する場合、チェックして下さい";
                }
            }

            CntFP.cntsubFP_Disp(5);
        }

        private void EditingControl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (mrsMeisai.CurrentRow is null)
                return;
            int intRow = mrsMeisai.CurrentRow.Index;

            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    {
                        break;
                    }
                case Keys.Oemplus:
                case Keys.Add:
                    {
                        // The + key converts an order code into a product code. It only applies to
                        // the JAN cell and only to a positive value, so zero or an empty cell
                        // passes through unchanged.
                        object tmpValue = ((NumericUpDown)sender).Value;

                        // ＪＡＮコード
                        if (Operators.CompareString(mrsMeisai.CurrentCell.Name, "JAN", false) == 0 && 0L < Conversions.ToLong(tmpValue))
                        {
                            // ＥＯＳコード 検索
                            modH0302KC.gobjEosCd.mudtEOSCD = new clsEOSCD.mclsEOSCD.Data[1];
                            // A single search record is built from the company, store, supplier
                            // and the typed number, which is treated as an EOS (order) code.
                            modH0302KC.gobjEosCd.mudtEOSCD[0].mintKAISYA = modH0302KC.gintIni会社;
                            modH0302KC.gobjEosCd.mudtEOSCD[0].mintTENPO = modMyTool.fncCheck_CInt(txtTenpo.Text);
                            modH0302KC.gobjEosCd.mudtEOSCD[0].mintSIIRE = modMyTool.fncCheck_CInt(txtSiire.Text);
                            modH0302KC.gobjEosCd.mudtEOSCD[0].mlngEOSCD = Conversions.ToLong(tmpValue);

                            // 商品入力に関する特別設定
                            if (modH0302KC.gintSyohnTenpoLock == 1)
                                modH0302KC.gobjEosCd.mudtEOSCD[0].mintTENPO = 0; // 基本マスタ指定時は都合で指定しない

                            // ＥＯＳコード 検索
                            if (modH0302KC.gobjEosCd.fnc仕入単品_get() == true)
                            {
                                // Keeps the original order code visible on the line after the cell
                                // value has been replaced by the resolved JAN code.
                                mrsMeisai[intRow, "EOS"].Value = "EOSｺｰﾄﾞ: " + tmpValue.ToString();
                                ((NumericUpDown)sender).Value = modH0302KC.gobjEosCd.mudtEOSCD[0].mlngJAN;
                                // mblnEOS stays set only for the duration of the move to the next
                                // cell, so the handlers fired by that move can tell that the JAN
                                // came from an EOS lookup.
                                mblnEOS = true;
                                GrapeCity.Win.MultiRow.SelectionActions.MoveToNextCell.Execute(mrsMeisai);
                                mblnEOS = false;
                                e.Handled = true;
                            }
                            else
                            {
                                string Message = "このＥＯＳコードはありません";
                                MessageBox.Show(Message, "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                e.Handled = true;
                            }
                        }

                        break;
                    }
                case Keys.End:
                    {
                        // ＪＡＮ コードから End で合計へ移動
                        if (Operators.CompareString(mrsMeisai.CurrentCell.Name, "JAN", false) == 0 && 1 < mrsMeisai.RowCount)
                        {
                            e.Handled = true;
                            txtGoukei.Focus();
                        }
                        break;
                    }

                case Keys.Home:
                    {
                        // ＪＡＮコード
                        if (Operators.CompareString(mrsMeisai.CurrentCell.Name, "JAN", false) == 0)
                        {
                            var frmSyohnSelect = new frmSYOHN_SELECT.mFrmSYOHN_SELECT();
                            // ------------------------------------------------------------
                            // 商品マスタから引数無しで呼んで貰い、戻り値を受け取る

                            frmSyohnSelect.CommDB = (clsCommDB.mclsCommDB)modH0302KC.gobjCommDB;
                            frmSyohnSelect.mintInKaisya = modH0302KC.gintIni会社;
                            frmSyohnSelect.mintInTENPO = modMyTool.fncCheck_CInt(txtTenpo.Text);
                            frmSyohnSelect.mblnMultiSelect = false;
                            frmSyohnSelect.mbln初期表示 = false;
                            frmSyohnSelect.mblnTaxMode = true;
                            frmSyohnSelect.mintSyohnTenpoLock = modH0302KC.gintSyohnTenpoLock;
                            frmSyohnSelect.mintSiire_Type = modH0302KC.gintSyohnSelectMode;
                            frmSyohnSelect.mintSiire_CD = modMyTool.fncCheck_CInt(txtSiire.Text);
                            frmSyohnSelect.mstrSiire = lblSiireCD.Text;
                            frmSyohnSelect.mstrSiire_NM = lblSiireNM.Text;
                            // The dialog is modal. Refresh repaints the grid area it covered
                            // before the selected value is written back.
                            frmSyohnSelect.ShowDialog();
                            Refresh();
                            if (frmSyohnSelect.mblnOutFlag)
                            {
                                ((NumericUpDown)sender).Value = frmSyohnSelect.mudtOutSYOHN[0].lngCD;
                                GrapeCity.Win.MultiRow.SelectionActions.MoveToNextCell.Execute(mrsMeisai);
                                e.Handled = true;
                            }
                        }
                        // 部門 検索
                        if (Operators.CompareString(mrsMeisai.CurrentCell.Name, "BUMON", false) == 0)
                        {
                            int intCtl = 5;
                            // Control number 5 asks the master search for departments. A result of
                            // -1 or below means nothing was chosen, and the cell is left as it
                            // was.
                            int retSI = (int)fnc検索ByMasterGet(intCtl, null);
                            if (-1 < retSI)
                            {
                                ((NumericUpDown)sender).Value = retSI;
                                mrsMeisai.Focus();
                                GrapeCity.Win.MultiRow.SelectionActions.MoveToNextCell.Execute(mrsMeisai);
                            }
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// Double-click gives the same product and department lookups as the Home key, except that
        /// on a product pick the key press is not marked as handled.
        /// </summary>
        private void EditingControl_DoubleClick(object sender, System.EventArgs e)
        {
            // ＪＡＮコード
            if (Operators.CompareString(mrsMeisai.CurrentCell.Name, "JAN", false) == 0)
            {
                var frmSyohnSelect = new frmSYOHN_SELECT.mFrmSYOHN_SELECT();
                // ------------------------------------------------------------
                // 商品マスタから引数無しで呼んで貰い、戻り値を受け取る

                frmSyohnSelect.CommDB = (clsCommDB.mclsCommDB)modH0302KC.gobjCommDB;
                frmSyohnSelect.mintInKaisya = modH0302KC.gintIni会社;
                frmSyohnSelect.mintInTENPO = modMyTool.fncCheck_CInt(txtTenpo.Text);
                frmSyohnSelect.mblnMultiSelect = false;
                frmSyohnSelect.mbln初期表示 = false;
                frmSyohnSelect.mblnTaxMode = true;
                frmSyohnSelect.mintSyohnTenpoLock = modH0302KC.gintSyohnTenpoLock;
                frmSyohnSelect.mintSiire_Type = modH0302KC.gintSyohnSelectMode;
                frmSyohnSelect.mintSiire_CD = modMyTool.fncCheck_CInt(txtSiire.Text);
                frmSyohnSelect.mstrSiire = lblSiireCD.Text;
                frmSyohnSelect.mstrSiire_NM = lblSiireNM.Text;
                frmSyohnSelect.ShowDialog();
                Refresh();
                if (frmSyohnSelect.mblnOutFlag)
                {
                    ((NumericUpDown)sender).Value = frmSyohnSelect.mudtOutSYOHN[0].lngCD;
                    GrapeCity.Win.MultiRow.SelectionActions.MoveToNextCell.Execute(mrsMeisai);
                }
            }
            // 部門 検索
            else if (Operators.CompareString(mrsMeisai.CurrentCell.Name, "BUMON", false) == 0)
            {
                int intCtl = 5;
                int retSI = (int)fnc検索ByMasterGet(intCtl, null);
                if (-1 < retSI)
                {
                    ((NumericUpDown)sender).Value = retSI;
                    mrsMeisai.Focus();
                    GrapeCity.Win.MultiRow.SelectionActions.MoveToNextCell.Execute(mrsMeisai);
                }
            }
        }

        private void mrsMeisai_CellLeave(object sender, GrapeCity.Win.MultiRow.CellEventArgs e)
        {
        }
        /// <summary>
        /// Validates the grid's current cell. While mblnFlagMT1210 is set, no value check runs at
        /// all: only the JAN code in the row, taken from the edited text if the cell is JAN and
        /// from the stored value otherwise, is kept in mlngLostJan. Results: 0 accepts the value
        /// and redraws the totals, 1 jumps to the total field, and any other result keeps focus in
        /// the cell unless the cancel flag is set.
        /// </summary>
        private void mrsMeisai_CellValidating(object sender, GrapeCity.Win.MultiRow.CellValidatingEventArgs e)
        {
            int intRow = mrsMeisai.CurrentRow.Index;
            int intResult = 0;

            if (mblnFlagMT1210 == false)
            {
                intResult = fncCheckSet_MrsValue(RuntimeHelpers.GetObjectValue(sender), e);
            }
            else
            {
                if (Operators.CompareString(e.CellName, "JAN", false) == 0)
                {
                    mlngLostJan = Conversions.ToLong(e.FormattedValue);
                }
                else
                {
                    mlngLostJan = Conversions.ToLong(mrsMeisai[intRow, "JAN"].Value);
                }
                return;
            }

            if (intResult == 0)
            {
                mrsMeisai.EndEdit();
                subDisp_MeisaiArray(intRow);
                subTotal_Mrs(true);
            }
            else if (intResult == 1)
            {
                // フレーム内部 移動
                txtGoukei.Focus();
                return;
            }
            else
            {
                if (mblnChk_Cancel == false & mblnFlagMT1210 == false)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        #endregion
    }
}
