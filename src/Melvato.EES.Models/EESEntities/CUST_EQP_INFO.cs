/*
 * Carries only the event name that filters the equipment ID query.
 */
namespace Melvato.EES.Models.EESEntities
{
    /// <summary>
    /// 设备信息
    /// </summary>
    public class CUST_EQP_INFO
    {
        public string EVENT_NAME { get; set; }
    }
}
