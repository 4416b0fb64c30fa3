namespace H0302KC
{
    partial class frmH0302KC
    {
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
