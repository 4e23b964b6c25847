/*
 * Loads and saves one contract approval sheet stored in Xt_CheckExtend, and moves it through its
 * sign-off steps, keeping the row last read in omodel. AddBill inserts from omodel and reads the
 * row back by bill number. Every read (by number, previous, next, last) goes through GetBill,
 * which replaces omodel only when a row is found. CheckBill reloads the sheet, then lets its
 * HStatus choose which signer, date and note columns to write and which status comes next, from 2
 * up to 8 and then 99; AbandonCheck steps one back. Every method reports failure as false, with
 * the reason in its ref string.
 */
using System;
using System.Data;
using SQLHelper;
using Pub_Class;

namespace BLL
{
    //合同评审会签表业务类
    public class ClsXt_CheckExtend_Ctl
    {
        /// <summary>
        /// Shared by the methods: AddBill reads its fields, and each successful GetBill swaps in a
        /// freshly filled model, so callers read results from here.
        /// </summary>
        public ClsXt_CheckExtend_Model omodel = new ClsXt_CheckExtend_Model();
        public string BillType = "4510";
        ClsCN oCN = new ClsCN();

        //日期写入SQL:空日期为NULL
        private string sDate(string sValue)
        {
            // Used for text dates: a blank or whitespace value becomes an unquoted NULL, and
            // anything else is trimmed and quoted, e.g. " 2026-12-31 " becomes '2026-12-31'. An
            // empty server date therefore writes NULL.
            return sValue.Trim() == "" ? "NULL" : "'" + sValue.Trim() + "'";
        }
        private string sDate(DateTime dValue)
        {
            // Used for DateTime values: always a quoted literal with the time dropped, e.g. 31 Dec
            // 2026 at 15:00 becomes '2026-12-31'.
            return "'" + dValue.ToString("yyyy-MM-dd") + "'";
        }
        //日期读出:NULL为空
        private string sText(object oValue)
        {
            // A database NULL reads back as an empty string; any other value is converted and cut
            // to yyyy-MM-dd, so the time of day is lost.
            return oValue == DBNull.Value ? "" : Convert.ToDateTime(oValue).ToString("yyyy-MM-dd");
        }

        //新增单据,再从数据库读回(取得HItemID)
        public bool AddBill(ref string sReturn)
        {
            // Only HStatus and the two dates are written into the SQL text. The seven text fields
            // bind to @p0..@p6 in the order the values follow, so a new column must take the same
            // position in both the placeholder list and the argument list.
            if (!oCN.RunProc("Insert into Xt_CheckExtend (HBillNo,HStatus,HCusNumber,HSelType,HCommDate,HType,HTypeNote,HRequester,HRequestDate,HRequestNote) values (@p0,"
                + omodel.HStatus + ",@p1,@p2," + sDate(omodel.HCommDate) + ",@p3,@p4,@p5," + sDate(omodel.HRequestDate) + ",@p6)", ref sReturn,
                omodel.HBillNo, omodel.HCusNumber, omodel.HSelType, omodel.HType, omodel.HTypeNote, omodel.HRequester, omodel.HRequestNote))
            {
                return false;
            }
            // The read-back is what fills HItemID, which CheckBill needs and the insert does not
            // return; if the insert succeeds but the read fails, the caller still gets false.
            return ShowBill(omodel.HBillNo, ref sReturn);
        }

        //根据单据号显示单据
        public bool ShowBill(string sBillNo, ref string sReturn)
        {
            return GetBill("HBillNo=@p0", ref sReturn, sBillNo);
        }

