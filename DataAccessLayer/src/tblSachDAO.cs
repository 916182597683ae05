/*
 * Reads books over the inherited connection, either all of them or only one publisher's, each
 * time into a fresh dataset whose table is named tblSach.
 */
using System.Linq;
using System.Data.OleDb;
using System.Data;

namespace DataAccessLayer
{
    public class tblSachDAO:ConnectDAO
    {
        public OleDbDataAdapter da;
        public tblSachDAO()
        {
        }
        public DataSet GetallSach()
        {
            DataSet ds=new DataSet();
            string sql;
            sql = "Select * from tblSach";
            da = new OleDbDataAdapter(sql,con);
            OleDbCommandBuilder cm=new OleDbCommandBuilder(da);
            da.Fill(ds, "tblSach");
            return ds;
        }
        public DataSet GetAllSachByMnxb(string manxb)
        {
            DataSet ds=new DataSet();
            string sql;
            // Thanhtien is computed per row; for example, Soluong 3 and Dongia 20000 give 60000.
            sql = "Select mSach,Tensach,Soluong,Dongia, Soluong*Dongia as Thanhtien from tblSach " +
                "Where Manxb=?";
            da = new OleDbDataAdapter(sql, con);
            // OLE DB binds ? by position, so the parameter name is not used, and a null manxb is
            // sent as an empty string.
            da.SelectCommand.Parameters.AddWithValue("@Manxb", manxb ?? string.Empty);
            OleDbCommandBuilder cm=new OleDbCommandBuilder(da);
            da.Fill(ds, "tblSach");
            return ds;
        }
    }
}
