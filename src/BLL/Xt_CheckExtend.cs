/*
 * Runs a Windows Forms screen for a staged contract review sheet, where one record passes through
 * several sign-off steps. BillOld holds the record that was loaded and is shown; its
 * omodel.HStatus chooses which step Sub_CheckBill fills in. BillNew is rebuilt from the header
 * fields on each save. BillStatus is either 新增 or 修改, and Sub_OperStatus turns it into enabled
 * toolbar buttons. After construction a one-shot timer either shows the record named by SeBillNo
 * or starts a new one pre-filled from caller-set fields. Server results come back through the
 * shared ClsPub.sExeReturnInfo string or a local Remark.
 */
using System;
using System.Data.SqlClient;
using Pub_Class;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Sql;
using DAL;

namespace BLL
{
    /// <summary>
    /// One form instance holds all state for one review record; the public fields below are meant
    /// to be set by the opener before timer1 first ticks.
    /// </summary>
    public class Xt_CheckExtend : System.Windows.Forms.Form
    {
        //权限控制
        public const string ModRightName = "Xt_CheckExtend";
        public const string ModRightNameEdit = "Xt_CheckExtend_Edit";
        /// <summary>
        /// These permission keys go to ClsPub.Security_Log; a false return aborts the operation.
        /// Check guards un-checking, Close guards reopening, and Delete guards both voiding and
        /// un-voiding.
        /// </summary>
        public const string ModRightNameCheck = "Xt_CheckExtend_Check";
        public const string ModRightNameClose = "Xt_CheckExtend_Close";
        public const string ModRightNameDelete = "Xt_CheckExtend_Delete";
        public string ModName = "4510";
        /// <summary>
        /// Load copies this caption into both the window title and lblCaption.
        /// </summary>
        public string ModCaption = "合同评审会签表";
        /// <summary>
        /// Set true after each server-side change that succeeds (save, check, close, reopen, void,
        /// delete) and also when a delete fails.
        /// </summary>
        public bool BillChange = false;

        /// <summary>
        /// Key for ShowBill, CheckBill and CloseBill. When empty, Sub_ShowBillByID does nothing. A
        /// save in 新增 overwrites it with the saved number, and a save in 修改 overwrites it with
        /// BillOld's number.
        /// </summary>
        public string SeBillNo = "";              //定单单据
        public string HCusNumber = "";            //客户编码
        public string HCommDate = "";             //交期

        /// <summary>
        /// BillNew is replaced on every save and by Sub_AddBill. BillOld is the loaded record: its
        /// omodel.HItemID keys delete, un-check, reopen and void, and its HStatus drives
        /// Sub_CheckBill.
        /// </summary>
        public ClsXt_CheckExtend_Ctl BillNew = new ClsXt_CheckExtend_Ctl();
        public ClsXt_CheckExtend_Ctl BillOld = new ClsXt_CheckExtend_Ctl();

        /// <summary>
        /// Only 新增 and 修改 are assigned or handled in this form; Sub_OperStatus has no branch for
        /// any other value.
        /// </summary>
        public ClsPub.Enum_BillStatus BillStatus;

        public long KeyID = 0;   //如果是新增KeyID=0 否则KeyID是单据的主键
        public bool grdStatus = false;//表格状态

