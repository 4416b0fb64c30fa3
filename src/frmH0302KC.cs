/*
 * Lets a user enter, change or delete a purchase slip: a header of keys (store, supplier, slip
 * number, two dates) and, below it, a MultiRow grid of product lines backed by the shared array
 * modH0302KC.gudtMeisai, where grid row r lives in gudtMeisai[r + 1] and slot 0 is left unused.
 * Pressing Enter on txtDDate is the turning point: an SDENP row with the same key is loaded with
 * its SMEISAI lines and the mode becomes 変更 (or stays 削除); otherwise, outside 削除 mode, a blank
 * line opens in 新規 mode. Each validated cell is copied into gudtMeisai by subDisp_MeisaiArray,
 * which rounds and taxes the amounts, and subTotal_Mrs sums the lines without a delete check into
 * gudtGoukei and the total boxes. F12, allowed through mblnFkeyUse[12], works in one transaction:
 * it deletes the loaded slip in 変更 and 削除 mode and inserts header and lines in 新規 and 変更 mode,
 * then clears the screen for the next slip. The shared mode modH0302KC.genmMode and the loaded
 * header mdrDenp tie these steps together.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace H0302KC
{
    public partial class frmH0302KC : System.Windows.Forms.Form
    {
        /// <summary>
        /// When true, a failed header check or detail-cell check no longer holds focus;
        /// subValidating_GetNM and mrsMeisai_CellValidating read it, and btnF12_Click sets it to
        /// true before clearing the screen, so the clearing is not stopped by validation.
        /// </summary>
        private bool mblnChk_Cancel;
        /// <summary>
        /// Combined with mblnChk_Cancel in subValidating_GetNM: a header box keeps focus only when
        /// this is true and mblnChk_Cancel was false.
        /// </summary>
        private bool mblnERR_On;
        /// <summary>
        /// Header controls in tab order; slots 0 and 1 stay null, and only slots 2 to 13 get the
        /// GotFocus handler in frmH0302KC_Load, so code indexing this array should stay in that
        /// range.
        /// </summary>
        private System.Windows.Forms.Control[] mctrlKey;
        /// <summary>
        /// One flag per function key, read at indexes 1 to 12 by subFkey_Function; index 12 decides
        /// whether F12 can run, both on the button and through frmH0302KC_KeyDown.
        /// </summary>
        private bool[] mblnFkeyUse = new bool[13];
        /// <summary>
        /// Name of a detail cell to jump to on the next CellEnter, set by the JAN check to "BUMON"
        /// or "KOSU" and cleared as soon as it is used.
        /// </summary>
        private string mstrNextFocus = "";
        // MT1210 から呼ばれた時の流れ（この画面では設定しない）
        private bool mblnFlagMT1210;
        /// <summary>
        /// JAN recorded by mrsMeisai_CellValidating while mblnFlagMT1210 is true; otherwise reset
        /// to 0 on each CellEnter.
        /// </summary>
        private long mlngLostJan;
        /// <summary>
        /// True only while the grid moves on after an EOS-code match, so the JAN check in
        /// fncCheckSet_MrsValue keeps the EOS text in the line instead of clearing it.
        /// </summary>
        private bool mblnEOS;
        // 読み込んだ仕入伝票のヘッダー（変更・削除の対象）
        private DataRow mdrDenp;

        public frmH0302KC()
        {
            InitializeComponent();
        }

        private void frmH0302KC_Load(object sender, System.EventArgs e)
        {
            // The index chosen in this combo is cast straight to 処理Mode in
            // cboKUBUN_SelectedIndexChanged and back in sub処理区分Fkey設定, so this relies on the enum
            // values running 0, 1, 2… in the order GetNames returns the names.
            cboKUBUN.Items.AddRange(Enum.GetNames(typeof(modH0302KC.処理Mode)));
            cboTenpo.DisplayMember = "NM";
            cboTenpo.DataSource = modH0302MF_Get.gdtbTENPO;
            cboSiire.DisplayMember = "NM";
            cboSiire.DataSource = modH0302MF_Get.gdtbSIIRE;
            cboTyouai.DisplayMember = "NM";
            cboTyouai.DataSource = modH0302MF_Get.gdtbTYOUAI;
            cboTanto.DisplayMember = "NM";
            // With gintTantoCheck 1 only the staff of one store are offered; when gintIni処理店舗 is
            // 99999, gintIni店舗 is used as that store instead.
            if (modH0302KC.gintTantoCheck == 1)
            {
                // 処理店舗の担当者だけを一覧にする
                int intTenpo = modH0302KC.gintIni処理店舗 != 99999 ? modH0302KC.gintIni処理店舗 : modH0302KC.gintIni店舗;
                // ToTable copies the filtered rows, sorted by CD, into a new table, so the combo's
                // row indexes no longer match gdtbTANTO; cboTanto_SelectionChangeCommitted reads
                // from this DataSource for that reason.
                cboTanto.DataSource = new DataView(modH0302MF_Get.gdtbTANTO, "TENPO = " + intTenpo, "CD", DataViewRowState.CurrentRows).ToTable();
            }
            else
            {
                cboTanto.DataSource = modH0302MF_Get.gdtbTANTO;
            }

            mctrlKey = new Control[] { null, null, cboKUBUN, chkItaku, chkTOKUBAI, chkPrint, txtTenpo, txtSiire, txtTanto, txtBiko, txtTyouai, txtSDate, txtDDate, txtDenp };
            // The loop covers exactly the twelve non-null entries, 2 to 13.
            for (int inti = 2; inti <= 13; inti++)
                mctrlKey[inti].GotFocus += HeddaControl_GotFocus;

            // subInit_KeyControl(true) runs at start-up; btnF12_Click calls it with false after a
            // save, followed by the same focus call.
            subInit_KeyControl(true);
            subSetFocus_KeyControl();
        }

        private void cboKUBUN_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Keeps the shared mode genmMode in step with the combo and refreshes the F12 caption.
            modH0302KC.genmMode = (modH0302KC.処理Mode)cboKUBUN.SelectedIndex;
            sub処理区分Fkey設定(modH0302KC.genmMode);
        }

        private void sub処理区分Fkey設定(modH0302KC.処理Mode enmMode)
        {
            // Also writes the mode back to the combo, so code that changes genmMode directly
            // (Enter on txtDDate, the slip display) calls this to show it. The caption reads "F12
            // 削除" only in 削除 mode and "F12 登録" in every other mode.
            cboKUBUN.SelectedIndex = (int)enmMode;
            CntFP.mbtnFkey[12].Text = enmMode == modH0302KC.処理Mode.削除 ? "F12 削除" : "F12 登録";
        }

        private void subFkey_Function()
        {
            // Buttons F1 to F12 copy mblnFkeyUse[1..12]; after a flag changes, this must be called
            // for the buttons to follow.
            for (int inti = 1; inti <= 12; inti++)
                CntFP.mbtnFkey[inti].Enabled = mblnFkeyUse[inti];
        }

        private void txtTenpo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // 店舗 and 担当者 codes pass false, so they must exist in their master table.
            subValidating_GetNM(false, sender, e, modH0302MF_Get.gdtbTENPO, lblTenpoNM);
        }

        private void txtTanto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            subValidating_GetNM(false, sender, e, modH0302MF_Get.gdtbTANTO, lblTantoNM);
        }

        private void txtTyouai_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // 帳合 passes true, so an unregistered code is accepted here; the slip display and the
            // combo mark such a code red when it is not "0".
            subValidating_GetNM(true, sender, e, modH0302MF_Get.gdtbTYOUAI, lblTyouaiNM);
        }

        /// <summary>
        /// コード入力の名称チェック。空欄・数字以外・（許可しない時の）未登録はフォーカスを留める。
        /// チェック取消中（mblnChk_Cancel）は留めない。
        /// </summary>
        private void subValidating_GetNM(bool bln未登録_許可, object sender, System.ComponentModel.CancelEventArgs e, DataTable dtb, Label lblNM)
        {
            // The cancel flag is read before fncGetNM runs, so its value at entry decides whether
            // focus is kept.
            bool blnCancel = mblnChk_Cancel;
            string strNM = "";
            // The name label changes only when fncGetNM returns 1; for any other result it keeps
            // its previous text.
            if (fncGetNM(bln未登録_許可, sender, ref strNM, dtb) == 1)
                lblNM.Text = strNM;
            e.Cancel = mblnERR_On & !blnCancel;
        }

        /// <summary>マスタの一覧から選ぶ（3 店舗, 5 部門, 8 仕入先, 14 担当者）。選ばれなければ -1</summary>
        private long fnc検索ByMasterGet(int intCtl, Label lblNM)
        {
            DataTable dtb;
            string strTitle;
            // Builds a temporary list window from one master table. intCtl 3, 5 and 8 pick 店舗, 部門
            // and 仕入先, and any other value falls back to 担当者. Lines are added in table row order
            // as "CD  NM", so the ListBox index is also the DataTable row index. Callers test the
            // result with -1 < result.
            switch (intCtl)
            {
                case 3: dtb = modH0302MF_Get.gdtbTENPO; strTitle = mXml画面定義.XmlTENPO; break;
                case 5: dtb = modH0302MF_Get.gdtbBUMON; strTitle = mXml画面定義.XmlBUMON; break;
                case 8: dtb = modH0302MF_Get.gdtbSIIRE; strTitle = mXml画面定義.XmlSIIRE; break;
                default: dtb = modH0302MF_Get.gdtbTANTO; strTitle = mXml画面定義.XmlTANTO; break;
            }
            using (var frmList = new Form())
            {
                var lstMaster = new ListBox { Dock = DockStyle.Fill };
                foreach (DataRow dr in dtb.Rows)
                    lstMaster.Items.Add(dr["CD"] + "  " + dr["NM"]);
                // A double-click or Enter sets DialogResult, which closes the modal window with
                // OK; closing it any other way gives a result other than OK.
                lstMaster.DoubleClick += (s, ev) => frmList.DialogResult = DialogResult.OK;
                lstMaster.KeyDown += (s, ev) =>
                {
                    if (ev.KeyCode == Keys.Return)
                        frmList.DialogResult = DialogResult.OK;
                };
                frmList.Text = strTitle + "一覧";
                frmList.StartPosition = FormStartPosition.CenterParent;
                frmList.Controls.Add(lstMaster);
                // Returns -1 when the window is not closed with OK or no line is selected, and
                // lblNM is left as it was.
                if (frmList.ShowDialog(this) != DialogResult.OK || lstMaster.SelectedIndex < 0)
                    return -1;
                // For example, choosing the third line reads dtb.Rows[2] and returns its CD as a
                // long; the name goes to lblNM only when a label was passed, and the grid's 部門
                // search passes null.
                DataRow drPick = dtb.Rows[lstMaster.SelectedIndex];
                if (lblNM != null)
                    lblNM.Text = drPick["NM"].ToString();
                return Conversions.ToLong(drPick["CD"]);
            }
        }


        private void cboSiire_DropDownClosed(object sender, System.EventArgs e)
        {
            // Narrows the combo by the width of the name label beside it, then shows the label in
            // its normal colour and moves on to txtTanto.
            cboSiire.Width -= lblSiireNM.Width;

            if (lblSiireNM.BackColor != modH0302KC.C_COLOR_NM)
                lblSiireNM.BackColor = modH0302KC.C_COLOR_NM;
            // コンボボックスを閉じて、アクティブコントロールを次のコントロールへに。
            txtTanto.Focus();
        }
        private void cboSiire_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // The combo's DataSource is gdtbSIIRE itself, so SelectedIndex is also a row index in
            // that table.
            txtSiire.Text = modH0302MF_Get.gdtbSIIRE.Rows[cboSiire.SelectedIndex]["CD"].ToString();
            lblSiireNM.Text = modH0302MF_Get.gdtbSIIRE.Rows[cboSiire.SelectedIndex]["NM"].ToString();

            // Clearing lblSOUGAKU matters beyond the display: fncTaxIn and the enabling of txtTAX
            // both treat an empty lblSOUGAKU as the condition for adding tax.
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
            // Widens the combo over the name label while the list is open; DropDownClosed
            // subtracts the same width.
            cboTanto.Width += lblTantoNM.Width;
        }

        private void cboTanto_DropDownClosed(object sender, System.EventArgs e)
        {
            cboTanto.Width -= lblTantoNM.Width;

            if (lblTantoNM.BackColor != modH0302KC.C_COLOR_NM)
                lblTantoNM.BackColor = modH0302KC.C_COLOR_NM;

            // コンボボックスを閉じて、アクティブコントロールを次のコントロールへに。
            txtBiko.Focus();
        }

        private void cboTanto_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // With gintTantoCheck 1 the DataSource is the filtered copy made in frmH0302KC_Load,
            // whose rows differ from gdtbTANTO, so the selected index is read from that table.
            if (modH0302KC.gintTantoCheck == 1)
            {
                var dt = (DataTable)cboTanto.DataSource;
                txtTanto.Text = dt.Rows[cboTanto.SelectedIndex]["CD"].ToString();
                lblTantoNM.Text = dt.Rows[cboTanto.SelectedIndex]["NM"].ToString();
            }
            else
            {
                txtTanto.Text = modH0302MF_Get.gdtbTANTO.Rows[cboTanto.SelectedIndex]["CD"].ToString();
                lblTantoNM.Text = modH0302MF_Get.gdtbTANTO.Rows[cboTanto.SelectedIndex]["NM"].ToString();
            }

            // Narrows only when at least 20 pixels would remain: for example, a width of 220 with
            // a 100-pixel label becomes 120, while a width of 110 is left as it is.
            if (cboTanto.Width - lblTantoNM.Width >= 20)
                cboTanto.Width -= lblTantoNM.Width;

            if (lblTantoNM.BackColor != modH0302KC.C_COLOR_NM)
                lblTantoNM.BackColor = modH0302KC.C_COLOR_NM;
            txtBiko.Focus();
        }

        private void cboTyouai_DropDown(object sender, System.EventArgs e)
        {
            cboTyouai.Width += lblTyouaiNM.Width;
        }

        private void cboTyouai_DropDownClosed(object sender, System.EventArgs e)
        {
            // After the list closes, focus goes to txtSDate when it is enabled, otherwise straight
            // to txtDDate.
            cboTyouai.Width -= lblTyouaiNM.Width;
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
            txtTyouai.Text = modH0302MF_Get.gdtbTYOUAI.Rows[cboTyouai.SelectedIndex]["CD"].ToString();
            lblTyouaiNM.Text = modH0302MF_Get.gdtbTYOUAI.Rows[cboTyouai.SelectedIndex]["NM"].ToString();

            // Code "0" is accepted as no 帳合 entry; any other code whose name lookup gives "未登録"
            // turns the label red.
            if (txtTyouai.Text != "0" & lblTyouaiNM.Text == "未登録")
            {
                lblTyouaiNM.BackColor = Color.Red;
            }
            else
            {
                // Reaching this branch while the label is still red means the code was just
                // corrected. In 変更 mode with lines loaded, and with store and supplier names
                // registered, the lines are checked again so F12 can come back. This runs before
                // the label colour is reset on the next line.
                if (modH0302KC.genmMode == modH0302KC.処理Mode.変更 & 0 < mrsMeisai.RowCount & lblTyouaiNM.BackColor == Color.Red && lblTenpoNM.Text != "未登録" & lblSiireNM.Text != "未登録")
                    subCheckUpdateMeisaiErr();
                lblTyouaiNM.BackColor = modH0302KC.C_COLOR_NM;
            }

            if (cboTyouai.Width - lblTyouaiNM.Width >= 20)
                cboTyouai.Width -= lblTyouaiNM.Width;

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
            // The calendar helper returns true when a date was taken, and only then does focus
            // move on; the label click and the Home key behave the same way.
            if (modMyTool.subShowCalendar(sender, this))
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
                if (modMyTool.subShowCalendar(sender, this))
                    txtDDate.Focus();
            }
        }
        private void txtDDate_DoubleClick(object sender, System.EventArgs e)
        {
            if (modMyTool.subShowCalendar(sender, this))
                txtDenp.Focus();
        }

        private void lblDDate_Click(object sender, System.EventArgs e)
        {
            if (modMyTool.subShowCalendar(txtDDate, this))
                txtDenp.Focus();
        }

        private void txtDDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Home opens the calendar; Enter is the step that turns the header into either a
            // loaded slip or a new one.
            if (e.KeyCode == Keys.Home)
            {
                if (modMyTool.subShowCalendar(sender, this))
                    txtDenp.Focus();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Stops here when fncCheck_HeddaKeyValue rejects a header value.
                if (!fncCheck_HeddaKeyValue())
                    return;

                // Counts slips with the same key; when gblnNonCheckS_DATE is true, txtSDate is
                // left out of the key.
                if (0 < fncGetDenpCount(!modH0302KC.gblnNonCheckS_DATE))
                {
                    // An empty grid means nothing is loaded yet, so the slip is read with its
                    // lines and shown; with lines already on screen, Enter only returns to the
                    // grid.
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
                else if (mrsMeisai.RowCount == 0 & modH0302KC.genmMode != modH0302KC.処理Mode.削除)
                {
                    // No matching slip: outside 削除 mode a new slip starts. In 削除 mode with no
                    // match, Enter does nothing.
                    txtUnsou.Enabled = true;
                    txtNEBIK.Enabled = true;
                    // 消費税 can be typed only when gintTAXKUBN is above 0 and lblSOUGAKU is empty,
                    // the same test fncTaxIn uses to add tax.
                    if (0 < modH0302KC.gintTAXKUBN & lblSOUGAKU.Text == "")
                        txtTAX.Enabled = true;
                    else
                        txtTAX.Enabled = false;
                    // The mode is forced to 新規 even when 変更 was chosen in the combo.
                    modH0302KC.genmMode = modH0302KC.処理Mode.新規;
                    sub処理区分Fkey設定(modH0302KC.genmMode);
                    // These six are the same controls subEnable_KeyControl switches; they are
                    // locked so the slip key cannot change under the lines being typed.
                    cboKUBUN.Enabled = false;
                    txtTenpo.Enabled = false;
                    cboTenpo.Enabled = false;
                    txtSiire.Enabled = false;
                    cboSiire.Enabled = false;
                    chkItaku.Enabled = false;
                    // One empty line is opened to type on, and F12 is enabled at once.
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
            // A double-click is handled exactly like a single click on the cell content.
            mrsMeisai_CellContentClick(sender, e);
        }

        private void mrsMeisai_CellContentClick(object sender, GrapeCity.Win.MultiRow.CellEventArgs e)
        {
            int intRow = e.RowIndex;
            // Only the delete check box reacts. The grid value and gudtMeisai[intRow + 1] are
            // flipped together, because the totals and the save read the array, not the grid.
            if (e.CellName == "chkDelete")
            {
                if (Conversions.ToInteger(mrsMeisai[intRow, "chkDelete"].Value) == 0)
                {
                    mrsMeisai[intRow, "chkDelete"].Value = 1;
                    modH0302KC.gudtMeisai[intRow + 1].intchkDelete = 1;
                }
                else
                {
                    mrsMeisai[intRow, "chkDelete"].Value = 0;
                    modH0302KC.gudtMeisai[intRow + 1].intchkDelete = 0;
                }

                // Totals are recomputed with 消費税, so a checked line drops out of the totals at
                // once.
                subTotal_Mrs(true);
            }
        }

        private void mrsMeisai_CellEnter(object sender, GrapeCity.Win.MultiRow.CellEventArgs e)
        {
            if (mblnFlagMT1210 == false)
                mlngLostJan = 0L;
            // e.RowIndex counts from 0, so with gintMAX仕入伝票行 of 20, rows 0 to 19 are allowed;
            // entering row 20 shows the warning and moves back one row.
            if (modH0302KC.gintMAX仕入伝票行 <= e.RowIndex)
            {
                MessageBox.Show("登録は最大 " + Conversions.ToString(modH0302KC.gintMAX仕入伝票行) + "行までです。  追加出来ません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                GrapeCity.Win.MultiRow.SelectionActions.MoveToPreviousRow.Execute(mrsMeisai);
            }

            if (mstrNextFocus != "")
            {
                // Jump requested by the JAN check. 部門 is skipped when that cell is not selectable,
                // and the request is cleared either way, so it applies only once.
                if (mstrNextFocus != "BUMON" || mrsMeisai[e.RowIndex, "BUMON"].Selectable)
                    mrsMeisai.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(e.RowIndex, mstrNextFocus);
                mstrNextFocus = "";
            }

            // NumericUpDownで扱う場合の文字列全選択
            var numericEdit = mrsMeisai.EditingControl as NumericUpDown;
            if (numericEdit != null)
            {
                // Selecting the whole text makes the first key typed replace the number instead of
                // adding to it.
                numericEdit.Select(0, 100);
            }

            // フレーム内 制御コントロールフォーカス時のメッセージ表示
            string cellname = mrsMeisai.CurrentCell.Name;
            // Each input cell gets its own guide line; other cells keep the message set before,
            // and cntsubFP_Disp(5) shows it.
            if (cellname == "chkCheck")
            {
                CntFP.mcntFPstrMsg = "内容の確認をしてチェックして下さい";
            }
            else if (cellname == "JAN")
            {
                CntFP.mcntFPstrMsg = mXml画面定義.XmlSYOHN + "コードを入力して下さい。 Homeｷｰ 又は ﾀﾞﾌﾞﾙｸﾘｯｸ で" + mXml画面定義.XmlSYOHN + "検索";
            }
            else if (cellname == "BUMON")
            {
                CntFP.mcntFPstrMsg = mXml画面定義.XmlBUMON + "コードを入力して下さい。 Homeｷｰ 又は ﾀﾞﾌﾞﾙｸﾘｯｸ で" + mXml画面定義.XmlBUMON + "一覧";
            }
            else if (cellname == "KOSU")
            {
                CntFP.mcntFPstrMsg = "数量を入力してください";
            }
            else if (cellname == "DKIN")
            {
                CntFP.mcntFPstrMsg = "原単価を確認、入力してください";
            }
            else if (cellname == "UKIN")
            {
                CntFP.mcntFPstrMsg = "売単価を確認、入力してください";
            }
            else if (cellname == "chkDelete")
            {
                // The same box means "do not register" on a new slip and "delete" on a loaded one,
                // since btnF12_Click skips checked lines in both cases.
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
            // Nothing to do when no row is current.
            if (mrsMeisai.CurrentRow is null)
                return;
            int intRow = mrsMeisai.CurrentRow.Index;

            switch (e.KeyCode)
            {
                // Arrow keys are left to the grid's own handling.
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    {
                        break;
                    }
                // '+' after a positive number in the JAN cell treats that number as an EOS code
                // instead of a JAN.
                case Keys.Oemplus:
                case Keys.Add:
                    {
                        decimal decValue = ((NumericUpDown)sender).Value;

                        // ＪＡＮコード
                        if (mrsMeisai.CurrentCell.Name == "JAN" && 0L < Conversions.ToLong(decValue))
                        {
                            // ＥＯＳコード 検索
                            modH0302KC.gobjEosCd.mudtEOSCD = new clsEOSCD.mclsEOSCD.Data[1];
                            // A one-element request carries company, store, supplier and the typed
                            // code; with gintSyohnTenpoLock 1, the store is then sent as 0.
                            modH0302KC.gobjEosCd.mudtEOSCD[0].mintKAISYA = modH0302KC.gintIni会社;
                            modH0302KC.gobjEosCd.mudtEOSCD[0].mintTENPO = modMyTool.fncCheck_CInt(txtTenpo.Text);
                            modH0302KC.gobjEosCd.mudtEOSCD[0].mintSIIRE = modMyTool.fncCheck_CInt(txtSiire.Text);
                            modH0302KC.gobjEosCd.mudtEOSCD[0].mlngEOSCD = Conversions.ToLong(decValue);

                            // 商品入力に関する特別設定
                            if (modH0302KC.gintSyohnTenpoLock == 1)
                                modH0302KC.gobjEosCd.mudtEOSCD[0].mintTENPO = 0; // 基本マスタ指定時は都合で指定しない

                            // ＥＯＳコード 検索
                            if (modH0302KC.gobjEosCd.fnc仕入単品_get() == true)
                            {
                                // On a match, the typed EOS code stays visible in the EOS cell,
                                // and the editor's value is replaced by the JAN found.
                                mrsMeisai[intRow, "EOS"].Value = "EOSｺｰﾄﾞ: " + decValue.ToString();
                                ((NumericUpDown)sender).Value = modH0302KC.gobjEosCd.mudtEOSCD[0].mlngJAN;
                                // mblnEOS is raised only around the move, so the JAN check
                                // triggered by leaving the cell keeps the EOS text; it is lowered
                                // right after.
                                mblnEOS = true;
                                GrapeCity.Win.MultiRow.SelectionActions.MoveToNextCell.Execute(mrsMeisai);
                                mblnEOS = false;
                                // e.Handled keeps the '+' out of the number, both on a match and
                                // on the error message.
                                e.Handled = true;
                            }
                            else
                            {
                                MessageBox.Show("このＥＯＳコードはありません", "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                e.Handled = true;
                            }
                        }

                        break;
                    }
                // End jumps from the JAN cell to the total only when more than one line exists, so
                // the first line cannot be skipped this way.
                case Keys.End:
                    {
                        // ＪＡＮ コードから End で合計へ移動
                        if (mrsMeisai.CurrentCell.Name == "JAN" && 1 < mrsMeisai.RowCount)
                        {
                            e.Handled = true;
                            txtGoukei.Focus();
                        }
                        break;
                    }

                case Keys.Home:
                    {
                        // ＪＡＮコード
                        if (mrsMeisai.CurrentCell.Name == "JAN")
                        {
                            // Home on the JAN cell opens the product selector for a single
                            // product, passing company, store, supplier and the store-lock
                            // setting.
                            var frmSyohnSelect = new frmSYOHN_SELECT.mFrmSYOHN_SELECT();
                            // ------------------------------------------------------------
                            // 商品マスタから引数無しで呼んで貰い、戻り値を受け取る

                            frmSyohnSelect.CommDB = modH0302KC.gobjCommDB;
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
                            // Only when the selector reports a choice is the first returned code
                            // written and the cursor moved; the dialog is disposed either way.
                            if (frmSyohnSelect.mblnOutFlag)
                            {
                                ((NumericUpDown)sender).Value = frmSyohnSelect.mudtOutSYOHN[0].lngCD;
                                GrapeCity.Win.MultiRow.SelectionActions.MoveToNextCell.Execute(mrsMeisai);
                                e.Handled = true;
                            }
                            frmSyohnSelect.Dispose();
                        }
                        // 部門 検索
                        else if (mrsMeisai.CurrentCell.Name == "BUMON")
                        {
                            // 5 selects the 部門 master in fnc検索ByMasterGet, and null means no label
                            // is filled.
                            int intCtl = 5;
                            long lngRc = fnc検索ByMasterGet(intCtl, null);
                            if (-1 < lngRc)
                            {
                                ((NumericUpDown)sender).Value = lngRc;
                                mrsMeisai.Focus();
                                GrapeCity.Win.MultiRow.SelectionActions.MoveToNextCell.Execute(mrsMeisai);
                            }
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// A double-click runs the same searches as Home, without e.Handled, since no key is
        /// involved.
        /// </summary>
        private void EditingControl_DoubleClick(object sender, System.EventArgs e)
        {
            // ＪＡＮコード
            if (mrsMeisai.CurrentCell.Name == "JAN")
            {
                var frmSyohnSelect = new frmSYOHN_SELECT.mFrmSYOHN_SELECT();
                // ------------------------------------------------------------
                // 商品マスタから引数無しで呼んで貰い、戻り値を受け取る

                frmSyohnSelect.CommDB = modH0302KC.gobjCommDB;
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
                frmSyohnSelect.Dispose();
            }
            // 部門 検索
            else if (mrsMeisai.CurrentCell.Name == "BUMON")
            {
                int intCtl = 5;
                long lngRc = fnc検索ByMasterGet(intCtl, null);
                if (-1 < lngRc)
                {
                    ((NumericUpDown)sender).Value = lngRc;
                    mrsMeisai.Focus();
                    GrapeCity.Win.MultiRow.SelectionActions.MoveToNextCell.Execute(mrsMeisai);
                }
            }
        }

        private void mrsMeisai_CellLeave(object sender, GrapeCity.Win.MultiRow.CellEventArgs e)
        {
        }
        private void mrsMeisai_CellValidating(object sender, GrapeCity.Win.MultiRow.CellValidatingEventArgs e)
        {
            int intRow = mrsMeisai.CurrentRow.Index;
            int intResult = 0;

            // With mblnFlagMT1210 false, leaving a cell runs the cell check. With it true, only
            // the JAN is remembered in mlngLostJan (the typed value for the JAN cell, the stored
            // one for other cells), and nothing is checked.
            if (mblnFlagMT1210 == false)
            {
                intResult = fncCheckSet_MrsValue(sender, e);
            }
            else
            {
                if (e.CellName == "JAN")
                {
                    mlngLostJan = Conversions.ToLong(e.FormattedValue);
                }
                else
                {
                    mlngLostJan = Conversions.ToLong(mrsMeisai[intRow, "JAN"].Value);
                }
                return;
            }

            // Result 0: the edit is committed first, so the grid holds the new value before
            // subDisp_MeisaiArray copies the row into gudtMeisai and the totals are refreshed.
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
                // Result 1 comes from a blank JAN on the last line: focus leaves for the total,
                // and that blank line is not copied into gudtMeisai.
                return;
            }
            else
            {
                // Result 2: the cell keeps focus unless checks have been switched off through
                // mblnChk_Cancel.
                if (mblnChk_Cancel == false & mblnFlagMT1210 == false)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        #endregion
        #region "仕入伝票 検索・表示・登録"
        /// <summary>ヘッダーのキー（会社・店舗・仕入先・伝票番号・伝票日付、blnS_DATE の時は処理日も）が同じ仕入伝票</summary>
        private DataTable fncSelect仕入伝票(string strColumns, bool blnS_DATE)
        {
            // All six values are always passed; @p5, the txtSDate value, only takes part when
            // blnS_DATE adds it to the SQL. ORDER BY ID puts the lowest ID first, which is the row
            // fncGet_1仕入伝票 takes.
            string strSQL = "SELECT " + strColumns + " FROM SDENP WHERE KAISYA = @p0 AND TENPO = @p1 AND SIIRE = @p2 AND DENP = @p3 AND DDATE = @p4";
            if (blnS_DATE)
                strSQL += " AND SDATE = @p5";
            return modH0302KC.gobjCommDB.fncSelect(strSQL + " ORDER BY ID", modH0302KC.gintIni会社, modMyTool.fncCheck_CInt(txtTenpo.Text), modMyTool.fncCheck_CInt(txtSiire.Text),
                modMyTool.fncCheck_CInt(txtDenp.Text), modMyTool.fncCheck_CInt(txtDDate.Text), modMyTool.fncCheck_CInt(txtSDate.Text));
        }

        private int fncGetDenpCount(bool blnS_DATE)
        {
            // COUNT(*) always gives one row with one cell.
            return Conversions.ToInteger(fncSelect仕入伝票("COUNT(*)", blnS_DATE).Rows[0][0]);
        }

        /// <summary>最初の仕入伝票を読む（blnMeisai の時は明細も gudtMeisai へ）</summary>
        private bool fncGet_1仕入伝票(bool blnMeisai)
        {
            // Uses the same key rule as the count in txtDDate_KeyDown, so a positive count there
            // means at least one row here.
            DataTable dtb = fncSelect仕入伝票("*", !modH0302KC.gblnNonCheckS_DATE);
            if (dtb.Rows.Count == 0)
                return false;
            // Only the first match is kept; btnF12_Click later deletes by its ID.
            mdrDenp = dtb.Rows[0];
            if (blnMeisai)
            {
                DataTable dtbMeisai = modH0302KC.gobjCommDB.fncSelect("SELECT * FROM SMEISAI WHERE DENP_ID = @p0 ORDER BY GYO", mdrDenp["ID"]);
                // The length is the line count plus one, with slot 0 unused: 3 lines give an array
                // of 4, filled at 1 to 3. Line amounts are not read from the database;
                // subDisp_MeisaiArray recomputes them when the lines are shown.
                modH0302KC.gudtMeisai = new modH0302KC.typ仕入明細[dtbMeisai.Rows.Count + 1];
                for (int inti = 1; inti <= dtbMeisai.Rows.Count; inti++)
                {
                    DataRow dr = dtbMeisai.Rows[inti - 1];
                    modH0302KC.gudtMeisai[inti].lngJAN = Conversions.ToLong(dr["JAN"]);
                    modH0302KC.gudtMeisai[inti].strNM = dr["NM"].ToString();
                    modH0302KC.gudtMeisai[inti].intBUMON = Conversions.ToInteger(dr["BUMON"]);
                    modH0302KC.gudtMeisai[inti].decKOSU = Conversions.ToDecimal(dr["KOSU"]);
                    modH0302KC.gudtMeisai[inti].decDKIN = Conversions.ToDecimal(dr["DKIN"]);
                    modH0302KC.gudtMeisai[inti].decUKIN = Conversions.ToDecimal(dr["UKIN"]);
                    modH0302KC.gudtMeisai[inti].intchkCheck = Conversions.ToInteger(dr["CHK"]);
                }
            }
            return true;
        }

        private void sub表示_1仕入伝票()
        {
            // The stored number is shown with slashes inserted, for example 12345678 becomes
            // "1234/56/78".
            txtSDate.Text = Strings.Format(mdrDenp["SDATE"], "0000/00/00");
            txtTanto.Text = mdrDenp["TANTO"].ToString();
            lblTantoNM.Text = modH0302MF_Get.fncGetNM_MyTable(modH0302MF_Get.gdtbTANTO, mdrDenp["TANTO"]);
            txtTyouai.Text = mdrDenp["TYOUAI"].ToString();
            lblTyouaiNM.Text = modH0302MF_Get.fncGetNM_MyTable(modH0302MF_Get.gdtbTYOUAI, mdrDenp["TYOUAI"]);
            // Same red rule as cboTyouai_SelectionChangeCommitted: nonzero code with an
            // unregistered name.
            lblTyouaiNM.BackColor = txtTyouai.Text != "0" & lblTyouaiNM.Text == "未登録" ? Color.Red : modH0302KC.C_COLOR_NM;
            txtBiko.Text = mdrDenp["BIKO"].ToString();
            chkItaku.Checked = Conversions.ToInteger(mdrDenp["ITAKU"]) == 1;
            chkTOKUBAI.Checked = Conversions.ToInteger(mdrDenp["TOKUBAI"]) == 1;
            chkPrint.Checked = Conversions.ToInteger(mdrDenp["PRINT"]) == 1;
            txtUnsou.Text = mdrDenp["UNSOU"].ToString();
            txtNEBIK.Text = mdrDenp["NEBIK"].ToString();
            txtUnsou.Enabled = true;
            txtNEBIK.Enabled = true;
            txtTAX.Enabled = 0 < modH0302KC.gintTAXKUBN & lblSOUGAKU.Text == "";

            // 削除 stays 削除, so F12 deletes; any other mode becomes 変更.
            if (modH0302KC.genmMode != modH0302KC.処理Mode.削除)
                modH0302KC.genmMode = modH0302KC.処理Mode.変更;
            sub処理区分Fkey設定(modH0302KC.genmMode);
            subEnable_KeyControl(false);

            // UBound is the array length minus one, which is the number of lines because slot 0 is
            // unused.
            mrsMeisai.RowCount = Information.UBound(modH0302KC.gudtMeisai);
            for (int intRow = 0; intRow < mrsMeisai.RowCount; intRow++)
            {
                modH0302KC.typ仕入明細 udt = modH0302KC.gudtMeisai[intRow + 1];
                mrsMeisai[intRow, "chkCheck"].Value = udt.intchkCheck;
                mrsMeisai[intRow, "JAN"].Value = udt.lngJAN;
                mrsMeisai[intRow, "SYOHN_NM"].Value = udt.strNM;
                mrsMeisai[intRow, "BUMON"].Value = udt.intBUMON;
                mrsMeisai[intRow, "KOSU"].Value = udt.decKOSU;
                mrsMeisai[intRow, "DKIN"].Value = udt.decDKIN;
                mrsMeisai[intRow, "UKIN"].Value = udt.decUKIN;
                // Delete checks always start cleared for a loaded slip.
                mrsMeisai[intRow, "chkDelete"].Value = 0;
                subDisp_MeisaiArray(intRow);
            }
            // Totals are computed without overwriting 消費税; the slip's stored tax is shown instead
            // on the next line.
            subTotal_Mrs(false);
            txtTAX.Text = mdrDenp["TAX"].ToString();

            // マスタから消えた明細は赤、帳合先が赤なら登録不可
            subCheckUpdateMeisaiErr();
            // This test runs after subCheckUpdateMeisaiErr, so a red 帳合 label turns F12 off even
            // when that check turned it on.
            if (lblTyouaiNM.BackColor == Color.Red)
            {
                mblnFkeyUse[12] = false;
                subFkey_Function();
            }
            mrsMeisai.Focus();
        }

        /// <summary>新規入力・伝票表示中に固定するヘッダー項目の使用可否</summary>
        private void subEnable_KeyControl(bool blnEnabled)
        {
            // Called with false when a slip is shown and with true after F12 clears the screen.
            cboKUBUN.Enabled = blnEnabled;
            txtTenpo.Enabled = blnEnabled;
            cboTenpo.Enabled = blnEnabled;
            txtSiire.Enabled = blnEnabled;
            cboSiire.Enabled = blnEnabled;
            chkItaku.Enabled = blnEnabled;
        }

        /// <summary>店舗の商品（無ければ基本 TENPO=0。商品店舗ロック時は基本のみ）</summary>
        private DataRow fncGetSYOHN(long lngJAN)
        {
            // TENPO IN (store, 0) with TENPO DESC puts a store row before the base row for the
            // same JAN: with rows for store 5 and store 0, the store 5 row is returned. With the
            // lock, both values are 0, so only base rows match. Returns null when nothing matches.
            DataTable dtb = modH0302KC.gobjCommDB.fncSelect("SELECT * FROM SYOHN WHERE KAISYA = @p0 AND JAN = @p1 AND TENPO IN (@p2, 0) ORDER BY TENPO DESC",
                modH0302KC.gintIni会社, lngJAN, modH0302KC.gintSyohnTenpoLock == 1 ? 0 : modMyTool.fncCheck_CInt(txtTenpo.Text));
            return dtb.Rows.Count == 0 ? null : dtb.Rows[0];
        }

        /// <summary>明細セルのチェック。0: 正常, 1: 合計へ, 2: セルに留まる</summary>
        private int fncCheckSet_MrsValue(object sender, GrapeCity.Win.MultiRow.CellValidatingEventArgs e)
        {
            // e.FormattedValue is the value being typed, not yet committed to the grid.
            int intRow = e.RowIndex;
            string strMsg = "";
            switch (e.CellName)
            {
                case "JAN":
                    long lngJAN = Conversions.ToLong(e.FormattedValue);
                    // A blank JAN on the last line ends line entry with result 1; on any other
                    // line it is an error.
                    if (lngJAN == 0)
                    {
                        // 最終行の JAN 未入力で明細入力終了
                        if (intRow == mrsMeisai.RowCount - 1)
                            return 1;
                        strMsg = mXml画面定義.XmlSYOHN + "コードを入力して下さい";
                        break;
                    }
                    // An unchanged JAN returns 0 without a lookup, so a 部門 or price edited on the
                    // line is not overwritten with master values again.
                    if (lngJAN == modH0302KC.gudtMeisai[intRow + 1].lngJAN)
                        return 0;
                    DataRow dr = fncGetSYOHN(lngJAN);
                    if (dr == null)
                    {
                        strMsg = "この" + mXml画面定義.XmlSYOHN + "コードは登録されていません";
                        break;
                    }
                    // Name, 部門 and both unit prices come from the master; quantity is left to the
                    // user.
                    mrsMeisai[intRow, "SYOHN_NM"].Value = dr["NM"];
                    mrsMeisai[intRow, "BUMON"].Value = dr["BUMON"];
                    mrsMeisai[intRow, "DKIN"].Value = dr["DKIN"];
                    mrsMeisai[intRow, "UKIN"].Value = dr["UKIN"];
                    // ＥＯＳコードからの変換でなければＥＯＳコード表示を消す
                    if (!mblnEOS)
                        mrsMeisai[intRow, "EOS"].Value = "";
                    // A product with 部門 0 sends the cursor to 部門 first, any other product to
                    // quantity, through mstrNextFocus on the next CellEnter.
                    mstrNextFocus = Conversions.ToInteger(dr["BUMON"]) == 0 ? "BUMON" : "KOSU";
                    return 0;
                case "BUMON":
                    // A 部門 code whose name lookup gives "未登録" is refused.
                    if ("未登録" == modH0302MF_Get.fncGetNM_MyTable(modH0302MF_Get.gdtbBUMON, e.FormattedValue))
                        strMsg = "この" + mXml画面定義.XmlBUMON + "コードは登録されていません";
                    break;
                case "KOSU":
                case "DKIN":
                case "UKIN":
                    if (!Information.IsNumeric(e.FormattedValue))
                        strMsg = "数値を入力して下さい";
                    break;
            }
            // An empty message means the value passes, and so does any cell not named above; a
            // message is shown and result 2 keeps the cell.
            if (strMsg == "")
                return 0;
            MessageBox.Show(strMsg, "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return 2;
        }

        /// <summary>端数処理（0: 切捨, 1: 四捨五入, 2: 切上）</summary>
        private decimal fncRound(decimal decValue, int intComp)
        {
            // 1 rounds halves away from zero (2.5 → 3, -2.5 → -3); 2 rounds up in size (2.1 → 3,
            // -2.1 → -3); 0 and any other value drop the fraction (2.9 → 2, -2.9 → -2).
            switch (intComp)
            {
                case 1: return Math.Round(decValue, MidpointRounding.AwayFromZero);
                case 2: return Math.Sign(decValue) * Math.Ceiling(Math.Abs(decValue));
                default: return Math.Truncate(decValue);
            }
        }

        /// <summary>税込額（外税の仕入先は消費税を加えて端数処理、内税・税区分なしはそのまま）</summary>
        private decimal fncTaxIn(decimal decValue)
        {
            // Example: gintTAX率 10, value 105 and gintTAXCOMP 0 give 105 × 110 / 100 = 115.5,
            // truncated to 115. With gintTAXKUBN 0 or below, or lblSOUGAKU not empty, 105 comes
            // back unchanged.
            if (0 < modH0302KC.gintTAXKUBN & lblSOUGAKU.Text == "")
                return fncRound(decValue * (100 + modH0302KC.gintTAX率) / 100, modH0302KC.gintTAXCOMP);
            return decValue;
        }

        /// <summary>グリッドの行を gudtMeisai[intRow + 1] へ入れ、金額を計算して表示する</summary>
        private void subDisp_MeisaiArray(int intRow)
        {
            // The entry is rebuilt from the grid each time, so no field of the old entry survives,
            // including the delete check, which is read back from the grid.
            var udt = new modH0302KC.typ仕入明細();
            udt.lngJAN = Conversions.ToLong(mrsMeisai[intRow, "JAN"].Value);
            udt.strNM = Convert.ToString(mrsMeisai[intRow, "SYOHN_NM"].Value);
            udt.intBUMON = Conversions.ToInteger(mrsMeisai[intRow, "BUMON"].Value);
            udt.decKOSU = Conversions.ToDecimal(mrsMeisai[intRow, "KOSU"].Value);
            udt.decDKIN = Conversions.ToDecimal(mrsMeisai[intRow, "DKIN"].Value);
            udt.decUKIN = Conversions.ToDecimal(mrsMeisai[intRow, "UKIN"].Value);
            udt.intchkCheck = Conversions.ToInteger(mrsMeisai[intRow, "chkCheck"].Value);
            udt.intchkDelete = Conversions.ToInteger(mrsMeisai[intRow, "chkDelete"].Value);
            // Example: KOSU 3 and DKIN 33.3 give 99.9, stored as 99 when gintRound原価 is 0 and as
            // 100 when it is 1 or 2.
            udt.decDKEI = fncRound(udt.decKOSU * udt.decDKIN, modH0302KC.gintRound原価);
            udt.decUKEI = fncRound(udt.decKOSU * udt.decUKIN, modH0302KC.gintRound売価);
            // Tax-included unit prices and line amounts are each taxed and rounded on their own,
            // so DKEIS need not equal KOSU times DKINS.
            udt.decDKINS = fncTaxIn(udt.decDKIN);
            udt.decUKINS = fncTaxIn(udt.decUKIN);
            udt.decDKEIS = fncTaxIn(udt.decDKEI);
            udt.decUKEIS = fncTaxIn(udt.decUKEI);
            // Grid row intRow is stored one slot higher, matching the unused slot 0.
            modH0302KC.gudtMeisai[intRow + 1] = udt;
            mrsMeisai[intRow, "DKEI"].Value = udt.decDKEI;
            mrsMeisai[intRow, "UKEI"].Value = udt.decUKEI;
        }

        /// <summary>削除チェックの無い明細の合計（blnTAX の時は消費税欄も計算値にする）</summary>
        private void subTotal_Mrs(bool blnTAX)
        {
            // The loop reads gudtMeisai[1..RowCount], relying on mrsMeisai_RowsAdded having grown
            // the array to match the grid.
            var udt = new modH0302KC.typ合計();
            for (int inti = 1; inti <= mrsMeisai.RowCount; inti++)
            {
                if (modH0302KC.gudtMeisai[inti].intchkDelete == 0)
                {
                    udt.decTKOSU += modH0302KC.gudtMeisai[inti].decKOSU;
                    udt.decTDKEI += modH0302KC.gudtMeisai[inti].decDKEI;
                    udt.decTDKEIS += modH0302KC.gudtMeisai[inti].decDKEIS;
                    udt.decTUKEI += modH0302KC.gudtMeisai[inti].decUKEI;
                    udt.decTUKEIS += modH0302KC.gudtMeisai[inti].decUKEIS;
                }
            }
            // The difference between taxed and untaxed totals is the tax: line costs 100 and 200
            // taxed to 110 and 220 give TDKEI 300, TDKEIS 330 and TDKEIN 30. When no tax applies,
            // the difference is 0.
            udt.decTDKEIN = udt.decTDKEIS - udt.decTDKEI;
            udt.decTUKEIN = udt.decTUKEIS - udt.decTUKEI;
            modH0302KC.gudtGoukei = udt;
            txtGoukei.Text = udt.decTDKEI.ToString();
            // With blnTAX true, txtTAX shows the computed tax; the slip display passes false to
            // keep the stored value.
            if (blnTAX)
                txtTAX.Text = udt.decTDKEIN.ToString();
        }

        /// <summary>明細をマスタで再チェックし、直った行の赤を消す。赤が無ければ F12 を使用可にする</summary>
        private void subCheckUpdateMeisaiErr()
        {
            // A line is red when its JAN is not 0 and either the product is gone from the master
            // or its 部門 name is "未登録". Lines with JAN 0 are never red, and Color.Empty returns a
            // row to the default style.
            bool blnErr = false;
            for (int intRow = 0; intRow < mrsMeisai.RowCount; intRow++)
            {
                modH0302KC.typ仕入明細 udt = modH0302KC.gudtMeisai[intRow + 1];
                bool blnRowErr = udt.lngJAN != 0 && (fncGetSYOHN(udt.lngJAN) == null || "未登録" == modH0302MF_Get.fncGetNM_MyTable(modH0302MF_Get.gdtbBUMON, udt.intBUMON));
                mrsMeisai.Rows[intRow].DefaultCellStyle.BackColor = blnRowErr ? Color.Red : Color.Empty;
                blnErr |= blnRowErr;
            }
            // F12 is enabled only when no line is red and fncCheckHeddaRed(lblTyouaiNM) also
            // returns true.
            mblnFkeyUse[12] = !blnErr && fncCheckHeddaRed(lblTyouaiNM);
            subFkey_Function();
        }

        private void mrsMeisai_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Removing before adding keeps one subscription per event when the grid reuses the
            // same editing control, so one key press does not run a lookup twice.
            e.Control.KeyDown -= EditingControl_KeyDown;
            e.Control.KeyDown += EditingControl_KeyDown;
            e.Control.DoubleClick -= EditingControl_DoubleClick;
            e.Control.DoubleClick += EditingControl_DoubleClick;
        }

        private void mrsMeisai_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Keeps the array length at RowCount + 1, so gudtMeisai[row + 1] exists for every grid
            // row; existing entries keep their values, and new ones start at defaults.
            Array.Resize(ref modH0302KC.gudtMeisai, mrsMeisai.RowCount + 1);
        }

        private void frmH0302KC_KeyDown(object sender, KeyEventArgs e)
        {
            // F12 from the keyboard runs only when the F12 flag allows it; e.Handled stops the key
            // from going further.
            if (e.KeyCode == Keys.F12 && mblnFkeyUse[12])
            {
                e.Handled = true;
                btnF12_Click(sender, e);
            }
        }

        /// <summary>F12: 新規・変更は伝票と削除チェックの無い明細を書き（変更は置換え）、削除は伝票を消す</summary>
        private void btnF12_Click(object sender, EventArgs e)
        {
            // 編集中のセルを確定（チェックで留まる時は登録しない）
            if (mrsMeisai.IsCurrentCellInEditMode && !mrsMeisai.EndEdit())
                return;
            // A cell still in edit mode must commit first; if EndEdit fails, its check keeps the
            // cell and nothing is written. Header values and item lengths are checked before the
            // transaction opens.
            if (!fncCheck_HeddaKeyValue() || !fncCheck_ItemLength())
                return;

            clsCommDB.mclsCommDB objDB = modH0302KC.gobjCommDB;
            // All deletes and inserts below share one transaction.
            objDB.subBeginTrans();
            try
            {
                // 変更 and 削除 remove the loaded slip's lines first, then its header, by mdrDenp's
                // ID; 変更 then writes the slip again as a new header row with a new ID.
                if (modH0302KC.genmMode != modH0302KC.処理Mode.新規)
                {
                    objDB.fncExecute("DELETE FROM SMEISAI WHERE DENP_ID = @p0", mdrDenp["ID"]);
                    objDB.fncExecute("DELETE FROM SDENP WHERE ID = @p0", mdrDenp["ID"]);
                }
                if (modH0302KC.genmMode != modH0302KC.処理Mode.削除)
                {
                    // Amounts go through Conversion.Val, which gives 0 for a blank box, so an
                    // empty 運送 or 値引 is stored as 0.
                    objDB.fncExecute("INSERT INTO SDENP (KAISYA, TENPO, SIIRE, DENP, SDATE, DDATE, TANTO, TYOUAI, ITAKU, TOKUBAI, PRINT, BIKO, UNSOU, NEBIK, TAX)" +
                        " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14)",
                        modH0302KC.gintIni会社, modMyTool.fncCheck_CInt(txtTenpo.Text), modMyTool.fncCheck_CInt(txtSiire.Text), modMyTool.fncCheck_CInt(txtDenp.Text),
                        modMyTool.fncCheck_CInt(txtSDate.Text), modMyTool.fncCheck_CInt(txtDDate.Text), modMyTool.fncCheck_CInt(txtTanto.Text), modMyTool.fncCheck_CInt(txtTyouai.Text),
                        chkItaku.Checked ? 1 : 0, chkTOKUBAI.Checked ? 1 : 0, chkPrint.Checked ? 1 : 0, txtBiko.Text,
                        Conversion.Val(txtUnsou.Text), Conversion.Val(txtNEBIK.Text), Conversion.Val(txtTAX.Text));
                    // last_insert_rowid() is the SQLite function returning the row ID of the
                    // header just inserted on this connection; it becomes DENP_ID for each line,
                    // so it has to be read before any other insert.
                    object objID = objDB.fncSelect("SELECT last_insert_rowid()").Rows[0][0];
                    int intGYO = 0;
                    // Lines with a delete check or a blank JAN are skipped, and GYO is renumbered
                    // from 1: with three lines and the second one checked, the saved lines get GYO
                    // 1 and 2.
                    for (int inti = 1; inti <= mrsMeisai.RowCount; inti++)
                    {
                        modH0302KC.typ仕入明細 udt = modH0302KC.gudtMeisai[inti];
                        if (udt.intchkDelete == 0 && udt.lngJAN != 0)
                        {
                            intGYO++;
                            objDB.fncExecute("INSERT INTO SMEISAI (DENP_ID, GYO, JAN, NM, BUMON, KOSU, DKIN, UKIN, DKEI, UKEI, CHK) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                                objID, intGYO, udt.lngJAN, udt.strNM, udt.intBUMON, udt.decKOSU, udt.decDKIN, udt.decUKIN, udt.decDKEI, udt.decUKEI, udt.intchkCheck);
                        }
                    }
                }
                objDB.subEndTrans(true);
            }
            catch
            {
                // Any failure rolls back and rethrows, so nothing is committed and the screen
                // keeps its values.
                objDB.subEndTrans(false);
                throw;
            }

            // 次の伝票の入力へ
            string strMsg = modH0302KC.genmMode == modH0302KC.処理Mode.削除 ? "仕入伝票を削除しました" : "仕入伝票を登録しました";
            // The mode is read for the message before any reset; the cancel flag is raised before
            // clearing so validation does not hold focus during the reset.
            mblnChk_Cancel = true;
            // The grid is emptied, and the array goes back to a single unused slot.
            mrsMeisai.RowCount = 0;
            modH0302KC.gudtMeisai = new modH0302KC.typ仕入明細[1];
            txtGoukei.Text = "";
            txtUnsou.Text = "";
            txtNEBIK.Text = "";
            txtTAX.Text = "";
            // The header key unlocks for the next slip, and F12 stays off until a new slip is
            // opened or loaded.
            subEnable_KeyControl(true);
            mblnFkeyUse[12] = false;
            subFkey_Function();
            subInit_KeyControl(false);
            CntFP.mcntFPstrMsg = strMsg;
            CntFP.cntsubFP_Disp(5);
            modH0302KC.gblnFlgGuidMsg残す = true;
            subSetFocus_KeyControl();
        }
        #endregion
    }
}
