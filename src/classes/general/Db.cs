/*
 * Wraps one OLE DB connection to an Access database beside the executable: conect opens it, select
 * runs a query into a DataSet, and disconect closes it.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

namespace SylaTra.classes.general
{
    class Db
    {
        private OleDbConnection conn;
        public Db()
        {
            this.conn = new OleDbConnection();
        }


        public Boolean conect()
        {
            // The .mdb file must sit in the startup folder; any failure to open it is reported
            // only as false.
            conn.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + @"/ElnoRia2008Editor.mdb;Persist Security Info=False";
            try
            {
                conn.Open();
                return true;
            }
            catch (Exception) {
                return false;
            }
        }
        public Boolean disconect()
        {
            try
            {
                conn.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public DataSet select(string sql)
        {
            DataSet dstmp = new DataSet();

            OleDbDataAdapter insdata = new OleDbDataAdapter(sql, conn);
            // Fill opens a closed connection itself, so select works without conect; query errors
            // reach the caller.
            insdata.Fill(dstmp);

            return dstmp;
        }
    }
}
