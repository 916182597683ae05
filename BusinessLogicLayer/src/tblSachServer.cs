/*
 * Hands book queries to one data-access object created at construction: all books, or books
 * matching a publisher code, each returned as the data layer's DataSet.
 */
using System;

using DataAccessLayer;
using System.Data;
using System.Data.SqlClient;
namespace BusinessLogicLayer
{
    public class tblSachServer
    {
        //################### DECLARE DATA ACCESS OBJECT###########################
        public tblSachDAO sachdao;
        //##################################################
        public tblSachServer()
        {
            try
            {
                sachdao = new tblSachDAO();
            }
            catch
            {

                // An instance therefore only exists once its data-access object was created.
                throw;
            }
        }

        //################### Methods ###################
        public DataSet GetSACH()
        {
            if (sachdao == null)
                throw new Exception("Cannot get DB");
            return sachdao.GetallSach ();
        }

        public DataSet GetAllSachByMnxb(String mnxb)
        {
            if (sachdao == null)
                throw new Exception("Cannot get DB");
            // The code is passed on unchecked, so null or empty input is left to the data layer.
            return sachdao.GetAllSachByMnxb(mnxb);
        }

    }
}
