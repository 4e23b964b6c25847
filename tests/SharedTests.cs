/*
 * Checks shared pieces against the database: role lookup by ID, isDate's fallback, the bill number
 * counter, and the right check with its log. Each test makes its own IDs or keys so that reruns do
 * not collide.
 */
using System;
using System.Data;
using BLL;
using Pub_Class;
using Xunit;

namespace Tests
{
    public class SharedTests
    {
        [Fact]
        public void RoleLookupFillsTheRoleOrRefusesAnUnknownId()
        {
            // A random base ID; two roles go in at it and at the next ID.
            long lID = Math.Abs(Guid.NewGuid().GetHashCode()) + 1000L;
            Sheet.Exec("Insert into System_UserGroup (GroupID,GroupName) values (" + lID + ",'营销部经理'),(" + (lID + 1) + ",'生管员')");

            ClsGy_UserGroup_View oView = new ClsGy_UserGroup_View();
            Assert.True(oView.GetInfoByID(lID));
            Assert.Equal(lID, oView.omodel.GroupID);
            Assert.Equal("营销部经理", oView.omodel.GroupName);
            Assert.True(oView.GetInfoByID(lID + 1));
            Assert.Equal("生管员", oView.omodel.GroupName);
            // Nothing was inserted at ID+2, so the lookup fails.
            Assert.False(oView.GetInfoByID(lID + 2));
        }

        [Fact]
        public void IsDateGivesTheDateOr1900ForANonDate()
        {
            Assert.Equal(new DateTime(2026, 12, 31), ClsPub.isDate("2026-12-31"));
            // A non-date and an empty string both fall back to 1900-01-01.
            Assert.Equal(new DateTime(1900, 1, 1), ClsPub.isDate("不是日期"));
            Assert.Equal(new DateTime(1900, 1, 1), ClsPub.isDate(""));
        }

        [Fact]
        public void CreateBillCodeGivesANewNumberEachTimeAndAdvancesOnlyWhenAsked()
        {
            // A fresh type has no counter row, so numbering starts at 1.
            string sType = Sheet.NewKey("B");
            string sInfo = "";
            Assert.Equal(sType + "000001", ClsPub.CreateBillCode(sType, ref sInfo, true));
            Assert.Equal(sType + "000002", ClsPub.CreateBillCode(sType, ref sInfo, true));
            // Without bAdd the next number is returned but not kept, so the following call with
            // bAdd returns the same 000003.
            Assert.Equal(sType + "000003", ClsPub.CreateBillCode(sType, ref sInfo, false));
            Assert.Equal(sType + "000003", ClsPub.CreateBillCode(sType, ref sInfo, true));
        }

        [Fact]
        public void SecurityLogRefusesAUserWithoutTheRightAndLogsEachAttempt()
        {
            string sUser = Sheet.NewKey("tian'e");
            Assert.Equal(new[] { "您没有[Xt_CheckExtend_Check]的权限!" },
                Sheet.Messages(() => Assert.False(ClsPub.Security_Log("Xt_CheckExtend_Check", 1, true, sUser))));
            Sheet.Exec("Insert into Xt_UserRight (HUser,HRight) values (@p0,'Xt_CheckExtend_Check')", sUser);
            // Once the right is granted, the check returns true with no message.
            Assert.Empty(Sheet.Messages(() => Assert.True(ClsPub.Security_Log("Xt_CheckExtend_Check", 1, true, sUser))));

            DataTable oLog = Sheet.Query("Select * from Xt_SystemLog Where Userid=@p0 Order by ID", sUser);
            // Both attempts are logged in order, refused and then allowed.
            Assert.Equal(2, oLog.Rows.Count);
            Assert.Equal("Xt_CheckExtend_Check", oLog.Rows[0]["WorkList"]);
            Assert.Equal("拒绝", oLog.Rows[0]["State"]);
            Assert.Equal("允许", oLog.Rows[1]["State"]);
        }
    }
}
