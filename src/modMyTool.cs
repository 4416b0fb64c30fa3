using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace H0302KC
{
    public static class modMyTool
    {
        /// <summary>文字列の数字だけを整数にする（"2026/12/13" → 20261213）。数字が無ければ 0</summary>
        public static int fncCheck_CInt(string strText)
        {
            string strNum = "";
            foreach (char c in strText ?? "")
            {
                if ('0' <= c && c <= '9')
                    strNum += c;
            }
            int intRC;
            return int.TryParse(strNum, out intRC) ? intRC : 0;
        }

        /// <summary>カレンダーで日付を選び、テキストボックスへ yyyy/MM/dd で入れる。選ばれなければ false</summary>
        public static bool subShowCalendar(object objText, Form frmOwner)
        {
            var txtDate = (TextBox)objText;
            DateTime dtmMonth = Information.IsDate(txtDate.Text) ? DateTime.Parse(txtDate.Text) : DateTime.Today;
            using (var frmCal = new Form())
            {
                var lblMonth = new Label { Location = new Point(40, 8), Size = new Size(130, 24), TextAlign = ContentAlignment.MiddleCenter };
                var btnPrev = new Button { Location = new Point(4, 8), Size = new Size(32, 24), Text = "<" };
                var btnNext = new Button { Location = new Point(174, 8), Size = new Size(32, 24), Text = ">" };
                var btnDay = new Button[42];
                Action subDisp = () =>
                {
                    var dtmFirst = new DateTime(dtmMonth.Year, dtmMonth.Month, 1);
                    lblMonth.Text = Strings.Format(dtmFirst, "yyyy年M月");
                    for (int inti = 0; inti < 42; inti++)
                    {
                        DateTime dtmDay = dtmFirst.AddDays(inti - (int)dtmFirst.DayOfWeek);
                        btnDay[inti].Text = dtmDay.Day.ToString();
                        btnDay[inti].Tag = dtmDay;
                        btnDay[inti].ForeColor = dtmDay.Month == dtmFirst.Month ? Color.Black : Color.Gray;
                        if (dtmDay == dtmMonth.Date)
                            frmCal.ActiveControl = btnDay[inti];
                    }
                };
                for (int inti = 0; inti < 42; inti++)
                {
                    btnDay[inti] = new Button { Location = new Point(4 + inti % 7 * 29, 36 + inti / 7 * 26), Size = new Size(29, 26) };
                    btnDay[inti].Click += (s, e) =>
                    {
                        dtmMonth = (DateTime)((Button)s).Tag;
                        frmCal.DialogResult = DialogResult.OK;
                    };
                    frmCal.Controls.Add(btnDay[inti]);
                }
                btnPrev.Click += (s, e) => { dtmMonth = dtmMonth.AddMonths(-1); subDisp(); };
                btnNext.Click += (s, e) => { dtmMonth = dtmMonth.AddMonths(1); subDisp(); };
                frmCal.Controls.AddRange(new Control[] { lblMonth, btnPrev, btnNext });
                frmCal.Text = "カレンダー";
                frmCal.FormBorderStyle = FormBorderStyle.FixedDialog;
                frmCal.StartPosition = FormStartPosition.CenterParent;
                frmCal.ClientSize = new Size(210, 196);
                subDisp();
                if (frmCal.ShowDialog(frmOwner) != DialogResult.OK)
                    return false;
                txtDate.Text = Strings.Format(dtmMonth, "yyyy/MM/dd");
                return true;
            }
        }
    }

    /// <summary>
    /// 一覧の開閉ごとに DropDownClosed を 1 回だけ起こすコンボボックス
    /// （Mono は閉じた後のフォーカス移動でもう一度起こし、幅を二重に戻してしまう）
    /// </summary>
    public class CntComboBox : ComboBox
    {
        private bool mblnOpen;

        protected override void OnDropDown(EventArgs e)
        {
            mblnOpen = true;
            base.OnDropDown(e);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            if (mblnOpen)
            {
                mblnOpen = false;
                base.OnDropDownClosed(e);
            }
        }
    }
}
