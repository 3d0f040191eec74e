/*
 * Turns short message IDs into Windows message boxes. getMessage reads the first letter of an ID
 * as its kind (error, warning or information). It looks up the rest of the ID, prefixed with "ID",
 * in the project resources and picks a caption. PrintMessageBox then derives the buttons, icon and
 * default button from that caption. The PrintMessage overloads fill resource placeholders with
 * String.Format first. The static programName, set through ProgramName, changes every later box:
 * it gets a prefixed caption, a timestamp and the ServiceNotification option.
 */
using System;
using System.Resources;
using System.Windows.Forms;

namespace FaxCleanerServer
{
    /// <summary>
    /// Shows resource-based messages in a message box.
    /// </summary>
    class MessageDialog
    {

        /// <summary>
        /// Project resource table; getMessage looks up its keys here.
        /// </summary>
        static ResourceManager rm = FaxCleanerServer.Properties.Resources.ResourceManager;
        /// <summary>
        /// Starts empty, so PrintMessageBox takes the plain branch until ProgramName accepts a
        /// value.
        /// </summary>
        static string programName = "";

        /// <summary>
        /// Write-only: only the exact text "FaxReceiverRename" is stored, and any other value,
        /// including null, is ignored and leaves the previous value in place.
        /// </summary>
        public static string ProgramName
        {
            set
            {
                if ((!String.IsNullOrEmpty(value) && value.Equals("FaxReceiverRename")))
                {
                    programName = value.Trim();
                }
            }
        }

    	/// <summary>
		/// Shows the message box.
    	/// </summary>
		/// <returns>DialogResult</returns>
        private static DialogResult PrintMessageBox(string message, string caption)
        {
            MessageBoxButtons mbb;
            MessageBoxIcon mbi;
            MessageBoxDefaultButton mbdb;

            // The caption set by getMessage drives the layout: error gives OK only, warning gives
            // OK/Cancel with Cancel as the default so Enter cancels, and anything else is shown as
            // information.
            if(caption.Equals("エラー")){
                mbb = MessageBoxButtons.OK;
                mbi = MessageBoxIcon.Error;
                mbdb = MessageBoxDefaultButton.Button1;
            } else if(caption.Equals("警告")){
                mbb = MessageBoxButtons.OKCancel;
                mbi = MessageBoxIcon.Warning;
                mbdb = MessageBoxDefaultButton.Button2;
            } else {
                mbb = MessageBoxButtons.OK;
            mbi = MessageBoxIcon.Information;
                mbdb = MessageBoxDefaultButton.Button1;
            }
            
            // With the accepted program name, the caption gets a fixed label and separator in
            // front, the current time is added on a new line, and the box is shown with
            // ServiceNotification.
            if (programName.Equals("FaxReceiverRename"))
            {
                caption = caption.Insert(0, "Norvivel FAX Order-Flow" + FileConstants.RARGE_SEPAREATOR_COLON);
                return MessageBox.Show(message + System.Environment.NewLine + DateTime.Now, caption, mbb, mbi, mbdb,
                   MessageBoxOptions.ServiceNotification);
            }
            else
            {
                return MessageBox.Show(message, caption, mbb, mbi, mbdb);
            }
        }

        /// <summary>
		/// Gets the message text and its caption.
        /// </summary>
		/// <returns>message</returns>
        private static string getMessage(String messageId, out string caption)
        {
            // For "E04029", kbn is "E" and the key becomes "ID04029"; an empty or null ID throws
            // here.
            string kbn = messageId.Substring(0, 1);
            messageId = "ID" + messageId.Substring(1, messageId.Length - 1);
            // ResourceManager.GetString returns null for an unknown key, which the formatting
            // overloads turn into an empty message.
            string message = rm.GetString(messageId);

            switch (kbn)
            { 
                case "E":
                    caption = "エラー";
                    // Only error texts carry their resource key in front, for example "ID04029"
                    // followed by the separator and the text.
                    return messageId + FileConstants.SEPAREATOR_COLON + " " + message;
                case "W":
                    caption = "警告";
                    return message;
                case "I":
                    caption = "情報";
                    return message;
                // An unknown leading letter is treated as information.
                default:
                    caption = "情報";
                    return message;
            }
        }

		/// <returns>DialogResult</returns>
        public static DialogResult PrintMessage(string messageId)
        {
            // E018, E019 and I019 are shown as E016, E017 and I017 with a fixed label as
            // placeholder {0}; Replace changes every occurrence of those four characters in the
            // ID.
            if (messageId.StartsWith("E018"))
            {
                messageId = messageId.Replace("E018", "E016");
                return PrintMessage(messageId, "アドレス帳");
            }
            else if (messageId.StartsWith("E019"))
            {
                messageId = messageId.Replace("E019", "E017");
                return PrintMessage(messageId, "アドレス帳");
            }
            else if (messageId.StartsWith("I019"))
            {
                messageId = messageId.Replace("I019", "I017");
                return PrintMessage(messageId, "アドレス帳");
            }
            else
            {
                String caption;
                return PrintMessageBox(getMessage(messageId, out caption), caption);
            }
        }

		/// <returns>DialogResult</returns>
        public static DialogResult PrintMessage(string messageId, string param1)
        {
            string caption;
            string message = getMessage(messageId, out caption);
            
            // A missing resource gives an empty message, since String.Format would throw on a null
            // format string.
            if (String.IsNullOrEmpty(message))
            {
                message = "";
            }
            else
            {
                // The resource text must use only {0}; a higher placeholder index makes
                // String.Format throw FormatException.
                message = String.Format(message, param1);
            }
            return PrintMessageBox(message, caption);
        }

		/// <returns>DialogResult</returns>
        public static DialogResult PrintMessage(string messageId, string param1, string param2)
        {
            string caption;
            string message = getMessage(messageId, out caption);

            if (String.IsNullOrEmpty(message))
            {
                message = "";
            }
            else
            {
                message = String.Format(message, param1, param2);
            }
            return PrintMessageBox(message, caption);
        }

		/// <returns>DialogResult</returns>
        public static DialogResult PrintMessage(string messageId, string param1, string param2, string param3)
        {
            string caption;
            string message = getMessage(messageId, out caption);

            if (String.IsNullOrEmpty(message))
            {
                message = "";
            }
            else
            {
                message = String.Format(message, param1, param2, param3);
            }
            return PrintMessageBox(message, caption);
        }

		/// <returns>DialogResult</returns>
        internal static DialogResult PrintInitMessage(string messageId)
        {
            // Skips PrintMessageBox: always OK/Cancel with an error icon and OK as default,
            // whatever the caption, and programName is ignored.
            String caption;
            string message = getMessage(messageId, out caption);

            MessageBoxButtons mbb = MessageBoxButtons.OKCancel;
            MessageBoxIcon mbi = MessageBoxIcon.Error;
            MessageBoxDefaultButton mbdb = MessageBoxDefaultButton.Button1;

            return MessageBox.Show(message, caption, mbb, mbi, mbdb);
        }
    }
}
