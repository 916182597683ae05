/*
 * Checks in the base constructor that the local Access file opens, then closes the connection in
 * con, so no handle is held; each subclass's Fill opens and closes it again.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace DataAccessLayer
{
    public class ConnectDAO
    {
        protected OleDbConnection con;
        public ConnectDAO()
        {
            try
            {
                string strStringConection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=QLSACH.mdb;";
                con = new OleDbConnection(strStringConection);
                con.Open();
                con.Close();
            }
            catch
            {
                // Any failure to build or open the connection surfaces as this single exception.
                throw new Exception("Not connect DB");
            }
        }
    }
}
