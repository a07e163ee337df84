/*
 * Holds one alarm history row as strings, one property per selected column, each set by the DAO
 * matching column names while ignoring case.
 */
namespace Melvato.EES.Models.EESEntities
{
    /// <summary>
    /// 设备报警履历
    /// </summary>
    public class ALARM_HIST
    {
        public string TIME_KEY { get; set; }
        public string ALARM_ID { get; set; }
        public string EQP_ID { get; set; }
        public string ALARM_LEVEL { get; set; }
        public string ALARM_TEXT { get; set; }
        public string ALARM_STATE { get; set; }
        public string EVENT_TIME { get; set; }
    }
}
