/*
 * Passes a request for all publisher records to the data-access object built in the constructor
 * and returns its DataSet unchanged.
 */
using System;
using DataAccessLayer;
using System.Data;
using System.Data.SqlClient;
namespace BusinessLogicLayer
{
    public class tblNXBServer
    {
        //################### DECLARE DATA ACCESS OBJECT###########################
        public tblNXBDAO nxbdao;
        //##################################################
        public tblNXBServer()
        {
            try
            {
                nxbdao = new tblNXBDAO();
            }
            catch
            {

                // The bare rethrow keeps the original stack, so a failing data-access constructor
                // aborts creating this object.
                throw;
            }
        }

        //################### Methods ###################
        public DataSet GetAllNXB()
        {
            if (nxbdao == null)
                throw new Exception("Cannot get DB");
            return nxbdao.GetallNXB();
        }
         
    }
}
