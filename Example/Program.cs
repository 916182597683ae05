/*
 * Shows the library in use: prints every publisher, then every book, or, given a publisher code,
 * that publisher's books with their Thanhtien; one row a line. Run it where QLSACH.mdb lies.
 */
using System;
using System.Data;
using BusinessLogicLayer;

namespace Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            tblNXBServer nxbserver = new tblNXBServer();
            tblSachServer sachserver = new tblSachServer();
            if (args.Length > 0)
            {
                Print(sachserver.GetAllSachByMnxb(args[0]));
            }
            else
            {
                Print(nxbserver.GetAllNXB());
                Print(sachserver.GetSACH());
            }
        }

        private static void Print(DataSet ds)
        {
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Console.WriteLine(string.Join("; ", row.ItemArray));
            }
        }
    }
}
