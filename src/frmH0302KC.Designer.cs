using System.Drawing;
using System.Windows.Forms;

namespace H0302KC
{
    partial class frmH0302KC
    {
        internal Label lblKUBUN;
        internal ComboBox cboKUBUN;
        internal CheckBox chkItaku;
        internal CheckBox chkTOKUBAI;
        internal CheckBox chkPrint;
        internal Label lblTenpoCD;
        internal NnsTextBox.NnsTextBox txtTenpo;
        internal H0302KC.CntComboBox cboTenpo;
        internal Label lblTenpoNM;
        internal Label lblDenp;
        internal NnsTextBox.NnsTextBox txtDenp;
        internal Label lblSiireCD;
        internal NnsTextBox.NnsTextBox txtSiire;
        internal H0302KC.CntComboBox cboSiire;
        internal Label lblSiireNM;
        internal Label lblSOUGAKU;
        internal Label lblTantoCD;
        internal NnsTextBox.NnsTextBox txtTanto;
        internal H0302KC.CntComboBox cboTanto;
        internal Label lblTantoNM;
        internal Label lblBiko;
        internal TextBox txtBiko;
        internal Label lblTyouaiCD;
        internal NnsTextBox.NnsTextBox txtTyouai;
        internal H0302KC.CntComboBox cboTyouai;
        internal Label lblTyouaiNM;
        internal Label lblSDate;
        internal TextBox txtSDate;
        internal Label lblDDate;
        internal TextBox txtDDate;
        internal GrapeCity.Win.MultiRow.GcMultiRow mrsMeisai;
        internal Label lblGoukei;
        internal NnsTextBox.NnsTextBox txtGoukei;
        internal Label lblUnsou;
        internal NnsTextBox.NnsTextBox txtUnsou;
        internal Label lblNEBIK;
        internal NnsTextBox.NnsTextBox txtNEBIK;
        internal Label lblTAX;
        internal NnsTextBox.NnsTextBox txtTAX;
        internal H0302KC.CntFP CntFP;

