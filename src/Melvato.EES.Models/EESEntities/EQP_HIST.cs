namespace Melvato.EES.Models.EESEntities
{
    /// <summary>
    /// 设备状态履历
    /// </summary>
    public class EQP_HIST
    {
    }
}
