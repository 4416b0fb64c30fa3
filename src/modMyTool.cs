using Microsoft.VisualBasic;
using System;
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
            using (var frmCal = new Form())
            {
                var calDate = new MonthCalendar { MaxSelectionCount = 1 };
                if (Information.IsDate(txtDate.Text))
                    calDate.SetDate(DateTime.Parse(txtDate.Text));
                calDate.DateSelected += (s, e) => frmCal.DialogResult = DialogResult.OK;
                calDate.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Return)
                        frmCal.DialogResult = DialogResult.OK;
                };
                frmCal.Text = "カレンダー";
                frmCal.FormBorderStyle = FormBorderStyle.FixedDialog;
                frmCal.StartPosition = FormStartPosition.CenterParent;
                frmCal.ClientSize = new System.Drawing.Size(calDate.Width, calDate.Height);
                frmCal.Controls.Add(calDate);
                if (frmCal.ShowDialog(frmOwner) != DialogResult.OK)
                    return false;
                txtDate.Text = Strings.Format(calDate.SelectionStart, "yyyy/MM/dd");
                return true;
            }
        }
    }
}
