using System.Drawing;
using System.Windows.Forms;

namespace H0302KC
{
    /// <summary>画面下のファンクションキーパネル：ガイダンス行と F1～F12 のボタン</summary>
    public class CntFP : UserControl
    {
        public string mcntFPstrMsg = "";
        public readonly Button[] mbtnFkey = new Button[13];
        private readonly Label lblGuide = new Label();

        public CntFP()
        {
            Size = new Size(960, 64);
            lblGuide.Location = new Point(0, 0);
            lblGuide.Size = new Size(960, 24);
            lblGuide.BorderStyle = BorderStyle.Fixed3D;
            lblGuide.BackColor = Color.White;
            lblGuide.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(lblGuide);
            for (int inti = 1; inti <= 12; inti++)
            {
                mbtnFkey[inti] = new Button();
                mbtnFkey[inti].Location = new Point((inti - 1) * 80, 28);
                mbtnFkey[inti].Size = new Size(78, 34);
                mbtnFkey[inti].Text = "F" + inti;
                mbtnFkey[inti].Enabled = false;
                mbtnFkey[inti].TabStop = false;
                Controls.Add(mbtnFkey[inti]);
            }
        }

        /// <summary>表示エリア intArea を更新する（5: ガイダンス行に mcntFPstrMsg）</summary>
        public void cntsubFP_Disp(int intArea)
        {
            if (intArea == 5)
            {
                lblGuide.Text = mcntFPstrMsg;
                lblGuide.Refresh();
            }
        }
    }
}
