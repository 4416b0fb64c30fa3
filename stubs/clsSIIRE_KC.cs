// Stand-in for clsSIIRE_KC, the shared supplier-master class: reads the supplier named by
// mudtSIIRE[0] (company and code) from the SIIRE table.
using Microsoft.VisualBasic.CompilerServices;
using System.Data;

namespace clsSIIRE_KC
{
    public class mclsSIIRE_KC
    {
        public struct Data
        {
            public int mintKAISYA;
            public int mintCD;
            public string mstrNM;
            public int mintSOUGAKU;
            public int mintTAXKUBN;
            public int mintTAXCOMP;
            public int mintHAKUBN;
            public int mintHAHOU;
            public int mintDKEI_COMP;
            public int mintUKEI_COMP;
            public int mintCYOUAI;
        }
        public Data[] mudtSIIRE;
        private readonly clsCommDB.mclsCommDB mobjDB;

        public mclsSIIRE_KC(clsCommDB.mclsCommDB objDB)
        {
            mobjDB = objDB;
        }

        public bool fnc仕入先_get()
        {
            DataTable dtb = mobjDB.fncSelect("SELECT * FROM SIIRE WHERE KAISYA = @p0 AND CD = @p1", mudtSIIRE[0].mintKAISYA, mudtSIIRE[0].mintCD);
            if (dtb.Rows.Count == 0)
                return false;
            DataRow dr = dtb.Rows[0];
            mudtSIIRE[0].mstrNM = dr["NM"].ToString();
            mudtSIIRE[0].mintSOUGAKU = Conversions.ToInteger(dr["SOUGAKU"]);
            mudtSIIRE[0].mintTAXKUBN = Conversions.ToInteger(dr["TAXKUBN"]);
            mudtSIIRE[0].mintTAXCOMP = Conversions.ToInteger(dr["TAXCOMP"]);
            mudtSIIRE[0].mintHAKUBN = Conversions.ToInteger(dr["HAKUBN"]);
            mudtSIIRE[0].mintHAHOU = Conversions.ToInteger(dr["HAHOU"]);
            mudtSIIRE[0].mintDKEI_COMP = Conversions.ToInteger(dr["DKEI_COMP"]);
            mudtSIIRE[0].mintUKEI_COMP = Conversions.ToInteger(dr["UKEI_COMP"]);
            mudtSIIRE[0].mintCYOUAI = Conversions.ToInteger(dr["CYOUAI"]);
            return true;
        }
    }
}
