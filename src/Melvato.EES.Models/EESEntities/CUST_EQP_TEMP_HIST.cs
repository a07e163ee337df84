/*
 * Holds one history row as strings, plus two range bounds used only as query input. The DAO parses
 * the bounds as dates, and the shown queries never select them, so rows leave them null.
 */
namespace Melvato.EES.Models.EESEntities
{
    /// <summary>
    /// 设备温度/O2 履历: 属性的顺序即 ToDataTable() 的列顺序 (0: TIME_KEY, 7: REAL_VALUE)
    /// </summary>
    public class CUST_EQP_TEMP_HIST
    {
        public string TIME_KEY { get; set; }
        public string MODEL_ID { get; set; }
        public string EQP_ID { get; set; }
        public string RECIPE_ID { get; set; }
        public string ITEM_NAME { get; set; }
        public string LOT_ID { get; set; }
        public string OP_ID { get; set; }
        public string REAL_VALUE { get; set; }
        /// <summary>
        /// Filled from the quoted "DESC" column, since DESC is an SQL keyword.
        /// </summary>
        public string DESC { get; set; }
        public string EVENT_TIME { get; set; }

        //查询条件: EVENT_TIME 的范围
        public string EVENT_TIME_START { get; set; }
        public string EVENT_TIME_END { get; set; }
    }
}