        //根据条件读取单据到实体(条件中的@p0...取oValues)
        private bool GetBill(string sWhere, ref string sReturn, params object[] oValues)
        {
            // sWhere must use @p0, @p1… in the same order as oValues; a null DataSet means the
            // query failed and sReturn already holds the reason.
            DataSet ds = oCN.RunProcReturn("Select * from Xt_CheckExtend Where " + sWhere, "Xt_CheckExtend", ref sReturn, oValues);
            if (ds == null) return false;
            if (ds.Tables[0].Rows.Count == 0)
            {
                sReturn = "单据不存在!";
                return false;
            }
            DataRow oRow = ds.Tables[0].Rows[0];
            // A new model is built before filling, so no field of the previously loaded sheet
            // survives into this one.
            omodel = new ClsXt_CheckExtend_Model();
            omodel.HItemID = Convert.ToInt64(oRow["HItemID"]);
            omodel.HBillNo = oRow["HBillNo"].ToString().Trim();
            omodel.HStatus = Convert.ToInt32(oRow["HStatus"]);
            omodel.HCusNumber = oRow["HCusNumber"].ToString().Trim();
            omodel.HSelType = oRow["HSelType"].ToString().Trim();
            // DateTime fields pass through sText and isDate, so a NULL column becomes 1900-01-01
            // rather than the default DateTime.
            omodel.HCommDate = ClsPub.isDate(sText(oRow["HCommDate"]));
            omodel.HType = oRow["HType"].ToString().Trim();
            omodel.HTypeNote = oRow["HTypeNote"].ToString().Trim();
            omodel.HRequester = oRow["HRequester"].ToString().Trim();
            // Text date fields keep the yyyy-MM-dd string, or an empty string for NULL.
            omodel.HRequestDate = sText(oRow["HRequestDate"]);
            omodel.HRequestNote = oRow["HRequestNote"].ToString().Trim();
            omodel.HCheckItem = oRow["HCheckItem"].ToString().Trim();
            omodel.HManager = oRow["HManager"].ToString().Trim();
            omodel.HManagerDate = sText(oRow["HManagerDate"]);
            omodel.HManagerNote = oRow["HManagerNote"].ToString().Trim();
            omodel.HFstManager = oRow["HFstManager"].ToString().Trim();
            omodel.HFstManagerDate = sText(oRow["HFstManagerDate"]);
            omodel.HFstManagerNote = oRow["HFstManagerNote"].ToString().Trim();
            omodel.HProdMan = oRow["HProdMan"].ToString().Trim();
            omodel.HProdManDate = sText(oRow["HProdManDate"]);
            omodel.HProdManNote = oRow["HProdManNote"].ToString().Trim();
            omodel.HProdCheckDate = ClsPub.isDate(sText(oRow["HProdCheckDate"]));
            omodel.HLstRequester = oRow["HLstRequester"].ToString().Trim();
            omodel.HLstRequesterDate = sText(oRow["HLstRequesterDate"]);
            omodel.HLstRequesterNote = oRow["HLstRequesterNote"].ToString().Trim();
            omodel.HLstRequesterCheckDate = ClsPub.isDate(sText(oRow["HLstRequesterCheckDate"]));
            omodel.HProdManSign = oRow["HProdManSign"].ToString().Trim();
            omodel.HProdManSignDate = sText(oRow["HProdManSignDate"]);
            omodel.HLstCommDate = ClsPub.isDate(sText(oRow["HLstCommDate"]));
            omodel.HRequesterSign = oRow["HRequesterSign"].ToString().Trim();
            omodel.HRequesterSignDate = sText(oRow["HRequesterSignDate"]);
            omodel.HLstManager = oRow["HLstManager"].ToString().Trim();
            omodel.HLstManagerDate = sText(oRow["HLstManagerDate"]);
            omodel.HLstManagerNote = oRow["HLstManagerNote"].ToString().Trim();
            omodel.HBacker = oRow["HBacker"].ToString().Trim();
            omodel.HBackDate = ClsPub.isDate(sText(oRow["HBackDate"]));
            return true;
        }

        //审核:按单据当前状态做该步会签,状态前进
        public bool CheckBill(string sBillNo, DateTime NewDate, string CheckItem, string Note, ref string Remark)
        {
            // Reloading sets omodel.HStatus and HItemID from the database, so the step chosen
            // below follows the stored state, not the caller's copy.
            if (!ShowBill(sBillNo, ref Remark)) return false;
            string sUser = "@p0";     //当前用户,备注@p1,符合条件@p2
            // The sign date comes from the database server; if that query fails, the empty string
            // turns into NULL in the update.
            string sToday = sDate(ClsPub.GetServerDate(-1));
            string sSet;
            // Each case writes one step and names the next status. For example, status 4 stamps
            // the production signer and date, stores NewDate as HProdCheckDate and sets 5. Any
            // status outside 2 to 8, including the final 99, is refused with the status in Remark,
            // and nothing is written.
            switch (omodel.HStatus)
            {
                case 2:
                    // Only this step uses @p2, so CheckItem is stored here and ignored at every
                    // later step.
                    sSet = "HManager=" + sUser + ",HManagerDate=" + sToday + ",HManagerNote=@p1,HCheckItem=@p2,HStatus=3";
                    Remark = "营销部经理审核完毕!";
                    break;
                case 3:
                    sSet = "HFstManager=" + sUser + ",HFstManagerDate=" + sToday + ",HFstManagerNote=@p1,HStatus=4";
                    Remark = "总经理审批完毕!";
                    break;
                case 4:
                    sSet = "HProdMan=" + sUser + ",HProdManDate=" + sToday + ",HProdManNote=@p1,HProdCheckDate=" + sDate(NewDate) + ",HStatus=5";
                    Remark = "生管员交期已给出!";
                    break;
                case 5:
                    sSet = "HLstRequester=" + sUser + ",HLstRequesterDate=" + sToday + ",HLstRequesterNote=@p1,HLstRequesterCheckDate=" + sDate(NewDate) + ",HStatus=6";
                    Remark = "销售部反馈完毕!";
                    break;
                case 6:
                    // Steps 6 and 7 write no note, so Note is ignored here and in the next case.
                    sSet = "HProdManSign=" + sUser + ",HProdManSignDate=" + sToday + ",HLstCommDate=" + sDate(NewDate) + ",HStatus=7";
                    Remark = "最终交期已确定!";
                    break;
                case 7:
                    sSet = "HRequesterSign=" + sUser + ",HRequesterSignDate=" + sToday + ",HStatus=8";
                    Remark = "业务员已盖章!";
                    break;
                case 8:
                    sSet = "HLstManager=" + sUser + ",HLstManagerDate=" + sToday + ",HLstManagerNote=@p1,HStatus=99";
                    Remark = "总经理审核完毕,单据已终审!";
                    break;
                default:
                    Remark = "单据状态(" + omodel.HStatus + ")不能审核!";
                    return false;
            }
            // Remark already holds the success text from above; if the update fails, RunProc
            // replaces it with the error message.
            return oCN.RunProc("Update Xt_CheckExtend set " + sSet + " Where HItemID=" + omodel.HItemID, ref Remark, ClsPub.CurUserName, Note, CheckItem);
        }

