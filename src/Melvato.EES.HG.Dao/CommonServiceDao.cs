/*
 * Runs fixed PostgreSQL queries chosen by table name plus query ID, and maps their rows. Each
 * public method builds a key such as "ALARM_HIST." + "0001" and its named parameters. Execute
 * opens a fresh connection from the ConnectionString app setting, runs the SQL and hands the
 * reader to a callback, disposing reader, command and connection afterwards. Query turns the rows
 * into entities, while GetCmbEQPIDList loads them into a DataTable.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Reflection;
using Melvato.EES.Models.EESEntities;
using Melvato.EES.Utilities;
using Npgsql;

namespace Melvato.EES.HG.Dao
{
    /// <summary>
    /// 共通数据访问服务: 查询ID决定执行的SQL
    /// </summary>
    public class CommonServiceDao
    {
        /// <summary>
        /// Keys are a table name, a dot and a query ID. An ID with no entry makes the lookup in
        /// Execute throw KeyNotFoundException before the connection is opened.
        /// </summary>
        private static readonly Dictionary<string, string> QUERIES = new Dictionary<string, string>
        {
            //设备的报警履历
            { "ALARM_HIST.0001", "SELECT TIME_KEY, ALARM_ID, EQP_ID, ALARM_LEVEL, ALARM_TEXT, ALARM_STATE, EVENT_TIME FROM ALARM_HIST WHERE EQP_ID = @EQP_ID ORDER BY TIME_KEY" },
            //事件的设备ID
            { "CUST_EQP_INFO.0001", "SELECT DISTINCT EQP_ID FROM CUST_EQP_INFO WHERE EVENT_NAME = @EVENT_NAME ORDER BY EQP_ID" },
            //曲线图: 时间段内一个参数的值
            { "CUST_EQP_TEMP_HIST.0002", "SELECT TIME_KEY, REAL_VALUE FROM CUST_EQP_TEMP_HIST WHERE EQP_ID = @EQP_ID AND ITEM_NAME = @ITEM_NAME AND EVENT_TIME >= @EVENT_TIME_START AND EVENT_TIME < @EVENT_TIME_END ORDER BY TIME_KEY" },
            //导出: 时间段内一个参数的全部列
            { "CUST_EQP_TEMP_HIST.0003", "SELECT TIME_KEY, MODEL_ID, EQP_ID, RECIPE_ID, ITEM_NAME, LOT_ID, OP_ID, REAL_VALUE, \"DESC\", EVENT_TIME FROM CUST_EQP_TEMP_HIST WHERE EQP_ID = @EQP_ID AND ITEM_NAME = @ITEM_NAME AND EVENT_TIME >= @EVENT_TIME_START AND EVENT_TIME < @EVENT_TIME_END ORDER BY TIME_KEY" }
        };

        public Collection<ALARM_HIST> GetAlarmHistList(ALARM_HIST alarmHist, string queryId)
        {
            // Only ALARM_HIST.0001 exists, so queryId must be "0001".
            return this.Query<ALARM_HIST>("ALARM_HIST." + queryId, new NpgsqlParameter("EQP_ID", alarmHist.EQP_ID));
        }

        /// <summary>
        /// 设备ID的 DataTable; 数据库无法回答时为 null
        /// </summary>
        public DataTable GetCmbEQPIDList(CUST_EQP_INFO custEqpInfo, string queryId)
        {
            // Only NpgsqlException becomes null; other exceptions, such as a missing query key,
            // still propagate.
            try
            {
                return this.Execute("CUST_EQP_INFO." + queryId, reader =>
                {
                    DataTable table = new DataTable();
                    table.Load(reader);
                    return table;
                }, new NpgsqlParameter("EVENT_NAME", custEqpInfo.EVENT_NAME));
            }
            catch (NpgsqlException)
            {
                return null;
            }
        }

        /// <summary>
        /// EVENT_TIME_START (含) 到 EVENT_TIME_END (不含) 之间的履历, 分段边界上的行只返回一次
        /// </summary>
        public Collection<CUST_EQP_TEMP_HIST> GetCUST_EQP_TEMP_HISTList(CUST_EQP_TEMP_HIST custEqpTempHist, string queryId)
        {
            // IDs 0002 and 0003 exist here. 0002 selects only TIME_KEY and REAL_VALUE, so the
            // other properties stay null.
            return this.Query<CUST_EQP_TEMP_HIST>("CUST_EQP_TEMP_HIST." + queryId,
                new NpgsqlParameter("EQP_ID", custEqpTempHist.EQP_ID),
                new NpgsqlParameter("ITEM_NAME", custEqpTempHist.ITEM_NAME),
                new NpgsqlParameter("EVENT_TIME_START", Convert.ToDateTime(custEqpTempHist.EVENT_TIME_START)),
                new NpgsqlParameter("EVENT_TIME_END", Convert.ToDateTime(custEqpTempHist.EVENT_TIME_END)));
        }

        //每行一个实体: 列按名称写入同名属性
        private Collection<T> Query<T>(string queryKey, params NpgsqlParameter[] parameters) where T : new()
        {
            return this.Execute(queryKey, reader =>
            {
                Collection<T> items = new Collection<T>();
                while (reader.Read())
                {
                    T item = new T();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // Every value is stored as text. A DateTime becomes yyyy-MM-dd HH:mm:ss
                        // and loses fractions of a second. DBNull becomes an empty string through
                        // Convert.ToString, and numbers are formatted with the current culture.
                        object value = reader.GetValue(i);
                        // Columns match properties by name, ignoring case. A column with no such
                        // public instance property makes GetProperty return null and SetValue
                        // throw NullReferenceException.
                        typeof(T).GetProperty(reader.GetName(i), BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance)
                            .SetValue(item, value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(value));
                    }
                    items.Add(item);
                }
                return items;
            }, parameters);
        }

        private TResult Execute<TResult>(string queryKey, Func<NpgsqlDataReader, TResult> read, params NpgsqlParameter[] parameters)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(AppSettingsHelper.GetValue("ConnectionString")))
            using (NpgsqlCommand command = new NpgsqlCommand(QUERIES[queryKey], connection))
            {
                // The parameter names omit the @ that the SQL uses, and Npgsql matches them either
                // way.
                command.Parameters.AddRange(parameters);
                connection.Open();
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    // The callback runs while the reader is still open; both callers copy the rows
                    // out before the reader and connection are disposed.
                    return read(reader);
                }
            }
        }
    }
}
