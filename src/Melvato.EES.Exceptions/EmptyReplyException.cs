/*
 * Exception carrying a message key, a label key and a message body. The body also becomes
 * Exception.Message, and all three are fixed once the constructor runs.
 */
using System;

namespace Melvato.EES.Exceptions
{
    /// <summary>
    /// 服务没有回复时的异常
    /// </summary>
    public class EmptyReplyException : Exception
    {
        public EmptyReplyException(string messageKey, string labelKey, string messageBody)
            : base(messageBody)
        {
            this.MessageKey = messageKey;
            this.LabelKey = labelKey;
            this.MessageBody = messageBody;
        }

        public string MessageKey { get; }
        public string LabelKey { get; }
        public string MessageBody { get; }
    }
}
