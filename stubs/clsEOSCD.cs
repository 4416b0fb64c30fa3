// Stand-in for clsEOSCD, the shared EOS order-code class: finds the JAN of the EOS code in
// mudtEOSCD[0] for its company, supplier and store (the store's own row first, else the base row
// TENPO = 0) in the EOSCD table.
using Microsoft.VisualBasic.CompilerServices;
using System.Data;

namespace clsEOSCD
{
    public class mclsEOSCD
    {
        public struct Data
        {
            public int mintKAISYA;
            public int mintTENPO;
            public int mintSIIRE;
            public long mlngEOSCD;
            public long mlngJAN;
        }
        public Data[] mudtEOSCD;
        private readonly clsCommDB.mclsCommDB mobjDB;

        public mclsEOSCD(clsCommDB.mclsCommDB objDB)
        {
            mobjDB = objDB;
        }

        public bool fnc仕入単品_get()
        {
            DataTable dtb = mobjDB.fncSelect("SELECT JAN FROM EOSCD WHERE KAISYA = @p0 AND SIIRE = @p1 AND EOSCD = @p2 AND TENPO IN (@p3, 0) ORDER BY TENPO DESC",
                mudtEOSCD[0].mintKAISYA, mudtEOSCD[0].mintSIIRE, mudtEOSCD[0].mlngEOSCD, mudtEOSCD[0].mintTENPO);
            if (dtb.Rows.Count == 0)
                return false;
            mudtEOSCD[0].mlngJAN = Conversions.ToLong(dtb.Rows[0]["JAN"]);
            return true;
        }
    }
}
