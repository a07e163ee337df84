/*
 * Appends each trace message as one line to UILogger.log in the application's base directory,
 * prefixed by the local time to the millisecond.
 */
using System;
using System.IO;

namespace Melvato.EES.Common
{
    /// <summary>
    /// 画面日志: 在程序旁的日志文件中追加带时间的行
    /// </summary>
    public class UILogger
    {
        public static readonly UILogger This = new UILogger();

        private readonly string logFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UILogger.log");

        public void Trace(string message)
        {
            // The lock keeps writes from threads of this process from interleaving in the file.
            lock (this)
            {
                File.AppendAllText(this.logFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + message + Environment.NewLine);
            }
        }
    }
}
