// Stand-in for frmSYOHN_SELECT, the shared product-search dialog: lists the products of the
// company and store from SYOHN (the store's row before the base row TENPO = 0; the base rows alone
// when mintSyohnTenpoLock is 1; only the supplier's products when mintSiire_Type is 1), narrowed by
// a name filter. A pick (double-click or Enter) sets mblnOutFlag and mudtOutSYOHN[0].lngCD.
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace frmSYOHN_SELECT
{
    public class mFrmSYOHN_SELECT : Form
    {
        public struct typSYOHN
        {
            public long lngCD;
        }
        public clsCommDB.mclsCommDB CommDB;
        public int mintInKaisya;
        public int mintInTENPO;
        public bool mblnMultiSelect;
        public bool mbln初期表示;
        public bool mblnTaxMode;
        public int mintSyohnTenpoLock;
        public int mintSiire_Type;
        public int mintSiire_CD;
        public string mstrSiire;
        public string mstrSiire_NM;
        public bool mblnOutFlag;
        public typSYOHN[] mudtOutSYOHN;

        private readonly TextBox txtName = new TextBox { Dock = DockStyle.Top };
        private readonly DataGridView dgvSYOHN = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };

        public mFrmSYOHN_SELECT()
        {
            Text = "商品検索";
            Width = 520;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(dgvSYOHN);
            Controls.Add(txtName);
            txtName.TextChanged += (s, e) => subList();
            dgvSYOHN.DoubleClick += (s, e) => subPick();
            dgvSYOHN.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.Handled = true;
                    subPick();
                }
            };
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Text = "商品検索  " + mstrSiire + ": " + mstrSiire_NM;
            subList();
        }

        private void subList()
        {
            int intTenpo = mintSyohnTenpoLock == 1 ? 0 : mintInTENPO;
            dgvSYOHN.DataSource = CommDB.fncSelect(
                "SELECT JAN, NM FROM SYOHN S WHERE KAISYA = @p0 AND TENPO = (SELECT MAX(TENPO) FROM SYOHN WHERE KAISYA = S.KAISYA AND JAN = S.JAN AND TENPO IN (@p1, 0))" +
                " AND (@p2 <> 1 OR SIIRE = @p3) AND NM LIKE @p4 ORDER BY JAN",
                mintInKaisya, intTenpo, mintSiire_Type, mintSiire_CD, "%" + txtName.Text + "%");
        }

        private void subPick()
        {
            if (dgvSYOHN.CurrentRow == null)
                return;
            mudtOutSYOHN = new typSYOHN[1];
            mudtOutSYOHN[0].lngCD = Conversions.ToLong(dgvSYOHN.CurrentRow.Cells["JAN"].Value);
            mblnOutFlag = true;
            Close();
        }
    }
}
