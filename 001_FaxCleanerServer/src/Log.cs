/*
 * Appends log lines and settings snapshots to daily text files, and changes its behaviour by the
 * namespace of its own runtime type, which is checked against several program names. One shared
 * instance is created lazily by getInstance, which also recomputes the display name on every call;
 * getInstance(settingId) also stores the key that getLogDir passes to the settings controller. A
 * text entry is built by mapping the ID to a LogResources key, filling in parameters, and adding a
 * timestamp, the name and the ID before it is appended in Shift_JIS. Write failures are mapped to
 * MessageConstants codes, kept in the messageId field and reported through sendError or
 * MessageDialog. IOException triggers a pause and a bounded retry.
 */
using System;
using System.IO;
using System.Resources;
using System.Text;
using System.Threading;
using FaxCleaner;

namespace FaxCleanerServer
{
    /// <summary>
    /// Every caller gets the single static logFileController, so settingId, name and messageId
    /// always hold the values left by the most recent call, not values belonging to one caller.
    /// </summary>
    internal class Log
    {
        // ログフォルダ
        private static string logDir = string.Empty;
        // ログ出力先設定子
        private string settingId;
        // ログファイルコントローラ
        private static Log logFileController;
        // 識面名設定子
        private string name;
        // リソース
        private static ResourceManager rm = global::FaxCleanerServer.Properties.LogResources.ResourceManager;
        // メッセージID
        private string messageId;

        /// <summary>
        /// ログ設定子付きのインスタンスを取得
        /// </summary>
        /// <param name="settingId">ログ設定子</param>
        /// <returns></returns>
        public static Log getInstance(string settingId)
        {
            // あまり綺麗なコードではないが負債。。。
            getInstance();

            // ログ設定子を設定
            logFileController.settingId = settingId;

            // インスタンスを返す
            return logFileController;
        }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private Log()
        {
        }

        /// <summary>
        /// Holds the last status code: getLogDir copies it from the settings or registry
        /// controller, and the write error handlers overwrite it with the code of the failure.
        /// </summary>
        public string MessageId
        {
            get { return messageId; }
            set
            {
                // Trim would throw on null, so null and empty values are stored as they are; any
                // other value loses its surrounding whitespace.
                if (!string.IsNullOrEmpty(value))
                {
                    messageId = value.Trim();
                }
                else
                {
                    messageId = value;
                }
            }
        }

        /// <summary>
        /// インスタンスの取得
        /// </summary>
        /// <returns>インスタンス</returns>
        public static Log getInstance()
        {
            // The instance is built only on the first call, and every later call returns that same
            // object.
            if (logFileController == null)
            {
                logFileController = new Log();
            }

            // The name is recomputed on every call, so for FaxReceiverClient the machine and user
            // names are read again each time.
            logFileController.name = logFileController.getName(); 
            return logFileController;
        }

        /// <summary>
        /// ログを書き込む
        /// </summary>
        /// <param name="logID">ログID</param>
        /// <returns>ログが書き込まれたか：true　書き込まれていない：false</returns>
        public bool printLog(String logID)
        {
            string namespaceName = GetType().Namespace;
            // GetType() gives the runtime type of the shared instance. For FaxCleanerServer or
            // FaxReceiverServer this overload returns false before it reads resources or touches a
            // file.
            if (namespaceName.Equals("FaxCleanerServer") || namespaceName.Equals("FaxReceiverServer"))
            {
                return false;
            }

            // メッセージを取得
            string message = getMessage(logID);
            // ログを書き込む
            return this.print(logID, message, 1);
            
        }

        /// <summary>
        /// ログを書き込む
        /// </summary>
        /// <param name="logID">ログID</param>
        /// <param name="param1">パラメータ１</param>
        /// <returns>ログが書き込まれたか：true　書き込まれていない：false</returns>
        public bool printLog(String logID, string param1)
        {
            String namespaceName = GetType().Namespace;
            // The namespace gate works as in the one-argument overload. This overload also checks
            // that the resource text exists before formatting.
            if (namespaceName.Equals("FaxCleanerServer") || namespaceName.Equals("FaxReceiverServer"))
            {
                return false;
            }

            // メッセージを取得
            string message = getMessage(logID);
            // A missing resource key gives null from getMessage, so the method returns false here
            // and string.Format never receives a null format string.
            if (string.IsNullOrEmpty(message))
            {
                return false;
            }
            // ログを書き込む
            return this.print(logID, string.Format(message, param1), 1);
            
        }

