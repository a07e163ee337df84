/*
 * Shows a modal OK message box whose text is the key, a newline and the body, with the label key
 * as its caption. The overloads with no body or with an exception pass an empty body or the
 * exception's Message to the string overload.
 */
using System;
using System.Windows.Forms;

namespace Melvato.EES.Common
{
    /// <summary>
    /// 显示消息: 消息Key, 画面标签和内容
    /// </summary>
    public class ExceptionMsgBox
    {
        public static readonly ExceptionMsgBox This = new ExceptionMsgBox();

        public void ShowMessageBox(MessageType messageType, string messageKey, string labelKey)
        {
            this.ShowMessageBox(messageType, messageKey, labelKey, string.Empty);
        }

        public void ShowMessageBox(MessageType messageType, string messageKey, string labelKey, Exception exception)
        {
            // A null exception throws here, before any box appears.
            this.ShowMessageBox(messageType, messageKey, labelKey, exception.Message);
        }

        public void ShowMessageBox(MessageType messageType, string messageKey, string labelKey, string messageBody)
        {
            MessageBox.Show(messageKey + Environment.NewLine + messageBody, labelKey, MessageBoxButtons.OK,
                messageType == MessageType.Error ? MessageBoxIcon.Error : MessageBoxIcon.Information);
        }
    }

    public enum MessageType
    {
        Error,
        Info
    }
}
