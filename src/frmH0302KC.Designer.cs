namespace H0302KC
{
    partial class frmH0302KC
    {
        internal System.Windows.Forms.Label lblKUBUN;
        internal System.Windows.Forms.ComboBox cboKUBUN;
        internal System.Windows.Forms.CheckBox chkItaku;
        internal System.Windows.Forms.CheckBox chkTOKUBAI;
        internal System.Windows.Forms.CheckBox chkPrint;
        internal System.Windows.Forms.Label lblTenpoCD;
        internal NnsTextBox.NnsTextBox txtTenpo;
        internal System.Windows.Forms.ComboBox cboTenpo;
        internal System.Windows.Forms.Label lblTenpoNM;
        internal System.Windows.Forms.Label lblDenp;
        internal NnsTextBox.NnsTextBox txtDenp;
        internal System.Windows.Forms.Label lblSiireCD;
        internal NnsTextBox.NnsTextBox txtSiire;
        internal System.Windows.Forms.ComboBox cboSiire;
        internal System.Windows.Forms.Label lblSiireNM;
        internal System.Windows.Forms.Label lblSOUGAKU;
        internal System.Windows.Forms.Label lblTantoCD;
        internal NnsTextBox.NnsTextBox txtTanto;
        internal System.Windows.Forms.ComboBox cboTanto;
        internal System.Windows.Forms.Label lblTantoNM;
        internal System.Windows.Forms.Label lblBiko;
        internal System.Windows.Forms.TextBox txtBiko;
        internal System.Windows.Forms.Label lblTyouaiCD;
        internal NnsTextBox.NnsTextBox txtTyouai;
        internal System.Windows.Forms.ComboBox cboTyouai;
        internal System.Windows.Forms.Label lblTyouaiNM;
        internal System.Windows.Forms.Label lblSDate;
        internal System.Windows.Forms.TextBox txtSDate;
        internal System.Windows.Forms.Label lblDDate;
        internal System.Windows.Forms.TextBox txtDDate;
        internal GrapeCity.Win.MultiRow.GcMultiRow mrsMeisai;
        internal System.Windows.Forms.Label lblGoukei;
        internal NnsTextBox.NnsTextBox txtGoukei;
        internal System.Windows.Forms.Label lblUnsou;
        internal NnsTextBox.NnsTextBox txtUnsou;
        internal System.Windows.Forms.Label lblNEBIK;
        internal NnsTextBox.NnsTextBox txtNEBIK;
        internal System.Windows.Forms.Label lblTAX;
        internal NnsTextBox.NnsTextBox txtTAX;
        internal H0302KC.CntFP CntFP;

        private void InitializeComponent()
        {
            this.lblKUBUN = new System.Windows.Forms.Label();
            this.cboKUBUN = new System.Windows.Forms.ComboBox();
            this.chkItaku = new System.Windows.Forms.CheckBox();
            this.chkTOKUBAI = new System.Windows.Forms.CheckBox();
            this.chkPrint = new System.Windows.Forms.CheckBox();
            this.lblTenpoCD = new System.Windows.Forms.Label();
            this.txtTenpo = new NnsTextBox.NnsTextBox();
            this.cboTenpo = new System.Windows.Forms.ComboBox();
            this.lblTenpoNM = new System.Windows.Forms.Label();
            this.lblDenp = new System.Windows.Forms.Label();
            this.txtDenp = new NnsTextBox.NnsTextBox();
            this.lblSiireCD = new System.Windows.Forms.Label();
            this.txtSiire = new NnsTextBox.NnsTextBox();
            this.cboSiire = new System.Windows.Forms.ComboBox();
            this.lblSiireNM = new System.Windows.Forms.Label();
            this.lblSOUGAKU = new System.Windows.Forms.Label();
            this.lblTantoCD = new System.Windows.Forms.Label();
            this.txtTanto = new NnsTextBox.NnsTextBox();
            this.cboTanto = new System.Windows.Forms.ComboBox();
            this.lblTantoNM = new System.Windows.Forms.Label();
            this.lblBiko = new System.Windows.Forms.Label();
            this.txtBiko = new System.Windows.Forms.TextBox();
            this.lblTyouaiCD = new System.Windows.Forms.Label();
            this.txtTyouai = new NnsTextBox.NnsTextBox();
            this.cboTyouai = new System.Windows.Forms.ComboBox();
            this.lblTyouaiNM = new System.Windows.Forms.Label();
            this.lblSDate = new System.Windows.Forms.Label();
            this.txtSDate = new System.Windows.Forms.TextBox();
            this.lblDDate = new System.Windows.Forms.Label();
            this.txtDDate = new System.Windows.Forms.TextBox();
            this.mrsMeisai = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.lblGoukei = new System.Windows.Forms.Label();
            this.txtGoukei = new NnsTextBox.NnsTextBox();
            this.lblUnsou = new System.Windows.Forms.Label();
            this.txtUnsou = new NnsTextBox.NnsTextBox();
            this.lblNEBIK = new System.Windows.Forms.Label();
            this.txtNEBIK = new NnsTextBox.NnsTextBox();
            this.lblTAX = new System.Windows.Forms.Label();
            this.txtTAX = new NnsTextBox.NnsTextBox();
            this.CntFP = new H0302KC.CntFP();
            this.SuspendLayout();
            // lblKUBUN
            this.lblKUBUN.Location = new System.Drawing.Point(12, 12);
            this.lblKUBUN.Name = "lblKUBUN";
            this.lblKUBUN.Size = new System.Drawing.Size(76, 22);
            this.lblKUBUN.Text = "処理区分";
            this.lblKUBUN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // cboKUBUN
            this.cboKUBUN.Location = new System.Drawing.Point(90, 12);
            this.cboKUBUN.Name = "cboKUBUN";
            this.cboKUBUN.Size = new System.Drawing.Size(90, 22);
            this.cboKUBUN.TabIndex = 0;
            this.cboKUBUN.Tag = 2;
            this.cboKUBUN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // chkItaku
            this.chkItaku.Location = new System.Drawing.Point(200, 12);
            this.chkItaku.Name = "chkItaku";
            this.chkItaku.Size = new System.Drawing.Size(70, 22);
            this.chkItaku.TabIndex = 1;
            this.chkItaku.Tag = 3;
            this.chkItaku.Text = "委託";
            // chkTOKUBAI
            this.chkTOKUBAI.Location = new System.Drawing.Point(280, 12);
            this.chkTOKUBAI.Name = "chkTOKUBAI";
            this.chkTOKUBAI.Size = new System.Drawing.Size(70, 22);
            this.chkTOKUBAI.TabIndex = 2;
            this.chkTOKUBAI.Tag = 4;
            this.chkTOKUBAI.Text = "特売";
            // chkPrint
            this.chkPrint.Location = new System.Drawing.Point(360, 12);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Size = new System.Drawing.Size(90, 22);
            this.chkPrint.TabIndex = 3;
            this.chkPrint.Tag = 5;
            this.chkPrint.Text = "伝票印刷";
            // lblTenpoCD
            this.lblTenpoCD.Location = new System.Drawing.Point(12, 44);
            this.lblTenpoCD.Name = "lblTenpoCD";
            this.lblTenpoCD.Size = new System.Drawing.Size(76, 22);
            this.lblTenpoCD.Text = mXml画面定義.XmlTENPO;
            this.lblTenpoCD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // txtTenpo
            this.txtTenpo.Location = new System.Drawing.Point(90, 44);
            this.txtTenpo.Name = "txtTenpo";
            this.txtTenpo.Size = new System.Drawing.Size(70, 22);
            this.txtTenpo.TabIndex = 4;
            this.txtTenpo.Tag = 6;
            // cboTenpo
            this.cboTenpo.Location = new System.Drawing.Point(160, 44);
            this.cboTenpo.Name = "cboTenpo";
            this.cboTenpo.Size = new System.Drawing.Size(18, 22);
            this.cboTenpo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTenpo.TabStop = false;
            // lblTenpoNM
            this.lblTenpoNM.Location = new System.Drawing.Point(180, 44);
            this.lblTenpoNM.Name = "lblTenpoNM";
            this.lblTenpoNM.Size = new System.Drawing.Size(200, 22);
            this.lblTenpoNM.Text = "";
            this.lblTenpoNM.BackColor = modH0302KC.C_COLOR_NM;
            this.lblTenpoNM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTenpoNM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lblDenp
            this.lblDenp.Location = new System.Drawing.Point(400, 44);
            this.lblDenp.Name = "lblDenp";
            this.lblDenp.Size = new System.Drawing.Size(76, 22);
            this.lblDenp.Text = "伝票番号";
            this.lblDenp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // txtDenp
            this.txtDenp.Location = new System.Drawing.Point(478, 44);
            this.txtDenp.Name = "txtDenp";
            this.txtDenp.Size = new System.Drawing.Size(100, 22);
            this.txtDenp.TabIndex = 5;
            this.txtDenp.Tag = 13;
            // lblSiireCD
            this.lblSiireCD.Location = new System.Drawing.Point(12, 76);
            this.lblSiireCD.Name = "lblSiireCD";
            this.lblSiireCD.Size = new System.Drawing.Size(76, 22);
            this.lblSiireCD.Text = mXml画面定義.XmlSIIRE;
            this.lblSiireCD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // txtSiire
            this.txtSiire.Location = new System.Drawing.Point(90, 76);
            this.txtSiire.Name = "txtSiire";
            this.txtSiire.Size = new System.Drawing.Size(70, 22);
            this.txtSiire.TabIndex = 6;
            this.txtSiire.Tag = 7;
            // cboSiire
            this.cboSiire.Location = new System.Drawing.Point(160, 76);
            this.cboSiire.Name = "cboSiire";
            this.cboSiire.Size = new System.Drawing.Size(18, 22);
            this.cboSiire.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSiire.TabStop = false;
            // lblSiireNM
            this.lblSiireNM.Location = new System.Drawing.Point(180, 76);
            this.lblSiireNM.Name = "lblSiireNM";
            this.lblSiireNM.Size = new System.Drawing.Size(220, 22);
            this.lblSiireNM.Text = "";
            this.lblSiireNM.BackColor = modH0302KC.C_COLOR_NM;
            this.lblSiireNM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSiireNM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lblSOUGAKU
            this.lblSOUGAKU.Location = new System.Drawing.Point(404, 76);
            this.lblSOUGAKU.Name = "lblSOUGAKU";
            this.lblSOUGAKU.Size = new System.Drawing.Size(50, 22);
            this.lblSOUGAKU.Text = "";
            this.lblSOUGAKU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblTantoCD
            this.lblTantoCD.Location = new System.Drawing.Point(12, 108);
            this.lblTantoCD.Name = "lblTantoCD";
            this.lblTantoCD.Size = new System.Drawing.Size(76, 22);
            this.lblTantoCD.Text = mXml画面定義.XmlTANTO;
            this.lblTantoCD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // txtTanto
            this.txtTanto.Location = new System.Drawing.Point(90, 108);
            this.txtTanto.Name = "txtTanto";
            this.txtTanto.Size = new System.Drawing.Size(70, 22);
            this.txtTanto.TabIndex = 7;
            this.txtTanto.Tag = 8;
            // cboTanto
            this.cboTanto.Location = new System.Drawing.Point(160, 108);
            this.cboTanto.Name = "cboTanto";
            this.cboTanto.Size = new System.Drawing.Size(18, 22);
            this.cboTanto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTanto.TabStop = false;
            // lblTantoNM
            this.lblTantoNM.Location = new System.Drawing.Point(180, 108);
            this.lblTantoNM.Name = "lblTantoNM";
            this.lblTantoNM.Size = new System.Drawing.Size(200, 22);
            this.lblTantoNM.Text = "";
            this.lblTantoNM.BackColor = modH0302KC.C_COLOR_NM;
            this.lblTantoNM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTantoNM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lblBiko
            this.lblBiko.Location = new System.Drawing.Point(400, 108);
            this.lblBiko.Name = "lblBiko";
            this.lblBiko.Size = new System.Drawing.Size(76, 22);
            this.lblBiko.Text = "備考";
            this.lblBiko.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // txtBiko
            this.txtBiko.Location = new System.Drawing.Point(478, 108);
            this.txtBiko.Name = "txtBiko";
            this.txtBiko.Size = new System.Drawing.Size(300, 22);
            this.txtBiko.TabIndex = 8;
            this.txtBiko.Tag = 9;
            // lblTyouaiCD
            this.lblTyouaiCD.Location = new System.Drawing.Point(12, 140);
            this.lblTyouaiCD.Name = "lblTyouaiCD";
            this.lblTyouaiCD.Size = new System.Drawing.Size(76, 22);
            this.lblTyouaiCD.Text = "帳合先";
            this.lblTyouaiCD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // txtTyouai
            this.txtTyouai.Location = new System.Drawing.Point(90, 140);
            this.txtTyouai.Name = "txtTyouai";
            this.txtTyouai.Size = new System.Drawing.Size(70, 22);
            this.txtTyouai.TabIndex = 9;
            this.txtTyouai.Tag = 10;
            // cboTyouai
            this.cboTyouai.Location = new System.Drawing.Point(160, 140);
            this.cboTyouai.Name = "cboTyouai";
            this.cboTyouai.Size = new System.Drawing.Size(18, 22);
            this.cboTyouai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTyouai.TabStop = false;
            // lblTyouaiNM
            this.lblTyouaiNM.Location = new System.Drawing.Point(180, 140);
            this.lblTyouaiNM.Name = "lblTyouaiNM";
            this.lblTyouaiNM.Size = new System.Drawing.Size(200, 22);
            this.lblTyouaiNM.Text = "";
            this.lblTyouaiNM.BackColor = modH0302KC.C_COLOR_NM;
            this.lblTyouaiNM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTyouaiNM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lblSDate
            this.lblSDate.Location = new System.Drawing.Point(400, 140);
            this.lblSDate.Name = "lblSDate";
            this.lblSDate.Size = new System.Drawing.Size(76, 22);
            this.lblSDate.Text = "処理日";
            this.lblSDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // txtSDate
            this.txtSDate.Location = new System.Drawing.Point(478, 140);
            this.txtSDate.Name = "txtSDate";
            this.txtSDate.Size = new System.Drawing.Size(100, 22);
            this.txtSDate.TabIndex = 10;
            this.txtSDate.Tag = 11;
            // lblDDate
            this.lblDDate.Location = new System.Drawing.Point(590, 140);
            this.lblDDate.Name = "lblDDate";
            this.lblDDate.Size = new System.Drawing.Size(76, 22);
            this.lblDDate.Text = "伝票日付";
            this.lblDDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // txtDDate
            this.txtDDate.Location = new System.Drawing.Point(668, 140);
            this.txtDDate.Name = "txtDDate";
            this.txtDDate.Size = new System.Drawing.Size(100, 22);
            this.txtDDate.TabIndex = 11;
            this.txtDDate.Tag = 12;
            // mrsMeisai
            this.mrsMeisai.Location = new System.Drawing.Point(12, 176);
            this.mrsMeisai.Name = "mrsMeisai";
            this.mrsMeisai.Size = new System.Drawing.Size(956, 300);
            this.mrsMeisai.TabIndex = 12;
            // lblGoukei
            this.lblGoukei.Location = new System.Drawing.Point(12, 486);
            this.lblGoukei.Name = "lblGoukei";
            this.lblGoukei.Size = new System.Drawing.Size(76, 22);
            this.lblGoukei.Text = "原価合計";
            this.lblGoukei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // txtGoukei
            this.txtGoukei.Location = new System.Drawing.Point(90, 486);
            this.txtGoukei.Name = "txtGoukei";
            this.txtGoukei.Size = new System.Drawing.Size(110, 22);
            this.txtGoukei.TabIndex = 13;
            this.txtGoukei.ReadOnly = true;
            // lblUnsou
            this.lblUnsou.Location = new System.Drawing.Point(212, 486);
            this.lblUnsou.Name = "lblUnsou";
            this.lblUnsou.Size = new System.Drawing.Size(76, 22);
            this.lblUnsou.Text = "運送料";
            this.lblUnsou.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // txtUnsou
            this.txtUnsou.Location = new System.Drawing.Point(290, 486);
            this.txtUnsou.Name = "txtUnsou";
            this.txtUnsou.Size = new System.Drawing.Size(90, 22);
            this.txtUnsou.Enabled = false;
            this.txtUnsou.TabIndex = 14;
            // lblNEBIK
            this.lblNEBIK.Location = new System.Drawing.Point(400, 486);
            this.lblNEBIK.Name = "lblNEBIK";
            this.lblNEBIK.Size = new System.Drawing.Size(76, 22);
            this.lblNEBIK.Text = "値引";
            this.lblNEBIK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // txtNEBIK
            this.txtNEBIK.Location = new System.Drawing.Point(478, 486);
            this.txtNEBIK.Name = "txtNEBIK";
            this.txtNEBIK.Size = new System.Drawing.Size(90, 22);
            this.txtNEBIK.Enabled = false;
            this.txtNEBIK.TabIndex = 15;
            // lblTAX
            this.lblTAX.Location = new System.Drawing.Point(590, 486);
            this.lblTAX.Name = "lblTAX";
            this.lblTAX.Size = new System.Drawing.Size(76, 22);
            this.lblTAX.Text = "消費税";
            this.lblTAX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // txtTAX
            this.txtTAX.Location = new System.Drawing.Point(668, 486);
            this.txtTAX.Name = "txtTAX";
            this.txtTAX.Size = new System.Drawing.Size(90, 22);
            this.txtTAX.Enabled = false;
            this.txtTAX.TabIndex = 16;
            // CntFP
            this.CntFP.Location = new System.Drawing.Point(12, 520);
            this.CntFP.Name = "CntFP";
            this.CntFP.Size = new System.Drawing.Size(960, 64);
            this.CntFP.TabIndex = 17;
            this.mrsMeisai.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn { Name = "chkCheck", HeaderText = "確認", Width = 40, TrueValue = 1, FalseValue = 0 });
            this.mrsMeisai.Columns.Add(new System.Windows.Forms.DataGridViewColumn(new GrapeCity.Win.MultiRow.NumericCell()) { Name = "JAN", HeaderText = mXml画面定義.XmlSYOHN + "ｺｰﾄﾞ", Width = 120 });
            this.mrsMeisai.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "SYOHN_NM", HeaderText = mXml画面定義.XmlSYOHN + "名", Width = 180, ReadOnly = true });
            this.mrsMeisai.Columns.Add(new System.Windows.Forms.DataGridViewColumn(new GrapeCity.Win.MultiRow.NumericCell()) { Name = "BUMON", HeaderText = mXml画面定義.XmlBUMON, Width = 50 });
            this.mrsMeisai.Columns.Add(new System.Windows.Forms.DataGridViewColumn(new GrapeCity.Win.MultiRow.NumericCell()) { Name = "KOSU", HeaderText = "数量", Width = 60 });
            this.mrsMeisai.Columns.Add(new System.Windows.Forms.DataGridViewColumn(new GrapeCity.Win.MultiRow.NumericCell { DecimalPlaces = 2 }) { Name = "DKIN", HeaderText = "原単価", Width = 80 });
            this.mrsMeisai.Columns.Add(new System.Windows.Forms.DataGridViewColumn(new GrapeCity.Win.MultiRow.NumericCell()) { Name = "UKIN", HeaderText = "売単価", Width = 70 });
            this.mrsMeisai.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "DKEI", HeaderText = "原価金額", Width = 90, ReadOnly = true });
            this.mrsMeisai.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "UKEI", HeaderText = "売価金額", Width = 90, ReadOnly = true });
            this.mrsMeisai.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "EOS", HeaderText = "EOS", Width = 110, ReadOnly = true });
            this.mrsMeisai.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn { Name = "chkDelete", HeaderText = "削除", Width = 40, TrueValue = 1, FalseValue = 0, ReadOnly = true });
            // 
            // frmH0302KC
            // 
            this.ClientSize = new System.Drawing.Size(984, 592);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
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
            this.Load += new System.EventHandler(this.frmH0302KC_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmH0302KC_KeyDown);
            this.CntFP.mbtnFkey[12].Click += new System.EventHandler(this.btnF12_Click);
            this.cboKUBUN.SelectedIndexChanged += new System.EventHandler(this.cboKUBUN_SelectedIndexChanged);
            this.chkItaku.Leave += new System.EventHandler(this.chk_Leave);
            this.chkTOKUBAI.Leave += new System.EventHandler(this.chk_Leave);
            this.chkPrint.Leave += new System.EventHandler(this.chk_Leave);
            this.txtTenpo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTenpo_KeyDown);
            this.txtTenpo.DoubleClick += new System.EventHandler(this.txtTenpo_DoubleClick);
            this.txtTenpo.Validating += new System.ComponentModel.CancelEventHandler(this.txtTenpo_Validating);
            this.txtTenpo.Validated += new System.EventHandler(this.txtTenpo_Validated);
            this.cboTenpo.DropDown += new System.EventHandler(this.cboTenpo_DropDown);
            this.cboTenpo.DropDownClosed += new System.EventHandler(this.cboTenpo_DropDownClosed);
            this.cboTenpo.SelectionChangeCommitted += new System.EventHandler(this.cboTenpo_SelectionChangeCommitted);
            this.txtDenp.Leave += new System.EventHandler(this.txtDenp_Leave);
            this.txtSiire.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSiire_KeyDown);
            this.txtSiire.DoubleClick += new System.EventHandler(this.txtSiire_DoubleClick);
            this.txtSiire.Validated += new System.EventHandler(this.txtSiire_Validated);
            this.cboSiire.DropDown += new System.EventHandler(this.cboSiire_DropDown);
            this.cboSiire.DropDownClosed += new System.EventHandler(this.cboSiire_DropDownClosed);
            this.cboSiire.SelectionChangeCommitted += new System.EventHandler(this.cboSiire_SelectionChangeCommitted);
            this.txtTanto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTanto_KeyDown);
            this.txtTanto.DoubleClick += new System.EventHandler(this.txtTanto_DoubleClick);
            this.txtTanto.Validating += new System.ComponentModel.CancelEventHandler(this.txtTanto_Validating);
            this.txtTanto.Validated += new System.EventHandler(this.txtTanto_Validated);
            this.cboTanto.DropDown += new System.EventHandler(this.cboTanto_DropDown);
            this.cboTanto.DropDownClosed += new System.EventHandler(this.cboTanto_DropDownClosed);
            this.cboTanto.SelectionChangeCommitted += new System.EventHandler(this.cboTanto_SelectionChangeCommitted);
            this.txtTyouai.Validating += new System.ComponentModel.CancelEventHandler(this.txtTyouai_Validating);
            this.txtTyouai.Validated += new System.EventHandler(this.txtTyouai_Validated);
            this.cboTyouai.DropDown += new System.EventHandler(this.cboTyouai_DropDown);
            this.cboTyouai.DropDownClosed += new System.EventHandler(this.cboTyouai_DropDownClosed);
            this.cboTyouai.SelectionChangeCommitted += new System.EventHandler(this.cboTyouai_SelectionChangeCommitted);
            this.lblSDate.Click += new System.EventHandler(this.lblSDate_Click);
            this.txtSDate.DoubleClick += new System.EventHandler(this.txtSDate_DoubleClick);
            this.txtSDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSDate_KeyDown);
            this.txtSDate.Validated += new System.EventHandler(this.txtSDate_Validated);
            this.lblDDate.Click += new System.EventHandler(this.lblDDate_Click);
            this.txtDDate.DoubleClick += new System.EventHandler(this.txtDDate_DoubleClick);
            this.txtDDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDDate_KeyDown);
            this.txtDDate.Validated += new System.EventHandler(this.txtDDate_Validated);
            this.mrsMeisai.CellContentClick += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.mrsMeisai_CellContentClick);
            this.mrsMeisai.CellContentDoubleClick += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.mrsMeisai_CellContentDoubleClick);
            this.mrsMeisai.CellEnter += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.mrsMeisai_CellEnter);
            this.mrsMeisai.CellLeave += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.mrsMeisai_CellLeave);
            this.mrsMeisai.CellValidating += new System.EventHandler<GrapeCity.Win.MultiRow.CellValidatingEventArgs>(this.mrsMeisai_CellValidating);
            this.mrsMeisai.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.mrsMeisai_EditingControlShowing);
            this.mrsMeisai.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.mrsMeisai_RowsAdded);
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
            string sWhere;

            string sOrder;
            blnGet = false;

            sWhere = "";
            sOrder = "";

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
                System.EventArgs e;
                e = null;
                this.txtTyouai_Validated(txtTyouai, e);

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
            object strCode;
            string strBuf;


            NnsTextBox.NnsTextBox txtTEXT = ((NnsTextBox.NnsTextBox)sender);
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

                strBuf = H0302KC.modH0302MF_Get.fncGetNM_MyTable(dtb, System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(strCode));


                if (strBuf != "未登録")
                {
                    txtTEXT.Text = strCode.ToString();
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
        private bool fncCheck_DecLength(decimal decValue, int IntLength, int decLength)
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



            if (intLeng > IntLength)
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
            System.Windows.Forms.Control cntrol;
            cntrol = ((System.Windows.Forms.Control)sender);
            cntrol.BackColor = System.Drawing.Color.Transparent;
        }

        private void txtTenpo_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Home)
            {
                int intFit = 3;
                long lngRc;
                lngRc = this.fnc検索ByMasterGet(intFit, this.lblTenpoNM);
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
            int intFit = 3;
            if (this.txtTenpo.Enabled == true)
            {
                long lngRc;
                lngRc = this.fnc検索ByMasterGet(intFit, this.lblTenpoNM);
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
                int intFit = 8;
                long lngRc;
                lngRc = this.fnc検索ByMasterGet(intFit, this.lblSiireNM);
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
            int intFit = 8;
            if (this.txtSiire.Enabled == true)
            {

                long lngRc;
                lngRc = this.fnc検索ByMasterGet(intFit, this.lblSiireNM);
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

                int intFit = 14;
                long lngRc;
                lngRc = this.fnc検索ByMasterGet(intFit, this.lblTantoNM);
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
            int intFit = 14;
            if (this.txtTanto.Enabled == true)
            {
                long lngRc;

                lngRc = this.fnc検索ByMasterGet(intFit, this.lblTantoNM);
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
