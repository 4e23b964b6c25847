/*
 * Finds a customer by code in Gy_Customer and keeps its trimmed code and name in omodel.
 * GetInfoByNumber returns false and leaves omodel as it was when the query fails or no row
 * matches; only the first matching row is used.
 */
using System;
using System.Data;
using SQLHelper;
using Pub_Class;

namespace DAL
{
    //客户实体
    public class ClsA3_Customer_Model
    {
        public string HNumber;
        public string HName;
    }

    //客户查看
    public class ClsA3_Customer_View
    {
        public ClsA3_Customer_Model omodel = new ClsA3_Customer_Model();
        ClsCN oCn = new ClsCN();

        //根据客户编码获取记录
        public bool GetInfoByNumber(string sNumber)
        {
            // The code binds as @p0; any error text goes to the shared ClsPub.sExeReturnInfo.
            DataSet ds = oCn.RunProcReturn("Select * from Gy_Customer Where HNumber=@p0", "Gy_Customer", ref ClsPub.sExeReturnInfo, sNumber);
            if (ds == null || ds.Tables[0].Rows.Count == 0) return false;
            omodel = new ClsA3_Customer_Model();
            omodel.HNumber = ds.Tables[0].Rows[0]["HNumber"].ToString().Trim();
            omodel.HName = ds.Tables[0].Rows[0]["HName"].ToString().Trim();
            return true;
        }
    }
}
