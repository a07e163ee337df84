/*
 * Copies entities into a new DataTable by reflection, so any entity list, such as a query result,
 * can be handled as a table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Melvato.EES.Utilities
{
    public static class DataTableExtensions
    {
        /// <summary>
        /// 实体列表转为 DataTable: 每个公共属性一列, 列名即属性名, 按声明顺序
        /// </summary>
        public static DataTable ToDataTable<T>(this IEnumerable<T> items)
        {
            DataTable table = new DataTable(typeof(T).Name);
            PropertyInfo[] properties = typeof(T).GetProperties();
            foreach (PropertyInfo property in properties)
            {
                // A Nullable<T> property throws here, because DataColumn does not accept nullable
                // types.
                table.Columns.Add(property.Name, property.PropertyType);
            }
            foreach (T item in items)
            {
                DataRow row = table.NewRow();
                foreach (PropertyInfo property in properties)
                {
                    // A null property value becomes DBNull. An empty sequence gives a table with
                    // its columns but no rows.
                    row[property.Name] = property.GetValue(item) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
