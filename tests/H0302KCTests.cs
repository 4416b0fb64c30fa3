/*
 * Drives frmH0302KC through its protected event methods, called by reflection, so each test acts
 * as if a user typed, pressed keys and clicked. xUnit builds a new instance for each test: it
 * deletes the database file, runs modH0302KC.subH0302KC_Init and shows a fresh form. A 50 ms timer
 * meanwhile closes message boxes, recording their text in mlstMsg, and passes any other dialog
 * once to mactDialog. Leave, Slip and Cell fill the header and grid step by step, and tests then
 * check controls, grid cells, totals and database counts. Parallel runs are off because tests
 * change static modH0302KC fields and share one database file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace H0302KC.Tests
{
    /// <summary>The screen as Main starts it, driven through its wired events.</summary>
    public class H0302KCTests : IDisposable
    {
        private readonly frmH0302KC frm;
        /// <summary>
        /// Message box texts in the order they appeared, so Assert.Equal against an array checks
        /// both which messages came and how many.
        /// </summary>
        private readonly List<string> mlstMsg = new List<string>();
        /// <summary>
        /// One-shot handler for the next non-message dialog; the tick clears it before running it,
        /// so each assignment handles a single dialog.
        /// </summary>
        private Action<Form> mactDialog;
        /// <summary>
        /// A modal dialog opened from a raised event blocks that Raise call, but this Windows Forms
        /// timer still ticks inside the dialog's message loop, which is how the tick can close or
        /// drive it.
        /// </summary>
        private readonly Timer tmr = new Timer { Interval = 50 };

        public H0302KCTests()
        {
            // Deleting the database file before init gives every test the same starting data, so
            // counts such as one SDENP row hold in each test.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "H0302KC.db"));
            modH0302KC.subH0302KC_Init();
            // Closes each message box (keeping its text) and hands any other dialog to mactDialog.
            tmr.Tick += (s, e) =>
            {
                // The list is copied with ToList because closing a form changes
                // Application.OpenForms during the loop; the screen itself and hidden forms are
                // skipped.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != frm && f.Visible).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        // Reads the box's text from its private msgbox_text field, since the test
                        // has no public way to see what was shown.
                        mlstMsg.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                    }
                    else if (mactDialog != null)
                    {
                        // The handler is taken and cleared before it runs, so a dialog it opens,
                        // or a later tick while it runs, is not handed the same action again.
                        Action<Form> act = mactDialog;
                        mactDialog = null;
                        act(f);
                    }
                }
            };
            // Started before the form is built so that dialogs raised while it loads or shows are
            // also handled.
            tmr.Start();
            frm = new frmH0302KC();
            frm.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            frm.Close();
            tmr.Stop();
        }

        /// <summary>
        /// Finds the first instance method with this name and argument count whose first parameter
        /// accepts args[0], so it needs at least one argument. DoEvents afterwards lets queued
        /// messages and timer ticks run before the test checks the result.
        /// </summary>
        private static object Raise(object target, string strMethod, params object[] args)
        {
            MethodInfo mi = target.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .First(m => m.Name == strMethod && m.GetParameters().Length == args.Length && m.GetParameters()[0].ParameterType.IsInstanceOfType(args[0]));
            object ret = mi.Invoke(target, args);
            Application.DoEvents();
            return ret;
        }

        private void Key(Control c, Keys key)
        {
            // Calls OnKeyDown so the control's KeyDown handlers run as for a real key press.
            Raise(c, "OnKeyDown", new KeyEventArgs(key));
        }

        /// <summary>Leaves a header box: Validating, then Validated unless refused. True when refused.</summary>
        private bool Leave(Control c, string strText)
        {
            // The text is set first, so the validating handlers see the new value; Validated runs
            // only when Cancel stays false, as with real focus changes.
            c.Text = strText;
            var e = new CancelEventArgs();
            Raise(c, "OnValidating", e);
            if (!e.Cancel)
                Raise(c, "OnValidated", EventArgs.Empty);
            return e.Cancel;
        }

        private void Slip(string strDenp, string strDate)
        {
            // Supplier 100 is accepted through validation; the slip number and dates are only set,
            // so they are checked when Enter in txtDDate runs the header step.
            Leave(frm.txtSiire, "100");
            frm.txtDenp.Text = strDenp;
            frm.txtSDate.Text = strDate;
            frm.txtDDate.Text = strDate;
            Key(frm.txtDDate, Keys.Return);
        }

        /// <summary>
        /// Assumes the current cell is in edit mode with a NumericUpDown editor; the cast fails
        /// otherwise.
        /// </summary>
        private NumericUpDown Editor { get { return (NumericUpDown)frm.mrsMeisai.EditingControl; } }

        /// <summary>Types into the current grid cell and presses Enter.</summary>
        private void Cell(string strText)
        {
            Editor.Text = strText;
            // Enter through ProcessDialogKey commits the typed value and moves on, so successive
            // Cell calls fill a line's cells in order.
            Raise(frm.mrsMeisai, "ProcessDialogKey", Keys.Return);
        }

        private object Value(int intRow, string strCell)
        {
            return frm.mrsMeisai[intRow, strCell].Value;
        }

        private void Pick(int intIndex)
        {
            // Expects the list dialog to hold a ListBox as its first control; choosing an index
            // and setting OK closes the dialog with that item.
            mactDialog = f =>
            {
                ((ListBox)f.Controls[0]).SelectedIndex = intIndex;
                f.DialogResult = DialogResult.OK;
            };
        }

        /// <summary>
        /// Checks what the form shows straight after construction, with the delivery date set to
        /// today.
        /// </summary>
        [Fact]
        public void Start_ShowsSettingsMastersAndCaptions()
        {
            Assert.Equal("本店", frm.lblTenpoNM.Text);
            Assert.Equal("鈴木", frm.lblTantoNM.Text);
            Assert.Equal("新規", frm.cboKUBUN.Text);
            Assert.Equal("仕入先", frm.lblSiireCD.Text);
            Assert.Equal(DateTime.Today.ToString("yyyy/MM/dd"), frm.txtDDate.Text);
        }

        /// <summary>
        /// Store 2 is accepted and named, 9 and an empty code are refused; Home opens the store
        /// list and row 0 gives code 1, and picking combo item 1 gives code 2.
        /// </summary>
        [Fact]
        public void Store_CodeSearchAndList()
        {
            Assert.False(Leave(frm.txtTenpo, "2"));
            Assert.Equal("駅前店", frm.lblTenpoNM.Text);
            Assert.True(Leave(frm.txtTenpo, "9"));
            Assert.True(Leave(frm.txtTenpo, ""));
            Pick(0);
            Key(frm.txtTenpo, Keys.Home);
            Assert.Equal("1", frm.txtTenpo.Text);
            Assert.Equal("本店", frm.lblTenpoNM.Text);
            frm.cboTenpo.SelectedIndex = 1;
            Raise(frm.cboTenpo, "OnSelectionChangeCommitted", EventArgs.Empty);
            Assert.Equal("2", frm.txtTenpo.Text);
        }

        /// <summary>
        /// Supplier 200 shows the tax-included label and locks txtTAX, supplier 100 clears that
        /// label and fills its default tyouai 500, and 999 shows the unregistered label; Home with
        /// list row 1 returns 200.
        /// </summary>
        [Fact]
        public void Supplier_CodeGivesNameTaxAndDefaultTyouai()
        {
            Leave(frm.txtSiire, "200");
            Assert.Equal("佐藤日用品", frm.lblSiireNM.Text);
            Assert.Equal("内税", frm.lblSOUGAKU.Text);
            Assert.False(frm.txtTAX.Enabled);
            Leave(frm.txtSiire, "100");
            Assert.Equal("", frm.lblSOUGAKU.Text);
            Assert.Equal("500", frm.txtTyouai.Text);
            Assert.Equal("丸一帳合", frm.lblTyouaiNM.Text);
            Leave(frm.txtSiire, "999");
            Assert.Equal("未登録", frm.lblSiireNM.Text);
            Pick(1);
            Key(frm.txtSiire, Keys.Home);
            Assert.Equal("200", frm.txtSiire.Text);
        }

        [Fact]
        public void Staff_CodeSearchAndStoreList()
        {
            Assert.False(Leave(frm.txtTanto, "102"));
            Assert.Equal("高橋", frm.lblTantoNM.Text);
            Assert.True(Leave(frm.txtTanto, "999"));
            Pick(2);
            Key(frm.txtTanto, Keys.Home);
            Assert.Equal("201", frm.txtTanto.Text);

            // With gintTantoCheck set to 1, a second form built afterwards limits cboTanto to two
            // staff, and picking item 1 fills code 102.
            modH0302KC.gintTantoCheck = 1;
            using (var frmTanto = new frmH0302KC())
            {
                frmTanto.Show();
                Assert.Equal(2, frmTanto.cboTanto.Items.Count);
                frmTanto.cboTanto.SelectedIndex = 1;
                Raise(frmTanto.cboTanto, "OnSelectionChangeCommitted", EventArgs.Empty);
                Assert.Equal("102", frmTanto.txtTanto.Text);
            }
        }

        /// <summary>
        /// An unknown tyouai code is not refused but marks the name label red; a known code
        /// restores C_COLOR_NM.
        /// </summary>
        [Fact]
        public void Tyouai_UnregisteredAllowedButRed()
        {
            Assert.False(Leave(frm.txtTyouai, "999"));
            Assert.Equal(System.Drawing.Color.Red, frm.lblTyouaiNM.BackColor);
            Leave(frm.txtTyouai, "500");
            Assert.Equal(modH0302KC.C_COLOR_NM, frm.lblTyouaiNM.BackColor);
        }

        /// <summary>
        /// OnValidated is raised without Validating, so these messages come from the validated
        /// step. The calendar dialog is driven by clicking the button whose Tag equals the wanted
        /// date.
        /// </summary>
        [Fact]
        public void Dates_LockDateRefusedFarDateWarnedCalendarPicks()
        {
            frm.txtSDate.Text = "2026/11/30";
            Raise(frm.txtSDate, "OnValidated", EventArgs.Empty);
            Assert.Equal(new[] { "仕入ロック日 2026/11/30 以前は入力出来ません" }, mlstMsg);
            frm.txtDDate.Text = DateTime.Today.AddYears(1).ToString("yyyy/MM/dd");
            Raise(frm.txtDDate, "OnValidated", EventArgs.Empty);
            Assert.Contains("ヶ月以上違います", mlstMsg.Last());
            mactDialog = f => Raise(f.Controls.OfType<Button>().First(b => new DateTime(2026, 11, 24).Equals(b.Tag)), "OnClick", EventArgs.Empty);
            Key(frm.txtSDate, Keys.Home);
            Assert.Equal("2026/11/24", frm.txtSDate.Text);
        }

        /// <summary>
        /// Guidance text moves from the slip number prompt to the product code prompt once the
        /// header is accepted.
        /// </summary>
        [Fact]
        public void Guidance_HeaderAndGrid()
        {
            Raise(frm.txtDenp, "OnGotFocus", EventArgs.Empty);
            Assert.Equal("伝票番号を入力して下さい", frm.CntFP.mcntFPstrMsg);
            Slip("2001", "2026/12/10");
            Assert.StartsWith("商品コードを入力して下さい", frm.CntFP.mcntFPstrMsg);
        }

        /// <summary>
        /// Each Enter reports one header problem: first the empty slip number, then, after a number
        /// is given, the unknown supplier; no grid line is opened.
        /// </summary>
        [Fact]
        public void HeaderCheck_EmptyAndUnregisteredReported()
        {
            Slip("", "2026/12/10");
            Leave(frm.txtSiire, "999");
            frm.txtDenp.Text = "1";
            Key(frm.txtDDate, Keys.Return);
            Assert.Equal(new[] { "伝票番号の入力がありません", "仕入先の登録がありません" }, mlstMsg);
            Assert.Equal(0, frm.mrsMeisai.RowCount);
        }

        /// <summary>
        /// The 2904 total and 290 tax agree with 2904 × 0.1 = 290.4 with the fraction dropped; the
        /// supplier box is locked while a saved slip is shown.
        /// </summary>
        [Fact]
        public void ExistingSlip_ShownInChangeMode()
        {
            Slip("1001", "2026/12/01");
            Assert.Equal(2, frm.mrsMeisai.RowCount);
            Assert.Equal("2904", frm.txtGoukei.Text);
            Assert.Equal("290", frm.txtTAX.Text);
            Assert.Equal("変更", frm.cboKUBUN.Text);
            Assert.False(frm.txtSiire.Enabled);
            Assert.True(frm.CntFP.mbtnFkey[12].Enabled);
        }

        /// <summary>
        /// Deleting the product of slip 1001's second line marks that row red and disables F12.
        /// </summary>
        [Fact]
        public void ExistingSlip_GoneProductMarkedRedAndF12Off()
        {
            modH0302KC.gobjCommDB.fncExecute("DELETE FROM SYOHN WHERE JAN = 4902345678901");
            Slip("1001", "2026/12/01");
            Assert.Equal(System.Drawing.Color.Red, frm.mrsMeisai.Rows[1].DefaultCellStyle.BackColor);
            Assert.False(frm.CntFP.mbtnFkey[12].Enabled);
        }

        /// <summary>
        /// Mode index 2 with a new slip number opens no line and F12 stays off; switching back to
        /// index 0 and pressing Enter again opens one line at the JAN cell.
        /// </summary>
        [Fact]
        public void NewKeys_StartNewEntryButNotInDeleteMode()
        {
            frm.cboKUBUN.SelectedIndex = 2;
            Slip("2001", "2026/12/10");
            Assert.Equal(0, frm.mrsMeisai.RowCount);
            Assert.False(frm.CntFP.mbtnFkey[12].Enabled);
            frm.cboKUBUN.SelectedIndex = 0;
            Key(frm.txtDDate, Keys.Return);
            Assert.Equal(1, frm.mrsMeisai.RowCount);
            Assert.Equal("JAN", frm.mrsMeisai.CurrentCell.Name);
            Assert.True(frm.CntFP.mbtnFkey[12].Enabled);
        }

        /// <summary>New slip 2001 with 5 x 緑茶 and 12 x カップ麺.</summary>
        private void TwoLines()
        {
            // Cells go JAN, quantity, cost price, then selling price; the second line stops after
            // its quantity, leaving the cursor on its cost cell.
            Slip("2001", "2026/12/10");
            Cell("4901234567894");
            Cell("5");
            Cell("68.5");
            Cell("88");
            Cell("4902345678901");
            Cell("12");
        }

        /// <summary>
        /// 5 × 68.5 = 342.5 is shown as 343, and 343 + 12 × 105 = 1603 matches the asserted total;
        /// the selling total 2336 is 5 × 88 + 1896.
        /// </summary>
        [Fact]
        public void Lines_AmountsAndTotals()
        {
            TwoLines();
            Assert.Equal(343m, Value(0, "DKEI"));
            Assert.Equal(1896m, Value(1, "UKEI"));
            Assert.Equal("1603", frm.txtGoukei.Text);
            Assert.Equal("160", frm.txtTAX.Text);
            Assert.Equal(2336m, modH0302KC.gudtGoukei.decTUKEI);
        }

        /// <summary>
        /// 105 and 158 finish the second line, the unknown JAN on row 2 is refused and the cursor
        /// stays there; End on an empty editor jumps to the total box.
        /// </summary>
        [Fact]
        public void Lines_UnknownJanRefusedAndEndGoesToTotal()
        {
            TwoLines();
            Cell("105");
            Cell("158");
            Cell("4909999999999");
            Assert.Equal(new[] { "この商品コードは登録されていません" }, mlstMsg);
            Assert.Equal(2, frm.mrsMeisai.CurrentCellPosition.RowIndex);
            Editor.Text = "";
            Key(Editor, Keys.End);
            Assert.Same(frm.txtGoukei, frm.ActiveControl);
        }

        /// <summary>
        /// A number followed by '+' in the JAN cell is treated as an EOS code: 1002 fills that
        /// product's name and EOS label, while 9999 on the next line is refused.
        /// </summary>
        [Fact]
        public void Eos_PlusTurnsCodeIntoJanOrRefuses()
        {
            Slip("2001", "2026/12/10");
            Editor.Value = 1002;
            Key(Editor, Keys.Oemplus);
            Assert.Equal("カップ麺 しょうゆ", Value(0, "SYOHN_NM"));
            Assert.Equal("EOSｺｰﾄﾞ: 1002", Value(0, "EOS"));
            Cell("3");
            Cell("105");
            Cell("158");
            Editor.Value = 9999;
            Key(Editor, Keys.Oemplus);
            Assert.Equal(new[] { "このＥＯＳコードはありません" }, mlstMsg);
        }

        /// <summary>
        /// Home opens the product grid, and double-clicking its row 2 fills the line and moves to
        /// BUMON; double-clicking that editor opens the department list, whose item 1 gives 20.
        /// </summary>
        [Fact]
        public void Search_ProductAndDepartmentLists()
        {
            Slip("2001", "2026/12/10");
            mactDialog = f =>
            {
                var dgv = f.Controls.OfType<DataGridView>().Single();
                dgv.CurrentCell = dgv.Rows[2].Cells[0];
                Raise(dgv, "OnDoubleClick", EventArgs.Empty);
            };
            Key(Editor, Keys.Home);
            Assert.Equal("季節の詰合せ", Value(0, "SYOHN_NM"));
            Assert.Equal("BUMON", frm.mrsMeisai.CurrentCell.Name);
            Pick(1);
            Raise(Editor, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal(20m, Convert.ToDecimal(Value(0, "BUMON")));
        }

        [Fact]
        public void DeleteMark_TogglesLineOutOfTotals()
        {
            TwoLines();
            var e = new DataGridViewCellEventArgs(frm.mrsMeisai.Columns["chkDelete"].Index, 1);
            Raise(frm.mrsMeisai, "OnCellContentClick", e);
            Assert.Equal("343", frm.txtGoukei.Text);
            Raise(frm.mrsMeisai, "OnCellContentClick", e);
            Assert.Equal("1603", frm.txtGoukei.Text);
        }

        /// <summary>
        /// With the limit at one line, the second JAN is refused and the cursor stays on row 0.
        /// </summary>
        [Fact]
        public void Lines_MaxLinesRefused()
        {
            modH0302KC.gintMAX仕入伝票行 = 1;
            TwoLines();
            Assert.Equal(new[] { "登録は最大 1行までです。  追加出来ません。" }, mlstMsg);
            Assert.Equal(0, frm.mrsMeisai.CurrentCellPosition.RowIndex);
        }

        private int Count(string strSQL)
        {
            // Returns the first column of the first result row as an int, which suits COUNT
            // queries.
            return Convert.ToInt32(modH0302KC.gobjCommDB.fncSelect(strSQL).Rows[0][0]);
        }

        /// <summary>
        /// F12 saves the slip and resets the screen; reloading 2001 shows that only the undeleted
        /// five-piece line was stored.
        /// </summary>
        [Fact]
        public void Register_NewSlipWithoutDeletedLine()
        {
            TwoLines();
            Raise(frm.mrsMeisai, "OnCellContentClick", new DataGridViewCellEventArgs(frm.mrsMeisai.Columns["chkDelete"].Index, 1));
            Key(frm, Keys.F12);
            Assert.Equal("仕入伝票を登録しました", frm.CntFP.mcntFPstrMsg);
            Assert.Equal(0, frm.mrsMeisai.RowCount);
            Assert.True(frm.txtSiire.Enabled);
            Slip("2001", "2026/12/10");
            Assert.Equal(1, frm.mrsMeisai.RowCount);
            Assert.Equal(5m, Convert.ToDecimal(Value(0, "KOSU")));
        }

        [Fact]
        public void Register_ChangeReplacesLines()
        {
            // Setting the cell position straight to row 0 KOSU lets Cell edit that quantity;
            // saving through the F12 button keeps one SDENP row, replaces the lines, and reloading
            // shows 30 with both lines.
            Slip("1001", "2026/12/01");
            frm.mrsMeisai.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(0, "KOSU");
            Cell("30");
            Raise(frm.CntFP.mbtnFkey[12], "OnClick", EventArgs.Empty);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM SDENP"));
            Slip("1001", "2026/12/01");
            Assert.Equal(30m, Convert.ToDecimal(Value(0, "KOSU")));
            Assert.Equal(2, frm.mrsMeisai.RowCount);
        }

        [Fact]
        public void Register_DeleteModeRemovesSlip()
        {
            // In mode index 2, F12 removes the header and all lines; loading 1001 again then
            // starts it as a new slip with one empty line.
            frm.cboKUBUN.SelectedIndex = 2;
            Slip("1001", "2026/12/01");
            Key(frm, Keys.F12);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM SDENP") + Count("SELECT COUNT(*) FROM SMEISAI"));
            Slip("1001", "2026/12/01");
            Assert.Equal("新規", frm.cboKUBUN.Text);
            Assert.Equal(1, frm.mrsMeisai.RowCount);
        }

        [Fact]
        public void Register_TooLargeAmountRefused()
        {
            // 1000 × 9999999 = 9999999000 for the cost amount is refused with the size message,
            // and nothing is saved, so SDENP still holds one row.
            Slip("2001", "2026/12/10");
            Cell("4901234567894");
            Cell("1000");
            Cell("9999999");
            Key(frm, Keys.F12);
            Assert.Equal(new[] { "原価金額、または売上金額が大きすぎます。" }, mlstMsg);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM SDENP"));
        }

        /// <summary>
        /// Opening, picking and closing the tyouai combo must leave its width as it was before the
        /// drop-down.
        /// </summary>
        [Fact]
        public void TyouaiCombo_PickKeepsWidth()
        {
            int intWidth = frm.cboTyouai.Width;
            Raise(frm.cboTyouai, "OnDropDown", EventArgs.Empty);
            frm.cboTyouai.SelectedIndex = 0;
            Raise(frm.cboTyouai, "OnSelectionChangeCommitted", EventArgs.Empty);
            Raise(frm.cboTyouai, "OnDropDownClosed", EventArgs.Empty);
            Assert.Equal(intWidth, frm.cboTyouai.Width);
        }
    }
}