        /// <summary>
        /// ログを書き込む
        /// </summary>
        /// <param name="logID">ログID</param>
        /// <param name="param1">パラメータ１</param>
        /// <param name="param2">パラメータ２</param>
        /// <returns>ログが書き込まれたか：true　書き込まれていない：false</returns>
        public bool printLog(String logID, string param1, string param2)
        {
            String namespaceName = GetType().Namespace;
            if (namespaceName.Equals("FaxCleanerServer") || namespaceName.Equals("FaxReceiverServer"))
            {
                return false;
            }

            // メッセージを取得
            string message = getMessage(logID);
            // The format string is expected to contain {0} and {1}, which receive param1 and
            // param2 in that order.
            if (string.IsNullOrEmpty(message))
            {
                return false;
            }
            // ログを書き込む
            return this.print(logID, string.Format(message, param1, param2), 1);
        }
            

        /// <summary>
        /// ログファイルに表示するメッセージを取得する
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        /// <returns>メッセージ</returns>
        private static string getMessage(string messageId)
        {
            messageId = "ID" + messageId.Substring(1, messageId.Length - 1);
            // ResourceManager.GetString returns null when no resource has that key, and callers
            // check for that case.
            return rm.GetString(messageId);
        }

        /// <summary>
        /// ログ文言を作成する
        /// </summary>
        /// <param name="now">ログ出力日時</param>
        /// <param name="logID">ログID</param>
        /// <param name="message">メッセージ</param>
        /// <returns>ログ文言</returns>
        private string makeMessage(DateTime now, String logID, string message)
        {
            // The same prefix swap as in getMessage is applied, so the written line shows the
            // resource key form of the ID, not the raw ID.
            logID = "ID" + logID.Substring(1, logID.Length-1);
            // The result has the form "yyyy/MM/dd HH:mm:ss:fff name IDnnnnn message", with a colon
            // before the milliseconds. Where getName gives an empty name, two spaces separate the
            // timestamp from the ID.
            return now.ToString("yyyy/MM/dd HH:mm:ss:fff") + " " + name + " " + logID + " " + message;
        }

        /// <summary>
        /// メッセージを送信する
        /// </summary>
        /// <param name="logID">ログID</param>
        /// <param name="logMessage">ログメッセージ</param>
        private void sendMessage(String logID, String logMessage)
        {
        }

        /// <summary>
        /// MessageDialogにメッセージを表示する
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        /// <param name="logID">ログメッセージ</param>
        /// <param name="now">ログ出力日時</param>
        private void sendError(string messageId, String logID, DateTime now)
        {
            string namespaceName = GetType().Namespace;
            // Which report is produced depends on the namespace. The Rename branch builds a log
            // line, the receiver server and client branches show a dialog, and any other
            // namespace, FaxCleanerServer included, reports nothing.
            if (namespaceName.Equals("FaxReceiverRename"))
            {
                // Here logID is already an error constant from print, so this looks up the text of
                // the write failure itself. That text is filled with LOG_NAME as its first
                // placeholder.
                String message = getMessage(logID);
                try
                {
                    // ログフォルダ名作成
                    message = string.Format(message, FormConstants.LOG_NAME);
                }
                catch (Exception)
                {
                    // If the resource text is missing, string.Format receives null and throws, and
                    // the method then ends without reporting anything.
                    return;
                }
                // ログ文言作成
                message = this.makeMessage(now, logID, message);
                // メッセージ送信
                this.sendMessage(logID, message);
            }
            else if (namespaceName.Equals("FaxReceiverServer") || namespaceName.Equals("FaxReceiverClient"))
            {
                // The dialog gets the raw message ID together with LOG_NAME to fill its
                // placeholder.
                MessageDialog.PrintMessage(messageId, FormConstants.LOG_NAME);
            }
        }