        public Xt_CheckExtend()
        {
            InitializeComponent();
        }
        #region "屏幕数据等基本参数的处理"
          /// <summary>
          /// The loop visits only direct children of gbUp and matches exact type names. Header
          /// fields are reset, but controls inside groupBox1–6 are not; Sub_ShowBill overwrites
          /// those afterwards. ComboBoxes go to index 0, which is the blank item for cmbHCheckItem
          /// and 内销 for cmbHSelType. The audit labels live on panel2, outside gbUp, so they are
          /// reset one by one below.
          /// </summary>
          public void Sub_ClearBill()
        //清除屏幕所有数据
        {
            foreach (Control ctl in gbUp.Controls)
            {
                switch (ctl.GetType().Name)
                {
                    case "ListBox":
                        ((ListBox)ctl).Items.Clear();
                        break;
                    case "CheckBox":
                        ((CheckBox)ctl).Checked = false;
                        break;
                    case "RadioButton":
                        break;
                    case "ComboBox":
                        ((ComboBox)ctl).SelectedIndex = 0;
                        break;
                    case "TextBox":
                        ((TextBox)ctl).Text = "";
                        break;
                    case "DateTimePicker":
                        ((DateTimePicker)ctl).Value = DateTime.Today;
                        break;
                }
            }
            txtHMaker.Text = ClsPub.CurUserName;
            txtHMakeDate.Text = "";
            txtHChecker.Text = "";
            txtHCheckDate.Text = "";
            txtHCloseMan.Text = "";
            txtHCloseDate.Text = "";
            txtHDeleteMan.Text = "";
            txtHDeleteDate.Text = "";
            txtHUpDater.Text = "";
            txtHUpDateDate.Text = "";
            initGrid();
        }
        /// <summary>
        /// Switches to 修改 and refreshes the buttons; it only stamps the current user as updater and
        /// writes nothing to the server.
        /// </summary>
        private void Sub_EditBill()
        {
            BillStatus = ClsPub.Enum_BillStatus.修改;
            Sub_OperStatus();
            txtHUpDater.Text = ClsPub.CurUserName;
        }
        /// <summary>
        /// After a successful delete BillOld is a fresh controller with HItemID 0, and txtHBillNo
        /// still holds the deleted number as the anchor. The code tries the next record, then the
        /// previous one. If HItemID is still 0 after both, it treats that as no neighbour and
        /// clears the screen.
        /// </summary>
        private void Sub_DeleteBill()
        {
            if (MessageBox.Show("确定要删除当前单据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                if (!BillOld.DeleteBill(BillOld.omodel.HItemID, ref ClsPub.sExeReturnInfo))
                {
                    BillChange = true;
                    MessageBox.Show("删除失败,原因:" + ClsPub.sExeReturnInfo, "提示");
                }
                else
                {
                    MessageBox.Show("删除成功", "提示");
                    BillOld = new ClsXt_CheckExtend_Ctl();
                    Sub_Next();
                    if (BillOld.omodel.HItemID == 0)
                    {
                        Sub_Prev();
                    }
                    if (BillOld.omodel.HItemID == 0)
                    {
                        Sub_ClearBill();
                    }
                    BillStatus = ClsPub.Enum_BillStatus.修改;
                    Sub_OperStatus();
                }
            }
        }

        private void bclk_Click(object sender, EventArgs e)
        {

        }

        private void mrlk_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On confirmation it calls Sub_First, which ends in Sub_AddBill, so the screen is thrown
        /// away and replaced by a blank new record with a fresh number.
        /// </summary>
        private void Sub_AbandonBill()
        //放弃当前操作
        {
            if (BillStatus == ClsPub.Enum_BillStatus.新增 || BillStatus == ClsPub.Enum_BillStatus.修改)
            {
                if (MessageBox.Show("单据尚未保存,是否放弃？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    Sub_First();
                }
            }
        }
        #endregion
        #region "窗口事件"
        /// <summary>
        /// The lines are drawn under the close-man and close-date labels through
        /// panel2.CreateGraphics from the form's Paint event. Pen and Graphics are disposed each
        /// time because a new pair is created on every repaint.
        /// </summary>
        private void Xt_CheckExtend_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = panel2.CreateGraphics();
            Pen p = new Pen(Color.Gray);
            p.Width = 1;
            g.DrawLine(p, new Point(txtHCloseMan.Left, txtHCloseMan.Top + txtHCloseMan.Height), new Point(txtHCloseMan.Left + txtHCloseMan.Width, txtHCloseMan.Top + txtHCloseMan.Height));
            g.DrawLine(p, new Point(txtHCloseDate.Left, txtHCloseDate.Top + txtHCloseDate.Height), new Point(txtHCloseDate.Left + txtHCloseDate.Width, txtHCloseDate.Top + txtHCloseDate.Height));
            p.Dispose();
            g.Dispose();
        }
        private void Sub_ControlLocation()
        {
        }
        /// <summary>
        /// The title is set here rather than in the designer, which leaves "单据编辑" as Text until
        /// Load runs.
        /// </summary>
        private void Xt_CheckExtend_Load(object sender, EventArgs e)
        {
            this.Text = ModCaption;
            lblCaption.Text = ModCaption;
        }
        #endregion
        #region"单据类共用"
        /// <summary>
        /// The 修改 assignment and the new BillOld are both overwritten by Sub_AddBill, so the net
        /// effect is a blank new record.
        /// </summary>
        private void Sub_First()
        //首张
        {
            BillStatus = ClsPub.Enum_BillStatus.修改;
            BillOld = new ClsXt_CheckExtend_Ctl();
            Sub_AddBill();
        }
        /// <summary>
        /// Uses the number in txtHBillNo as the anchor and keeps the current BillOld, unlike
        /// Sub_Last and Sub_First, which replace it before querying.
        /// </summary>
        private void Sub_Prev()
        //上张
        {
            BillStatus = ClsPub.Enum_BillStatus.修改;
            if (BillOld.GetPrevousBill(ref ClsPub.sExeReturnInfo, txtHBillNo.Text))
            {
                Sub_ShowBill();
            }
        }
        private void Sub_Next()
        //下张
        {
            BillStatus = ClsPub.Enum_BillStatus.修改;
            if (BillOld.GetNextBill(ref ClsPub.sExeReturnInfo, txtHBillNo.Text))
            {
                Sub_ShowBill();
            }
        }
        private void Sub_Last()
        //末张单据
        {
            BillStatus = ClsPub.Enum_BillStatus.修改;
            BillOld = new ClsXt_CheckExtend_Ctl();
            if (BillOld.GetLastBill(ref ClsPub.sExeReturnInfo))
            {
                Sub_ShowBill();
            }
        }
        /// <summary>
        /// Collects a date, note and check item from the step that matches BillOld.omodel.HStatus,
        /// then sends them to CheckBill keyed by SeBillNo. By control names, status 2 maps to
        /// groupBox1, 3 to groupBox2, 4 to groupBox3, 5 to groupBox4, 6 and 7 to groupBox5, and 8
        /// to groupBox6. For example, HStatus 4 sends dtpHProdCheckDate's date and the trimmed
        /// txtHProdManNote.
        /// </summary>
        private void Sub_CheckBill()
        //审核单据
        {
            DateTime NewDate;
            string Note;
            string Remark="";
            string CheckItem;
            if (BillOld.omodel.HStatus == 2)////营销部经理对是否明确客户要求的意见
            {
                // cmbHCheckItem is a DropDownList whose first item is "", so an empty Text means
                // no condition was picked. Only step 2 enforces this, and it returns before any
                // server call.
                if (cmbHCheckItem.Text== "")
                {
                    MessageBox.Show("限价条件没有选择！", "提示");
                    return;
                }
                NewDate = DateTime.Today;
                Note = this.txtHManagerNote.Text.Trim();
                CheckItem = this.cmbHCheckItem.Text;
            }
            else if (BillOld.omodel.HStatus == 3)// 总经理审批
            {
                NewDate = DateTime.Today;
                Note = this.txtHFstManagerNote.Text.Trim();
                CheckItem = "";
            }
            else if (BillOld.omodel.HStatus == 4)//生管员对客户要求交期的意见
            {
                // Steps 4, 5 and 6 take the date from a picker the user sets; all other steps send
                // today's date.
                NewDate = this.dtpHProdCheckDate.Value;
                Note = this.txtHProdManNote.Text.Trim();
                CheckItem = "";
            }
            else if (BillOld.omodel.HStatus == 5)//销售部反馈客户对交货期的意见
            {
                NewDate = this.dtpHLstRequesterCheckDate.Value;
                Note = this.txtHLstRequesterNote.Text.Trim();
                CheckItem = "";
            }
            else if (BillOld.omodel.HStatus == 6)////生管员与业务员最终确定交期
            {
                NewDate = this.dtpHLstCommDate.Value;
                Note = "";
                CheckItem = "";
            }
            else if (BillOld.omodel.HStatus == 7)//生管员与业务员最终普通员盖章
            {
                NewDate = DateTime.Today;
                Note = "";
                CheckItem = "";
            }
            else if (BillOld.omodel.HStatus == 8)//总经理审核合同并盖公章
            {
                NewDate = DateTime.Today;
                Note = this.txtHLstManagerNote.Text.Trim();
                CheckItem = "";
            }
            else if (BillOld.omodel.HStatus == 99)
            {
                // 99 is the terminal status; CheckBill is not called.
                MessageBox.Show("单据已经终审！", "提示");
                return;
            }
            else
            {
                // Any status not listed, such as 0 or 1, still calls CheckBill, with today's date
                // and empty note and item.
                NewDate = DateTime.Today;
                Note = "";
                CheckItem = "";
            }
            // Remark receives the server message on both paths. On success, Sub_ShowBill reloads
            // the record so the next HStatus and the signatures appear.
            if (BillOld.CheckBill(SeBillNo, NewDate, CheckItem, Note, ref Remark))
            {
                BillChange = true;
                txtHChecker.Text = ClsPub.CurUserName;
                Sub_OperStatus();
                Sub_ShowBill();
                MessageBox.Show(Remark, "提示");
            }
            else
            {
                MessageBox.Show("审核失败!原因:" + Remark, "提示");
            }
        }
        /// <summary>
        /// Runs only if Security_Log accepts ModRightNameCheck for the current user. The qsh button
        /// that calls it starts hidden in the designer.
        /// </summary>
        private void Sub_AbandonCheck()
        //反审
        {
            if (!ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName)) { return; }

            if (BillOld.AbandonCheck(BillOld.omodel.HItemID, ref ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                txtHChecker.Text = "";
                txtHCheckDate.Text = "";
                Sub_OperStatus();
            }
            else
            {
                MessageBox.Show("反审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            }
        }
        /// <summary>
        /// On success txtHCloseMan gets the current user. While BillStatus is 修改, Sub_OperStatus
        /// reads that non-empty label as closed: it disables sh, bc, qsh and gb and shows the
        /// closed stamp.
        /// </summary>
        private void Sub_CloseBill()
        //关单
        {
            if (BillOld.CloseBill(SeBillNo, ref ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                txtHCloseMan.Text = ClsPub.CurUserName;
                Sub_OperStatus();
            }
            else
            {
                MessageBox.Show("关闭失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            }
        }
        /// <summary>
        /// Clearing the close labels makes Sub_OperStatus re-enable the check and close buttons and
        /// hide the stamp.
        /// </summary>
        private void Sub_Cancel()
        //恢复
        {
            if (!ClsPub.Security_Log(ModRightNameClose, 1, true, ClsPub.CurUserName)) { return; }

            if (BillOld.CancelClose(BillOld.omodel.HItemID, ref ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                txtHCloseMan.Text = "";
                txtHCloseDate.Text = "";
                Sub_OperStatus();
            }
            else
            {
                MessageBox.Show("恢复失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            }
        }
        /// <summary>
        /// The void and un-void results go to txtHDeleteMan and txtHDeleteDate, which the designer
        /// creates hidden.
        /// </summary>
        private void Sub_Cancelltion()
        //作废
        {
            if (!ClsPub.Security_Log(ModRightNameDelete, 1, true, ClsPub.CurUserName)) { return; }

            if (BillOld.Cancelltion(BillOld.omodel.HItemID, ref ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                txtHDeleteMan.Text = ClsPub.CurUserName;
                Sub_OperStatus();
            }
            else
            {
                MessageBox.Show("作废失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            }
        }
        private void Sub_AbandonCancelltion()
        //取消作废
        {
            if (!ClsPub.Security_Log(ModRightNameDelete, 1, true, ClsPub.CurUserName)) { return; }

            if (BillOld.AbandonCancelltion(BillOld.omodel.HItemID, ref ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                txtHDeleteMan.Text = "";
                txtHDeleteDate.Text = "";
                Sub_OperStatus();
            }
            else
            {
                MessageBox.Show("作废失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            }
        }
        #endregion

        #region "快捷工具栏控制"
        /// <summary>
        /// Each toolbar handler forwards to one Sub_ routine. InitializeComponent attaches Click
        /// only for bc, sh, qsh, gb, tc, mrlk and bclk.
        /// </summary>
        private void xz_Click(object sender, EventArgs e)
        {
            Sub_AddBill();
        }

        private void xg_Click(object sender, EventArgs e)
        {
            Sub_EditBill();
        }

        private void sc_Click(object sender, EventArgs e)
        {
            Sub_DeleteBill();
        }

        /// <summary>
        /// bc is labelled 申请, so "apply" means insert the new record through Sub_SaveBill.
        /// </summary>
        private void bc_Click(object sender, EventArgs e)
        {
            Sub_SaveBill();
        }

        private void fq_Click(object sender, EventArgs e)
        {
            Sub_AbandonBill();
        }

        private void sh_Click(object sender, EventArgs e)
        {
            Sub_CheckBill();
        }

        private void qsh_Click(object sender, EventArgs e)
        {
            Sub_AbandonCheck();
        }

        /// <summary>
        /// gb is labelled 退回 but performs Sub_CloseBill.
        /// </summary>
        private void gb_Click(object sender, EventArgs e)
        {
            Sub_CloseBill();
        }

        private void hf_Click(object sender, EventArgs e)
        {
            Sub_Cancel();
        }

        private void zf_Click(object sender, EventArgs e)
        {
            Sub_Cancelltion();
        }

        private void zc_Click(object sender, EventArgs e)
        {
            Sub_AbandonCancelltion();
        }

        private void sz_Click(object sender, EventArgs e)
        {
            Sub_First();
        }

        private void syz_Click(object sender, EventArgs e)
        {
            Sub_Prev();
        }

        private void xyz_Click(object sender, EventArgs e)
        {
            Sub_Next();
        }

        private void mz_Click(object sender, EventArgs e)
        {
            Sub_Last();
        }

        /// <summary>
        /// Closing fires FormClosing, which resets BillStatus to 新增.
        /// </summary>
        private void tc_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Xt_CheckExtend_Resize(object sender, EventArgs e)
        {
            Sub_ControlLocation();
        }
        /// <summary>
        /// Enables or disables the whole gbUp group, header fields and all six step boxes together;
        /// both branches of Sub_OperStatus pass true.
        /// </summary>
        private void Sub_LrtextStatus(bool TextEnabled)
        //单据状态下文本框是否可编辑状态切换
        {
            if (TextEnabled)
            {
                gbUp.Enabled = true;
            }
            else
            {
                gbUp.Enabled = false;
            }
        }
        /// <summary>
        /// Keeps the screen contents, switches to 新增 and requests a new number, so the next save
        /// inserts a copy built by Sub_SaveBill from those fields. BillOld is left as it was.
        /// </summary>
        private void Sub_CopyBill()
        //复制单据
        {

            BillStatus = ClsPub.Enum_BillStatus.新增;
            Sub_OperStatus();
            txtHBillNo.Text = ClsPub.CreateBillCode(BillNew.BillType, ref ClsPub.sExeReturnInfo, true);
            txtHBillNo.Enabled = true;
            txtHBillNo.Focus();
            txtHMaker.Text = ClsPub.CurUserName;
            txtHMakeDate.Text = ClsPub.GetServerDate(-1);
            txtHChecker.Text = "";
            txtHCloseDate.Text = "";
            txtHCloseMan.Text = "";
            txtHCloseDate.Text = "";
            txtHDeleteMan.Text = "";
            txtHDeleteDate.Text = "";
            txtHUpDater.Text = "";
            txtHUpDateDate.Text = "";
        }
        private void fz_Click(object sender, EventArgs e)
        {
            Sub_CopyBill();
        }

        /// <summary>
        /// timer1 is enabled in InitializeComponent and turned off on its first tick, so this runs
        /// once after construction. A caller that set BillStatus to 修改 beforehand gets SeBillNo
        /// shown. Otherwise a new record is started, and Sub_ShowBillByID then replaces the
        /// generated number with SeBillNo if one was given.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Sub_ControlLocation();
            if (BillStatus == ClsPub.Enum_BillStatus.修改)
            {
                Sub_ShowBill();
            }
            else
            {
                Sub_AddBill();
                //单据来自订单句柄则系统自动取订单信息
                Sub_ShowBillByID();
            }
        }
        #endregion

        /// <summary>
        /// Leaves BillStatus at 新增 when the form closes.
        /// </summary>
        private void Xt_CheckExtend_FormClosing(object sender, FormClosingEventArgs e)
        {
            BillStatus = ClsPub.Enum_BillStatus.新增;
        }

        #region "新增单据"
        /// <summary>
        /// The order matters: Sub_ClearBill blanks every TextBox in gbUp, txtHBillNo included, so
        /// the new number from CreateBillCode must be written after clearing or it would be wiped.
        /// </summary>
        private void Sub_AddBill()
        //显示前台的操作状态为新增
        {
            BillNew = new ClsXt_CheckExtend_Ctl();
            BillOld = new ClsXt_CheckExtend_Ctl();
            BillStatus = ClsPub.Enum_BillStatus.新增;
            Sub_OperStatus();
            Sub_ClearBill();
            txtHBillNo.Text = ClsPub.CreateBillCode(BillNew.BillType, ref ClsPub.sExeReturnInfo, true);
            txtHBillNo.Enabled = true;
            txtHBillNo.Focus();
        }
        #endregion

        #region "显示单据"
        /// <summary>
        /// In 新增 only bc (save) and tc (exit) are enabled. In 修改, bc is disabled and sh, qsh, gb
        /// and tc are enabled, unless txtHCloseMan is non-empty; then sh, bc, qsh and gb are all
        /// disabled and the closed picture is shown. Both branches leave gbUp enabled.
        /// </summary>
        public void Sub_OperStatus()
        //显示前台的操作状态
        {
            switch (BillStatus)
            {
                case ClsPub.Enum_BillStatus.新增://新增，修改操作时
                    yl.Enabled = false;
                    bc.Enabled = true;
                    sh.Enabled = false;
                    qsh.Enabled = false;
                    gb.Enabled = false;
                    tc.Enabled = true;
                    Sub_LrtextStatus(true);
                    grdStatus = true;
                    pic1.Visible = false;
                    // The old image is disposed before being dropped, because an Image from
                    // Image.FromFile keeps its file open until disposed.
                    if (pic1.Image != null) pic1.Image.Dispose();
                    pic1.Image = null;
                    break;
                case ClsPub.Enum_BillStatus.修改://翻阅，打印行数改变时
                    yl.Enabled = false;
                    bc.Enabled = false;
                    sh.Enabled = true;
                    qsh.Enabled = true;
                    gb.Enabled = true;
                    tc.Enabled = true;
                    Sub_LrtextStatus(true);
                    grdStatus = true;
                    pic1.Visible = false;
                    if (pic1.Image != null) pic1.Image.Dispose();
                    pic1.Image = null;
                    // The text of txtHCloseMan is the closed flag; it comes from HBacker in
                    // Sub_ShowBill or from Sub_CloseBill.
                    if (txtHCloseMan.Text.Trim() != "")
                    {
                        sh.Enabled = false;
                        bc.Enabled = false;
                        qsh.Enabled = false;
                        gb.Enabled = false;
                        pic1.Visible = true;
                        // Image.FromFile throws if the picture is missing under ClsPub.AppPath.
                        pic1.Image = Image.FromFile(ClsPub.AppPath + "/Pic/Closed.jpg");
                       
                    }
                    break;
            }
        }
        /// <summary>
        /// Loads SeBillNo into BillOld; if that fails, it shows the message and returns with the
        /// screen untouched. Otherwise it clears the screen, then copies every stored field back.
        /// The customer name is looked up by number, and both customer boxes go blank when the
        /// lookup fails.
        /// </summary>
        public void Sub_ShowBill()
        //显示单据
        {
            DAL.ClsA3_Customer_View CusView = new ClsA3_Customer_View();
            if (!BillOld.ShowBill(SeBillNo, ref ClsPub.sExeReturnInfo))
            {
                MessageBox.Show(ClsPub.sExeReturnInfo, "提示");
                return;
            }
            Sub_ClearBill();
            if (CusView.GetInfoByNumber(BillOld.omodel.HCusNumber))
            {
                txtHCusNumber.Text = CusView.omodel.HNumber;
                txtHCusName.Text = CusView.omodel.HName;
            }
            else
            {
                txtHCusNumber.Text = "";
                txtHCusName.Text = "";
            }
            txtHBillNo.Text = BillOld.omodel.HBillNo;
            txtHType.Text = BillOld.omodel.HType;
            txtHTypeNote.Text = BillOld.omodel.HTypeNote;
            txtHRequester.Text = BillOld.omodel.HRequester;
            // Each stored date string earlier than the 1950-01-01 cutoff is shown as an empty box
            // instead of its value; the same test repeats for every signature date below.
            if (ClsPub.isDate(BillOld.omodel.HRequestDate) < ClsPub.isDate("1950-01-01"))
            {
                txtHRequestDate.Text = "";
            }
            else
            {
                txtHRequestDate.Text = BillOld.omodel.HRequestDate;
            }
            txtHRequestNote.Text = BillOld.omodel.HRequestNote;
            txtHManager.Text = BillOld.omodel.HManager;
            if (ClsPub.isDate(BillOld.omodel.HManagerDate) < ClsPub.isDate("1950-01-01"))
            {
                txtHManagerDate.Text = "";
            }
            else
            {
                txtHManagerDate.Text = BillOld.omodel.HManagerDate;
            }
            txtHManagerNote.Text = BillOld.omodel.HManagerNote;
            txtHFstManager.Text = BillOld.omodel.HFstManager;
            if (ClsPub.isDate(BillOld.omodel.HFstManagerDate) < ClsPub.isDate("1950-01-01"))
            {
                txtHFstManagerDate.Text = "";
            }
            else
            {
                txtHFstManagerDate.Text = BillOld.omodel.HFstManagerDate;
            }
            txtHFstManagerNote.Text = BillOld.omodel.HFstManagerNote;
            txtHProdMan.Text = BillOld.omodel.HProdMan;
            if (ClsPub.isDate(BillOld.omodel.HProdManDate) < ClsPub.isDate("1950-01-01"))
            {
                txtHProdManDate.Text = "";
            }
            else
            {
                txtHProdManDate.Text = BillOld.omodel.HProdManDate;
            }
            txtHProdManNote.Text = BillOld.omodel.HProdManNote;
            txtHLstRequester.Text = BillOld.omodel.HLstRequester;
            if (ClsPub.isDate(BillOld.omodel.HLstRequesterDate) < ClsPub.isDate("1950-01-01"))
            {
                txtHLstRequesterDate.Text = "";
            }
            else
            {
                txtHLstRequesterDate.Text = BillOld.omodel.HLstRequesterDate;
            }
            txtHLstRequesterNote.Text = BillOld.omodel.HLstRequesterNote;
            txtHRequesterSign.Text = BillOld.omodel.HRequesterSign;
            if (ClsPub.isDate(BillOld.omodel.HRequesterSignDate) < ClsPub.isDate("1950-01-01"))
            {
                txtHRequesterSignDate.Text = "";
            }
            else
            {
                txtHRequesterSignDate.Text = BillOld.omodel.HRequesterSignDate;
            }
            txtHProdManSign.Text = BillOld.omodel.HProdManSign;
            if (ClsPub.isDate(BillOld.omodel.HProdManSignDate) < ClsPub.isDate("1950-01-01"))
            {
                txtHProdManSignDate.Text = "";
            }
            else
            {
                txtHProdManSignDate.Text = BillOld.omodel.HProdManSignDate;
            }
            txtHLstManager.Text = BillOld.omodel.HLstManager;
            if (ClsPub.isDate(BillOld.omodel.HLstManagerDate) < ClsPub.isDate("1950-01-01"))
            {
                txtHLstManagerDate.Text = "";
            }
            else
            {
                txtHLstManagerDate.Text = BillOld.omodel.HLstManagerDate;
            }
            txtHLstManagerNote.Text = BillOld.omodel.HLstManagerNote;
            // A picker is set only when the stored date is after the cutoff. Otherwise it keeps
            // its current value, which for dtpHCommDate is today, set by Sub_ClearBill.
            if (BillOld.omodel.HCommDate > ClsPub.isDate("1950-01-01"))
            {
                dtpHCommDate.Value = BillOld.omodel.HCommDate;
            }
            if (BillOld.omodel.HProdCheckDate > ClsPub.isDate("1950-01-01"))
            {
                dtpHProdCheckDate.Value = BillOld.omodel.HProdCheckDate;
            }
            if (BillOld.omodel.HLstRequesterCheckDate > ClsPub.isDate("1950-01-01"))
            {
                dtpHLstRequesterCheckDate.Value = BillOld.omodel.HLstRequesterCheckDate;
            }
            if (BillOld.omodel.HLstCommDate > ClsPub.isDate("1950-01-01"))
            {
                dtpHLstCommDate.Value = BillOld.omodel.HLstCommDate;
            }
            cmbHSelType.Text = BillOld.omodel.HSelType;
            cmbHCheckItem.Text = BillOld.omodel.HCheckItem;
            // Putting HBacker into txtHCloseMan is what lets Sub_OperStatus lock a returned or
            // closed record.
            txtHCloseMan.Text = BillOld.omodel.HBacker;
            if (BillOld.omodel.HBackDate >ClsPub.isDate("1950-01-01"))
            {
                txtHCloseDate.Text = BillOld.omodel.HBackDate.ToShortDateString();
            }
            // Runs last because the button states depend on the txtHCloseMan text just set.
            Sub_OperStatus();
        }
        /// <summary>
        /// Pre-fills a new record from the opener's SeBillNo, HCusNumber and HCommDate; without
        /// SeBillNo it returns at once. The requester is the current user, and the request date
        /// comes from ClsPub.GetServerDate.
        /// </summary>
        public void Sub_ShowBillByID()
        {
            if (SeBillNo == "") { return; }
            DAL.ClsA3_Customer_View CusView = new ClsA3_Customer_View();
            if (CusView.GetInfoByNumber(HCusNumber))
            {
                txtHCusNumber.Text = CusView.omodel.HNumber;
                txtHCusName.Text = CusView.omodel.HName;
            }
            else
            {
                txtHCusNumber.Text = "";
                txtHCusName.Text = "";
            }
            txtHBillNo.Text = SeBillNo;
            dtpHCommDate.Value = ClsPub.isDate(HCommDate);
            txtHRequester.Text = ClsPub.CurUserName;
            txtHRequestDate.Text = ClsPub.GetServerDate(-1);
            Sub_OperStatus();
        }
        #endregion
        #region "保存单据"
        /// <summary>
        /// Returns true unconditionally, so Sub_SaveBill never stops here.
        /// </summary>
        private bool Sub_AllowSave()
        //数据检验
        {
 
            return true;
        }
        /// <summary>
        /// Builds BillNew from the header fields only; the step fields are filled by CheckBill
        /// later. In 修改 it copies HItemID and the number from BillOld. Only 新增 calls AddBill; in 修改
        /// nothing is written and the failure message runs with whatever sExeReturnInfo already
        /// holds.
        /// </summary>
        private bool Sub_SaveBill()
        //保存单据
        {
            txtHBillNo.Focus();
            BillNew = new ClsXt_CheckExtend_Ctl();
            if (!Sub_AllowSave()) return false;

            bool a;
            if (BillStatus == ClsPub.Enum_BillStatus.修改)
            {
                BillNew.omodel.HItemID = BillOld.omodel.HItemID;
                SeBillNo = BillOld.omodel.HBillNo;
            }
            BillNew.omodel.HBillNo = txtHBillNo.Text.Trim();
            BillNew.omodel.HCommDate = dtpHCommDate.Value;
            BillNew.omodel.HCusNumber=txtHCusNumber.Text;
            BillNew.omodel.HSelType = cmbHSelType.Text;

            BillNew.omodel.HType = txtHType.Text;
            BillNew.omodel.HTypeNote = txtHTypeNote.Text;
            BillNew.omodel.HRequester = txtHRequester.Text;
            BillNew.omodel.HRequestDate = txtHRequestDate.Text;
            BillNew.omodel.HRequestNote = txtHRequestNote.Text;
            // Status 2 is the first branch of Sub_CheckBill, so a saved record starts at step 1,
            // which requires the check item.
            BillNew.omodel.HStatus = 2;
            if (BillStatus == ClsPub.Enum_BillStatus.新增)
            {
                a = BillNew.AddBill(ref ClsPub.sExeReturnInfo);

            }
            else
            {
                a = false;
            }
        
            if (a)
            {
                BillChange = true;
                MessageBox.Show("单据存盘完毕!单据号:" + txtHBillNo.Text.Trim(), "提示");
                if (BillStatus == ClsPub.Enum_BillStatus.新增)
                {
                   // SeBillNo must be set before Sub_ShowBill, which loads by it. Sub_ShowBill
                   // applies 新增 button states, then the switch to 修改 and the Sub_OperStatus call
                   // below enable checking.
                   SeBillNo= BillNew.omodel.HBillNo;
                    Sub_ShowBill();
                    BillStatus = ClsPub.Enum_BillStatus.修改;

                }
                else if (BillStatus == ClsPub.Enum_BillStatus.修改)
                {
                    BillStatus = ClsPub.Enum_BillStatus.修改;
                }
                Sub_OperStatus();
                return true;
            }
            else
            {
                MessageBox.Show("保存失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                return false;
            }
        }
        #endregion
        private  void initGrid()
        {
            
        }

        /// <summary>
        /// Disposes the designer container, which holds timer1, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "窗体设计"
        /// <summary>
        /// Builds the layout. The Tool toolbar sits on top, and panel1 holds the caption and the
        /// closed stamp pic1. gbUp holds the header fields and the six numbered step boxes, and
        /// panel2, docked at the bottom, holds the audit labels, most of them hidden. timer1 is
        /// enabled here, which starts the one-shot load in timer1_Tick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Xt_CheckExtend));
            this.Tool = new System.Windows.Forms.ToolStrip();
            this.yl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.sh = new System.Windows.Forms.ToolStripButton();
            this.qsh = new System.Windows.Forms.ToolStripButton();
            this.gb = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mrlk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.bclk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.lblCaption = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHBillNo = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.gbUp = new System.Windows.Forms.GroupBox();
            this.txtHTypeNote = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtHType = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtHRequestNote = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtHRequestDate = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtHLstManagerDate = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtHLstManager = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtHLstManagerNote = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtHProdManSignDate = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtHProdManSign = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.dtpHLstCommDate = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.txtHRequesterSignDate = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtHRequesterSign = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dtpHProdCheckDate = new System.Windows.Forms.DateTimePicker();
            this.label32 = new System.Windows.Forms.Label();
            this.txtHProdManDate = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtHProdMan = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtHProdManNote = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dtpHLstRequesterCheckDate = new System.Windows.Forms.DateTimePicker();
            this.label33 = new System.Windows.Forms.Label();
            this.txtHLstRequesterDate = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtHLstRequester = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtHLstRequesterNote = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtHFstManagerDate = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtHFstManager = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtHFstManagerNote = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtHManagerDate = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtHManager = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtHManagerNote = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbHCheckItem = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpHCommDate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbHSelType = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtHRequester = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtHCusName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtHCusNumber = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtHDeleteDate = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtHDeleteMan = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.txtHUpDateDate = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtHUpDater = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtHCloseDate = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtHCloseMan = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtHCheckDate = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtHChecker = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtHMakeDate = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtHMaker = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Tool.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.gbUp.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tool
            // 
            this.Tool.AutoSize = false;
            this.Tool.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Tool.BackgroundImage")));
            this.Tool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tool.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.Tool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yl,
            this.toolStripSeparator2,
            this.bc,
            this.toolStripSeparator5,
            this.sh,
            this.qsh,
            this.toolStripSeparator7,
            this.gb,
            this.toolStripSeparator6,
            this.tc,
            this.toolStripSeparator12,
            this.mrlk,
            this.toolStripSeparator11,
            this.bclk,
            this.toolStripSeparator10});
            this.Tool.Location = new System.Drawing.Point(0, 0);
            this.Tool.Name = "Tool";
            this.Tool.Padding = new System.Windows.Forms.Padding(0);
            this.Tool.Size = new System.Drawing.Size(944, 50);
            this.Tool.Stretch = true;
            this.Tool.TabIndex = 17;
            this.Tool.Text = "toolStrip1";
            // 
            // yl
            // 
            this.yl.AutoSize = false;
            this.yl.Image = ((System.Drawing.Image)(resources.GetObject("yl.Image")));
            this.yl.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yl.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.yl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.yl.Name = "yl";
            this.yl.Size = new System.Drawing.Size(35, 47);
            this.yl.Text = "预览";
            this.yl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 50);
            // 
            // bc
            // 
            this.bc.AutoSize = false;
            this.bc.Image = ((System.Drawing.Image)(resources.GetObject("bc.Image")));
            this.bc.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bc.Name = "bc";
            this.bc.Size = new System.Drawing.Size(35, 47);
            this.bc.Text = "申请";
            this.bc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bc.Click += new System.EventHandler(this.bc_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 50);
            // 
            // sh
            // 
            this.sh.AutoSize = false;
            this.sh.Image = ((System.Drawing.Image)(resources.GetObject("sh.Image")));
            this.sh.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sh.Name = "sh";
            this.sh.Size = new System.Drawing.Size(35, 47);
            this.sh.Text = "审核";
            this.sh.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.sh.Click += new System.EventHandler(this.sh_Click);
            // 
            // qsh
            // 
            this.qsh.AutoSize = false;
            this.qsh.Image = ((System.Drawing.Image)(resources.GetObject("qsh.Image")));
            this.qsh.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.qsh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.qsh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.qsh.Name = "qsh";
            this.qsh.Size = new System.Drawing.Size(35, 47);
            this.qsh.Text = "反审";
            this.qsh.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.qsh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.qsh.Visible = false;
            this.qsh.Click += new System.EventHandler(this.qsh_Click);
            // 
            // gb
            // 
            this.gb.AutoSize = false;
            this.gb.Image = ((System.Drawing.Image)(resources.GetObject("gb.Image")));
            this.gb.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.gb.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.gb.ImageTransparentColor = System.Drawing.Color.White;
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(35, 47);
            this.gb.Text = "退回";
            this.gb.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.gb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.gb.Click += new System.EventHandler(this.gb_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 50);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 50);
            // 
            // tc
            // 
            this.tc.AutoSize = false;
            this.tc.Image = ((System.Drawing.Image)(resources.GetObject("tc.Image")));
            this.tc.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tc.ImageTransparentColor = System.Drawing.Color.White;
            this.tc.Name = "tc";
            this.tc.Size = new System.Drawing.Size(35, 47);
            this.tc.Text = "退出";
            this.tc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tc.Click += new System.EventHandler(this.tc_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 50);
            // 
            // mrlk
            // 
            this.mrlk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mrlk.Image = ((System.Drawing.Image)(resources.GetObject("mrlk.Image")));
            this.mrlk.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mrlk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mrlk.ImageTransparentColor = System.Drawing.Color.White;
            this.mrlk.Name = "mrlk";
            this.mrlk.Size = new System.Drawing.Size(60, 47);
            this.mrlk.Text = "默认列宽";
            this.mrlk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mrlk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mrlk.Click += new System.EventHandler(this.mrlk_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 50);
            // 
            // bclk
            // 
            this.bclk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bclk.Image = ((System.Drawing.Image)(resources.GetObject("bclk.Image")));
            this.bclk.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bclk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bclk.ImageTransparentColor = System.Drawing.Color.White;
            this.bclk.Name = "bclk";
            this.bclk.Size = new System.Drawing.Size(60, 47);
            this.bclk.Text = "保存列宽";
            this.bclk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bclk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bclk.Click += new System.EventHandler(this.bclk_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 50);
            // 
            // lblCaption
            // 
            this.lblCaption.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lblCaption.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblCaption.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCaption.Location = new System.Drawing.Point(0, -1);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(944, 31);
            this.lblCaption.TabIndex = 18;
            this.lblCaption.Text = "合同评审会签表";
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(32, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 19;
            this.label2.Text = "订单编号";
            // 
            // txtHBillNo
            // 
            this.txtHBillNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHBillNo.Location = new System.Drawing.Point(91, 18);
            this.txtHBillNo.Name = "txtHBillNo";
            this.txtHBillNo.ReadOnly = true;
            this.txtHBillNo.Size = new System.Drawing.Size(160, 21);
            this.txtHBillNo.TabIndex = 20;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.pic1);
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(944, 30);
            this.panel1.TabIndex = 37;
            // 
            // pic1
            // 
            this.pic1.Location = new System.Drawing.Point(619, 0);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(78, 41);
            this.pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic1.TabIndex = 36;
            this.pic1.TabStop = false;
            this.pic1.Visible = false;
            // 
            // gbUp
            // 
            this.gbUp.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.gbUp.Controls.Add(this.txtHTypeNote);
            this.gbUp.Controls.Add(this.label26);
            this.gbUp.Controls.Add(this.txtHType);
            this.gbUp.Controls.Add(this.label16);
            this.gbUp.Controls.Add(this.txtHRequestNote);
            this.gbUp.Controls.Add(this.label14);
            this.gbUp.Controls.Add(this.txtHRequestDate);
            this.gbUp.Controls.Add(this.groupBox6);
            this.gbUp.Controls.Add(this.groupBox5);
            this.gbUp.Controls.Add(this.groupBox3);
            this.gbUp.Controls.Add(this.groupBox4);
            this.gbUp.Controls.Add(this.groupBox2);
            this.gbUp.Controls.Add(this.groupBox1);
            this.gbUp.Controls.Add(this.label4);
            this.gbUp.Controls.Add(this.cmbHCheckItem);
            this.gbUp.Controls.Add(this.label3);
            this.gbUp.Controls.Add(this.dtpHCommDate);
            this.gbUp.Controls.Add(this.label9);
            this.gbUp.Controls.Add(this.cmbHSelType);
            this.gbUp.Controls.Add(this.label24);
            this.gbUp.Controls.Add(this.txtHRequester);
            this.gbUp.Controls.Add(this.label1);
            this.gbUp.Controls.Add(this.txtHCusName);
            this.gbUp.Controls.Add(this.label6);
            this.gbUp.Controls.Add(this.txtHCusNumber);
            this.gbUp.Controls.Add(this.label30);
            this.gbUp.Controls.Add(this.label2);
            this.gbUp.Controls.Add(this.txtHBillNo);
            this.gbUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbUp.Location = new System.Drawing.Point(0, 80);
            this.gbUp.Name = "gbUp";
            this.gbUp.Size = new System.Drawing.Size(944, 490);
            this.gbUp.TabIndex = 33;
            this.gbUp.TabStop = false;
            // 
            // txtHTypeNote
            // 
            this.txtHTypeNote.BackColor = System.Drawing.SystemColors.Window;
            this.txtHTypeNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHTypeNote.Location = new System.Drawing.Point(91, 98);
            this.txtHTypeNote.Name = "txtHTypeNote";
            this.txtHTypeNote.Size = new System.Drawing.Size(659, 21);
            this.txtHTypeNote.TabIndex = 242;
            this.txtHTypeNote.Tag = "0";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(31, 103);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 241;
            this.label26.Text = "提成补充";
            // 
            // txtHType
            // 
            this.txtHType.BackColor = System.Drawing.SystemColors.Window;
            this.txtHType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHType.Location = new System.Drawing.Point(91, 71);
            this.txtHType.Name = "txtHType";
            this.txtHType.Size = new System.Drawing.Size(659, 21);
            this.txtHType.TabIndex = 240;
            this.txtHType.Tag = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(31, 76);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 239;
            this.label16.Text = "提成方式";
            // 
            // txtHRequestNote
            // 
            this.txtHRequestNote.BackColor = System.Drawing.SystemColors.Window;
            this.txtHRequestNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHRequestNote.Location = new System.Drawing.Point(590, 125);
            this.txtHRequestNote.Name = "txtHRequestNote";
            this.txtHRequestNote.Size = new System.Drawing.Size(160, 21);
            this.txtHRequestNote.TabIndex = 238;
            this.txtHRequestNote.Tag = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(531, 128);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 237;
            this.label14.Text = "申请意见";
            // 
            // txtHRequestDate
            // 
            this.txtHRequestDate.BackColor = System.Drawing.SystemColors.Window;
            this.txtHRequestDate.Enabled = false;
            this.txtHRequestDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHRequestDate.Location = new System.Drawing.Point(355, 127);
            this.txtHRequestDate.Name = "txtHRequestDate";
            this.txtHRequestDate.ReadOnly = true;
            this.txtHRequestDate.Size = new System.Drawing.Size(160, 21);
            this.txtHRequestDate.TabIndex = 236;
            this.txtHRequestDate.Tag = "0";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtHLstManagerDate);
            this.groupBox6.Controls.Add(this.label44);
            this.groupBox6.Controls.Add(this.txtHLstManager);
            this.groupBox6.Controls.Add(this.label45);
            this.groupBox6.Controls.Add(this.txtHLstManagerNote);
            this.groupBox6.Controls.Add(this.label46);
            this.groupBox6.Location = new System.Drawing.Point(521, 322);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(236, 165);
            this.groupBox6.TabIndex = 235;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "6.总经理审核合同并盖公章";
            // 
            // txtHLstManagerDate
            // 
            this.txtHLstManagerDate.BackColor = System.Drawing.SystemColors.Window;
            this.txtHLstManagerDate.Enabled = false;
            this.txtHLstManagerDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHLstManagerDate.Location = new System.Drawing.Point(68, 128);
            this.txtHLstManagerDate.Name = "txtHLstManagerDate";
            this.txtHLstManagerDate.ReadOnly = true;
            this.txtHLstManagerDate.Size = new System.Drawing.Size(160, 21);
            this.txtHLstManagerDate.TabIndex = 237;
            this.txtHLstManagerDate.Tag = "0";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Location = new System.Drawing.Point(8, 133);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(53, 12);
            this.label44.TabIndex = 236;
            this.label44.Text = "审核日期";
            // 
            // txtHLstManager
            // 
            this.txtHLstManager.BackColor = System.Drawing.SystemColors.Window;
            this.txtHLstManager.Enabled = false;
            this.txtHLstManager.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHLstManager.Location = new System.Drawing.Point(68, 101);
            this.txtHLstManager.Name = "txtHLstManager";
            this.txtHLstManager.Size = new System.Drawing.Size(160, 21);
            this.txtHLstManager.TabIndex = 235;
            this.txtHLstManager.Tag = "0";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.Black;
            this.label45.Location = new System.Drawing.Point(8, 106);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(53, 12);
            this.label45.TabIndex = 234;
            this.label45.Text = "签    名";
            // 
            // txtHLstManagerNote
            // 
            this.txtHLstManagerNote.BackColor = System.Drawing.SystemColors.Window;
            this.txtHLstManagerNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHLstManagerNote.Location = new System.Drawing.Point(68, 15);
            this.txtHLstManagerNote.Multiline = true;
            this.txtHLstManagerNote.Name = "txtHLstManagerNote";
            this.txtHLstManagerNote.Size = new System.Drawing.Size(160, 80);
            this.txtHLstManagerNote.TabIndex = 233;
            this.txtHLstManagerNote.Tag = "0";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.Black;
            this.label46.Location = new System.Drawing.Point(8, 20);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(53, 12);
            this.label46.TabIndex = 232;
            this.label46.Text = "审核意见";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtHProdManSignDate);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.txtHProdManSign);
            this.groupBox5.Controls.Add(this.label42);
            this.groupBox5.Controls.Add(this.dtpHLstCommDate);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.txtHRequesterSignDate);
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Controls.Add(this.txtHRequesterSign);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Location = new System.Drawing.Point(279, 322);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(236, 165);
            this.groupBox5.TabIndex = 235;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "5.生管员与业务员最终确定交期";
            // 
            // txtHProdManSignDate
            // 
            this.txtHProdManSignDate.BackColor = System.Drawing.SystemColors.Window;
            this.txtHProdManSignDate.Enabled = false;
            this.txtHProdManSignDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHProdManSignDate.Location = new System.Drawing.Point(98, 74);
            this.txtHProdManSignDate.Name = "txtHProdManSignDate";
            this.txtHProdManSignDate.ReadOnly = true;
            this.txtHProdManSignDate.Size = new System.Drawing.Size(132, 21);
            this.txtHProdManSignDate.TabIndex = 235;
            this.txtHProdManSignDate.Tag = "0";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(6, 77);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(89, 12);
            this.label41.TabIndex = 234;
            this.label41.Text = "生管员审核日期";
            // 
            // txtHProdManSign
            // 
            this.txtHProdManSign.BackColor = System.Drawing.SystemColors.Window;
            this.txtHProdManSign.Enabled = false;
            this.txtHProdManSign.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHProdManSign.Location = new System.Drawing.Point(76, 47);
            this.txtHProdManSign.Name = "txtHProdManSign";
            this.txtHProdManSign.Size = new System.Drawing.Size(154, 21);
            this.txtHProdManSign.TabIndex = 233;
            this.txtHProdManSign.Tag = "0";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(8, 50);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(65, 12);
            this.label42.TabIndex = 232;
            this.label42.Text = "生管员签名";
            // 
            // dtpHLstCommDate
            // 
            this.dtpHLstCommDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHLstCommDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHLstCommDate.Location = new System.Drawing.Point(76, 20);
            this.dtpHLstCommDate.Name = "dtpHLstCommDate";
            this.dtpHLstCommDate.Size = new System.Drawing.Size(154, 21);
            this.dtpHLstCommDate.TabIndex = 231;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(8, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 230;
            this.label7.Text = "最终交货期";
            // 
            // txtHRequesterSignDate
            // 
            this.txtHRequesterSignDate.BackColor = System.Drawing.SystemColors.Window;
            this.txtHRequesterSignDate.Enabled = false;
            this.txtHRequesterSignDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHRequesterSignDate.Location = new System.Drawing.Point(98, 130);
            this.txtHRequesterSignDate.Name = "txtHRequesterSignDate";
            this.txtHRequesterSignDate.ReadOnly = true;
            this.txtHRequesterSignDate.Size = new System.Drawing.Size(132, 21);
            this.txtHRequesterSignDate.TabIndex = 229;
            this.txtHRequesterSignDate.Tag = "0";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Location = new System.Drawing.Point(6, 133);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(89, 12);
            this.label39.TabIndex = 228;
            this.label39.Text = "业务员审核日期";
            // 
            // txtHRequesterSign
            // 
            this.txtHRequesterSign.BackColor = System.Drawing.SystemColors.Window;
            this.txtHRequesterSign.Enabled = false;
            this.txtHRequesterSign.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHRequesterSign.Location = new System.Drawing.Point(76, 103);
            this.txtHRequesterSign.Name = "txtHRequesterSign";
            this.txtHRequesterSign.Size = new System.Drawing.Size(154, 21);
            this.txtHRequesterSign.TabIndex = 227;
            this.txtHRequesterSign.Tag = "0";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(8, 106);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(65, 12);
            this.label40.TabIndex = 226;
            this.label40.Text = "业务员签名";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dtpHProdCheckDate);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.txtHProdManDate);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.txtHProdMan);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.txtHProdManNote);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Location = new System.Drawing.Point(521, 152);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(236, 165);
            this.groupBox3.TabIndex = 235;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "3.生管员对客户要求交期的意见给出交期";
            // 
            // dtpHProdCheckDate
            // 
            this.dtpHProdCheckDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHProdCheckDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHProdCheckDate.Location = new System.Drawing.Point(69, 82);
            this.dtpHProdCheckDate.Name = "dtpHProdCheckDate";
            this.dtpHProdCheckDate.Size = new System.Drawing.Size(160, 21);
            this.dtpHProdCheckDate.TabIndex = 211;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(10, 88);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 12);
            this.label32.TabIndex = 210;
            this.label32.Text = "交 货 期";
            // 
            // txtHProdManDate
            // 
            this.txtHProdManDate.BackColor = System.Drawing.SystemColors.Window;
            this.txtHProdManDate.Enabled = false;
            this.txtHProdManDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHProdManDate.Location = new System.Drawing.Point(69, 138);
            this.txtHProdManDate.Name = "txtHProdManDate";
            this.txtHProdManDate.ReadOnly = true;
            this.txtHProdManDate.Size = new System.Drawing.Size(160, 21);
            this.txtHProdManDate.TabIndex = 209;
            this.txtHProdManDate.Tag = "0";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(9, 143);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 208;
            this.label28.Text = "审核日期";
            // 
            // txtHProdMan
            // 
            this.txtHProdMan.BackColor = System.Drawing.SystemColors.Window;
            this.txtHProdMan.Enabled = false;
            this.txtHProdMan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHProdMan.Location = new System.Drawing.Point(69, 111);
            this.txtHProdMan.Name = "txtHProdMan";
            this.txtHProdMan.Size = new System.Drawing.Size(160, 21);
            this.txtHProdMan.TabIndex = 207;
            this.txtHProdMan.Tag = "0";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(9, 116);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 206;
            this.label29.Text = "签    名";
            // 
            // txtHProdManNote
            // 
            this.txtHProdManNote.BackColor = System.Drawing.SystemColors.Window;
            this.txtHProdManNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHProdManNote.Location = new System.Drawing.Point(69, 16);
            this.txtHProdManNote.Multiline = true;
            this.txtHProdManNote.Name = "txtHProdManNote";
            this.txtHProdManNote.Size = new System.Drawing.Size(160, 60);
            this.txtHProdManNote.TabIndex = 205;
            this.txtHProdManNote.Tag = "0";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(9, 21);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 204;
            this.label31.Text = "审核意见";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dtpHLstRequesterCheckDate);
            this.groupBox4.Controls.Add(this.label33);
            this.groupBox4.Controls.Add(this.txtHLstRequesterDate);
            this.groupBox4.Controls.Add(this.label35);
            this.groupBox4.Controls.Add(this.txtHLstRequester);
            this.groupBox4.Controls.Add(this.label36);
            this.groupBox4.Controls.Add(this.txtHLstRequesterNote);
            this.groupBox4.Controls.Add(this.label37);
            this.groupBox4.Location = new System.Drawing.Point(34, 322);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(236, 165);
            this.groupBox4.TabIndex = 235;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "4.销售部反馈客户对交货期的意见";
            // 
            // dtpHLstRequesterCheckDate
            // 
            this.dtpHLstRequesterCheckDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHLstRequesterCheckDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHLstRequesterCheckDate.Location = new System.Drawing.Point(70, 87);
            this.dtpHLstRequesterCheckDate.Name = "dtpHLstRequesterCheckDate";
            this.dtpHLstRequesterCheckDate.Size = new System.Drawing.Size(160, 21);
            this.dtpHLstRequesterCheckDate.TabIndex = 220;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(11, 93);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 12);
            this.label33.TabIndex = 219;
            this.label33.Text = "交 货 期";
            // 
            // txtHLstRequesterDate
            // 
            this.txtHLstRequesterDate.BackColor = System.Drawing.SystemColors.Window;
            this.txtHLstRequesterDate.Enabled = false;
            this.txtHLstRequesterDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHLstRequesterDate.Location = new System.Drawing.Point(70, 138);
            this.txtHLstRequesterDate.Name = "txtHLstRequesterDate";
            this.txtHLstRequesterDate.ReadOnly = true;
            this.txtHLstRequesterDate.Size = new System.Drawing.Size(160, 21);
            this.txtHLstRequesterDate.TabIndex = 218;
            this.txtHLstRequesterDate.Tag = "0";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(10, 143);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 217;
            this.label35.Text = "审核日期";
            // 
            // txtHLstRequester
            // 
            this.txtHLstRequester.BackColor = System.Drawing.SystemColors.Window;
            this.txtHLstRequester.Enabled = false;
            this.txtHLstRequester.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHLstRequester.Location = new System.Drawing.Point(70, 113);
            this.txtHLstRequester.Name = "txtHLstRequester";
            this.txtHLstRequester.Size = new System.Drawing.Size(160, 21);
            this.txtHLstRequester.TabIndex = 216;
            this.txtHLstRequester.Tag = "0";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(10, 118);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 12);
            this.label36.TabIndex = 215;
            this.label36.Text = "签    名";
            // 
            // txtHLstRequesterNote
            // 
            this.txtHLstRequesterNote.BackColor = System.Drawing.SystemColors.Window;
            this.txtHLstRequesterNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHLstRequesterNote.Location = new System.Drawing.Point(70, 17);
            this.txtHLstRequesterNote.Multiline = true;
            this.txtHLstRequesterNote.Name = "txtHLstRequesterNote";
            this.txtHLstRequesterNote.Size = new System.Drawing.Size(160, 66);
            this.txtHLstRequesterNote.TabIndex = 214;
            this.txtHLstRequesterNote.Tag = "0";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(10, 29);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 213;
            this.label37.Text = "审核意见";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtHFstManagerDate);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.txtHFstManager);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.txtHFstManagerNote);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Location = new System.Drawing.Point(279, 152);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(236, 165);
            this.groupBox2.TabIndex = 234;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "2．总经理审批";
            // 
            // txtHFstManagerDate
            // 
            this.txtHFstManagerDate.BackColor = System.Drawing.SystemColors.Window;
            this.txtHFstManagerDate.Enabled = false;
            this.txtHFstManagerDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHFstManagerDate.Location = new System.Drawing.Point(68, 133);
            this.txtHFstManagerDate.Name = "txtHFstManagerDate";
            this.txtHFstManagerDate.ReadOnly = true;
            this.txtHFstManagerDate.Size = new System.Drawing.Size(160, 21);
            this.txtHFstManagerDate.TabIndex = 199;
            this.txtHFstManagerDate.Tag = "0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(8, 138);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 198;
            this.label18.Text = "审核日期";
            // 
            // txtHFstManager
            // 
            this.txtHFstManager.BackColor = System.Drawing.SystemColors.Window;
            this.txtHFstManager.Enabled = false;
            this.txtHFstManager.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHFstManager.Location = new System.Drawing.Point(68, 106);
            this.txtHFstManager.Name = "txtHFstManager";
            this.txtHFstManager.Size = new System.Drawing.Size(160, 21);
            this.txtHFstManager.TabIndex = 197;
            this.txtHFstManager.Tag = "0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(8, 111);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 196;
            this.label20.Text = "签    名";
            // 
            // txtHFstManagerNote
            // 
            this.txtHFstManagerNote.BackColor = System.Drawing.SystemColors.Window;
            this.txtHFstManagerNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHFstManagerNote.Location = new System.Drawing.Point(68, 20);
            this.txtHFstManagerNote.Multiline = true;
            this.txtHFstManagerNote.Name = "txtHFstManagerNote";
            this.txtHFstManagerNote.Size = new System.Drawing.Size(160, 80);
            this.txtHFstManagerNote.TabIndex = 195;
            this.txtHFstManagerNote.Tag = "0";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(8, 25);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 194;
            this.label22.Text = "审核意见";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtHManagerDate);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtHManager);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtHManagerNote);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(34, 152);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(236, 165);
            this.groupBox1.TabIndex = 233;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "1.营销部经理对是否明确客户要求的意见";
            // 
            // txtHManagerDate
            // 
            this.txtHManagerDate.BackColor = System.Drawing.SystemColors.Window;
            this.txtHManagerDate.Enabled = false;
            this.txtHManagerDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHManagerDate.Location = new System.Drawing.Point(69, 133);
            this.txtHManagerDate.Name = "txtHManagerDate";
            this.txtHManagerDate.ReadOnly = true;
            this.txtHManagerDate.Size = new System.Drawing.Size(160, 21);
            this.txtHManagerDate.TabIndex = 192;
            this.txtHManagerDate.Tag = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(9, 138);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 191;
            this.label12.Text = "审核日期";
            // 
            // txtHManager
            // 
            this.txtHManager.BackColor = System.Drawing.SystemColors.Window;
            this.txtHManager.Enabled = false;
            this.txtHManager.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHManager.Location = new System.Drawing.Point(69, 106);
            this.txtHManager.Name = "txtHManager";
            this.txtHManager.Size = new System.Drawing.Size(160, 21);
            this.txtHManager.TabIndex = 190;
            this.txtHManager.Tag = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(9, 111);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 189;
            this.label10.Text = "签    名";
            // 
            // txtHManagerNote
            // 
            this.txtHManagerNote.BackColor = System.Drawing.SystemColors.Window;
            this.txtHManagerNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHManagerNote.Location = new System.Drawing.Point(69, 20);
            this.txtHManagerNote.Multiline = true;
            this.txtHManagerNote.Name = "txtHManagerNote";
            this.txtHManagerNote.Size = new System.Drawing.Size(160, 80);
            this.txtHManagerNote.TabIndex = 188;
            this.txtHManagerNote.Tag = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(9, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 187;
            this.label5.Text = "审核意见";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(287, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 179;
            this.label4.Text = "申请日期";
            // 
            // cmbHCheckItem
            // 
            this.cmbHCheckItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHCheckItem.FormattingEnabled = true;
            this.cmbHCheckItem.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbHCheckItem.Items.AddRange(new object[] {
            "",
            "符合限价规定、含佣金和工程项目",
            "不符合限价规定、含佣金和工程项目"});
            this.cmbHCheckItem.Location = new System.Drawing.Point(590, 45);
            this.cmbHCheckItem.Name = "cmbHCheckItem";
            this.cmbHCheckItem.Size = new System.Drawing.Size(160, 20);
            this.cmbHCheckItem.TabIndex = 178;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(531, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 177;
            this.label3.Text = "符合条件";
            // 
            // dtpHCommDate
            // 
            this.dtpHCommDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHCommDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHCommDate.Location = new System.Drawing.Point(355, 46);
            this.dtpHCommDate.Name = "dtpHCommDate";
            this.dtpHCommDate.Size = new System.Drawing.Size(160, 21);
            this.dtpHCommDate.TabIndex = 176;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(260, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 12);
            this.label9.TabIndex = 175;
            this.label9.Text = "订单建议交货期";
            // 
            // cmbHSelType
            // 
            this.cmbHSelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHSelType.FormattingEnabled = true;
            this.cmbHSelType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbHSelType.Items.AddRange(new object[] {
            "内销",
            "外销"});
            this.cmbHSelType.Location = new System.Drawing.Point(91, 45);
            this.cmbHSelType.Name = "cmbHSelType";
            this.cmbHSelType.Size = new System.Drawing.Size(160, 20);
            this.cmbHSelType.TabIndex = 174;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(32, 50);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 173;
            this.label24.Text = "销售方式";
            // 
            // txtHRequester
            // 
            this.txtHRequester.BackColor = System.Drawing.SystemColors.Window;
            this.txtHRequester.Enabled = false;
            this.txtHRequester.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHRequester.Location = new System.Drawing.Point(91, 125);
            this.txtHRequester.Name = "txtHRequester";
            this.txtHRequester.ReadOnly = true;
            this.txtHRequester.Size = new System.Drawing.Size(160, 21);
            this.txtHRequester.TabIndex = 172;
            this.txtHRequester.Tag = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(531, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 169;
            this.label1.Text = "客户名称";
            // 
            // txtHCusName
            // 
            this.txtHCusName.BackColor = System.Drawing.SystemColors.Window;
            this.txtHCusName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHCusName.Location = new System.Drawing.Point(590, 17);
            this.txtHCusName.Name = "txtHCusName";
            this.txtHCusName.ReadOnly = true;
            this.txtHCusName.Size = new System.Drawing.Size(160, 21);
            this.txtHCusName.TabIndex = 170;
            this.txtHCusName.Tag = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(287, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 165;
            this.label6.Text = "客户编码";
            // 
            // txtHCusNumber
            // 
            this.txtHCusNumber.BackColor = System.Drawing.SystemColors.Window;
            this.txtHCusNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHCusNumber.Location = new System.Drawing.Point(355, 18);
            this.txtHCusNumber.Name = "txtHCusNumber";
            this.txtHCusNumber.ReadOnly = true;
            this.txtHCusNumber.Size = new System.Drawing.Size(160, 21);
            this.txtHCusNumber.TabIndex = 166;
            this.txtHCusNumber.Tag = "0";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(31, 130);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 161;
            this.label30.Text = "申 请 人";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel2.Controls.Add(this.txtHDeleteDate);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.txtHDeleteMan);
            this.panel2.Controls.Add(this.label27);
            this.panel2.Controls.Add(this.txtHUpDateDate);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.txtHUpDater);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.txtHCloseDate);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.txtHCloseMan);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.txtHCheckDate);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.txtHChecker);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.txtHMakeDate);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.txtHMaker);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 576);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(944, 66);
            this.panel2.TabIndex = 32;
            // 
            // txtHDeleteDate
            // 
            this.txtHDeleteDate.BackColor = System.Drawing.Color.Transparent;
            this.txtHDeleteDate.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHDeleteDate.Location = new System.Drawing.Point(445, 43);
            this.txtHDeleteDate.Name = "txtHDeleteDate";
            this.txtHDeleteDate.Size = new System.Drawing.Size(98, 15);
            this.txtHDeleteDate.TabIndex = 19;
            this.txtHDeleteDate.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label25.Location = new System.Drawing.Point(386, 46);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 18;
            this.label25.Text = "作废日期";
            this.label25.Visible = false;
            // 
            // txtHDeleteMan
            // 
            this.txtHDeleteMan.BackColor = System.Drawing.Color.Transparent;
            this.txtHDeleteMan.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHDeleteMan.Location = new System.Drawing.Point(445, 9);
            this.txtHDeleteMan.Name = "txtHDeleteMan";
            this.txtHDeleteMan.Size = new System.Drawing.Size(98, 15);
            this.txtHDeleteMan.TabIndex = 17;
            this.txtHDeleteMan.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label27.Location = new System.Drawing.Point(386, 12);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 12);
            this.label27.TabIndex = 16;
            this.label27.Text = "作废人";
            this.label27.Visible = false;
            // 
            // txtHUpDateDate
            // 
            this.txtHUpDateDate.BackColor = System.Drawing.Color.Transparent;
            this.txtHUpDateDate.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHUpDateDate.Location = new System.Drawing.Point(282, 43);
            this.txtHUpDateDate.Name = "txtHUpDateDate";
            this.txtHUpDateDate.Size = new System.Drawing.Size(98, 15);
            this.txtHUpDateDate.TabIndex = 15;
            this.txtHUpDateDate.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label23.Location = new System.Drawing.Point(223, 46);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 14;
            this.label23.Text = "修改日期";
            this.label23.Visible = false;
            // 
            // txtHUpDater
            // 
            this.txtHUpDater.BackColor = System.Drawing.Color.Transparent;
            this.txtHUpDater.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHUpDater.Location = new System.Drawing.Point(282, 9);
            this.txtHUpDater.Name = "txtHUpDater";
            this.txtHUpDater.Size = new System.Drawing.Size(98, 15);
            this.txtHUpDater.TabIndex = 13;
            this.txtHUpDater.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label21.Location = new System.Drawing.Point(223, 12);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 12;
            this.label21.Text = "修改人";
            this.label21.Visible = false;
            // 
            // txtHCloseDate
            // 
            this.txtHCloseDate.BackColor = System.Drawing.Color.Transparent;
            this.txtHCloseDate.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHCloseDate.Location = new System.Drawing.Point(90, 43);
            this.txtHCloseDate.Name = "txtHCloseDate";
            this.txtHCloseDate.Size = new System.Drawing.Size(98, 15);
            this.txtHCloseDate.TabIndex = 11;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label19.Location = new System.Drawing.Point(31, 46);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 10;
            this.label19.Text = "关闭日期";
            // 
            // txtHCloseMan
            // 
            this.txtHCloseMan.BackColor = System.Drawing.Color.Transparent;
            this.txtHCloseMan.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHCloseMan.Location = new System.Drawing.Point(89, 9);
            this.txtHCloseMan.Name = "txtHCloseMan";
            this.txtHCloseMan.Size = new System.Drawing.Size(98, 15);
            this.txtHCloseMan.TabIndex = 9;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label17.Location = new System.Drawing.Point(31, 12);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 8;
            this.label17.Text = "关闭人";
            // 
            // txtHCheckDate
            // 
            this.txtHCheckDate.BackColor = System.Drawing.Color.Transparent;
            this.txtHCheckDate.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHCheckDate.Location = new System.Drawing.Point(750, 43);
            this.txtHCheckDate.Name = "txtHCheckDate";
            this.txtHCheckDate.Size = new System.Drawing.Size(98, 15);
            this.txtHCheckDate.TabIndex = 7;
            this.txtHCheckDate.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label15.Location = new System.Drawing.Point(691, 46);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 6;
            this.label15.Text = "审核日期";
            this.label15.Visible = false;
            // 
            // txtHChecker
            // 
            this.txtHChecker.BackColor = System.Drawing.Color.Transparent;
            this.txtHChecker.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHChecker.Location = new System.Drawing.Point(750, 9);
            this.txtHChecker.Name = "txtHChecker";
            this.txtHChecker.Size = new System.Drawing.Size(98, 15);
            this.txtHChecker.TabIndex = 5;
            this.txtHChecker.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label13.Location = new System.Drawing.Point(691, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 4;
            this.label13.Text = "审核人";
            this.label13.Visible = false;
            // 
            // txtHMakeDate
            // 
            this.txtHMakeDate.BackColor = System.Drawing.Color.Transparent;
            this.txtHMakeDate.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHMakeDate.Location = new System.Drawing.Point(588, 43);
            this.txtHMakeDate.Name = "txtHMakeDate";
            this.txtHMakeDate.Size = new System.Drawing.Size(98, 15);
            this.txtHMakeDate.TabIndex = 3;
            this.txtHMakeDate.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label11.Location = new System.Drawing.Point(529, 46);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "制单日期";
            this.label11.Visible = false;
            // 
            // txtHMaker
            // 
            this.txtHMaker.BackColor = System.Drawing.Color.Transparent;
            this.txtHMaker.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHMaker.Location = new System.Drawing.Point(588, 9);
            this.txtHMaker.Name = "txtHMaker";
            this.txtHMaker.Size = new System.Drawing.Size(98, 15);
            this.txtHMaker.TabIndex = 1;
            this.txtHMaker.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label8.Location = new System.Drawing.Point(529, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "制单人";
            this.label8.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Xt_CheckExtend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(944, 642);
            this.Controls.Add(this.gbUp);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Tool);
            this.ForeColor = System.Drawing.Color.Black;
            this.KeyPreview = true;
            this.Name = "Xt_CheckExtend";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单据编辑";
            this.Load += new System.EventHandler(this.Xt_CheckExtend_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Xt_CheckExtend_Paint);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Xt_CheckExtend_FormClosing);
            this.Resize += new System.EventHandler(this.Xt_CheckExtend_Resize);
            this.Tool.ResumeLayout(false);
            this.Tool.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.gbUp.ResumeLayout(false);
            this.gbUp.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Owns timer1, so Dispose stops and releases it along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip Tool;
        private System.Windows.Forms.ToolStripButton yl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bc;
        private System.Windows.Forms.ToolStripButton sh;
        private System.Windows.Forms.ToolStripButton qsh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        /// <summary>
        /// Labelled 退回 on screen; it is disabled while the record is new or shown as closed.
        /// </summary>
        private System.Windows.Forms.ToolStripButton gb;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtHBillNo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label txtHMaker;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label txtHUpDateDate;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label txtHUpDater;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label txtHCloseDate;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// A Label, not a TextBox, so the user cannot type into it; its text serves as the closed
        /// flag.
        /// </summary>
        private System.Windows.Forms.Label txtHCloseMan;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label txtHCheckDate;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label txtHChecker;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label txtHMakeDate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label txtHDeleteDate;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label txtHDeleteMan;
        private System.Windows.Forms.Label label27;
        /// <summary>
        /// Created with components as owner and enabled at design time; timer1_Tick turns it off on
        /// first tick.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Container for the editable area: Sub_ClearBill resets its direct children, and
        /// Sub_LrtextStatus enables or disables it as a whole.
        /// </summary>
        private System.Windows.Forms.GroupBox gbUp;
        private System.Windows.Forms.ToolStripButton tc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton mrlk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton bclk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        /// <summary>
        /// Shows Closed.jpg only in 修改 with a non-empty close-man label; Sub_OperStatus disposes
        /// its image on every call.
        /// </summary>
        private System.Windows.Forms.PictureBox pic1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtHCusNumber;
        private System.Windows.Forms.TextBox txtHRequester;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtHCusName;
        private System.Windows.Forms.ComboBox cmbHSelType;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// Saved as HCommDate, pre-filled from the opener's HCommDate, and reset to today by
        /// Sub_ClearBill.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpHCommDate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Its first item is blank; Sub_CheckBill refuses step 2 until a non-blank item is chosen.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbHCheckItem;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtHFstManagerDate;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtHFstManager;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtHFstManagerNote;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtHManagerDate;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtHManager;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtHManagerNote;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpHProdCheckDate;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtHProdManDate;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtHProdMan;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtHProdManNote;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.DateTimePicker dtpHLstRequesterCheckDate;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtHLstRequesterDate;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtHLstRequester;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtHLstRequesterNote;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtHLstManagerDate;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtHLstManager;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtHLstManagerNote;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtHProdManSignDate;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtHProdManSign;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.DateTimePicker dtpHLstCommDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtHRequesterSignDate;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtHRequesterSign;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtHRequestNote;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtHRequestDate;
        private System.Windows.Forms.TextBox txtHTypeNote;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtHType;
        private System.Windows.Forms.Label label16;
    }
}
