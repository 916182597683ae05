/*
 * Reads the whole publisher table into a new dataset, using the connection that the base
 * constructor checked.
 */
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;
namespace DataAccessLayer
{
    public class tblNXBDAO:ConnectDAO
    {
        public OleDbDataAdapter da;
        public tblNXBDAO()
        {

        }
        public DataSet GetallNXB()
        {
            DataSet ds = new DataSet();
            string sql;
            sql = "Select * from tblNXB";
            da = new OleDbDataAdapter(sql, con);
            OleDbCommandBuilder cm = new OleDbCommandBuilder(da);
            // Fill opens the closed connection, closes it again, and puts the rows in a table named
            // tblNXB.
            da.Fill(ds, "tblNXB");
            return ds;
        }
    }
}