        /// <summary>
        /// ログ文言作成
        /// </summary>
        /// <param name="logID">ログID</param>
        /// <param name="logMessage">ログメッセージ</param>
        /// <param name="counter">アクセスカウンタ</param>
        /// <returns>ログ文言が実行できたか：true　できなかった：false</returns>
        private bool print(string logID, string logMessage, int counter)
        {
            // 現在時間を取得
            DateTime now = System.DateTime.Now;
            // ファイル名作成
            string fileName = buildUpFileName(now);
            // メッセージ作成
            string logLine = this.makeMessage(now, logID, logMessage);
            // メッセージ送信
            this.sendMessage(logID, logLine);

            // ログフォルダパス取得
            try
            {
                // ログフォルダパス取得
                String logDirPath = logFileController.getLogDir();
                // An empty or null folder makes the method return false with no report of its own.
                // In the client branch, getLogDir has already shown a dialog before it returns
                // null.
                if (String.IsNullOrEmpty(logDirPath))
                {
                    // ログフォルダパスが取得できない場合
                    return false;
                }

                // 追記
                File.AppendAllText(Path.Combine(logDirPath, fileName), logLine + System.Environment.NewLine, Encoding.GetEncoding("Shift_JIS"));
            }
            catch (FileNotFoundException)
            {
                // FileNotFound, DirectoryNotFound and PathTooLong exceptions derive from
                // IOException, so they must stay above the IOException handler or they would be
                // retried instead of reported. Each handler puts the same code into the messageId
                // field and into logID, so sendError describes the failure and not the original
                // entry.
                messageId = MessageConstants.WRITE_NONE_ERROR;
                logID = MessageConstants.WRITE_NONE_ERROR;
                sendError(messageId, logID, now);
                return false;
            }
            catch (ArgumentException)
            {
                messageId = MessageConstants.WRITE_INVALID_ERROR;
                logID = MessageConstants.WRITE_INVALID_ERROR;
                sendError(messageId, logID, now);
                return false;
            }
            catch (DirectoryNotFoundException)
            {
                messageId = MessageConstants.WRITE_NONE_ERROR;
                logID = MessageConstants.WRITE_NONE_ERROR;
                sendError(messageId, logID, now);
                return false;
            }
            catch (NotSupportedException)
            {
                messageId = MessageConstants.WRITE_INVALID_ERROR;
                logID = MessageConstants.WRITE_INVALID_ERROR;
                sendError(messageId, logID, now);
                return false;
            }
            catch (PathTooLongException)
            {
                messageId = MessageConstants.WRITE_INVALID_ERROR;
                logID = MessageConstants.WRITE_INVALID_ERROR;
                sendError(messageId, logID, now);
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                messageId = MessageConstants.WRITE_UNAUTH_ERROR;
                logID = MessageConstants.WRITE_UNAUTH_ERROR;
                sendError(messageId, logID, now);
                return false;
            }
            catch (IOException)
            {
                // The pause comes before the counter test, so even the last failed attempt sleeps.
                // With a RETRY_COUNT of 3, counters 1 to 4 are tried, giving four writes and four
                // pauses, and then WRITE_IO_ERROR is reported.
                Thread.Sleep(MaxConstants.RETRY_TIMER*Constants.M_SECOND);
                if (counter <= MaxConstants.RETRY_COUNT)
                {
                    counter++;
                    // The recursive call recomputes the time, the file name and the log folder,
                    // and calls sendMessage again. A retry that crosses midnight therefore appends
                    // to the next day's file.
                    return print(logID, logMessage, counter);
                }
                else
                {
                    messageId = MessageConstants.WRITE_IO_ERROR;
                    logID = MessageConstants.WRITE_IO_ERROR;
                    sendError(messageId, logID, now);
                }
                return false;
            }
            catch (Exception)
            {
                // This catch-all is last so that the more specific handlers above it take
                // precedence.
                messageId = MessageConstants.WRITE_OTHER_ERROR;
                logID = MessageConstants.WRITE_OTHER_ERROR;
                sendError(messageId, logID, now);
                return false;
            }
            // True is returned only after AppendAllText has completed without an exception.
            return true;
        }

