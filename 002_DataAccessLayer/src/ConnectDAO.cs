/*
 * Opens a connection to the local Access file in the base constructor, so every subclass starts
 * with an already open connection in con.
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
            }
            catch
            {
                // Any failure to build or open the connection surfaces as this single exception.
                throw new Exception("Not connect DB");
            }
        }
    }
}
