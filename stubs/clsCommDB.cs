// Stand-in for clsCommDB, the company's database access library (its server can't be had here):
// an SQLite file through Mono.Data.Sqlite. Parameters are named @p0, @p1, ... in the order given.
using Mono.Data.Sqlite;
using System.Data;

namespace clsCommDB
{
    public class mclsCommDB
    {
        private readonly SqliteConnection mcon;
        private SqliteTransaction mtrn;

        public mclsCommDB(string strFile)
        {
            mcon = new SqliteConnection("Data Source=" + strFile);
            mcon.Open();
        }

        private SqliteCommand fncCommand(string strSQL, object[] objParams)
        {
            var cmd = new SqliteCommand(strSQL, mcon, mtrn);
            for (int i = 0; i < objParams.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, objParams[i]);
            return cmd;
        }

        public DataTable fncSelect(string strSQL, params object[] objParams)
        {
            var dtb = new DataTable();
            new DataSet { EnforceConstraints = false }.Tables.Add(dtb);
            using (var cmd = fncCommand(strSQL, objParams))
            using (var rdr = cmd.ExecuteReader())
                dtb.Load(rdr);
            return dtb;
        }

        public int fncExecute(string strSQL, params object[] objParams)
        {
            using (var cmd = fncCommand(strSQL, objParams))
                return cmd.ExecuteNonQuery();
        }

        public void subBeginTrans()
        {
            mtrn = mcon.BeginTransaction();
        }

        public void subEndTrans(bool blnCommit)
        {
            if (blnCommit)
                mtrn.Commit();
            else
                mtrn.Rollback();
            mtrn = null;
        }
    }
}
