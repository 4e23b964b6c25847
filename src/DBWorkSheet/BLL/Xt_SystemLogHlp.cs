/*
 * Holds a report title and fields describing a system log entry. GetInfoByID returns true for any
 * ID without reading data or filling these fields.
 */
using System;
using System.Windows.Forms;
using SQLHelper;




namespace BLL
{
	using Pub_Class;

	//BLL业务逻辑层
	internal class ClsXt_SystemLogHlp : IDisposable
	{

		private string mvarReportTitle;
		public string WherePart;
		public string ClsName;
		public long ID;

		public System.DateTime GeginDate;
		public string Userid;
		public string WorkstationName;
		public string WorkList;
		public string SystemName;
		public string NetuserName;
		public string State;


		public string MvarReportTitle
		{
			get
			{
				return mvarReportTitle;
			}
			set
			{
				mvarReportTitle = value;
			}
		}

		public ClsXt_SystemLogHlp()
		{
			mvarReportTitle = "系统日志";
			ClsName = "系统日志";
		}

		public void Dispose()
		{
			System.GC.SuppressFinalize(this);
		}

		public bool GetInfoByID(long sItemID)
		{

			return true;

		}
        ClsCN oCN = new ClsCN();
    }
}
