/*
 * Drives ClsXt_CheckExtend_Ctl directly against the database, with no form. The test adds three
 * sheets whose numbers contain a quote and pages between them. It then takes the first sheet
 * through status stepping, return, void and delete, reading columns back through Sheet after each
 * call.
 */
using System;
using BLL;
using Pub_Class;
using Xunit;

namespace Tests
{
    //The controller's members that the hidden 反审 and the form's unwired handlers call
    public class ControllerTests
    {
        /// <summary>
        /// Makes a sheet at status 2 with just a number and a promised date; AddBill's read-back
        /// supplies HItemID.
        /// </summary>
        static ClsXt_CheckExtend_Ctl Add(string sBillNo)
        {
            ClsXt_CheckExtend_Ctl oBill = new ClsXt_CheckExtend_Ctl();
            oBill.omodel.HBillNo = sBillNo;
            oBill.omodel.HStatus = 2;
            oBill.omodel.HCommDate = new DateTime(2026, 12, 31);
            Assert.True(oBill.AddBill(ref ClsPub.sExeReturnInfo), ClsPub.sExeReturnInfo);
            return oBill;
        }

        /// <summary>
        /// Returns one column as text; a NULL reads as an empty string.
        /// </summary>
        static string Value(long lID, string sColumn)
        {
            return Sheet.Query("Select " + sColumn + " from Xt_CheckExtend Where HItemID=" + lID).Rows[0][0].ToString();
        }

        [Fact]
        public void StepBackReturnVoidDeleteAndPagingActOnTheSheet()
        {
            // A quote in the user name shows that values travel as parameters.
            ClsPub.CurUserName = "tian'e";
            string sInfo = "";
            // Clears sheets left by earlier runs; the like pattern is bound as a parameter.
            Sheet.Exec("Delete from Xt_CheckExtend Where HBillNo like @p0", "zzz'NAV%");
            long lID = Add("zzz'NAV1").omodel.HItemID;
            Add("zzz'NAV2");
            Add("zzz'NAV3");

            ClsXt_CheckExtend_Ctl oBill = new ClsXt_CheckExtend_Ctl();
            Assert.True(oBill.GetPrevousBill(ref sInfo, "zzz'NAV2"));
            Assert.Equal("zzz'NAV1", oBill.omodel.HBillNo);
            Assert.True(oBill.GetNextBill(ref sInfo, "zzz'NAV2"));
            Assert.Equal("zzz'NAV3", oBill.omodel.HBillNo);
            // No bill number here sorts after NAV3, so moving next returns false.
            Assert.False(oBill.GetNextBill(ref sInfo, "zzz'NAV3"));
            Assert.True(oBill.GetLastBill(ref sInfo));
            Assert.Equal("zzz'NAV3", oBill.omodel.HBillNo);

            // Forced to the final state so that CheckBill refuses it.
            Sheet.Exec("Update Xt_CheckExtend set HStatus=99 Where HItemID=" + lID);
            string sRemark = "";
            Assert.False(oBill.CheckBill("zzz'NAV1", DateTime.Today, "", "", ref sRemark));
            Assert.Equal("单据状态(99)不能审核!", sRemark);
            Assert.True(oBill.AbandonCheck(lID, ref sInfo));
            // 99 steps back to 8, then 8 to 7, and a sheet at 2 stays at 2.
            Assert.Equal("8", Value(lID, "HStatus"));
            Assert.True(oBill.AbandonCheck(lID, ref sInfo));
            Assert.Equal("7", Value(lID, "HStatus"));
            Sheet.Exec("Update Xt_CheckExtend set HStatus=2 Where HItemID=" + lID);
            Assert.True(oBill.AbandonCheck(lID, ref sInfo));
            Assert.Equal("2", Value(lID, "HStatus"));

            Assert.True(oBill.CloseBill("zzz'NAV1", ref sInfo));
            Assert.Equal("tian'e", Value(lID, "HBacker"));
            Assert.True(oBill.CancelClose(lID, ref sInfo));
            // Both columns are NULL again, so the two texts join to an empty string.
            Assert.Equal("", Value(lID, "HBacker") + Value(lID, "HBackDate"));

            Assert.True(oBill.Cancelltion(lID, ref sInfo));
            Assert.Equal("tian'e", Value(lID, "HDeleteMan"));
            // The void date must match the database's date.
            Assert.Equal(Sheet.ServerDate(), Convert.ToDateTime(Sheet.Query("Select HDeleteDate from Xt_CheckExtend Where HItemID=" + lID).Rows[0][0]).ToString("yyyy-MM-dd"));
            Assert.True(oBill.AbandonCancelltion(lID, ref sInfo));
            Assert.Equal("", Value(lID, "HDeleteMan") + Value(lID, "HDeleteDate"));

            Assert.True(oBill.DeleteBill(lID, ref sInfo));
            // After deletion, the lookup fails with the not-found message.
            Assert.False(oBill.ShowBill("zzz'NAV1", ref sInfo));
            Assert.Equal("单据不存在!", sInfo);
        }
    }
}
