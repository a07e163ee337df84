using System;
using System.Windows.Forms;

namespace Melvato.EES.UI.HG.EPT
{
    static class Program
    {
        /// <summary>
        /// 无参数: 历史曲线图; 参数为 EQP ID: 该设备的报警履历
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(args.Length == 0 ? (Form)new EQPChartReport() : new EQPStatusHistory(args));
        }
    }
}