        /// <summary>
        /// ファイル名作成
        /// </summary>
        /// <param name="now"></param>
        private string buildUpFileName(DateTime now)
        {
            // ファイル文言作成
            string fileName = now.ToString("yyyyMMdd");
            // The file name is the date as yyyyMMdd, then a per-program suffix from
            // DefaultConstants, then FileConstants.EXT_LOG or EXT_TXT. FaxReceiverClient gets no
            // suffix, only the date and EXT_LOG.
            string namespaceName = GetType().Namespace;
            if (namespaceName.Equals("FaxReceiverRename"))
            {
                // FaxReceiverRenameの場合
                return fileName + DefaultConstants.LOG_FILE_NAME_FRR + FileConstants.EXT_LOG;
            }
            else if (namespaceName.Equals("FaxReceiverServer"))
            {
                // FaxReceiverServerの場合
                return fileName + DefaultConstants.LOG_FILE_NAME_FRS + FileConstants.EXT_TXT;
            }
            else if (namespaceName.Equals("FaxReceiverClient"))
            {
                // FaxReceiverClientの場合
                return fileName + FileConstants.EXT_LOG;
            }
            else if (namespaceName.Equals("FaxCleanerServer"))
            {
                return fileName + DefaultConstants.LOG_FILE_NAME_FCS + FileConstants.EXT_TXT;
            }
            // Any other namespace gets an empty name, and Path.Combine then returns the folder
            // path unchanged.
            return "";
        }

        // ログフォルダの設定
        public void setLogDir(string logFir)
        {
            String namespaceName = GetType().Namespace;
            // Only FaxReceiverRename stores the value. The static logDir is read only by the
            // FaxReceiverRename branch of getLogDir, and in every other namespace this call has no
            // effect.
            if (namespaceName.Equals("FaxReceiverRename"))
            {
                logDir = logFir;
            }
        }

        /// <summary>
        /// ログフォルダを取得
        /// </summary>
        /// <returns>ログフォルダ</returns>
        private string getLogDir()
        {
            String namespaceName = GetType().Namespace;
            // Each branch finds the folder its own way. The settings-based branches return an
            // empty string on failure, and the client branch returns null, so callers test both
            // with IsNullOrEmpty.
            if (namespaceName.Equals("FaxCleanerServer"))
            {
                SettingFileController settingFileController = SettingFileController.getInstance();
                // ログフォルダ
                String logDir = settingFileController.getLogFilePath(settingId);
                // The controller's status is copied into MessageId so that a caller can read why
                // the folder lookup failed.
                MessageId = settingFileController.MessageId;
                // A status other than SUCCESS, or a path that FileController flags for invalid
                // characters, gives an empty string. print treats that as having no folder.
                if (!(MessageId.Equals(MessageConstants.SUCCESS)) ||
                    FileController.hasInvalidPathChars(logDir))
                {
                    return "";
                }
                return logDir.Trim();
            }
            else if (namespaceName.Equals("FaxReceiverRename"))
            {
                return logDir;
            }
            else if (namespaceName.Equals("FaxReceiverServer"))
            {
                SettingFileController settingFileController = SettingFileController.getInstance();
                // The receiver server uses the overload of getLogFilePath without a key, so
                // settingId plays no part in this branch.
                String logDir = settingFileController.getLogFilePath();
                MessageId = settingFileController.MessageId;
                if (!(MessageId.Equals(MessageConstants.SUCCESS)) ||
                    FileController.hasInvalidPathChars(logDir))
                {
                    return "";
                }
                return logDir.Trim(); ;
            }
            else if (namespaceName.Equals("FaxReceiverClient"))
            {
                try
                {
                    // The folder is ClientXmlConstants.LOG_DIR under the registry HOME_NAME value,
                    // and it is created when missing so that the first write can succeed.
                    string logDir = RegistryController.GetInstance().ReadRegistry(RegConstants.HOME_NAME);
                    MessageId = RegistryController.GetInstance().MessageId;
                    logDir = Path.Combine(logDir, ClientXmlConstants.LOG_DIR);
                    if (!(Directory.Exists(logDir)))
                    {
                        // フォルダがない場合は作る
                        Directory.CreateDirectory(logDir);
                    }

                    return logDir;
                }
                catch (FileNotFoundException)
                {
                    // Each failure shows a dialog at once and returns null. The calling write then
                    // fails quietly, because it sees no folder.
                    messageId = MessageConstants.CREATE_NONE_ERROR;
                    MessageDialog.PrintMessage(messageId, FormConstants.LOG_NAME);
                    return null;
                }
                catch (ArgumentException)
                {
                    messageId = MessageConstants.CREATE_INVALID_ERROR;
                    MessageDialog.PrintMessage(messageId, FormConstants.LOG_NAME);
                    return null;
                }
                catch (DirectoryNotFoundException)
                {
                    messageId = MessageConstants.CREATE_NONE_ERROR;
                    MessageDialog.PrintMessage(messageId, FormConstants.LOG_NAME);
                    return null;
                }
                catch (NotSupportedException)
                {
                    messageId = MessageConstants.CREATE_INVALID_ERROR;
                    MessageDialog.PrintMessage(messageId, FormConstants.LOG_NAME);
                    return null;
                }
                catch (PathTooLongException)
                {
                    messageId = MessageConstants.CREATE_INVALID_ERROR;
                    MessageDialog.PrintMessage(messageId, FormConstants.LOG_NAME);
                    return null;
                }
                catch (UnauthorizedAccessException)
                {
                    messageId = MessageConstants.CREATE_UNAUTH_ERROR;
                    MessageDialog.PrintMessage(messageId, FormConstants.LOG_NAME);
                    return null;
                }
                catch (Exception)
                {
                    messageId = MessageConstants.CREATE_OTHER_ERROR;
                    MessageDialog.PrintMessage(messageId, FormConstants.LOG_NAME);
                    return null;
                }
            }
            // A namespace not listed above gets an empty string, so nothing is written.
            return "";
        }

