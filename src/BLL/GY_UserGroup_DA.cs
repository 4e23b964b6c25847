/*
 * Loads one role record from System_UserGroup into the public omodel field. GetInfoByID queries by
 * group ID through oCn and passes the DataSet to GetInfo, which reads only the first row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


using SQLHelper;
using Pub_Class;


namespace BLL
{
    public class ClsGy_UserGroup_View : ClsGy_Base_View
	{
		public ClsGy_UserGroup_Model omodel = new ClsGy_UserGroup_Model();
		ClsCN oCn=new ClsCN();


		public ClsGy_UserGroup_View()
		{
			MvarReportTitle = "角色设置";
			MvarItemKey = "System_UserGroup";
			SQLName = "Select GroupID HGroupID,GroupID HGroupID,GroupName 角色名称 from System_UserGroup   Order by GroupName ";
		}

		public 	void Dispose()
		{
			GC.SuppressFinalize(this);
		}
    	//常用工具方法-[★★通用★★+]根据ID获取记录
		override   public bool GetInfoByID(long sItemID)
		{
			try
			{
                // MvarItemKey serves as both the table name and the DataSet table name.
                DataSet ds = oCn.RunProcReturn("Select * from " + MvarItemKey + " Where GroupID='" + sItemID + "'", MvarItemKey, ref ClsPub.sExeReturnInfo);
				// An empty result returns false and leaves omodel as it was, so check the result
				// before reading omodel.
				if (ds.Tables[0].Rows.Count == 0) return false;
                return GetInfo(ds);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		//常用工具方法-[★★通用★★]根据数据集填充角色实体
		override public bool GetInfo(System.Data.DataSet DS)
		{
			try
			{
				// If a conversion below throws, omodel is left as a blank model.
				omodel = new ClsGy_UserGroup_Model();
				omodel.GroupID = Convert.ToInt64(DS.Tables[0].Rows[0]["GroupID"]);
				omodel.GroupName = DS.Tables[0].Rows[0]["GroupName"].ToString().Trim();
				return true;
			}
			catch (Exception e)
			{
				throw e;
			}		

		}

	}
}