        //反审:退回上一步(终审99退回8,最低为2)
        public bool AbandonCheck(long lID, ref string sReturn)
        {
            // Example: 99 goes back to 8, 5 to 4, and 2 stays 2, so the status never drops below
            // the saved state. True only means the statement ran, even if no row has this ID.
            return oCN.RunProc("Update Xt_CheckExtend set HStatus=case when HStatus=99 then 8 when HStatus>2 then HStatus-1 else HStatus end Where HItemID=" + lID, ref sReturn);
        }

        //退回(关闭)
        public bool CloseBill(string sBillNo, ref string sReturn)
        {
            // Unlike the other actions, this one finds the sheet by bill number; the returner is
            // the current user and the date is the server's.
            return oCN.RunProc("Update Xt_CheckExtend set HBacker=@p0,HBackDate=" + sDate(ClsPub.GetServerDate(-1)) + " Where HBillNo=@p1", ref sReturn, ClsPub.CurUserName, sBillNo);
        }

        //恢复(取消退回)
        public bool CancelClose(long lID, ref string sReturn)
        {
            // Clearing both columns undoes CloseBill.
            return oCN.RunProc("Update Xt_CheckExtend set HBacker=NULL,HBackDate=NULL Where HItemID=" + lID, ref sReturn);
        }

        //作废
        public bool Cancelltion(long lID, ref string sReturn)
        {
            // Voiding only marks the row with the user and the server date; the row stays, and
            // AbandonCancelltion clears the marks.
            return oCN.RunProc("Update Xt_CheckExtend set HDeleteMan=@p0,HDeleteDate=" + sDate(ClsPub.GetServerDate(-1)) + " Where HItemID=" + lID, ref sReturn, ClsPub.CurUserName);
        }

        //取消作废
        public bool AbandonCancelltion(long lID, ref string sReturn)
        {
            return oCN.RunProc("Update Xt_CheckExtend set HDeleteMan=NULL,HDeleteDate=NULL Where HItemID=" + lID, ref sReturn);
        }

        //删除
        public bool DeleteBill(long lID, ref string sReturn)
        {
            // Removes the row itself, so ShowBill afterwards reports the sheet as absent.
            return oCN.RunProc("Delete from Xt_CheckExtend Where HItemID=" + lID, ref sReturn);
        }

        //上张
        public bool GetPrevousBill(ref string sReturn, string sBillNo)
        {
            // Previous is the largest bill number below the given one, compared as strings by the
            // database. At the first sheet the subquery gives NULL, nothing matches, and GetBill
            // returns false.
            return GetBill("HBillNo=(Select max(HBillNo) from Xt_CheckExtend Where HBillNo<@p0)", ref sReturn, sBillNo);
        }

        //下张
        public bool GetNextBill(ref string sReturn, string sBillNo)
        {
            // Next mirrors this with the smallest number above; past the last sheet it returns
            // false.
            return GetBill("HBillNo=(Select min(HBillNo) from Xt_CheckExtend Where HBillNo>@p0)", ref sReturn, sBillNo);
        }

        //末张
        public bool GetLastBill(ref string sReturn)
        {
            // Last is the highest bill number in the table; an empty table gives false.
            return GetBill("HBillNo=(Select max(HBillNo) from Xt_CheckExtend)", ref sReturn);
        }
    }
}
