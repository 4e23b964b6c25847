/*
 * Runs the sheet through its form as users would: open it with Program's arguments, fill controls,
 * click toolbar buttons, and compare the shown messages, control texts and stored rows. xUnit
 * builds a new instance for each test, so each test gets a fresh customer code, order number and
 * matching customer row. The tests cover opening, exit, saving with a duplicate refused, the seven
 * sign-off steps up to status 99, and returning a sheet.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BLL;
using Xunit;

namespace Tests
{
    //What a user does with the sheet, each through the form as the user runs it
    public class SheetTests
    {
        /// <summary>
        /// New keys per instance keep the tests apart in the shared tables.
        /// </summary>
        readonly string sCus = Sheet.NewKey("C");
        readonly string sOrder = Sheet.NewKey("SO");

        public SheetTests()
        {
            // The key is only a prefix and hex digits, so it can sit inside the literal.
            Sheet.Exec("Insert into Gy_Customer (HNumber,HName) values ('" + sCus + "','上海华东机电有限公司')");
        }

        Xt_CheckExtend Apply(string sUser)
        {
            // All four arguments are given, so the sheet opens as new with the customer and
            // promised date filled in.
            Xt_CheckExtend oFrm = Sheet.Open(sUser, sOrder, sCus, "2026-12-31");
            Assert.Equal(new[] { "单据存盘完毕!单据号:" + sOrder }, Sheet.Click(oFrm, "bc"));
            return oFrm;
        }

        [Fact]
        public void OpeningANewSheetShowsTheOrderCustomerAndRequester()
        {
            Xt_CheckExtend oFrm = Sheet.Open("张三", sOrder, sCus, "2026-12-31");
            Assert.Equal(sOrder, Sheet.Text(oFrm, "txtHBillNo"));
            Assert.Equal(sCus, Sheet.Text(oFrm, "txtHCusNumber"));
            Assert.Equal("上海华东机电有限公司", Sheet.Text(oFrm, "txtHCusName"));
            // The date argument lands in the promised date picker.
            Assert.Equal(new DateTime(2026, 12, 31), Sheet.Field<DateTimePicker>(oFrm, "dtpHCommDate").Value.Date);
            Assert.Equal("张三", Sheet.Text(oFrm, "txtHRequester"));
            // The request date is the database date.
            Assert.Equal(Sheet.ServerDate(), Sheet.Text(oFrm, "txtHRequestDate"));
            // Before saving, the sheet can be saved but not approved.
            Assert.True(Sheet.Enabled(oFrm, "bc"));
            Assert.False(Sheet.Enabled(oFrm, "sh"));
            oFrm.Close();

            // A customer code containing a quote still finds its name.
            Sheet.Exec("Insert into Gy_Customer (HNumber,HName) values (@p0,'华东机电')", sCus + "'A");
            oFrm = Sheet.Open("张三", sOrder, sCus + "'A", "2026-12-31");
            Assert.Equal("华东机电", Sheet.Text(oFrm, "txtHCusName"));
            oFrm.Close();
        }

        [Fact]
        public void ExitClosesTheSheet()
        {
            Xt_CheckExtend oFrm = Sheet.Open("张三", sOrder, sCus, "2026-12-31");
            Sheet.Click(oFrm, "tc");
            Assert.True(oFrm.IsDisposed);
        }

        [Fact]
        public void ApplyingSavesTheSheetShowsItAgainAndRefusesASecondSheetForTheOrder()
        {
            // Opened before the other form saves, so it stays in new mode and its later save
            // collides.
            Xt_CheckExtend oOther = Sheet.Open("王五", sOrder, sCus, "2026-12-31");
            Xt_CheckExtend oFrm = Sheet.Open("李四", sOrder, sCus, "2026-12-31");
            Sheet.Set(oFrm, "cmbHSelType", "外销");
            Sheet.Set(oFrm, "txtHType", "按合同额3%");
            Sheet.Set(oFrm, "txtHTypeNote", "另加运费");
            Sheet.Set(oFrm, "txtHRequestNote", "请尽快评审");
            Assert.Equal(new[] { "单据存盘完毕!单据号:" + sOrder }, Sheet.Click(oFrm, "bc"));
            Assert.False(Sheet.Enabled(oFrm, "bc"));
            Assert.True(Sheet.Enabled(oFrm, "sh"));
            // A saved sheet starts at status 2.
            Assert.Equal("2", Sheet.Query("Select HStatus from Xt_CheckExtend Where HBillNo='" + sOrder + "'").Rows[0][0].ToString());

            // With only the user and order given, the existing sheet is loaded and shown in edit
            // mode.
            Xt_CheckExtend oAgain = Sheet.Open("王五", sOrder);
            Assert.Equal("上海华东机电有限公司", Sheet.Text(oAgain, "txtHCusName"));
            Assert.Equal("外销", Sheet.Text(oAgain, "cmbHSelType"));
            Assert.Equal("按合同额3%", Sheet.Text(oAgain, "txtHType"));
            Assert.Equal("另加运费", Sheet.Text(oAgain, "txtHTypeNote"));
            Assert.Equal("请尽快评审", Sheet.Text(oAgain, "txtHRequestNote"));
            Assert.Equal("李四", Sheet.Text(oAgain, "txtHRequester"));
            Assert.Equal(Sheet.ServerDate(), Sheet.Text(oAgain, "txtHRequestDate"));
            Assert.Equal(new DateTime(2026, 12, 31), Sheet.Field<DateTimePicker>(oAgain, "dtpHCommDate").Value.Date);
            // There is no approval yet, so the manager date stays empty.
            Assert.Equal("", Sheet.Text(oAgain, "txtHManagerDate"));
            Assert.False(Sheet.Enabled(oAgain, "bc"));

            // The second save is refused by the database because the bill number already exists;
            // the message carries the error text that names the column, and only one row remains.
            string sRefused = Assert.Single(Sheet.Click(oOther, "bc"));
            Assert.StartsWith("保存失败!原因:", sRefused);
            Assert.Contains("hbillno", sRefused);
            Assert.Equal(1, Sheet.Query("Select * from Xt_CheckExtend Where HBillNo='" + sOrder + "'").Rows.Count);
            oFrm.Close();
            oAgain.Close();
            oOther.Close();

            // Quotes in the order number and in the note survive the save and the reload.
            oFrm = Sheet.Open("tian'e", sOrder + "'A", sCus, "2026-12-31");
            Sheet.Set(oFrm, "txtHRequestNote", "按'特价'执行");
            Assert.Equal(new[] { "单据存盘完毕!单据号:" + sOrder + "'A" }, Sheet.Click(oFrm, "bc"));
            oFrm.Close();
            oAgain = Sheet.Open("王五", sOrder + "'A");
            Assert.Equal("tian'e", Sheet.Text(oAgain, "txtHRequester"));
            Assert.Equal("按'特价'执行", Sheet.Text(oAgain, "txtHRequestNote"));
            oAgain.Close();
        }

        //One step of the review: the user opens the sheet, fills the step's boxes and clicks 审核
        void Approve(string sUser, string sBox, string sValue, string sRemark, string sSigner, string sSignDate)
        {
            Xt_CheckExtend oFrm = Sheet.Open(sUser, sOrder);
            if (sBox.StartsWith("dtp"))
            {
                Sheet.Field<DateTimePicker>(oFrm, sBox).Value = DateTime.Parse(sValue);
            }
            else if (sBox != "")
            {
                Sheet.Set(oFrm, sBox, sValue);
            }
            Assert.Equal(new[] { sRemark }, Sheet.Click(oFrm, "sh"));
            Assert.Equal(sUser, Sheet.Text(oFrm, sSigner));
            Assert.Equal(Sheet.ServerDate(), Sheet.Text(oFrm, sSignDate));
            oFrm.Close();
        }

        [Fact]
        public void ApprovingWalksTheSheetThroughAllSevenStepsToTheEnd()
        {
            Apply("业务员丁").Close();
            Xt_CheckExtend oFrm = Sheet.Open("经理甲", sOrder);
            // The first step refuses when no price-limit choice is made, and writes nothing.
            Assert.Equal(new[] { "限价条件没有选择！" }, Sheet.Click(oFrm, "sh"));
            Assert.Equal("", Sheet.Query("Select HManager from Xt_CheckExtend Where HBillNo='" + sOrder + "'").Rows[0][0].ToString());
            Sheet.Set(oFrm, "cmbHCheckItem", "符合限价规定、含佣金和工程项目");
            Sheet.Set(oFrm, "txtHManagerNote", "客户要求明确,按'特价'执行");
            Assert.Equal(new[] { "营销部经理审核完毕!" }, Sheet.Click(oFrm, "sh"));
            Assert.Equal("经理甲", Sheet.Text(oFrm, "txtHManager"));
            oFrm.Close();

            // These six calls advance the status from 3 through 99, one step each, opening the
            // sheet afresh every time.
            Approve("tian'e", "txtHFstManagerNote", "同意", "总经理审批完毕!", "txtHFstManager", "txtHFstManagerDate");
            Approve("生管员丙", "dtpHProdCheckDate", "2027-01-15", "生管员交期已给出!", "txtHProdMan", "txtHProdManDate");
            Approve("业务员丁", "dtpHLstRequesterCheckDate", "2027-01-20", "销售部反馈完毕!", "txtHLstRequester", "txtHLstRequesterDate");
            Approve("生管员丙", "dtpHLstCommDate", "2027-01-25", "最终交期已确定!", "txtHProdManSign", "txtHProdManSignDate");
            Approve("业务员丁", "", "", "业务员已盖章!", "txtHRequesterSign", "txtHRequesterSignDate");
            Approve("总经理乙", "txtHLstManagerNote", "同意盖章", "总经理审核完毕,单据已终审!", "txtHLstManager", "txtHLstManagerDate");
            Assert.Equal("99", Sheet.Query("Select HStatus from Xt_CheckExtend Where HBillNo='" + sOrder + "'").Rows[0][0].ToString());

            oFrm = Sheet.Open("经理甲", sOrder);
            // A final sheet refuses further approval, and every value written along the way is
            // still shown.
            Assert.Equal(new[] { "单据已经终审！" }, Sheet.Click(oFrm, "sh"));
            Assert.Equal("符合限价规定、含佣金和工程项目", Sheet.Text(oFrm, "cmbHCheckItem"));
            Assert.Equal("客户要求明确,按'特价'执行", Sheet.Text(oFrm, "txtHManagerNote"));
            Assert.Equal("同意", Sheet.Text(oFrm, "txtHFstManagerNote"));
            Assert.Equal("同意盖章", Sheet.Text(oFrm, "txtHLstManagerNote"));
            Assert.Equal(new DateTime(2027, 1, 15), Sheet.Field<DateTimePicker>(oFrm, "dtpHProdCheckDate").Value.Date);
            Assert.Equal(new DateTime(2027, 1, 20), Sheet.Field<DateTimePicker>(oFrm, "dtpHLstRequesterCheckDate").Value.Date);
            Assert.Equal(new DateTime(2027, 1, 25), Sheet.Field<DateTimePicker>(oFrm, "dtpHLstCommDate").Value.Date);
            Assert.Equal("生管员丙", Sheet.Text(oFrm, "txtHProdManSign"));
            Assert.Equal("业务员丁", Sheet.Text(oFrm, "txtHRequesterSign"));
            oFrm.Close();
        }

        [Fact]
        public void ReturningRecordsWhoAndWhenAndLocksTheSheet()
        {
            Apply("业务员丁").Close();
            Xt_CheckExtend oFrm = Sheet.Open("tian'e", sOrder);
            // Returning shows no message and fills in the returner on the form.
            Assert.Empty(Sheet.Click(oFrm, "gb"));
            Assert.Equal("tian'e", Sheet.Text(oFrm, "txtHCloseMan"));
            // A returned sheet cannot be approved.
            Assert.False(Sheet.Enabled(oFrm, "sh"));
            oFrm.Close();

            DataRow oRow = Sheet.Query("Select * from Xt_CheckExtend Where HBillNo='" + sOrder + "'").Rows[0];
            Assert.Equal("tian'e", oRow["HBacker"]);
            Assert.Equal(Sheet.ServerDate(), Convert.ToDateTime(oRow["HBackDate"]).ToString("yyyy-MM-dd"));

            oFrm = Sheet.Open("王五", sOrder);
            Assert.Equal("tian'e", Sheet.Text(oFrm, "txtHCloseMan"));
            // The form shows the return date in the current culture's short date format.
            Assert.Equal(DateTime.Parse(Sheet.ServerDate()).ToShortDateString(), Sheet.Text(oFrm, "txtHCloseDate"));
            // A picture marks the sheet as returned, and the save, approve and return buttons are
            // all disabled.
            Assert.NotNull(Sheet.Field<PictureBox>(oFrm, "pic1").Image);
            Assert.False(Sheet.Enabled(oFrm, "bc"));
            Assert.False(Sheet.Enabled(oFrm, "sh"));
            Assert.False(Sheet.Enabled(oFrm, "gb"));
            oFrm.Close();
        }
    }
}
