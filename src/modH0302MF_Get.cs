using Microsoft.VisualBasic.CompilerServices;
using System.Data;

namespace H0302KC
{
    public static class modH0302MF_Get
    {
        public static DataTable gdtbTENPO;
        public static DataTable gdtbSIIRE;
        public static DataTable gdtbTANTO;
        public static DataTable gdtbTYOUAI;
        public static DataTable gdtbBUMON;

        /// <summary>会社のマスタ（列 CD, NM）を読み込む</summary>
        public static void subMF_Get()
        {
            gdtbTENPO = fncMF_Get("TENPO");
            gdtbSIIRE = fncMF_Get("SIIRE");
            gdtbTANTO = modH0302KC.gobjCommDB.fncSelect("SELECT CD, NM, TENPO FROM TANTO WHERE KAISYA = @p0 ORDER BY CD", modH0302KC.gintIni会社);
            gdtbTYOUAI = fncMF_Get("TYOUAI");
            gdtbBUMON = fncMF_Get("BUMON");
        }

        private static DataTable fncMF_Get(string strTable)
        {
            return modH0302KC.gobjCommDB.fncSelect("SELECT CD, NM FROM " + strTable + " WHERE KAISYA = @p0 ORDER BY CD", modH0302KC.gintIni会社);
        }

        /// <summary>コードの名称、無ければ "未登録"</summary>
        public static string fncGetNM_MyTable(DataTable dtb, object objCode)
        {
            long lngCode;
            if (long.TryParse(Conversions.ToString(objCode), out lngCode))
            {
                foreach (DataRow dr in dtb.Rows)
                {
                    if (Conversions.ToLong(dr["CD"]) == lngCode)
                        return dr["NM"].ToString();
                }
            }
            return "未登録";
        }
    }
}
