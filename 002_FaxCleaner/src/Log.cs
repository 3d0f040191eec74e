/*
 * Writes timestamped, Shift_JIS-encoded lines to a log file per day and per task, through one
 * shared instance. Callers set LogFolder and Id on the instance returned by GetInstance before
 * logging, because both are part of the file path. Each PrintLog overload looks up a message
 * template by ID in the log resources and fills its placeholders with arguments that have been
 * quoted or given a default. It then passes the text to PrintLogMessage, which builds the line and
 * appends it to the file. I/O failures that aren't network errors are retried after a pause, and
 * every failure becomes a false return instead of an exception.
 */
using System;
using System.Text;

namespace FaxCleaner
{
    class Log
    {
        /// <summary>
        /// ロギングインターフェイス
        /// </summary>
        private static Log logFileController;

        /// <summary>
        /// 出力先（ログフォルダ）
        /// </summary>
        private String logFolder;

        /// <summary>
        /// ログファイルに設定したタスクID
        /// </summary>
        private string id;

        /// <summary>
        /// 出力先（ログフォルダ）のアクセサ
        /// </summary>
        public string LogFolder
        {
            get { return logFolder; }
            set { logFolder = value; }
        }

        /// <summary>
        /// ログファイルに設定したタスクIDのアクセサ
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// リソースマネージャ
        /// </summary>
        private System.Resources.ResourceManager rm =
            Properties.LogResources.ResourceManager;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private Log()
        {
        }

        /// <summary>
        /// ログクラスのインスタンスを生成する
        /// </summary>
        /// <returns>ログクラスのインスタンス</returns>
        public static Log GetInstance()
        {
            // Creates the instance on the first call, and every later call returns that same
            // object. LogFolder and Id set once therefore apply to every later write.
            if (logFileController == null)
            {
                logFileController = new Log();
            }
            return logFileController;
        }

        /// <summary>
        /// ログファイルに指定メッセージを書き込む
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        /// <returns>書き込み結果(true:成功 false:失敗</returns>
        public Boolean PrintLog(String messageId)
        {
            // リソース文字列取得
            String message = rm.GetString(messageId);

            // 出力
            return PrintLogMessage(messageId, message, 0);
        }

        /// <summary>
        /// ログファイルに指定メッセージを書き込む
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        /// <param name="param1">置換文字列</param>
        /// <returns>書き込み結果(true:成功 false:失敗</returns>
        public Boolean PrintLog(String messageId, String param1)
        {
            // IsPathRooted marks absolute paths, which are wrapped in double quotes, so C:\fax is
            // logged as "C:\fax". Any exception from the check is swallowed, and the argument is
            // left unquoted.
            try
            {
                // ディレクトリかを判定
                if (System.IO.Path.IsPathRooted(param1) == true)
                {
                    // フォルダパス
                    param1 = "\"" + param1 + "\"";
                }
            }
            catch (Exception)
            {
            }

            // NULL or 空文字
            if (string.IsNullOrEmpty(param1) == true)
            {
                // This runs after the quoting step, so a null or empty argument, which is not
                // rooted, is shown in the formatted message as two double quotes instead of
                // nothing.
                param1 = "\"\"";	// 空文字列
            }

            // リソース文字列取得
            String message = rm.GetString(messageId);

            // 置換文字列
            message = String.Format(message, param1);

            // 出力
            return PrintLogMessage(messageId, message, 0);
        }

        /// <summary>
        /// ログファイルに指定メッセージを書き込む
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        /// <param name="param1">置換文字列</param>
        /// <param name="param2">置換文字列</param>
        /// <returns>書き込み結果(true:成功 false:失敗</returns>
        public Boolean PrintLog(String messageId, String param1, String param2)
        {
            // Both arguments share one try block. If the check on param1 throws, param2 is left
            // unquoted too.
            try
            {
                // ディレクトリかを判定
                if (System.IO.Path.IsPathRooted(param1) == true)
                {
                    // フォルダパス
                    param1 = "\"" + param1 + "\"";
                }
                if (System.IO.Path.IsPathRooted(param2) == true)
                {
                    // フォルダパス
                    param2 = "\"" + param2 + "\"";
                }
            }
            catch (Exception)
            {
            }

            // NULL or 空文字
            if (string.IsNullOrEmpty(param1) == true)
            {
                param1 = "\"\"";	// 空文字列
            }

            // NULL or 空文字
            if (string.IsNullOrEmpty(param2) == true)
            {
                param2 = "\"\"";	// 空文字列
            }

            // リソース文字列取得
            String message = rm.GetString(messageId);
            // 置換文字列
            message = String.Format(message, param1, param2);

            // 出力
            return PrintLogMessage(messageId, message, 0);
        }

