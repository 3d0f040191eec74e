/*
 * Shows message boxes whose text comes from the application resources, looked up by message ID and
 * optionally filled with one or two format arguments. Every PrintMessage overload passes its text
 * to PrintMessageBox. PrintMessageBox picks the buttons, icon and default button from the caption
 * and appends the current date and time. It returns the user's choice, so callers can act on OK or
 * Cancel.
 */
using System;
using System.Windows.Forms;

namespace FaxCleaner
{
    /// <summary>
    /// 表示するメッセージを取得し、表示を行う
    /// </summary>
    class MessageDialog
    {
        /// <summary>
        /// メッセージIDとメッセージの区切り文字
        /// </summary>
        public const String SEPARATOR_MESSAGE_ID = "： ";

        /// <summary>
        /// メッセージ置換文字列の区切り文字
        /// </summary>
        public const String SEPARATOR_PARAMETER = "～";

        /// <summary>
        /// リソースマネージャ
        /// </summary>
        private static System.Resources.ResourceManager rm =
             global::FaxCleaner.Properties.Resources.ResourceManager;

        /// <summary>
        /// メッセージボックス表示
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        /// <param name="message">メッセージ</param>
        /// <param name="caption">キャプション</param>
        /// <returns>DialogResult</returns>
        private static DialogResult PrintMessageBox(string messageId,
            string message, string caption)
        {
            // The caption must equal one of the DialogConstants titles to get error or warning
            // styling. Any other non-null caption is shown as information, and a null caption
            // throws on Equals.
            MessageBoxButtons buttons;
            MessageBoxIcon icon;
            MessageBoxDefaultButton defaultButton;

            // ダイアログ種別によって可変
            if (caption.Equals(DialogConstants.ERROR))
            {
                // エラー
                message = messageId + SEPARATOR_MESSAGE_ID + message;
                // Only error dialogs show the message ID, as a prefix followed by the full-width
                // colon separator, for example ID01211： and then the text.
                buttons = MessageBoxButtons.OK;
                icon = MessageBoxIcon.Error;
                defaultButton = MessageBoxDefaultButton.Button1;
            }
            else if (caption.Equals(DialogConstants.WARNING))
            {
                // 警告
                buttons = MessageBoxButtons.OKCancel;
                icon = MessageBoxIcon.Warning;
                // Warnings offer OK and Cancel with Cancel as the default button, so pressing
                // Enter returns DialogResult.Cancel.
                defaultButton = MessageBoxDefaultButton.Button2;
            }
            else
            {
                // 情報、処理中
                buttons = MessageBoxButtons.OK;
                icon = MessageBoxIcon.Information;
                defaultButton = MessageBoxDefaultButton.Button1;
            }

            // メッセージ表示
            DialogResult resultCode = MessageBox.Show(message + Environment.NewLine + DateTime.Now, caption,
                buttons, icon, defaultButton);

            return resultCode;
        }

        /// <summary>
        /// 指定したメッセージをメッセージボックスに表示する
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        /// <param name="caption">キャプション</param>
        /// <returns>DialogResult</returns>
        public static DialogResult PrintMessage(string messageId,
             string caption)
        {
            // Looks up the text in Properties.Resources, not in the log resources, so the ID must
            // exist in that table. The text is shown without formatting.
            string message = rm.GetString(messageId);

            // 指定したメッセージを表示する
            return PrintMessageBox(messageId, message, caption);
        }

        /// <summary>
        ///  指定したメッセージをメッセージボックスに表示する
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        /// <param name="caption">キャプション</param>
        /// <param name="param1">置換文字列</param>
        /// <returns>DialogResult</returns>
        public static DialogResult PrintMessage(string messageId,
            string caption, string param1)
        {
            // String.Format replaces {0} in the resource text with param1. Braces in the text that
            // are not valid placeholders make Format throw.
            string message = rm.GetString(messageId);

            // 文字置換を行い、挿入する
            message = String.Format(message, param1);

            // 指定したメッセージを表示する
            return PrintMessageBox(messageId, message, caption);
        }

        /// <summary>
        /// 指定したメッセージをメッセージボックスに表示する
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        /// <param name="caption">キャプション</param>
        /// <param name="param1">置換文字列</param>
        /// <param name="param2">置換文字列</param>
        /// <returns>DialogResult</returns>
        public static DialogResult PrintMessage(string messageId,
            string caption, string param1, string param2)
        {
            // The same as the one-argument overload, with {1} filled from param2.
            string message = rm.GetString(messageId);

            // 文字置換を行い、挿入する
            message = String.Format(message, param1, param2);

            // 指定したメッセージを表示する
            return PrintMessageBox(messageId, message, caption);
        }
    }
}