        /// <summary>
        /// 識別名を取得する
        /// </summary>
        /// <returns>識別名</returns>
        private string getName()
        {
            String namespaceName = GetType().Namespace;
            // The server programs use an empty name, and getInstance stores that empty value on
            // every call.
            if (namespaceName.Equals("FaxReceiverServer") || namespaceName.Equals("FaxCleanerServer"))
            {
                return "";
            }
            else if (namespaceName.Equals("FaxReceiverRename"))
            {
                // FaxReceiverRename lines carry this fixed tag in the name position.
                return "[FO]";
            }
            else if (namespaceName.Equals("FaxReceiverClient"))
            {
                try
                {
                    // 個人用データフォルダのパスを取得
                    StringBuilder buffer = new StringBuilder();
                    // The client name is the machine name, FileConstants.SEPAREATOR_BACK and the
                    // user name joined in that order.
                    buffer.Append(System.Environment.MachineName);
                    buffer.Append(FileConstants.SEPAREATOR_BACK);
                    buffer.Append(System.Environment.UserName);
                    this.name = buffer.ToString();
                }
                catch (Exception)
                {
                    // If reading the environment throws, the name becomes empty instead of the
                    // exception reaching getInstance.
                    this.name = string.Empty;
                }
                return this.name;
            }

            return "";
        }

        /// <summary>
        /// ログを書き込む(この関数は画面の専用です。)
        /// </summary>
        /// <param name="data">設定DATA情報</param>
        /// <returns></returns>
        public bool printLog(SettingData data)
        {
            // The retry counter starts at 1, as it does for print.
            return printLog(data, 1);
        }

