/*
 * Runs SQL against the ErpDB connection string from the app config, using the ADO.NET provider
 * named by its providerName. Values in the params arrays bind by position to @p0, @p1 and so on.
 * Each call creates, uses and disposes its own connection. Any exception, configuration errors
 * included, is caught and returned as null or false, with its message in sReturn.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace SQLHelper
{
    //数据库连接:App.config 的 ErpDB 连接串,按其 providerName 取数据提供程序
    public class ClsCN
    {
        private DbConnection CreateConnection(out DbProviderFactory oFactory)
        {
            ConnectionStringSettings oSet = ConfigurationManager.ConnectionStrings["ErpDB"];
            // An absent ErpDB entry or an unknown provider throws here, inside the callers' try
            // blocks, so it ends up as the returned message.
            oFactory = DbProviderFactories.GetFactory(oSet.ProviderName);
            DbConnection oConn = oFactory.CreateConnection();
            oConn.ConnectionString = oSet.ConnectionString;
            return oConn;
        }

        //SQL中的@p0,@p1...依次取oValues的值
        private void AddParams(DbCommand oCmd, object[] oValues)
        {
            for (int i = 0; i < oValues.Length; i++)
            {
                DbParameter oPara = oCmd.CreateParameter();
                // The index gives the name, so the first value is @p0; SQL text must use exactly
                // this prefix and this order.
                oPara.ParameterName = "@p" + i;
                oPara.Value = oValues[i];
                oCmd.Parameters.Add(oPara);
            }
        }

        //执行查询,返回数据集(表名为sTableName);失败返回null,原因在sReturn
        public DataSet RunProcReturn(string sSQL, string sTableName, ref string sReturn, params object[] oValues)
        {
            try
            {
                DbProviderFactory oFactory;
                // There is no Open here because the data adapter opens and closes the connection
                // itself during Fill.
                using (DbConnection oConn = CreateConnection(out oFactory))
                {
                    DbCommand oCmd = oConn.CreateCommand();
                    oCmd.CommandText = sSQL;
                    AddParams(oCmd, oValues);
                    DbDataAdapter oAdapter = oFactory.CreateDataAdapter();
                    oAdapter.SelectCommand = oCmd;
                    DataSet ds = new DataSet();
                    // The result table is named sTableName; callers read Tables[0].
                    oAdapter.Fill(ds, sTableName);
                    return ds;
                }
            }
            catch (Exception e)
            {
                sReturn = e.Message;
                return null;
            }
        }

        //执行语句;失败返回false,原因在sReturn
        public bool RunProc(string sSQL, ref string sReturn, params object[] oValues)
        {
            try
            {
                DbProviderFactory oFactory;
                using (DbConnection oConn = CreateConnection(out oFactory))
                {
                    // ExecuteNonQuery needs an open connection, unlike Fill.
                    oConn.Open();
                    DbCommand oCmd = oConn.CreateCommand();
                    oCmd.CommandText = sSQL;
                    AddParams(oCmd, oValues);
                    // The affected row count is ignored, so true means the statement ran, not that
                    // any row changed.
                    oCmd.ExecuteNonQuery();
                    return true;
                }
            }
            catch (Exception e)
            {
                sReturn = e.Message;
                return false;
            }
        }
    }
}
