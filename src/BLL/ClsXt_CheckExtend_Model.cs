/*
 * Holds one Xt_CheckExtend row as public fields, grouped by sign-off step, with a signer, sign
 * date and note for each step. Sign dates are yyyy-MM-dd strings or empty. Dates a step chooses
 * are DateTime, which GetBill sets to 1900-01-01 when the column is NULL.
 */
using System;

namespace BLL
{
    //合同评审会签表实体
    public class ClsXt_CheckExtend_Model
    {
        public long HItemID;
        public string HBillNo = "";
        /// <summary>
        /// Values 2 to 8 mark which step is next and 99 marks the final state, as CheckBill reads
        /// them.
        /// </summary>
        public int HStatus;
        public string HCusNumber = "";
        public string HSelType = "";
        /// <summary>
        /// Stays at the DateTime default until a read or an assignment sets it; AddBill writes it
        /// as a quoted date.
        /// </summary>
        public DateTime HCommDate;
        public string HType = "";
        public string HTypeNote = "";
        public string HRequester = "";
        public string HRequestDate = "";
        public string HRequestNote = "";
        public string HCheckItem = "";
        public string HManager = "";                //1.营销部经理
        public string HManagerDate = "";
        public string HManagerNote = "";
        public string HFstManager = "";             //2.总经理审批
        public string HFstManagerDate = "";
        public string HFstManagerNote = "";
        public string HProdMan = "";                //3.生管员给出交期
        public string HProdManDate = "";
        public string HProdManNote = "";
        public DateTime HProdCheckDate;
        public string HLstRequester = "";           //4.销售部反馈
        public string HLstRequesterDate = "";
        public string HLstRequesterNote = "";
        public DateTime HLstRequesterCheckDate;
        public string HProdManSign = "";            //5.最终确定交期
        public string HProdManSignDate = "";
        public DateTime HLstCommDate;
        /// <summary>
        /// Stamp step written when the status moves from 7 to 8, between steps 5 and 6.
        /// </summary>
        public string HRequesterSign = "";
        public string HRequesterSignDate = "";
        public string HLstManager = "";             //6.总经理审核合同并盖公章
        public string HLstManagerDate = "";
        public string HLstManagerNote = "";
        public string HBacker = "";                 //退回
        public DateTime HBackDate;
    }
}
