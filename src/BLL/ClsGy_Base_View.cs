/*
 * Abstract base for record lookup views: subclasses hold a report title, table name and list
 * query, and fill themselves from one ID or from a DataSet.
 */
using System;
using System.Data;

namespace BLL
{
    //基础资料查看类的基类
    public abstract class ClsGy_Base_View
    {
        public string MvarReportTitle;    //报表标题
        public string MvarItemKey;        //表名
        public string SQLName;            //列表查询语句

        //根据ID获取记录
        public abstract bool GetInfoByID(long sItemID);
        //根据数据集填充实体
        public abstract bool GetInfo(DataSet DS);
    }
}
