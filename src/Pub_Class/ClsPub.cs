/*
 * Holds state and helpers shared across the program: the current user and the last error text live
 * in static fields that many calls write. Alongside them are date parsing with a 1900-01-01
 * fallback, the server date as text, bill numbers drawn from a per-type counter in Xt_BillCode,
 * and a right check that logs every attempt.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SQLHelper;

namespace Pub_Class
{
    //公用变量与方法
    public static class ClsPub
    {
        public enum Enum_BillStatus { 新增, 修改 }

        /// <summary>
        /// Passed by ref to many calls, so it holds whichever error was written last.
        /// </summary>
        public static string sExeReturnInfo = "";   //执行返回信息
        public static string CurUserName = "";      //当前用户
        /// <summary>
        /// Trailing slashes or backslashes are removed, so callers can append their own separator.
        /// </summary>
        public static string AppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');   //程序目录

        //转换为日期,非日期返回1900-01-01
        public static DateTime isDate(string sDate)
        {
            DateTime dDate;
            // TryParse follows the current culture; anything it rejects, including an empty
            // string, gives 1900-01-01.
            if (DateTime.TryParse(sDate, out dDate)) return dDate;
            return new DateTime(1900, 1, 1);
        }

        //服务器日期 yyyy-MM-dd
        public static string GetServerDate(int iType)
        {
            // Reads the date from the database clock, not the local one; a failed query gives an
            // empty string, which sDate then writes as NULL.
            DataSet ds = new ClsCN().RunProcReturn("Select CAST(CURRENT_TIMESTAMP as date) HDate", "HDate", ref sExeReturnInfo);
            if (ds == null) return "";
            return Convert.ToDateTime(ds.Tables[0].Rows[0]["HDate"]).ToString("yyyy-MM-dd");
        }

        //取单据类型的下一个单据号;bAdd为true时计数器前进
        public static string CreateBillCode(string sBillType, ref string sReturn, bool bAdd)
        {
            ClsCN oCN = new ClsCN();
            DataSet ds = oCN.RunProcReturn("Select HNumber from Xt_BillCode Where HBillType='" + sBillType + "'", "Xt_BillCode", ref sReturn);
            if (ds == null) return "";
            // With no counter row yet, the number is 1 and an insert follows; with a stored
            // HNumber of 2, the number is 3 and an update follows.
            long lNo = 1;
            string sSQL = "Insert into Xt_BillCode (HBillType,HNumber) values ('" + sBillType + "',1)";
            if (ds.Tables[0].Rows.Count > 0)
            {
                lNo = Convert.ToInt64(ds.Tables[0].Rows[0]["HNumber"]) + 1;
                sSQL = "Update Xt_BillCode set HNumber=" + lNo + " Where HBillType='" + sBillType + "'";
            }
            // With bAdd false the counter is left as it is, so the next call returns the same
            // number; a failed write returns an empty string.
            if (bAdd && !oCN.RunProc(sSQL, ref sReturn)) return "";
            // Padded to six digits, e.g. type B with number 3 gives B000003; past 999999 the
            // number just grows wider.
            return sBillType + lNo.ToString("000000");
        }

        //权限检查并写系统日志:用户有该权限返回true
        public static bool Security_Log(string sRightName, int iType, bool bShowMsg, string sUserName)
        {
            ClsCN oCN = new ClsCN();
            DataSet ds = oCN.RunProcReturn("Select * from Xt_UserRight Where HUser=@p0 and HRight=@p1", "Xt_UserRight", ref sExeReturnInfo, sUserName, sRightName);
            // A failed query counts the same as not having the right.
            bool bRight = ds != null && ds.Tables[0].Rows.Count > 0;
            // Every call is logged with the right name, machine, OS, Windows user and outcome,
            // whether or not the user has the right; a logging failure does not change the result.
            oCN.RunProc("Insert into Xt_SystemLog (GeginDate,Userid,WorkstationName,WorkList,SystemName,NetuserName,State) values (CURRENT_TIMESTAMP,@p0,@p1,@p2,@p3,@p4,@p5)", ref sExeReturnInfo,
                sUserName, Environment.MachineName, sRightName, Environment.OSVersion.ToString(), Environment.UserName, bRight ? "允许" : "拒绝");
            // The message appears only when the user is refused and bShowMsg asks for it.
            if (!bRight && bShowMsg)
            {
                MessageBox.Show("您没有[" + sRightName + "]的权限!", "提示");
            }
            return bRight;
        }
    }
}