        /// <summary>
        /// ログを書き込む(この関数は画面の専用です。)
        /// </summary>
        /// <param name="data">設定情報</param>
        /// <param name="counter">アクセスカウンタ</param>
        /// <returns></returns>
        private bool printLog(SettingData data, int counter)
        {

            // ログフォルダパス取得
            String logDirPath = logFileController.getLogDir();

            // Unlike the string overloads, this path has no namespace gate, so it writes in any
            // namespace whose getLogDir returns a folder. The folder is checked before the data,
            // so one dialog appears even when both are missing.
            if (String.IsNullOrEmpty(logDirPath))
            {
                // ログフォルダパスが取得できない場合
                messageId = MessageConstants.CREATE_OTHER_ERROR;
                MessageDialog.PrintMessage(messageId, FormConstants.LOG_NAME);
                return false;
            }

            if (data == null)
            {
                // 設定データがない場合
                messageId = MessageConstants.CREATE_OTHER_ERROR;
                MessageDialog.PrintMessage(messageId, FormConstants.LOG_NAME);
                return false;
            }
            // 現在時間を取得
            DateTime now = System.DateTime.Now;
            // ファイル名作成
            string fileName = buildUpFileName(now);
            try
            {
                // ログフォルダパスとファイル名を結合
                String logFilePath = Path.Combine(logDirPath, fileName);

                // The block is the SETTING_DATA header, a line with the current time, and then one
                // "label, two tabs, value" line for each CSV field. The block is appended as a
                // single unit.
                StringBuilder settingLog = new StringBuilder();
                settingLog.Append(FormConstants.SETTING_DATA);
                settingLog.Append(System.Environment.NewLine);
                // DateTime.Now is read a second time here and formatted with the culture's default
                // ToString. It can differ from the now used for the file name and from the
                // makeMessage timestamp format.
                settingLog.Append(System.DateTime.Now);
                settingLog.Append(System.Environment.NewLine);
                string[] sDataList = data.toCsvString();
                for (int i = 0; i < sDataList.Length; i++)
                {
                    // CSV_INDEX_NAME needs at least as many entries as toCsvString returns.
                    // Otherwise an IndexOutOfRangeException reaches the final handler as
                    // WRITE_OTHER_ERROR, and nothing is written, because the append comes after
                    // the loop.
                    settingLog.Append(SettingDataConstants.CSV_INDEX_NAME[i]);
                    settingLog.Append('\t');
                    settingLog.Append('\t');
                    settingLog.Append(sDataList[i]);
                    settingLog.Append(System.Environment.NewLine);
                }

                // 追記
                File.AppendAllText(logFilePath, settingLog.ToString(), Encoding.GetEncoding("Shift_JIS"));
            }
            catch (FileNotFoundException)
            {
                // ファイルが見つからない場合
                messageId = MessageConstants.WRITE_NONE_ERROR;
                MessageDialog.PrintMessage(messageId, FormConstants.LOG_NAME);
                return false;
            }
            catch (ArgumentException)
            {
                // 引数が不適切な場合
                messageId = MessageConstants.WRITE_INVALID_ERROR;
                MessageDialog.PrintMessage(messageId, FormConstants.LOG_NAME);
                return false;
            }
            catch (DirectoryNotFoundException)
            {
                // フォルダが見つからない場合
                messageId = MessageConstants.WRITE_NONE_ERROR;
                MessageDialog.PrintMessage(messageId, FormConstants.LOG_NAME);
                return false;
            }
            catch (NotSupportedException)
            {
                // 指定したパスの形式がサポートされていない場合
                messageId = MessageConstants.WRITE_INVALID_ERROR;
                MessageDialog.PrintMessage(messageId, FormConstants.LOG_NAME);
                return false;
            }
            catch (PathTooLongException)
            {
                // 指定したパスの長さがシステム定義の最大長を超えている場合
                messageId = MessageConstants.WRITE_INVALID_ERROR;
                MessageDialog.PrintMessage(messageId, FormConstants.LOG_NAME);
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                // アクセスが拒否された場合
                messageId = MessageConstants.WRITE_UNAUTH_ERROR;
                MessageDialog.PrintMessage(messageId, FormConstants.LOG_NAME);
                return false;
            }
            catch (IOException)
            {
                // 入出力エラーが発生した場合
                Thread.Sleep(MaxConstants.RETRY_TIMER * Constants.M_SECOND);
                // The retry scheme is the same as in print. Each retry reads the folder again and
                // serializes the data again, and errors go straight to MessageDialog instead of
                // through sendError.
                if (counter <= MaxConstants.RETRY_COUNT)
                {
                    // 一定回数リトライする
                    counter++;
                    return printLog(data, counter);
                }
                else
                {
                    messageId = MessageConstants.WRITE_IO_ERROR;
                    MessageDialog.PrintMessage(messageId, FormConstants.LOG_NAME);
                }
                return false;
            }
            catch (Exception)
            {
                // その他のエラーが発生した場合
                messageId = MessageConstants.WRITE_OTHER_ERROR;
                MessageDialog.PrintMessage(messageId, FormConstants.LOG_NAME);
                return false;
            }
            // True means the whole settings block was appended.
            return true;
        }
    }
}
