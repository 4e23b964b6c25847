/*
 * Starts the approval sheet form from command-line arguments: user, order number, and optionally
 * customer code and promised date. OpenSheet sets the current user before anything queries. It
 * then puts the form in edit mode when a sheet whose bill number is the order number already
 * exists; otherwise the form stays new.
 */
using System;
using System.Windows.Forms;
using Pub_Class;

namespace BLL
{
    public static class Program
    {
        //参数: 用户 订单编号 [客户编码 交货期]
        [STAThread]
        static void Main(string[] args)
        {
            // Fewer than two arguments shows the usage text and exits without a form.
            if (args.Length < 2)
            {
                MessageBox.Show("参数: 用户 订单编号 [客户编码 交货期]", "提示");
                return;
            }
            Application.Run(OpenSheet(args));
        }

        //按订单打开合同评审会签表:已有单据则为修改状态
        public static Xt_CheckExtend OpenSheet(string[] args)
        {
            ClsPub.CurUserName = args[0];
            Xt_CheckExtend oFrm = new Xt_CheckExtend();
            oFrm.SeBillNo = args[1];
            // Absent optional arguments become empty strings.
            oFrm.HCusNumber = args.Length > 2 ? args[2] : "";
            oFrm.HCommDate = args.Length > 3 ? args[3] : "";
            if (new ClsXt_CheckExtend_Ctl().ShowBill(oFrm.SeBillNo, ref ClsPub.sExeReturnInfo))
            {
                oFrm.BillStatus = ClsPub.Enum_BillStatus.修改;
            }
            return oFrm;
        }
    }
}
