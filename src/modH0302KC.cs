using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace H0302KC
{
    public static class modH0302KC
    {
        public static readonly Color C_COLOR_NM = Color.LightCyan;

        public enum 処理Mode { 新規, 変更, 削除 }
        public static 処理Mode genmMode = 処理Mode.新規;

        // H0302KC.ini の設定値
        public static int gintIni会社;
        public static int gintIni店舗;
        public static int gintIni処理店舗;
        public static long glngIni担当者;
        public static int gintLockDate;
        public static bool gblnEnableLockDate_SDate;
        public static bool gblnEnableLockDate_DDate;
        public static int gintCheckDDATE;
        public static int gintMAX仕入伝票行;
        public static int gintTAX率;
        public static int gintTantoCheck;
        public static bool gblnNonCheckS_DATE;
        public static int gintSyohnTenpoLock;
        public static int gintSyohnSelectMode;

        // 仕入先から取得する税・端数設定
        public static int gintTAXKUBN;
        public static int gintTAXCOMP;
        public static int gint発注区分;
        public static int gint発注方法;
        public static int gintRound原価;
        public static int gintRound売価;

        public static bool gblnFlgGuidMsg残す;

        public struct typ項目Data
        {
            public int intInit;
            public string strNewSet;
            public int intFocus;
            public string strMemo1;
        }
        public static typ項目Data[] gudt項目Data0302 = new typ項目Data[14];

        public struct typ仕入明細
        {
            public long lngJAN;
            public string strNM;
            public int intBUMON;
            public decimal decKOSU;
            public int intchkCheck;
            public int intchkDelete;
            public decimal decDKIN;
            public decimal decDKINS;
            public decimal decUKIN;
            public decimal decUKINS;
            public decimal decDKEI;
            public decimal decDKEIS;
            public decimal decUKEI;
            public decimal decUKEIS;
        }
        // 明細は 1 から（グリッドの行 0 = gudtMeisai[1]）
        public static typ仕入明細[] gudtMeisai = new typ仕入明細[1];

        public struct typ合計
        {
            public decimal decTKOSU;
            public decimal decTDKEI;
            public decimal decTDKEIS;
            public decimal decTDKEIN;
            public decimal decTUKEI;
            public decimal decTUKEIS;
            public decimal decTUKEIN;
        }
        public static typ合計 gudtGoukei;

        public static clsCommDB.mclsCommDB gobjCommDB;
        public static clsSIIRE_KC.mclsSIIRE_KC gobjSiire;
        public static clsEOSCD.mclsEOSCD gobjEosCd;

        [STAThread]
        public static void Main()
        {
            subH0302KC_Init();
            Application.EnableVisualStyles();
            Application.Run(new frmH0302KC());
        }

        /// <summary>
        /// 設定ファイルを読み、データベースを開き（無ければ H0302KC.sql から作成）、
        /// マスタと画面定義を読み込む。
        /// </summary>
        public static void subH0302KC_Init()
        {
            string strDir = AppDomain.CurrentDomain.BaseDirectory;
            var dicIni = new Dictionary<string, string>();
            foreach (string strLine in File.ReadAllLines(Path.Combine(strDir, "H0302KC.ini")))
            {
                int intPos = strLine.IndexOf('=');
                if (0 < intPos && !strLine.StartsWith(";"))
                    dicIni[strLine.Substring(0, intPos).Trim()] = strLine.Substring(intPos + 1).Trim();
            }
            gintIni会社 = Conversions.ToInteger(dicIni["会社"]);
            gintIni店舗 = Conversions.ToInteger(dicIni["店舗"]);
            gintIni処理店舗 = Conversions.ToInteger(dicIni["処理店舗"]);
            glngIni担当者 = Conversions.ToLong(dicIni["担当者"]);
            gintLockDate = Conversions.ToInteger(dicIni["ロック日"]);
            gblnEnableLockDate_SDate = dicIni["処理日ロックチェック"] == "1";
            gblnEnableLockDate_DDate = dicIni["伝票日付ロックチェック"] == "1";
            gintCheckDDATE = Conversions.ToInteger(dicIni["日付チェック月数"]);
            gintMAX仕入伝票行 = Conversions.ToInteger(dicIni["最大行数"]);
            gintTAX率 = Conversions.ToInteger(dicIni["消費税率"]);
            gintTantoCheck = Conversions.ToInteger(dicIni["担当者チェック"]);
            gblnNonCheckS_DATE = dicIni["処理日チェックなし"] == "1";
            gintSyohnTenpoLock = Conversions.ToInteger(dicIni["商品店舗ロック"]);
            gintSyohnSelectMode = Conversions.ToInteger(dicIni["商品選択モード"]);

            string strDB = Path.Combine(strDir, dicIni["データベース"]);
            bool blnNew = !File.Exists(strDB);
            gobjCommDB = new clsCommDB.mclsCommDB(strDB);
            if (blnNew)
                gobjCommDB.fncExecute(File.ReadAllText(Path.Combine(strDir, "H0302KC.sql")));
            gobjSiire = new clsSIIRE_KC.mclsSIIRE_KC(gobjCommDB);
            gobjEosCd = new clsEOSCD.mclsEOSCD(gobjCommDB);

            modH0302MF_Get.subMF_Get();
            mXml画面定義.subXml_Read(Path.Combine(strDir, "H0302KC.xml"));
        }
    }
}