        /// <summary>
        /// ログ出力処理
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        /// <param name="message">メッセージ</param>
        /// <param name="counter">0</param>
        /// <returns>書き込み結果(true:成功 false:失敗</returns>
        private bool PrintLogMessage(String messageId, String message, int counter)
        {
            // すでに決められている文字が出力されるように、ここで処理を行う
            DateTime now = DateTime.Now;

            StringBuilder logSb = new StringBuilder();

            // ログ文字列を構築
            try
            {
                // ミリ秒まで表記
                String dateToString = now.ToString(Constants.DATE_FORMAT_SEPAREATE_MILL);

                // The line is built as: timestamp to the millisecond, space, short application
                // tag, space, message ID, space, formatted message, newline.
                logSb.Append(dateToString);
                logSb.Append(Constants.HALF_SPACE);
                logSb.Append(Constants.APPLICATION_NAME_SHORT);
                logSb.Append(Constants.HALF_SPACE);
                logSb.Append(messageId);
                logSb.Append(Constants.HALF_SPACE);
                logSb.Append(message);
                logSb.Append(Environment.NewLine);
            }
            catch (System.Exception)
            {
                return false;
            }

            // This stays empty only when the append succeeds. Any handler below sets a message ID
            // here, and that ID decides the false return at the end.
            String code = String.Empty;

            // BuildUpFileName returns null if building the name fails. Path.Combine then throws
            // ArgumentNullException, which the ArgumentException handler records as a write
            // failure.
            try
            {
                // ログファイル名を作成
                String fileName = this.BuildUpFileName(now);

                // ログに追加出力
                System.IO.File.AppendAllText(System.IO.Path.Combine(logFolder, fileName),
                        logSb.ToString(), Encoding.GetEncoding(Constants.SHIFT_JIS));
            }
            catch (System.IO.FileNotFoundException)
            {
                // File-not-found, directory-not-found and path-too-long are IOException
                // subclasses, so they are caught before the general IOException handler and are
                // never retried.
                code = MessageConstants.WRITE_ERROR_NONE;
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                code = MessageConstants.WRITE_ERROR_NONE;
            }
            catch (ArgumentException)
            {
                code = MessageConstants.WRITE_ERROR_INVALID;
            }
            catch (NotSupportedException)
            {
                code = MessageConstants.WRITE_ERROR_INVALID;
            }
            catch (System.IO.PathTooLongException)
            {
                code = MessageConstants.WRITE_ERROR_INVALID;
            }
            catch (System.IO.IOException ex)
            {
                // ネットワーク上のファイルにアクセスできない場合
                if (ex.Message.StartsWith(MessageConstants.ERROR_NETWORK) == true)
                {
                    // An IOException whose message begins with the network prefix is treated as an
                    // unreachable destination and is not retried.
                    code = MessageConstants.WRITE_ERROR_NONE;
                }
                else
                {
                    // 上記以外
                    // 1秒待って再度ファイル出力処理を実行する
                    if (counter <= MaxConstants.RETRY_COUNT)
                    {
                        // Any other I/O error, such as a sharing violation, waits RETRY_TIMER
                        // seconds and then retries by recursion with the counter raised by one.
                        // The first call passes 0 and the test is counter <= RETRY_COUNT, so up to
                        // RETRY_COUNT + 1 retries run before giving up. Each retry takes a new
                        // timestamp and file name.
                        System.Threading.Thread.Sleep(MaxConstants.RETRY_TIMER * Constants.M_SECOND);
                        counter++;
                        return PrintLogMessage(messageId, message, counter);
                    }
                    code = MessageConstants.WRITE_ERROR_OTHER;
                }
            }
            catch (UnauthorizedAccessException)
            {
                code = MessageConstants.WRITE_ERROR_UNAUTH;
            }
            catch (Exception)
            {
                code = MessageConstants.WRITE_ERROR_OTHER;
            }

            // メッセージを残す必要がなければスルー
            if (String.IsNullOrEmpty(code) == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// ログファイル名を作成する
        /// </summary>
        /// <param name="now">現在日付</param>
        /// <returns>ログ名</returns>
        private string BuildUpFileName(DateTime now)
        {
            try
            {
                // "yyyyMMdd"フォーマットへの変換を行う
                String dateToString = now.ToString(Constants.DATE_FORMAT_DAY);

                // ログファイルのファイル名を作成する
                StringBuilder logFileSb = new StringBuilder();
                // For Id x001 the name is the yyyyMMdd date followed by _FC_x001.log, so all runs
                // of one task on the same day append to one file.
                logFileSb.Append(dateToString);
                logFileSb.Append("_FC_");
                logFileSb.Append(this.id);
                logFileSb.Append(".log");
                return logFileSb.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
