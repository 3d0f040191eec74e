/*
 * Decides the destination folder for a processed fax file from the configured subfolder type: a
 * day folder, a sender folder, or a sender folder containing a day folder. GetDestFolderPath
 * either combines these under the local AfterFolder or joins them with forward slashes under
 * RootFolderName when the agent flag is set. The sender name comes from the file name, which
 * CheckFileName classifies against two patterns before GetAddressName cuts out the name. When the
 * sender cannot be read, a fixed fallback name is used, so the method still produces a path.
 */
using System;
using System.IO;

namespace FaxCleaner
{
    class DestFolderPathCreator
    {
        private SettingData data;

        public DestFolderPathCreator(SettingData data)
        {
            this.data = data;
        }

        /// <summary>
        /// ファイルの移動先のパスを返します。
        /// </summary>
        /// <param name="filePath">ファイルパス</param> 
        /// <param name="agent">エージェントか</param>  
        /// <returns>移動ファイルパス</returns> 
        internal string GetDestFolderPath(string filePath, bool agent)
        {
            // Stays null for any subfolder type other than the three handled cases, and callers
            // treat null as failure.
            string destFolderPath = null;
            string day = null;
            string sender = null;

            //日付(日)のサブフォルダの場合
            if (data.SubFolderType.Equals("day") || data.SubFolderType.Equals("sender_day"))
            {
                try
                {
                    // The current date at eight digits, so files handled on the same day share a
                    // folder.
                    day = DateTime.Now.ToString("yyyyMMdd");
                }
                catch (Exception)
                {
                    Log.GetInstance().PrintLog("ID03519", "サブフォルダ");
                    return null;
                }
            }

            //発件元(送信先名)のサブフォルダの場合
            if (data.SubFolderType.Equals("sender") || data.SubFolderType.Equals("sender_day"))
            {
                // Never null: every path through GetAddressName returns either a cut-out name or
                // the fallback.
                sender = GetAddressName(filePath);
            }

            try
            {
                switch (data.SubFolderType)
                {
                    //日付(日)のサブフォルダ、FileFolder型エージェント
                    case "day":
                        if (!agent)
                        {
                            destFolderPath = Path.Combine(data.AfterFolder, day);
                        }
                        else
                        {
                            // Joined with "/" instead of Path.Combine, so the result does not
                            // depend on the local path separator.
                            destFolderPath = data.RootFolderName + "/" + day;
                        }
                        break;
                    //送信先名のサブフォルダ、FileFolder型エージェント
                    case "sender":
                        if (!agent)
                        {
                            destFolderPath = Path.Combine(data.AfterFolder, sender);
                        }
                        else
                        {
                            destFolderPath = data.RootFolderName + "/" + sender;
                        }
                        break;
                    case "sender_day":
                        if (!agent)
                        {
                            destFolderPath = Path.Combine(data.AfterFolder, sender);
                            destFolderPath = Path.Combine(destFolderPath, day);
                        }
                        else
                        {
                            // With root R and sender S, this gives R/S/ followed by the
                            // eight-digit day.
                            destFolderPath = data.RootFolderName + "/" + sender + "/" + day;
                        }
                        break;
                }
            }
            catch (Exception)
            {
                Log.GetInstance().PrintLog("ID03519", "サブフォルダ");
                return null;
            }

            return destFolderPath;
        }

        /// <summary>
        /// 送信先名を返します。
        /// </summary>
        /// <param name="filePath">ファイルパス</param> 
        /// <returns>送信先名</returns>  
        private string GetAddressName(string filePath)
        {
            string fileName = null;
            int dividerFAXNumber = 0;
            int dividerAddress = 0;
            string sender = null;

            //ファイル名の取得
            try
            {
                fileName = Path.GetFileNameWithoutExtension(filePath);
            }
            catch (Exception)
            {
                // The same fallback name is used for every failure below, so unreadable files all
                // land in one shared folder.
                return "名称設定なし";
            }

            switch (CheckFileName(fileName))
            {
                //FTFOの場合
                case 100:
                    try
                    {
                        // The sender is the text from one character after the first fax-number
                        // delimiter up to the first address delimiter; if the delimiters are
                        // missing or in reverse order, Substring throws and the fallback is used.
                        dividerFAXNumber = fileName.IndexOf(FileConstants.DELIMITER_FAXNUMBER);
                        dividerAddress = fileName.IndexOf(FileConstants.DELIMITER_ADDRESS);
                        sender = fileName.Substring(dividerFAXNumber + 1, dividerAddress - dividerFAXNumber - 1);
                    }
                    catch (Exception)
                    {
                        sender = "名称設定なし";
                    }
                    break;
                //TSIの場合
                case 101:
                    try
                    {
                        // The name before the first underscore is the sender, and everything after
                        // it must be a fourteen-digit timestamp; for Name_ plus fourteen digits,
                        // the sender is Name.
                        dividerAddress = fileName.IndexOf("_");
                        //日時を切り出して読めるか確認、エラーならTSIでない
                        DateTime.ParseExact(fileName.Substring(dividerAddress + 1), "yyyyMMddHHmmss", null);
                        sender = fileName.Substring(0, dividerAddress);
                    }
                    catch (Exception)
                    {
                        sender = "名称設定なし";
                    }
                    break;
                default:
                    sender = "名称設定なし";
                    break;
            }

            return sender;
        }

        /// <summary>
        /// ファイル名のフォーマットをチェックします。
        /// </summary>
        /// <param name="fileName">ファイル名</param>  
        /// <returns>ファイル名種別を表すコード</returns>  
        private int CheckFileName(string fileName)
        {
            // Empty names fall into the same code as unmatched ones and get the fallback sender.
            if (String.IsNullOrEmpty(fileName))
            {
                return 102;
            }

            // The first pattern is tested first, so a name that matches both patterns is treated
            // as code 100.
            if (System.Text.RegularExpressions.Regex.IsMatch(fileName, FileConstants.FILENAME_PATTERN_FTFO))
            {
                return 100;
            }
            else if (System.Text.RegularExpressions.Regex.IsMatch(fileName, FileConstants.FILENAME_PATTERN_TSI))
            {
                return 101;
            }
            return 102;
        }
    }
}