        private void InitializeComponent()
        {
            this.lblKUBUN = new Label();
            this.cboKUBUN = new ComboBox();
            this.chkItaku = new CheckBox();
            this.chkTOKUBAI = new CheckBox();
            this.chkPrint = new CheckBox();
            this.lblTenpoCD = new Label();
            this.txtTenpo = new NnsTextBox.NnsTextBox();
            this.cboTenpo = new H0302KC.CntComboBox();
            this.lblTenpoNM = new Label();
            this.lblDenp = new Label();
            this.txtDenp = new NnsTextBox.NnsTextBox();
            this.lblSiireCD = new Label();
            this.txtSiire = new NnsTextBox.NnsTextBox();
            this.cboSiire = new H0302KC.CntComboBox();
            this.lblSiireNM = new Label();
            this.lblSOUGAKU = new Label();
            this.lblTantoCD = new Label();
            this.txtTanto = new NnsTextBox.NnsTextBox();
            this.cboTanto = new H0302KC.CntComboBox();
            this.lblTantoNM = new Label();
            this.lblBiko = new Label();
            this.txtBiko = new TextBox();
            this.lblTyouaiCD = new Label();
            this.txtTyouai = new NnsTextBox.NnsTextBox();
            this.cboTyouai = new H0302KC.CntComboBox();
            this.lblTyouaiNM = new Label();
            this.lblSDate = new Label();
            this.txtSDate = new TextBox();
            this.lblDDate = new Label();
            this.txtDDate = new TextBox();
            this.mrsMeisai = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.lblGoukei = new Label();
            this.txtGoukei = new NnsTextBox.NnsTextBox();
            this.lblUnsou = new Label();
            this.txtUnsou = new NnsTextBox.NnsTextBox();
            this.lblNEBIK = new Label();
            this.txtNEBIK = new NnsTextBox.NnsTextBox();
            this.lblTAX = new Label();
            this.txtTAX = new NnsTextBox.NnsTextBox();
            this.CntFP = new H0302KC.CntFP();
            this.SuspendLayout();
            this.lblKUBUN.Location = new Point(12, 12);
            this.lblKUBUN.Name = "lblKUBUN";
            this.lblKUBUN.Size = new Size(76, 22);
            this.lblKUBUN.Text = "処理区分";
            this.lblKUBUN.TextAlign = ContentAlignment.MiddleRight;
            this.cboKUBUN.Location = new Point(90, 12);
            this.cboKUBUN.Name = "cboKUBUN";
            this.cboKUBUN.Size = new Size(90, 22);
            this.cboKUBUN.TabIndex = 0;
            this.cboKUBUN.Tag = 2;
            this.cboKUBUN.DropDownStyle = ComboBoxStyle.DropDownList;
            this.chkItaku.Location = new Point(200, 12);
            this.chkItaku.Name = "chkItaku";
            this.chkItaku.Size = new Size(70, 22);
            this.chkItaku.TabIndex = 1;
            this.chkItaku.Tag = 3;
            this.chkItaku.Text = "委託";
            this.chkTOKUBAI.Location = new Point(280, 12);
            this.chkTOKUBAI.Name = "chkTOKUBAI";
            this.chkTOKUBAI.Size = new Size(70, 22);
            this.chkTOKUBAI.TabIndex = 2;
            this.chkTOKUBAI.Tag = 4;
            this.chkTOKUBAI.Text = "特売";
            this.chkPrint.Location = new Point(360, 12);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Size = new Size(90, 22);
            this.chkPrint.TabIndex = 3;
            this.chkPrint.Tag = 5;
            this.chkPrint.Text = "伝票印刷";
            this.lblTenpoCD.Location = new Point(12, 44);
            this.lblTenpoCD.Name = "lblTenpoCD";
            this.lblTenpoCD.Size = new Size(76, 22);
            this.lblTenpoCD.Text = mXml画面定義.XmlTENPO;
            this.lblTenpoCD.TextAlign = ContentAlignment.MiddleRight;
            this.txtTenpo.Location = new Point(90, 44);
            this.txtTenpo.Name = "txtTenpo";
            this.txtTenpo.Size = new Size(70, 22);
            this.txtTenpo.TabIndex = 4;
            this.txtTenpo.Tag = 6;
            this.cboTenpo.Location = new Point(160, 44);
            this.cboTenpo.Name = "cboTenpo";
            this.cboTenpo.Size = new Size(18, 22);
            this.cboTenpo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTenpo.TabStop = false;
            this.lblTenpoNM.Location = new Point(180, 44);
            this.lblTenpoNM.Name = "lblTenpoNM";
            this.lblTenpoNM.Size = new Size(200, 22);
            this.lblTenpoNM.Text = "";
            this.lblTenpoNM.BackColor = modH0302KC.C_COLOR_NM;
            this.lblTenpoNM.BorderStyle = BorderStyle.Fixed3D;
            this.lblTenpoNM.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDenp.Location = new Point(400, 44);
            this.lblDenp.Name = "lblDenp";
            this.lblDenp.Size = new Size(76, 22);
            this.lblDenp.Text = "伝票番号";
            this.lblDenp.TextAlign = ContentAlignment.MiddleRight;
            this.txtDenp.Location = new Point(478, 44);
            this.txtDenp.Name = "txtDenp";
            this.txtDenp.Size = new Size(100, 22);
            this.txtDenp.TabIndex = 5;
            this.txtDenp.Tag = 13;
            this.lblSiireCD.Location = new Point(12, 76);
            this.lblSiireCD.Name = "lblSiireCD";
            this.lblSiireCD.Size = new Size(76, 22);
            this.lblSiireCD.Text = mXml画面定義.XmlSIIRE;
            this.lblSiireCD.TextAlign = ContentAlignment.MiddleRight;
            this.txtSiire.Location = new Point(90, 76);
            this.txtSiire.Name = "txtSiire";
            this.txtSiire.Size = new Size(70, 22);
            this.txtSiire.TabIndex = 6;
            this.txtSiire.Tag = 7;
            this.cboSiire.Location = new Point(160, 76);
            this.cboSiire.Name = "cboSiire";
            this.cboSiire.Size = new Size(18, 22);
            this.cboSiire.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSiire.TabStop = false;
            this.lblSiireNM.Location = new Point(180, 76);
            this.lblSiireNM.Name = "lblSiireNM";
            this.lblSiireNM.Size = new Size(220, 22);
            this.lblSiireNM.Text = "";
            this.lblSiireNM.BackColor = modH0302KC.C_COLOR_NM;
            this.lblSiireNM.BorderStyle = BorderStyle.Fixed3D;
            this.lblSiireNM.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSOUGAKU.Location = new Point(404, 76);
            this.lblSOUGAKU.Name = "lblSOUGAKU";
            this.lblSOUGAKU.Size = new Size(50, 22);
            this.lblSOUGAKU.Text = "";
            this.lblSOUGAKU.TextAlign = ContentAlignment.MiddleCenter;
            this.lblTantoCD.Location = new Point(12, 108);
            this.lblTantoCD.Name = "lblTantoCD";
            this.lblTantoCD.Size = new Size(76, 22);
            this.lblTantoCD.Text = mXml画面定義.XmlTANTO;
            this.lblTantoCD.TextAlign = ContentAlignment.MiddleRight;
            this.txtTanto.Location = new Point(90, 108);
            this.txtTanto.Name = "txtTanto";
            this.txtTanto.Size = new Size(70, 22);
            this.txtTanto.TabIndex = 7;
            this.txtTanto.Tag = 8;
            this.cboTanto.Location = new Point(160, 108);
            this.cboTanto.Name = "cboTanto";
            this.cboTanto.Size = new Size(18, 22);
            this.cboTanto.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTanto.TabStop = false;
            this.lblTantoNM.Location = new Point(180, 108);
            this.lblTantoNM.Name = "lblTantoNM";
            this.lblTantoNM.Size = new Size(200, 22);
            this.lblTantoNM.Text = "";
            this.lblTantoNM.BackColor = modH0302KC.C_COLOR_NM;
            this.lblTantoNM.BorderStyle = BorderStyle.Fixed3D;
            this.lblTantoNM.TextAlign = ContentAlignment.MiddleLeft;
            this.lblBiko.Location = new Point(400, 108);
            this.lblBiko.Name = "lblBiko";
            this.lblBiko.Size = new Size(76, 22);
            this.lblBiko.Text = "備考";
            this.lblBiko.TextAlign = ContentAlignment.MiddleRight;
            this.txtBiko.Location = new Point(478, 108);
            this.txtBiko.Name = "txtBiko";
            this.txtBiko.Size = new Size(300, 22);
            this.txtBiko.TabIndex = 8;
            this.txtBiko.Tag = 9;
            this.lblTyouaiCD.Location = new Point(12, 140);
            this.lblTyouaiCD.Name = "lblTyouaiCD";
            this.lblTyouaiCD.Size = new Size(76, 22);
            this.lblTyouaiCD.Text = "帳合先";
            this.lblTyouaiCD.TextAlign = ContentAlignment.MiddleRight;
            this.txtTyouai.Location = new Point(90, 140);
            this.txtTyouai.Name = "txtTyouai";
            this.txtTyouai.Size = new Size(70, 22);
            this.txtTyouai.TabIndex = 9;
            this.txtTyouai.Tag = 10;
            this.cboTyouai.Location = new Point(160, 140);
            this.cboTyouai.Name = "cboTyouai";
            this.cboTyouai.Size = new Size(18, 22);
            this.cboTyouai.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTyouai.TabStop = false;
            this.lblTyouaiNM.Location = new Point(180, 140);
            this.lblTyouaiNM.Name = "lblTyouaiNM";
            this.lblTyouaiNM.Size = new Size(200, 22);
            this.lblTyouaiNM.Text = "";
            this.lblTyouaiNM.BackColor = modH0302KC.C_COLOR_NM;
            this.lblTyouaiNM.BorderStyle = BorderStyle.Fixed3D;
            this.lblTyouaiNM.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSDate.Location = new Point(400, 140);
            this.lblSDate.Name = "lblSDate";
            this.lblSDate.Size = new Size(76, 22);
            this.lblSDate.Text = "処理日";
            this.lblSDate.TextAlign = ContentAlignment.MiddleRight;
            this.txtSDate.Location = new Point(478, 140);
            this.txtSDate.Name = "txtSDate";
            this.txtSDate.Size = new Size(100, 22);
            this.txtSDate.TabIndex = 10;
            this.txtSDate.Tag = 11;
            this.lblDDate.Location = new Point(590, 140);
            this.lblDDate.Name = "lblDDate";
            this.lblDDate.Size = new Size(76, 22);
            this.lblDDate.Text = "伝票日付";
            this.lblDDate.TextAlign = ContentAlignment.MiddleRight;
            this.txtDDate.Location = new Point(668, 140);
            this.txtDDate.Name = "txtDDate";
            this.txtDDate.Size = new Size(100, 22);
            this.txtDDate.TabIndex = 11;
            this.txtDDate.Tag = 12;
            this.mrsMeisai.Location = new Point(12, 176);
            this.mrsMeisai.Name = "mrsMeisai";
            this.mrsMeisai.Size = new Size(956, 300);
            this.mrsMeisai.TabIndex = 12;
            this.lblGoukei.Location = new Point(12, 486);
            this.lblGoukei.Name = "lblGoukei";
            this.lblGoukei.Size = new Size(76, 22);
            this.lblGoukei.Text = "原価合計";
            this.lblGoukei.TextAlign = ContentAlignment.MiddleRight;
            this.txtGoukei.Location = new Point(90, 486);
            this.txtGoukei.Name = "txtGoukei";
            this.txtGoukei.Size = new Size(110, 22);
            this.txtGoukei.TabIndex = 13;
            this.txtGoukei.ReadOnly = true;
            this.lblUnsou.Location = new Point(212, 486);
            this.lblUnsou.Name = "lblUnsou";
            this.lblUnsou.Size = new Size(76, 22);
            this.lblUnsou.Text = "運送料";
            this.lblUnsou.TextAlign = ContentAlignment.MiddleRight;
            this.txtUnsou.Location = new Point(290, 486);
            this.txtUnsou.Name = "txtUnsou";
            this.txtUnsou.Size = new Size(90, 22);
            this.txtUnsou.Enabled = false;
            this.txtUnsou.TabIndex = 14;
            this.lblNEBIK.Location = new Point(400, 486);
            this.lblNEBIK.Name = "lblNEBIK";
            this.lblNEBIK.Size = new Size(76, 22);
            this.lblNEBIK.Text = "値引";
            this.lblNEBIK.TextAlign = ContentAlignment.MiddleRight;
            this.txtNEBIK.Location = new Point(478, 486);
            this.txtNEBIK.Name = "txtNEBIK";
            this.txtNEBIK.Size = new Size(90, 22);
            this.txtNEBIK.Enabled = false;
            this.txtNEBIK.TabIndex = 15;
            this.lblTAX.Location = new Point(590, 486);
            this.lblTAX.Name = "lblTAX";
            this.lblTAX.Size = new Size(76, 22);
            this.lblTAX.Text = "消費税";
            this.lblTAX.TextAlign = ContentAlignment.MiddleRight;
            this.txtTAX.Location = new Point(668, 486);
            this.txtTAX.Name = "txtTAX";
            this.txtTAX.Size = new Size(90, 22);
            this.txtTAX.Enabled = false;
            this.txtTAX.TabIndex = 16;
            this.CntFP.Location = new Point(12, 520);
            this.CntFP.Name = "CntFP";
            this.CntFP.Size = new Size(960, 64);
            this.CntFP.TabIndex = 17;
            this.mrsMeisai.Columns.Add(new DataGridViewCheckBoxColumn { Name = "chkCheck", HeaderText = "確認", Width = 40 });
            this.mrsMeisai.Columns.Add(new DataGridViewColumn(new GrapeCity.Win.MultiRow.NumericCell()) { Name = "JAN", HeaderText = mXml画面定義.XmlSYOHN + "ｺｰﾄﾞ", Width = 120 });
            this.mrsMeisai.Columns.Add(new DataGridViewTextBoxColumn { Name = "SYOHN_NM", HeaderText = mXml画面定義.XmlSYOHN + "名", Width = 180, ReadOnly = true });
            this.mrsMeisai.Columns.Add(new DataGridViewColumn(new GrapeCity.Win.MultiRow.NumericCell()) { Name = "BUMON", HeaderText = mXml画面定義.XmlBUMON, Width = 50 });
            this.mrsMeisai.Columns.Add(new DataGridViewColumn(new GrapeCity.Win.MultiRow.NumericCell()) { Name = "KOSU", HeaderText = "数量", Width = 60 });
            this.mrsMeisai.Columns.Add(new DataGridViewColumn(new GrapeCity.Win.MultiRow.NumericCell { DecimalPlaces = 2 }) { Name = "DKIN", HeaderText = "原単価", Width = 80 });
            this.mrsMeisai.Columns.Add(new DataGridViewColumn(new GrapeCity.Win.MultiRow.NumericCell()) { Name = "UKIN", HeaderText = "売単価", Width = 70 });
            this.mrsMeisai.Columns.Add(new DataGridViewTextBoxColumn { Name = "DKEI", HeaderText = "原価金額", Width = 90, ReadOnly = true });
            this.mrsMeisai.Columns.Add(new DataGridViewTextBoxColumn { Name = "UKEI", HeaderText = "売価金額", Width = 90, ReadOnly = true });
            this.mrsMeisai.Columns.Add(new DataGridViewTextBoxColumn { Name = "EOS", HeaderText = "EOS", Width = 110, ReadOnly = true });
            this.mrsMeisai.Columns.Add(new DataGridViewCheckBoxColumn { Name = "chkDelete", HeaderText = "削除", Width = 40, ReadOnly = true });
            // 
            // 
            this.ClientSize = new Size(984, 592);
            this.Controls.AddRange(new Control[] {
                this.lblKUBUN, this.cboKUBUN, this.chkItaku, this.chkTOKUBAI, this.chkPrint,
                this.lblTenpoCD, this.txtTenpo, this.cboTenpo, this.lblTenpoNM, this.lblDenp, this.txtDenp,
                this.lblSiireCD, this.txtSiire, this.cboSiire, this.lblSiireNM, this.lblSOUGAKU,
                this.lblTantoCD, this.txtTanto, this.cboTanto, this.lblTantoNM, this.lblBiko, this.txtBiko,
                this.lblTyouaiCD, this.txtTyouai, this.cboTyouai, this.lblTyouaiNM,
                this.lblSDate, this.txtSDate, this.lblDDate, this.txtDDate, this.mrsMeisai,
                this.lblGoukei, this.txtGoukei, this.lblUnsou, this.txtUnsou, this.lblNEBIK, this.txtNEBIK, this.lblTAX, this.txtTAX,
                this.CntFP });
            this.KeyPreview = true;
            this.Name = "frmH0302KC";
            this.Text = "仕入伝票入力";
            this.Load += this.frmH0302KC_Load;
            this.KeyDown += this.frmH0302KC_KeyDown;
            this.CntFP.mbtnFkey[12].Click += this.btnF12_Click;
            this.cboKUBUN.SelectedIndexChanged += this.cboKUBUN_SelectedIndexChanged;
            this.chkItaku.Leave += this.chk_Leave;
            this.chkTOKUBAI.Leave += this.chk_Leave;
            this.chkPrint.Leave += this.chk_Leave;
            this.txtTenpo.KeyDown += this.txtTenpo_KeyDown;
            this.txtTenpo.DoubleClick += this.txtTenpo_DoubleClick;
            this.txtTenpo.Validating += this.txtTenpo_Validating;
            this.txtTenpo.Validated += this.txtTenpo_Validated;
            this.cboTenpo.DropDown += this.cboTenpo_DropDown;
            this.cboTenpo.DropDownClosed += this.cboTenpo_DropDownClosed;
            this.cboTenpo.SelectionChangeCommitted += this.cboTenpo_SelectionChangeCommitted;
            this.txtDenp.Leave += this.txtDenp_Leave;
            this.txtSiire.KeyDown += this.txtSiire_KeyDown;
            this.txtSiire.DoubleClick += this.txtSiire_DoubleClick;
            this.txtSiire.Validated += this.txtSiire_Validated;
            this.cboSiire.DropDown += this.cboSiire_DropDown;
            this.cboSiire.DropDownClosed += this.cboSiire_DropDownClosed;
            this.cboSiire.SelectionChangeCommitted += this.cboSiire_SelectionChangeCommitted;
            this.txtTanto.KeyDown += this.txtTanto_KeyDown;
            this.txtTanto.DoubleClick += this.txtTanto_DoubleClick;
            this.txtTanto.Validating += this.txtTanto_Validating;
            this.txtTanto.Validated += this.txtTanto_Validated;
            this.cboTanto.DropDown += this.cboTanto_DropDown;
            this.cboTanto.DropDownClosed += this.cboTanto_DropDownClosed;
            this.cboTanto.SelectionChangeCommitted += this.cboTanto_SelectionChangeCommitted;
            this.txtTyouai.Validating += this.txtTyouai_Validating;
            this.txtTyouai.Validated += this.txtTyouai_Validated;
            this.cboTyouai.DropDown += this.cboTyouai_DropDown;
            this.cboTyouai.DropDownClosed += this.cboTyouai_DropDownClosed;
            this.cboTyouai.SelectionChangeCommitted += this.cboTyouai_SelectionChangeCommitted;
            this.lblSDate.Click += this.lblSDate_Click;
            this.txtSDate.DoubleClick += this.txtSDate_DoubleClick;
            this.txtSDate.KeyDown += this.txtSDate_KeyDown;
            this.txtSDate.Validated += this.txtSDate_Validated;
            this.lblDDate.Click += this.lblDDate_Click;
            this.txtDDate.DoubleClick += this.txtDDate_DoubleClick;
            this.txtDDate.KeyDown += this.txtDDate_KeyDown;
            this.txtDDate.Validated += this.txtDDate_Validated;
            this.mrsMeisai.CellContentClick += this.mrsMeisai_CellContentClick;
            this.mrsMeisai.CellContentDoubleClick += this.mrsMeisai_CellContentDoubleClick;
            this.mrsMeisai.CellEnter += this.mrsMeisai_CellEnter;
            this.mrsMeisai.CellLeave += this.mrsMeisai_CellLeave;
            this.mrsMeisai.CellValidating += this.mrsMeisai_CellValidating;
            this.mrsMeisai.EditingControlShowing += this.mrsMeisai_EditingControlShowing;
            this.mrsMeisai.RowsAdded += this.mrsMeisai_RowsAdded;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void txtTenpo_Validated(System.Object sender, System.EventArgs e)
        {
            this.lblTenpoNM.Text = H0302KC.modH0302MF_Get.fncGetNM_MyTable(H0302KC.modH0302MF_Get.gdtbTENPO, modMyTool.fncCheck_CInt(this.txtTenpo.Text));
            this.lblTenpoNM.Refresh();

            if ((this.lblTenpoNM.BackColor != modH0302KC.C_COLOR_NM) & (this.lblTenpoNM.Text != "未登録"))
            {
                this.lblTenpoNM.BackColor = modH0302KC.C_COLOR_NM;
            }
        }
        private void txtSiire_Validated(System.Object sender, System.EventArgs e)
        {
            if (this.fncGetSiireInfo(modMyTool.fncCheck_CInt(this.txtSiire.Text)) == false)
            {
                this.lblSiireNM.Text = "未登録";
                this.lblSOUGAKU.Text = "";
            }
            else
            {
                if (this.lblSiireNM.BackColor != modH0302KC.C_COLOR_NM)
                {
                    this.lblSiireNM.BackColor = modH0302KC.C_COLOR_NM;
                }
            }
        }
        private void txtTanto_Validated(System.Object sender, System.EventArgs e)
        {
            this.lblTantoNM.Text = H0302KC.modH0302MF_Get.fncGetNM_MyTable(H0302KC.modH0302MF_Get.gdtbTANTO, modMyTool.fncCheck_CInt(this.txtTanto.Text));
            this.lblTantoNM.Refresh();

            if ((this.lblTantoNM.BackColor != modH0302KC.C_COLOR_NM) & (this.lblTantoNM.Text != "未登録"))
            {
                this.lblTantoNM.BackColor = modH0302KC.C_COLOR_NM;
            }
        }
        private void txtTyouai_Validated(System.Object sender, System.EventArgs e)
        {
            this.lblTyouaiNM.Text = H0302KC.modH0302MF_Get.fncGetNM_MyTable(H0302KC.modH0302MF_Get.gdtbTYOUAI, modMyTool.fncCheck_CInt(this.txtTyouai.Text));
            this.lblTyouaiNM.Refresh();

            if ((this.txtTyouai.Text != "0") & (this.lblTyouaiNM.Text == "未登録"))
            {
                this.lblTyouaiNM.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                if ((modH0302KC.genmMode == modH0302KC.処理Mode.変更) & 0 < mrsMeisai.RowCount & this.lblTyouaiNM.BackColor == System.Drawing.Color.Red & this.lblTenpoNM.Text != "未登録" & this.lblSiireNM.Text != "未登録")
                {
                    this.subCheckUpdateMeisaiErr();
                }
                this.lblTyouaiNM.BackColor = modH0302KC.C_COLOR_NM;
            }
        }
        private void txtSDate_Validated(System.Object sender, System.EventArgs e)
        {
            if ((modH0302KC.gblnEnableLockDate_SDate) & (0 < modH0302KC.gintLockDate) && modMyTool.fncCheck_CInt(this.txtSDate.Text) <= modH0302KC.gintLockDate && this.mblnChk_Cancel == false)
            {
                string strMSG;
                strMSG = "仕入ロック日 " + Microsoft.VisualBasic.Strings.Format(modH0302KC.gintLockDate, "0000/00/00") + " 以前は入力出来ません";
                System.Windows.Forms.MessageBox.Show(strMSG, "確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                this.txtSDate.Focus();
            }
        }
        private void txtDDate_Validated(System.Object sender, System.EventArgs e)
        {
            string strMSG;
            if ((modH0302KC.gblnEnableLockDate_DDate) & (0 < modH0302KC.gintLockDate) && modMyTool.fncCheck_CInt(this.txtDDate.Text) <= modH0302KC.gintLockDate && this.mblnChk_Cancel == false)
            {
                strMSG = "仕入ロック日 " + Microsoft.VisualBasic.Strings.Format(modH0302KC.gintLockDate, "0000/00/00") + " 以前は入力出来ません";
                System.Windows.Forms.MessageBox.Show(strMSG, "確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                this.txtDDate.Focus();
            }

            // 日付妥当性チェック
            if ((modH0302KC.gintCheckDDATE > 0) && Microsoft.VisualBasic.Information.IsDate(this.txtDDate.Text))
            {
                System.DateTime dtDDATE;
                System.DateTime dttSaki;
                System.DateTime dttMoto;

                dttSaki = Microsoft.VisualBasic.DateAndTime.Today.AddMonths((0 - modH0302KC.gintCheckDDATE));
                dttMoto = Microsoft.VisualBasic.DateAndTime.Today.AddMonths(modH0302KC.gintCheckDDATE);

                dtDDATE = Microsoft.VisualBasic.CompilerServices.Conversions.ToDate(this.txtDDate.Text);
                if ((System.DateTime.Compare(dtDDATE, dttSaki) < 0) | (System.DateTime.Compare(dttMoto, dtDDATE) < 0))
                {
                    strMSG = "入力の伝票日付が本日より " + Microsoft.VisualBasic.Strings.StrConv(modH0302KC.gintCheckDDATE.ToString(), Microsoft.VisualBasic.VbStrConv.Wide, 0) + "ヶ月以上違います\r\n\r\n                ご確認ください";
                    System.Windows.Forms.MessageBox.Show(strMSG, "確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }
        }
        private bool fncGetSiireInfo(int intSiire)
        {
            bool blnGet;
            blnGet = false;

            modH0302KC.gobjSiire.mudtSIIRE = new clsSIIRE_KC.mclsSIIRE_KC.Data[1];
            modH0302KC.gobjSiire.mudtSIIRE[0].mintKAISYA = modH0302KC.gintIni会社;
            modH0302KC.gobjSiire.mudtSIIRE[0].mintCD = intSiire;
            blnGet = modH0302KC.gobjSiire.fnc仕入先_get();

            if (blnGet == true)
            {
                this.lblSiireNM.Text = modH0302KC.gobjSiire.mudtSIIRE[0].mstrNM.TrimEnd();
                this.lblSOUGAKU.Text = "";
                if ((modH0302KC.gobjSiire.mudtSIIRE[0].mintSOUGAKU == 1))
                {
                    this.lblSOUGAKU.Text = "内税";
                }

                modH0302KC.gintTAXKUBN = modH0302KC.gobjSiire.mudtSIIRE[0].mintTAXKUBN;
                modH0302KC.gintTAXCOMP = modH0302KC.gobjSiire.mudtSIIRE[0].mintTAXCOMP;
                modH0302KC.gint発注区分 = modH0302KC.gobjSiire.mudtSIIRE[0].mintHAKUBN;
                modH0302KC.gint発注方法 = modH0302KC.gobjSiire.mudtSIIRE[0].mintHAHOU;
                modH0302KC.gintRound原価 = modH0302KC.gobjSiire.mudtSIIRE[0].mintDKEI_COMP;
                modH0302KC.gintRound売価 = modH0302KC.gobjSiire.mudtSIIRE[0].mintUKEI_COMP;

                this.txtTyouai.Text = modH0302KC.gobjSiire.mudtSIIRE[0].mintCYOUAI.ToString();
                this.lblTyouaiNM.Text = H0302KC.modH0302MF_Get.fncGetNM_MyTable(H0302KC.modH0302MF_Get.gdtbTYOUAI, modH0302KC.gobjSiire.mudtSIIRE[0].mintCYOUAI);
                this.txtTyouai_Validated(txtTyouai, null);

                this.lblSiireNM.BackColor = modH0302KC.C_COLOR_NM;
            }

            //運送料入力可にして
            this.txtUnsou.Enabled = true;
            this.txtNEBIK.Enabled = true;

            //仕入先が外税の場合消費税は入力可
            if (0 < modH0302KC.gintTAXKUBN & this.lblSOUGAKU.Text == "")
            {
                this.txtTAX.Enabled = true;
            }
            else
            {
                this.txtTAX.Enabled = false;
            }
            this.lblSiireNM.Refresh();
            this.lblSOUGAKU.Refresh();
            return blnGet;

        }
        private int fncGetNM(bool bln未登録_許可, System.Object sender, ref string strNM, System.Data.DataTable dtb)
        {
            int intRC;
            string strCode;
            string strBuf;


            NnsTextBox.NnsTextBox txtTEXT = (NnsTextBox.NnsTextBox)sender;
            strBuf = "";



            intRC = 0;

            this.mblnERR_On = true;
            if ((this.mblnChk_Cancel || txtTEXT.NnsErrValue == true))
            {
            }
            else if (txtTEXT.Text == "")
            {
                //必須項目
                txtTEXT.Focus();
                this.mblnERR_On = true;
            }
            else
            {
                strCode = txtTEXT.Text;

                strBuf = H0302KC.modH0302MF_Get.fncGetNM_MyTable(dtb, strCode);


                if (strBuf != "未登録")
                {
                    txtTEXT.Text = strCode;
                    this.mblnERR_On = false;
                    strNM = strBuf;
                    intRC = 1;

                }
                else
                {
                    intRC = -1;

                    //bln登録外許可のときは、エラー扱い(mblnERR_On)にならない
                    if ((bln未登録_許可 == true))
                    {
                        this.mblnERR_On = false;
                    }
                    else
                    {
                        //選択状態にする 

                        txtTEXT.SelectAll();
                        txtTEXT.Focus();
                        //入力が正しくないのでエラー

                        this.mblnERR_On = true;

                    }
                }

            }

            this.mblnChk_Cancel = false;
            return intRC;
        }
        private void subInit_KeyControl(bool bln初期化)
        {
            int inti;
            for (inti = 2; inti <= 13; inti++)
            {
                if ((0 < modH0302KC.gudt項目Data0302[inti].intInit) || bln初期化)
                {
                    this.mblnChk_Cancel = true;

                    switch (inti)
                    {
                        case 2:
                            {
                                this.cboKUBUN.SelectedIndex = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(modH0302KC.gudt項目Data0302[inti].strNewSet);
                                break;
                            }

                        case 3:
                            {
                                this.chkItaku.Checked = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(modH0302KC.gudt項目Data0302[inti].strNewSet) & this.chkItaku.Visible;
                                break;
                            }

                        case 4:
                            {
                                this.chkTOKUBAI.Checked = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(modH0302KC.gudt項目Data0302[inti].strNewSet) & this.chkTOKUBAI.Visible;
                                break;
                            }

                        case 5:
                            {
                                this.chkPrint.Checked = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(modH0302KC.gudt項目Data0302[inti].strNewSet) & this.chkPrint.Visible;
                                break;
                            }

                        case 6:
                            {
                                if (modH0302KC.gintIni処理店舗 != 99999)
                                {
                                    this.mctrlKey[inti].Text = modH0302KC.gintIni処理店舗.ToString();
                                    this.lblTenpoNM.Text = H0302KC.modH0302MF_Get.fncGetNM_MyTable(H0302KC.modH0302MF_Get.gdtbTENPO, modH0302KC.gintIni処理店舗);
                                }
                                else
                                {
                                    this.mctrlKey[inti].Text = modH0302KC.gintIni店舗.ToString();
                                    this.lblTenpoNM.Text = H0302KC.modH0302MF_Get.fncGetNM_MyTable(H0302KC.modH0302MF_Get.gdtbTENPO, modH0302KC.gintIni店舗);
                                }
                                break;
                            }

                        case 7:
                            {
                                this.mctrlKey[inti].Text = modH0302KC.gudt項目Data0302[inti].strNewSet;
                                this.lblSiireNM.Text = "";
                                this.lblSOUGAKU.Text = "";
                                break;
                            }

                        case 8:
                            {
                                this.mctrlKey[inti].Text = modH0302KC.glngIni担当者.ToString();
                                this.lblTantoNM.Text = H0302KC.modH0302MF_Get.fncGetNM_MyTable(H0302KC.modH0302MF_Get.gdtbTANTO, modH0302KC.glngIni担当者);
                                break;
                            }

                        case 10:
                            {
                                this.mctrlKey[inti].Text = modH0302KC.gudt項目Data0302[inti].strNewSet;
                                if (this.mctrlKey[inti].Visible == false)
                                {
                                    this.mctrlKey[inti].Text = "0";
                                }

                                this.lblTyouaiNM.Text = "";
                                break;
                            }

                        case 11:
                        case 12:
                            {
                                if (0 == modMyTool.fncCheck_CInt(modH0302KC.gudt項目Data0302[inti].strNewSet))
                                {
                                    this.mctrlKey[inti].Text = "";

                                }
                                else
                                {
                                    this.mctrlKey[inti].Text = Microsoft.VisualBasic.Strings.Format(Microsoft.VisualBasic.DateAndTime.Today, "yyyy/MM/dd");
                                }
                                break;
                            }

                        default:
                            {
                                this.mctrlKey[inti].Text = modH0302KC.gudt項目Data0302[inti].strNewSet;
                                break;
                            }
                    }
                }
            }
            this.mblnChk_Cancel = false;
        }
        private void subSetFocus_KeyControl()
        {
            int intIni;
            this.mblnChk_Cancel = true;
            for (intIni = 2; intIni <= 13; intIni++)
            {
                if (0 < modH0302KC.gudt項目Data0302[intIni].intFocus)
                {
                    this.mctrlKey[intIni].Focus();
                    this.mblnChk_Cancel = false;
                    return;
                }
            }
            // 指定位置にセットされていなかった時は先頭にセット
            this.mctrlKey[2].Focus();
            this.mblnChk_Cancel = false;
        }
        private bool fncCheck_HeddaKeyValue()
        {

            int inti;
            string strMsg;
            strMsg = "";


            // チェック:ヘッダー項目
            for (inti = 6; inti <= 13; inti++)
            {
                if (inti != 9 && this.mctrlKey[inti].Text == "")
                {
                    switch (inti)
                    {
                        case 6:
                            {
                                strMsg = mXml画面定義.XmlTENPO + "番号の入力がありません";
                                break;
                            }

                        case 7:
                            {
                                strMsg = mXml画面定義.XmlSIIRE + "の入力がありません";
                                break;
                            }

                        case 8:
                            {
                                strMsg = mXml画面定義.XmlTANTO + "の入力がありません";
                                break;
                            }

                        case 10:
                            {
                                if (this.txtTyouai.Visible == true)
                                    strMsg = "帳合先の入力がありません";
                                break;
                            }

                        case 11:
                            {
                                strMsg = "処理日の入力がありません";
                                break;
                            }

                        case 12:
                            {
                                strMsg = "伝票日付の入力がありません";
                                break;
                            }

                        case 13:
                            {
                                strMsg = "伝票番号の入力がありません";
                                break;
                            }
                    }
                    if (strMsg != "")
                        break;
                }
            }

            if (strMsg != "")
            {
                System.Windows.Forms.MessageBox.Show(strMsg, "確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                this.mctrlKey[inti].Focus();
                return false;
            }


            // 無効な項目はありませんかのチェック
            if ("未登録" == H0302KC.modH0302MF_Get.fncGetNM_MyTable(H0302KC.modH0302MF_Get.gdtbTENPO, Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(this.txtTenpo.Text)))
            {
                strMsg = mXml画面定義.XmlTENPO + "番号の登録がありません";
                inti = 6;
            }
            if (strMsg == "" && "未登録" == H0302KC.modH0302MF_Get.fncGetNM_MyTable(H0302KC.modH0302MF_Get.gdtbSIIRE, Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(this.txtSiire.Text)))
            {
                strMsg = mXml画面定義.XmlSIIRE + "の登録がありません";
                inti = 7;
            }
            if (strMsg == "" && "未登録" == H0302KC.modH0302MF_Get.fncGetNM_MyTable(H0302KC.modH0302MF_Get.gdtbTANTO, Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(this.txtTanto.Text)))
            {
                strMsg = mXml画面定義.XmlTANTO + "番号の登録がありません";
                inti = 8;
            }
            if ((strMsg == "" && (this.txtTyouai.Text != "0" & this.txtTyouai.Visible == true) && "未登録" == H0302KC.modH0302MF_Get.fncGetNM_MyTable(H0302KC.modH0302MF_Get.gdtbTYOUAI, Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(this.txtTyouai.Text))))
            {
                strMsg = "正しい帳合先ではりません";
                inti = 10;
            }
            if (strMsg != "")
            {
                System.Windows.Forms.MessageBox.Show(strMsg, "確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                this.mctrlKey[inti].Focus();
                return false;
            }

            if ((Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(this.mctrlKey[13].Text.Trim()) == 0))
            {
                return false;
            }
            return true;
        }

        private bool fncCheckHeddaRed(System.Windows.Forms.Label lbl)
        {
            if ("lblTenpoNM" != lbl.Name & this.lblTenpoNM.BackColor == System.Drawing.Color.Red)
            {
                return false;
            }
            if ("lblSiireNM" != lbl.Name & this.lblSiireNM.BackColor == System.Drawing.Color.Red)
            {
                return false;
            }
            if ("lblTyouaiNM" != lbl.Name & this.lblTyouaiNM.BackColor == System.Drawing.Color.Red)
            {
                return false;
            }

            return true;
        }


        private bool fncCheck_ItemLength()
        {
            int intRow;
            string strMsg;
            strMsg = "";

            for (intRow = 1; (intRow <= Microsoft.VisualBasic.Information.UBound(modH0302KC.gudtMeisai, 1)); intRow++)
            {
                if ((this.fncCheck_DecLength(modH0302KC.gudtMeisai[intRow].decDKIN, 9, 2) || this.fncCheck_DecLength(modH0302KC.gudtMeisai[intRow].decDKINS, 9, 2) || Microsoft.VisualBasic.CompilerServices.Conversions.ToString(modH0302KC.gudtMeisai[intRow].decUKIN).Length > 9 || Microsoft.VisualBasic.CompilerServices.Conversions.ToString(modH0302KC.gudtMeisai[intRow].decUKINS).Length > 9 || this.fncCheck_DecLength(modH0302KC.gudtMeisai[intRow].decDKEI, 9, 2) || this.fncCheck_DecLength(modH0302KC.gudtMeisai[intRow].decDKEIS, 9, 2) || Microsoft.VisualBasic.CompilerServices.Conversions.ToString(modH0302KC.gudtMeisai[intRow].decUKEI).Length > 9 || Microsoft.VisualBasic.CompilerServices.Conversions.ToString(modH0302KC.gudtMeisai[intRow].decUKEIS).Length > 9))
                {
                    strMsg = "原価金額、または売上金額が大きすぎます。";
                    System.Windows.Forms.MessageBox.Show(strMsg, "確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            if ((this.fncCheck_DecLength(modH0302KC.gudtGoukei.decTKOSU, 9, 2) || this.fncCheck_DecLength(modH0302KC.gudtGoukei.decTDKEI, 9, 2) || this.fncCheck_DecLength(modH0302KC.gudtGoukei.decTDKEIS, 9, 2) || this.fncCheck_DecLength(modH0302KC.gudtGoukei.decTDKEIN, 9, 2) || Microsoft.VisualBasic.CompilerServices.Conversions.ToString(modH0302KC.gudtGoukei.decTUKEI).Length > 9 || Microsoft.VisualBasic.CompilerServices.Conversions.ToString(modH0302KC.gudtGoukei.decTUKEIS).Length > 9 || Microsoft.VisualBasic.CompilerServices.Conversions.ToString(modH0302KC.gudtGoukei.decTUKEIN).Length > 9))
            {
                strMsg = "合計金額が大きすぎます。";
                System.Windows.Forms.MessageBox.Show(strMsg, "確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// DECIMAL型の値の整数部と
        /// 小数部の桁数をチェック
        /// </summary>
        private bool fncCheck_DecLength(decimal decValue, int intLength, int decLength)
        {

            bool blnRC = false;

            System.Array arrayData;
            System.String strData;

            //変数初期化

            int intLeng;
            int intLengBack;
            intLeng = 0;
            intLengBack = 0;

            //decimal型と文字型と比較できないので

            strData = decValue.ToString();


            arrayData = strData.Split('.');

            // 変数が小数なしで格納されていた場合

            switch (arrayData.GetLength(0))
            {
                case 1:
                    {
                        intLeng = arrayData.GetValue(0).ToString().Length;
                        break;
                    }
                case 2:
                    {
                        intLeng = arrayData.GetValue(0).ToString().Length;
                        intLengBack = arrayData.GetValue(1).ToString().Length;
                        break;
                    }
            }



            if (intLeng > intLength)
            {
                blnRC = true;
            }
            else if (intLengBack > decLength)
            {
                blnRC = true;
            }

            return blnRC;
        }

        private void HeddaControl_GotFocus(System.Object sender, System.EventArgs e)
        {
            if (modH0302KC.gblnFlgGuidMsg残す)
            {
                modH0302KC.gblnFlgGuidMsg残す = false;
                return;
            }

            int intTag;
            intTag = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(((System.Windows.Forms.Control)sender).Tag);
            CntFP.mcntFPstrMsg = modH0302KC.gudt項目Data0302[intTag].strMemo1;
            CntFP.cntsubFP_Disp(5);


            if (((System.Windows.Forms.Control)sender).GetType() == typeof(System.Windows.Forms.CheckBox))
            {
                ((System.Windows.Forms.Control)sender).BackColor = System.Drawing.Color.Orange;
            }
            else if (((System.Windows.Forms.Control)sender).Name == "txtDenp")
            {
                ((System.Windows.Forms.Control)sender).BackColor = System.Drawing.Color.Yellow;
            }
        }

        private void txtDenp_Leave(System.Object sender, System.EventArgs e)
        {
            this.txtDenp.BackColor = System.Drawing.Color.White;
        }

        private void chk_Leave(System.Object sender, System.EventArgs e)
        {
            ((System.Windows.Forms.Control)sender).BackColor = System.Drawing.Color.Transparent;
        }

        private void txtTenpo_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Home)
            {
                int intCtl = 3;
                long lngRc;
                lngRc = this.fnc検索ByMasterGet(intCtl, this.lblTenpoNM);
                if (-1 < lngRc)
                {
                    this.txtTenpo.Text = lngRc.ToString();
                    if (this.lblTenpoNM.BackColor != modH0302KC.C_COLOR_NM)
                        this.lblTenpoNM.BackColor = modH0302KC.C_COLOR_NM;
                }
                else
                {
                    this.lblTenpoNM.Text = H0302KC.modH0302MF_Get.fncGetNM_MyTable(H0302KC.modH0302MF_Get.gdtbTENPO, modMyTool.fncCheck_CInt(this.txtTenpo.Text));
                }
            }
            this.lblTenpoNM.Refresh();
        }

        private void txtTenpo_DoubleClick(System.Object sender, System.EventArgs e)
        {
            int intCtl = 3;
            if (this.txtTenpo.Enabled == true)
            {
                long lngRc;
                lngRc = this.fnc検索ByMasterGet(intCtl, this.lblTenpoNM);
                if (-1 < lngRc)
                {
                    this.txtTenpo.Text = lngRc.ToString();
                    if (this.lblTenpoNM.BackColor != modH0302KC.C_COLOR_NM)
                        this.lblTenpoNM.BackColor = modH0302KC.C_COLOR_NM;
                    this.txtDenp.Focus();
                }
                else
                {
                    this.lblTenpoNM.Text = H0302KC.modH0302MF_Get.fncGetNM_MyTable(H0302KC.modH0302MF_Get.gdtbTENPO, modMyTool.fncCheck_CInt(this.txtTenpo.Text));
                    this.txtTenpo.Focus();
                }
                this.lblTenpoNM.Refresh();
            }
        }

        private void txtSiire_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Home)
            {
                int intCtl = 8;
                long lngRc;
                lngRc = this.fnc検索ByMasterGet(intCtl, this.lblSiireNM);
                if (-1 < lngRc)
                {
                    this.txtSiire.Text = lngRc.ToString();
                    if (this.lblSiireNM.BackColor != modH0302KC.C_COLOR_NM)
                        this.lblSiireNM.BackColor = modH0302KC.C_COLOR_NM;
                }

                if (this.fncGetSiireInfo(modMyTool.fncCheck_CInt(this.txtSiire.Text)) == false)
                {
                    this.lblSiireNM.Text = "未登録";
                    this.lblSOUGAKU.Text = "";
                }
            }
        }

        private void txtSiire_DoubleClick(System.Object sender, System.EventArgs e)
        {
            int intCtl = 8;
            if (this.txtSiire.Enabled == true)
            {

                long lngRc;
                lngRc = this.fnc検索ByMasterGet(intCtl, this.lblSiireNM);
                if (-1 < lngRc)
                {
                    this.txtSiire.Text = lngRc.ToString();
                    if (this.lblSiireNM.BackColor != modH0302KC.C_COLOR_NM)
                        this.lblSiireNM.BackColor = modH0302KC.C_COLOR_NM;
                }

                if (this.fncGetSiireInfo(modMyTool.fncCheck_CInt(this.txtSiire.Text)) == false)
                {
                    this.lblSiireNM.Text = "未登録";
                    this.lblSOUGAKU.Text = "";
                    this.txtSiire.Focus();
                }
                else
                {
                    this.txtTanto.Focus();
                }

            }
        }

        private void txtTanto_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Home)
            {

                int intCtl = 14;
                long lngRc;
                lngRc = this.fnc検索ByMasterGet(intCtl, this.lblTantoNM);
                if (-1 < lngRc)
                {
                    this.txtTanto.Text = lngRc.ToString();
                    if (this.lblTantoNM.BackColor != modH0302KC.C_COLOR_NM)
                        this.lblTantoNM.BackColor = modH0302KC.C_COLOR_NM;
                }
                else
                {
                    this.lblTantoNM.Text = H0302KC.modH0302MF_Get.fncGetNM_MyTable(H0302KC.modH0302MF_Get.gdtbTANTO, modMyTool.fncCheck_CInt(this.txtTanto.Text));
                }
                this.lblTantoNM.Refresh();
            }
        }

        private void txtTanto_DoubleClick(System.Object sender, System.EventArgs e)
        {
            int intCtl = 14;
            if (this.txtTanto.Enabled == true)
            {
                long lngRc;

                lngRc = this.fnc検索ByMasterGet(intCtl, this.lblTantoNM);
                if (-1 < lngRc)
                {
                    this.txtTanto.Text = lngRc.ToString();
                    if (this.lblTantoNM.BackColor != modH0302KC.C_COLOR_NM)
                        this.lblTantoNM.BackColor = modH0302KC.C_COLOR_NM;
                    this.txtBiko.Focus();
                }
                else
                {
                    this.lblTantoNM.Text = H0302KC.modH0302MF_Get.fncGetNM_MyTable(H0302KC.modH0302MF_Get.gdtbTANTO, modMyTool.fncCheck_CInt(this.txtTanto.Text));
                    this.txtTanto.Focus();
                }
                this.lblTantoNM.Refresh();
            }
        }

        private void cboTenpo_DropDown(System.Object sender, System.EventArgs e)
        {
            this.cboTenpo.Left = this.lblTenpoCD.Left;
            this.cboTenpo.Width = this.cboTenpo.Width + this.lblTenpoNM.Width;

        }

        private void cboTenpo_DropDownClosed(System.Object sender, System.EventArgs e)
        {
            this.cboTenpo.Left = this.txtTenpo.Left + this.txtTenpo.Width;
            this.cboTenpo.Width = this.cboTenpo.Width - this.lblTenpoNM.Width;
            if (this.lblTenpoNM.BackColor != modH0302KC.C_COLOR_NM)
                this.lblTenpoNM.BackColor = modH0302KC.C_COLOR_NM;
            this.txtDenp.Focus();
        }
        private void cboTenpo_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
        {
            this.txtTenpo.Text = H0302KC.modH0302MF_Get.gdtbTENPO.Rows[this.cboTenpo.SelectedIndex]["CD"].ToString();
            this.lblTenpoNM.Text = H0302KC.modH0302MF_Get.gdtbTENPO.Rows[this.cboTenpo.SelectedIndex]["NM"].ToString();

            this.cboTenpo.Left = this.txtTenpo.Left + this.txtTenpo.Width;
            if (this.cboTenpo.Width - this.lblTenpoNM.Width >= 20)
            {
                this.cboTenpo.Width = this.cboTenpo.Width - this.lblTenpoNM.Width;
            }

            if (this.lblTenpoNM.BackColor != modH0302KC.C_COLOR_NM)
                this.lblTenpoNM.BackColor = modH0302KC.C_COLOR_NM;
            this.txtDenp.Focus();
        }

        private void cboSiire_DropDown(System.Object sender, System.EventArgs e)
        {
            this.cboSiire.Width = this.cboSiire.Width + this.lblSiireNM.Width;
        }
    }

}
