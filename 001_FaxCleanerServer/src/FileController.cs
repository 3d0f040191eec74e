/*
 * Checks path and file name strings for a root, disallowed characters and length, and copies,
 * moves and deletes files while recording each outcome as a message code. The static checks need
 * no instance, while the file operations run on one shared instance obtained from getInstance,
 * which also stores the name that later appears in count-up log lines. Each operation writes its
 * result code to messageId (read back through MessageId) and logs a line. A move is a copy, to a
 * free numbered name when the target is taken or over the target when overwriting, followed by
 * deleting the source. A failed step may remove the new file, and the final code is mapped into
 * the move family of codes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;

namespace FaxCleanerServer
{
    /// <summary>
    /// ファイル操作クラス
    /// </summary>
    internal class FileController
    {

        /// <summary>
        /// Single instance handed out by getInstance. The constructor is private, so every caller
        /// shares this object's messageId and targetName.
        /// </summary>
        private static FileController controller = new FileController();
        /// <summary>
        /// Result code of the latest operation on the shared instance. It is I00000 after a
        /// successful listing, copy or escape, and otherwise the code set in the failing catch. A
        /// successful delete leaves it unchanged.
        /// </summary>
        private string messageId;

        /// <summary>
        /// Set by each getInstance call and read only by exists, whose error log lines show this
        /// name instead of the path being numbered.
        /// </summary>
        private string targetName;


        /// <summary>
        /// パス有効チェック
        /// </summary>
        ///<param name="path">パス</param>
        ///<returns>引数がパスならtrue</returns>
        public static bool isPath(string path)
        {

            // A path passes only when it is non-empty, is at most 100 bytes when encoded as
            // Shift_JIS, and hasInvalidPathChars finds no fault in it. The limit counts bytes, not
            // characters: a full-width Japanese character takes two bytes, so 51 of them (102
            // bytes) fail while 100 ASCII characters pass.
            string checkData = path;
            Encoding enc = Encoding.GetEncoding("Shift_JIS");

            if (string.IsNullOrEmpty(checkData)){return false;}
            if (enc.GetByteCount(checkData) > 100)
            { return false;}
            if (hasInvalidPathChars(checkData)) { return false; }

            return true;
        }



        /// <summary>
        /// パスが擬装ディレクトリパスチェック
        /// </summary>
        /// <param name="path">パス文字列</param>
        /// <returns>擬装PCのドライブ名に一致した時true</returns>
        internal static bool isJointDirectoryPath(string path)
        {
            // A path with no root, such as a relative one, is rejected. An ArgumentException from
            // GetPathRoot does not end the check, and control falls through to the prefix test;
            // any other exception returns false.
            try
            {
                if (string.IsNullOrEmpty(Path.GetPathRoot(path))) { return false; }
            }
            catch (ArgumentException) { }
            catch (Exception) { return false; }

            // Only the leading PREFIX_HOST_NAME decides the result; the rest of the path is not
            // validated here.
            if (path.StartsWith(FileConstants.PREFIX_HOST_NAME)) { return true; }

            return false;
        }

        /// <summary>
        /// パスがローカルディレクトリパスチェック
        /// </summary>
        /// <param name="path">パス文字列</param>
        /// <returns>ローカルPCのドライブ名に一致した時true</returns>
        internal static bool isLocalDirectoryPath(string path)
        {
            string pathRoot;
            string[] driveList;

            try
            {
                // A relative path has an empty root and is rejected. Any exception while reading
                // the root or the drive list also gives false.
                pathRoot = Path.GetPathRoot(path);
            }
            catch (ArgumentException) { return false; }
            catch (Exception) { return false; }

            if (string.IsNullOrEmpty(pathRoot)) { return false; }

            try
            {
                driveList = Directory.GetLogicalDrives();
            }
            catch (UnauthorizedAccessException ex) { return false; }
            catch (Exception ex) { return false; }

            foreach (string drive in driveList)
            {
                // The root must equal a drive entry exactly, as an ordinal, case-sensitive
                // comparison: "C:\fax\in" has root "C:\", which matches the entry "C:\" for that
                // drive.
                if (drive.Equals(pathRoot)) { return true; }
            }

            return false;
        }

        /// <summary>
        /// ディレクトリパスチェック
        /// </summary>
        /// <param name="path">パス文字列</param>
        /// <returns>不正文字が含まれていた場合true</returns>
        public static bool hasInvalidPathChars(string path)
        {
            // Validates a rooted path one segment at a time from the end. It checks the last name,
            // then calls itself on the parent path until the parent is the root. Any exception in
            // the string handling counts as invalid and returns true.
            string parentPath;

            try
            {
                //パスルートの存在チェック
                string pathRoot = Path.GetPathRoot(path);

                // A relative path has no root and counts as invalid.
                if (string.IsNullOrEmpty(pathRoot))
                { return true; }

                int lastIndexDirSeparator;

                //パスがパスルートと一致した場合
                if (pathRoot.Equals(path))
                {
                    try
                    {
                        // When the whole path is its own root and starts with PREFIX_HOST_NAME,
                        // the first two characters, the last separator and the name after it are
                        // cut away, and both remaining parts must pass hasInvalidFileNameChars.
                        // For an 11-character root ending in "\share", deleteLength is 6, and
                        // Substring(2, 3) keeps the 3 characters before that separator.
                        if (path.StartsWith(FileConstants.PREFIX_HOST_NAME))
                        {
                            string targetName = Path.GetFileName(path);
                            int deleteLength = (Path.DirectorySeparatorChar + targetName).Length;
                            string hostName = path.Substring(2, path.Length - 2 - deleteLength);

                            if (hasInvalidFileNameChars(targetName) || hasInvalidFileNameChars(hostName))
                            {
                                return true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A root too short for that split makes Substring throw, which counts as
                        // invalid.
                        return true;
                    }
                    // A root without the prefix, or one whose parts both pass, is a valid end
                    // point.
                    return false;
                }

                //パスの終端から半角の\を探す
                lastIndexDirSeparator = path.LastIndexOf(Path.DirectorySeparatorChar);
                //末尾が\だった場合
                if (lastIndexDirSeparator == path.Length - 1)
                {
                    //末尾の\を除去
                    path = path.Substring(0, lastIndexDirSeparator);
                    //\の一番後ろインデックスを取得
                    lastIndexDirSeparator = path.LastIndexOf(Path.DirectorySeparatorChar);
                }
                //ファイル名、ディレクトリ名の無効文字チェック
                if (hasInvalidFileNameChars(path.Substring(lastIndexDirSeparator + 1, path.Length - (lastIndexDirSeparator + 1))))
                {
                    return true;
                }

                // If the path holds no separator at all, such as "C:fax" with root "C:",
                // lastIndexDirSeparator is -1. This Substring then throws, and the catch returns
                // true.
                parentPath = path.Substring(0, lastIndexDirSeparator);
                // The parent is the root: "C:" for "C:\fax", or "" for the Unix path "/fax".
                if (pathRoot.Equals(parentPath + Path.DirectorySeparatorChar)) { return false; }

                //親ディレクトリが\で終わっていたらtrue
                lastIndexDirSeparator = parentPath.LastIndexOf(Path.DirectorySeparatorChar);
                // Two separators in a row leave the parent ending in one. For "C:\a\\b" the parent
                // is "C:\a\", which is not the root, so the path is rejected here.
                if (lastIndexDirSeparator == parentPath.Length - 1) { return true; }

            }
            catch (ArgumentException)
            {
                return true;
            }
            catch (Exception ex)
            {
                return true;
            }

            // Repeats the check one level up. For "C:\fax\in" the segment "in" passes and the call
            // recurses on "C:\fax". Its segment "fax" passes, and its parent "C:" plus a separator
            // equals the root, so the result is false.
            return hasInvalidPathChars(parentPath);
        }


        /// <summary>
        /// 指定したファイル名に使用されていない文字セットが含まれている
        /// </summary>
        /// <param name="path">パス名</param>
        /// <returns>使用されていない文字が含まれていた場合true</returns>
        public static bool checkFileName(string path)
        {
            // Unlike hasInvalidFileNameChars, a null or empty name returns false here, and names
            // made only of PERIOD_CHAR are not rejected. Only the INVALID_FILE_NAME entries are
            // looked for.
            if (string.IsNullOrEmpty(path)) { return false; }

            for (int i = 0; i < FileConstants.INVALID_FILE_NAME.Length; i++)
            {
                if (path.IndexOf(FileConstants.INVALID_FILE_NAME[i]) != -1)
                { return true; }
            }
            return false;
        }

        /// <summary>
        /// ファイル名に不正文字が含まれているかチェック
        /// </summary>
        /// <param name="checkedName">チェック対象</param>
        /// <returns>不正な文字が含まれている場合true</returns>
        public static bool hasInvalidFileNameChars(string checkedName)
        {
            // Null or empty names are invalid. Trimming PERIOD_CHAR from both ends rejects names
            // made only of that character, because they trim to an empty string.
            if (string.IsNullOrEmpty(checkedName)){ return true; }
            try
            {
                if (string.IsNullOrEmpty(checkedName.Trim(new char[] { FileConstants.PERIOD_CHAR })))
                { return true; }
            }
            catch (Exception ex) { return true; }

            for (int i = 0; i < FileConstants.INVALID_FILE_NAME.Length; i++)
            {
                if (checkedName.IndexOf(FileConstants.INVALID_FILE_NAME[i]) != -1)
                { return true; }
            }

            return false;
        }

        /// <summary>
        /// ファイル名に不正文字が含まれているかチェック
        /// </summary>
        /// <param name="checkedName">チェック対象</param>
        /// <param name="cabinet">ファイル名かキャビネット名かのフラグ</param>
        /// <returns>不正な文字が含まれている場合true</returns>
        public static bool hasInvalidFileNameCharsByAgent(string checkedName, bool cabinet)
        {
            // A PERIOD anywhere, or a leading or trailing space, rejects the name. Only the space
            // character is tested, not tabs or other whitespace, and INVALID_FILE_NAME is not
            // consulted here.
            if (string.IsNullOrEmpty(checkedName)) { return true; }

            try
            {
                if (checkedName.Contains(FileConstants.PERIOD)   //ファイル名に「.」含む
                    || checkedName.StartsWith(" ")   //先頭に空白含む
                    || checkedName.EndsWith(" "))    //末尾に空白含む
                { return true; }
            }
            catch (Exception ex) { return true; }


            // Cabinet names also may not contain %, [ or ], while file names skip this step.
            if(cabinet)
            {
                //キャビネット名のチェック
                string[] addCheck = { "%", "[", "]" };

                try
                {
                    for (int i = 0; i < addCheck.Length; i++)
                    {
                        if (checkedName.Contains(addCheck[i]))
                        {
                            return true;
                        }
                    }
                }
                catch (Exception ex) { return true; }

            }


            return false;
        }

        /// <summary>
        /// 指定したファイル名にセパレータ文字が含まれているかチェック
        /// </summary>
        /// <param name="path">ディレクトリパス</param>
        public static bool hasSepareatorChars(string path, out string invalid)
        {
            // Looks for each SEPAREATOR_INVALID entry in the trimmed path in array order. When
            // several are present, invalid gets the earliest one in the array, not the one nearest
            // the start of the path. It is an empty string when none is found.
            string trimedPath = path.Trim();

            for (int i = 0; i < FileConstants.SEPAREATOR_INVALID.Length; i++)
            {
                if (trimedPath.IndexOf(FileConstants.SEPAREATOR_INVALID[i]) != -1)
                {
                    invalid = FileConstants.SEPAREATOR_INVALID[i].ToString();
                    return true;
                }
            }
            invalid = "";
            return false;
        }


        /// <summary>
        /// FileControllerのインスタンスが作成していなければインスタンスを作成する
        /// </summary>
        /// <param name="targetName">ファイル名</param>
        /// <returns>FileControllerのインスタンス</returns>
        public static FileController getInstance(string targetName)
        {
            // Every call overwrites targetName on the one shared instance, so the latest caller's
            // name is the one that later log lines from exists show.
            FileController.controller.targetName = targetName;
            return FileController.controller;
        }

        /// <summary>
        /// インスタンスに置き換え
        /// </summary>
        private FileController()
        { }

        /// <summary>
        /// メッセージID
        /// </summary>
        public string MessageId
        {
            get { return this.messageId; }
            set
            {
                // Non-empty codes are stored trimmed; null and empty are stored as given.
                if (!string.IsNullOrEmpty(value))
                { this.messageId = value.Trim(); }
                else
                { this.messageId = value; }
            }
        }


        /// <summary>
        /// 特定ファイルを除いてリストに返還する
        /// </summary>
        /// <param name="path">ディレクトリ名</param>
        public string[] getFilesWithoutHidden(string path)
        {
            // A failed listing and an empty directory both give an empty array. The messageId set
            // by getFiles tells them apart.
            List<string> list = new List<string>();
            //ディレクトリが存在しているか確認
            string[] paths = getFiles(path);
            if (paths != null)
            {
                for (int i = 0; i < paths.Length; i++)
                {
                    string filePath = paths[i];

                    // A file is kept unless its Hidden attribute bit is set; other attributes such
                    // as ReadOnly or System do not exclude it.
                    if ((File.GetAttributes(filePath) & FileAttributes.Hidden) != FileAttributes.Hidden)
                    { list.Add(filePath); }
                }
            }
            return list.ToArray();
        }


        /// <summary>
        /// 指定したディレクトリからファイルを返還する
        /// </summary>
        /// <param name="path">ディレクトリ名</param>
        public string[] getFiles(string path)
        {
            // Lists only the files directly in path, not subdirectories or their contents. Each
            // exception type is mapped to a code and a log line, and every failure returns null.
            // The specific catches come before the general Exception so each type keeps its own
            // code.
            string[] pathList = null;
            try
            { pathList = Directory.GetFiles(path); }
            catch (FileNotFoundException ex)
            {
                messageId = MessageID.E01611;
                Log.getInstance().printLog(MessageID.E01611
                                , "\"" + path + "\"");
                return null;
            }
            catch(ArgumentException ex)
            {
                messageId = MessageID.E01612;
                Log.getInstance().printLog(MessageID.E01612
                                , "\"" + path + "\"");
                return null;
            }
            catch(DirectoryNotFoundException ex)
            {
                messageId = MessageID.E01611;
                Log.getInstance().printLog(MessageID.E01612
                                , "\"" + path + "\"");
                return null;
            }
            catch(NotSupportedException ex)
            {
                messageId = MessageID.E01612;
                Log.getInstance().printLog(MessageID.E01612
                                , "\"" + path + "\"");
                return null;
            }
            catch(PathTooLongException ex)
            {
                messageId = MessageID.E01612;
                Log.getInstance().printLog(MessageID.E01612
                                , "\"" + path + "\"");
                return null;
            }
            catch(UnauthorizedAccessException ex)
            {
                messageId = MessageID.E01613;
                Log.getInstance().printLog(MessageID.E01613
                                , "\"" + path + "\"");
                return null;
            }
            catch(Exception ex)
            {
                messageId = MessageID.E01619;
                Log.getInstance().printLog(MessageID.E01619
                                , "\"" + path + "\"");
                return null;
            }
            // I00000 is set only after a successful listing, which replaces any error code left by
            // an earlier call.
            messageId = MessageID.I00000;
            return pathList;
        }

        /// <summary>
        /// ファイルを移動する
        /// </summary>
        /// <param name="filepath">ファイルパス</param>
        /// <param name="newFileName">ファイル移動先のパス</param>
        /// <returns>移動できた場合true</returns>
        public bool moveWithCountUp(string filepath, string newFileName)
        {
            // Never overwrites: a taken destination name is replaced by the next free numbered
            // name before the copy.
            return moveTo(filepath, newFileName, false);
        }

        /// <summary>
        /// ファイルを移動する(同名ファイルがあった場合、上書きする)
        /// </summary>
        /// <param name="filepath">ファイルパス</param>
        /// <param name="newFileName">ファイル移動先のパス</param>
        /// <returns></returns>
        public bool moveOverWrite(string filepath, string newFileName)
        {
            // Replaces an existing destination file. If the move then fails, that file is not
            // deleted by the rollback.
            return moveTo(filepath, newFileName, true);
        }

        private bool moveTo(string filepath, string newFileName, bool overwrite)
        {
            // Copies first and deletes the source second, so a failure in between leaves the
            // source in place. Both steps run with logFlag false, so their log lines use the
            // E033/I033 codes. At the end, changeMessageID2move maps E031 and E029 codes into that
            // family too.
            bool rtn = false;
            // A destination that was there before the copy is never removed below. The count-up
            // copy goes to a free numbered name, so a rollback removes that copy itself.
            bool existed = overwrite && File.Exists(newFileName);
            if (overwrite)
            {
                rtn = copy(filepath, newFileName, true, false);
            }
            else
            {
                // Resolved here so newFileName is the actual copy target used by the later delete
                // and File.Exists calls. copyWithCountUp calls exists again, which returns the
                // same name because that name is still free.
                newFileName = exists(newFileName);
                rtn = copyWithCountUp(filepath, newFileName, false);
            }

            // The rollback delete below may overwrite messageId, so the copy's code is saved and
            // restored to report why the copy failed.
            string copyMessageId = messageId;
            // The File.Exists check turns a successful rollback's true into false, because the
            // rolled-back copy no longer exists.
            if (rtn)
            {
                // This overload passes both paths. If deleting the source fails, its catch
                // handlers then try to delete newFileName, the copy just made, to roll back, and
                // return that rollback's result; the move failed all the same.
                rtn = delete(filepath, newFileName, false) && File.Exists(newFileName);
            }
            else
            {
                if (!existed)
                {
                    // The file at the free count-up name, or a new overwrite destination, did not
                    // exist before, so deleting it removes whatever a failed copy left there. Its
                    // result is discarded because rtn is forced to false next.
                    rtn = delete(newFileName, false);
                }
                messageId = copyMessageId;
                rtn = false;
            }
            // For example, a failed copy's E03112 becomes E03312 and a failed source delete's
            // E02911 becomes E03311. I00000 from a full success passes through, since a successful
            // delete does not change messageId.
            messageId = changeMessageID2move(messageId);
            return rtn;
        }


        private string changeMessageID2move(string messageId)
        {
            try
            {
                // The parameter hides the field, so the field is not changed here and the caller
                // stores the returned code. A null code makes StartsWith throw, and the catch
                // returns it unchanged.
                if (messageId.StartsWith("E031"))
                {
                    messageId = messageId.Replace("E031", "E033");
                }
                else if(messageId.StartsWith("E029")) 
                {
                    messageId = messageId.Replace("E029", "E033");
                }

            }
            catch (Exception ex)
            {
                return messageId;
            }

            return messageId;
        }


        /// <summary>
        /// ファイルを削除する
        /// </summary>
        /// <param name="filepath">コピー先のパス</param>
        public bool delete(string filepath, bool logFlag)
        {
            // Public delete with no rollback target. With logFlag false, failures are logged under
            // E03311 and the success line is skipped.
            return delete(filepath, null, logFlag);
        }




        public bool delete(string filepath)
        {
            // Logs failures with the E029 codes and also writes the success line.
            return delete(filepath, null);
        }

        private bool delete(string filepath, string newFileName)
        {
            // Used for rollbacks: newFileName is a second file to delete if deleting filepath
            // fails, with full logging.
            return delete(filepath, newFileName, true);
        }

        private bool delete(string filepath,string newFileName,bool logFlag)
        {
            // Returns false at once only when both paths are null or empty. An empty filepath with
            // a non-empty newFileName still goes on: File.Delete throws ArgumentException, and
            // that catch then deletes newFileName.
            if (string.IsNullOrEmpty(filepath) && string.IsNullOrEmpty(newFileName)) { return false; }

            // Every catch records a code, logs, and returns the result of deleting newFileName.
            // With newFileName null, that call hits the check above and returns false. A failed
            // delete with a rollback target returns true if the rollback succeeds. FileNotFound,
            // DirectoryNotFound and PathTooLong must stay ahead of IOException, their base class.
            try{ File.Delete(filepath); }
            catch (FileNotFoundException ex)
            {
                messageId = MessageID.E02911;
                if (logFlag)
                {
                    Log.getInstance().printLog(MessageID.E02911
                                , "\"" + filepath + "\"");
                }
                else
                {
                    Log.getInstance().printLog(MessageID.E03311
                        , "\"" + filepath + "\"");
                }

                return delete(newFileName,null);
            }
            catch(ArgumentException ex)
            {
                messageId = MessageID.E02912;
                if (logFlag)
                {
                    Log.getInstance().printLog(MessageID.E02912
                                , "\"" + filepath + "\"");
                }
                else
                {
                    Log.getInstance().printLog(MessageID.E03311
                        , "\"" + filepath + "\"");
                }

                return delete(newFileName,null); 
            }
            catch(DirectoryNotFoundException ex)
            {
                messageId = MessageID.E02911;
                if (logFlag)
                {
                    Log.getInstance().printLog(MessageID.E02912
                                , "\"" + filepath + "\"");
                }
                else
                {
                    Log.getInstance().printLog(MessageID.E03311
                        , "\"" + filepath + "\"");
                }

                return delete(newFileName,null);
            }
            catch(NotSupportedException ex)
            {
                messageId = MessageID.E02912;
                if (logFlag)
                {
                    Log.getInstance().printLog(MessageID.E02912
                                , "\"" + filepath + "\"");
                }
                else
                {
                    Log.getInstance().printLog(MessageID.E03311
                        , "\"" + filepath + "\"");
                }

                return delete(newFileName,null);
            }
            catch(PathTooLongException ex)
            {
                messageId = MessageID.E02912;
                if (logFlag)
                {
                    Log.getInstance().printLog(MessageID.E02912
                                , "\"" + filepath + "\"");
                }
                else
                {
                    Log.getInstance().printLog(MessageID.E03311
                        , "\"" + filepath + "\"");
                }

                return delete(newFileName,null);
            }
            catch(UnauthorizedAccessException ex)
            {
                messageId = MessageID.E02913;
                if (logFlag)
                {
                    Log.getInstance().printLog(MessageID.E02913
                                , "\"" + filepath + "\"");
                }
                else
                {
                    Log.getInstance().printLog(MessageID.E03311
                        , "\"" + filepath + "\"");
                }

                return delete(newFileName,null);
            }
            catch(IOException ex)
            {
                messageId = MessageID.E02918;
                if (logFlag)
                {
                    Log.getInstance().printLog(MessageID.E02918
                                , "\"" + filepath + "\"");
                }
                else
                {
                    Log.getInstance().printLog(MessageID.E03311
                        , "\"" + filepath + "\"");
                }
                return delete(newFileName,null);
            }
            catch(Exception ex)
            {
                messageId = MessageID.E02919;
                if (logFlag)
                {
                    Log.getInstance().printLog(MessageID.E02919
                                , "\"" + filepath + "\"");
                }
                else
                {
                    Log.getInstance().printLog(MessageID.E03311
                        , "\"" + filepath + "\"");
                }
                return delete(newFileName,null);
            }
            if (logFlag)
            {
                // The success line is written only with logFlag. With logFlag false, a successful
                // delete logs nothing and leaves messageId as it was.
                Log.getInstance().printLog("E02901", "\"" + filepath + "\"");
            }
            return true;
        }

        /// <summary>
        /// ファイルをコピーする
        /// </summary>
        /// <param name="filepath">コピー対象のパス</param>
        /// <param name="newFileName">コピー先のパス</param>
        public bool copy(string filepath, string newFileName, bool overwrite)
        {
            // Logs under the E031/I031 codes.
            return copy(filepath, newFileName, overwrite, true);
        }

        /// <summary>
        /// ファイルをコピーする
        /// </summary>
        /// <param name="filepath">コピー対象のパス</param>
        /// <param name="newFileName">コピー先のパス</param>
        /// <param name="overwrite">上書きフラグ</param>
        /// <param name="logFlag">ログ出力フラグ</param>
        public bool copy(string filepath, string newFileName, bool overwrite, bool logFlag)
        {
            // messageId always gets the E031 code. logFlag only chooses whether the log line uses
            // the E031/I031 or the E033/I033 code, so a line is logged either way. With overwrite
            // false and an existing destination, File.Copy throws IOException, which gives E03118.
            try
            { File.Copy(filepath, newFileName, overwrite); }
            catch (FileNotFoundException)
            {
                messageId = MessageID.E03111;
                if (logFlag)
                {
                    Log.getInstance().printLog(MessageID.E03111
                                   , "\"" + filepath + "\""
                                   , "\"" + newFileName + "\"");
                }
                else
                {
                    Log.getInstance().printLog(MessageID.E03311
                                   , "\"" + filepath + "\""
                                   , "\"" + newFileName + "\"");
                }
                return false;
            }
            catch (ArgumentException)
            {
                messageId = MessageID.E03112;
                if (logFlag)
                {
                    Log.getInstance().printLog(MessageID.E03112
                                   , "\"" + filepath + "\""
                                   , "\"" + newFileName + "\"");
                }

                else
                {
                    Log.getInstance().printLog(MessageID.E03312
                                   , "\"" + filepath + "\""
                                   , "\"" + newFileName + "\"");
                }
                return false;
            }
            catch (DirectoryNotFoundException)
            {
                messageId = MessageID.E03111;
                if (logFlag)
                {
                    Log.getInstance().printLog(MessageID.E03112
                                   , "\"" + filepath + "\""
                                   , "\"" + newFileName + "\"");
                }

                else
                {
                    Log.getInstance().printLog(MessageID.E03312
                                   , "\"" + filepath + "\""
                                   , "\"" + newFileName + "\"");
                }

                return false;
            }
            catch (NotSupportedException)
            {
                messageId = MessageID.E03112;
                if (logFlag)
                {
                    Log.getInstance().printLog(MessageID.E03112
                                   , "\"" + filepath + "\""
                                   , "\"" + newFileName + "\"");
                }

                else
                {
                    Log.getInstance().printLog(MessageID.E03312
                                   , "\"" + filepath + "\""
                                   , "\"" + newFileName + "\"");
                }
                return false;
            }
            catch (PathTooLongException)
            {
                messageId = MessageID.E03112;
                if (logFlag)
                {
                    Log.getInstance().printLog(MessageID.E03112
                               , "\"" + filepath + "\""
                               , "\"" + newFileName + "\"");
                }

                else
                {
                    Log.getInstance().printLog(MessageID.E03312
                                   , "\"" + filepath + "\""
                                   , "\"" + newFileName + "\"");
                }
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                messageId = MessageID.E03113;
                if (logFlag)
                {
                    Log.getInstance().printLog(MessageID.E03113
                                   , "\"" + filepath + "\""
                                   , "\"" + newFileName + "\"");
                }

                else
                {
                    Log.getInstance().printLog(MessageID.E03313
                                   , "\"" + filepath + "\""
                                   , "\"" + newFileName + "\"");
                }

                return false;
            }
            catch (System.IO.IOException)
            {
                messageId = MessageID.E03118;
                if (logFlag)
                {
                    Log.getInstance().printLog(MessageID.E03118
                                   , "\"" + filepath + "\""
                                   , "\"" + newFileName + "\"");
                }

                else
                {
                    Log.getInstance().printLog(MessageID.E03318
                                   , "\"" + filepath + "\""
                                   , "\"" + newFileName + "\"");
                }

                return false;
            }
            catch (Exception)
            {
                messageId = MessageID.E03119;
                if (logFlag)
                {
                    Log.getInstance().printLog(MessageID.E03119
                                   , "\"" + filepath + "\""
                                   , "\"" + newFileName + "\"");
                }

                else
                {
                    Log.getInstance().printLog(MessageID.E03319
                                   , "\"" + filepath + "\""
                                   , "\"" + newFileName + "\"");
                }

                return false;
            }
            // A successful copy resets messageId to I00000.
            messageId = MessageID.I00000;
            if (logFlag)
            {
                Log.getInstance().printLog(MessageID.I03101, "\"" + filepath + "\""
                                 , "\"" + newFileName + "\"");
            }
            else
            {
                Log.getInstance().printLog(MessageID.I03301, "\"" + filepath + "\""
                                 , "\"" + newFileName + "\"");
            }
            return true;
        }

        /// <summary>
        /// ファイルをコピーする、同一名ファイルが存在した場合、カウントアップしたファイル名でコピーする
        /// </summary>
        internal bool copyWithCountUp(string filepath, string copyTo)
        {
            // Logs under the E031/I031 codes.
            return copyWithCountUp(filepath, copyTo, true);
        }

        /// <summary>
        /// ファイルをコピーする、同一名ファイルが存在した場合、カウントアップしたファイル名でコピーする
        /// </summary>
        internal bool copyWithCountUp(string filepath, string copyTo, bool logFlag)
        {
            // exists returns null when it cannot build a name. copy then fails through its
            // ArgumentException branch and returns false.
            copyTo = exists(copyTo);
            return copy(filepath, copyTo, false, logFlag);
        }
        
        private string exists(string copyTo)
        {
            // Returns the name unchanged when no file has it. Otherwise it builds the next
            // numbered name and calls itself until a free one is found. Errors log targetName
            // rather than the path and return null.
            if (!File.Exists(copyTo)) { return copyTo; }

            string extension;       // 拡張子
            string file;            // ファイル名
            string dir;             // ディレクトリ名
            string tempCopyTo;      // カウントアップ番号を除いたファイル名
            int num;                // カウントアップ番号

            try
            {
                //ファイルパスの拡張子、ファイル名、ファイルパスを取得する 
                extension = Path.GetExtension(copyTo);  // 拡張子を取得
                file = Path.GetFileNameWithoutExtension(copyTo);  // ファイル名から拡張子を除いたファイル名を取得
                dir = Path.GetDirectoryName(copyTo);  // ディレクトリ名を取得

                // A trailing number after the last DELIMITER_SENDER is taken as the current count:
                // "fax" + DELIMITER_SENDER + "3.tif" leads to "fax" + DELIMITER_SENDER + "4.tif".
                // A name without the delimiter, or with a non-numeric part after it, keeps its
                // whole name and gets a new delimiter plus START_COUNT_UP_ID + 1.
                int id = file.LastIndexOf(FileConstants.DELIMITER_SENDER);

                if (id == -1)
                {
                    num = DefaultConstants.START_COUNT_UP_ID;
                    tempCopyTo = file + FileConstants.DELIMITER_SENDER;
                }
                else
                {
                    id++;
                    // id now points just past the delimiter, so Substring(0, id) keeps the
                    // delimiter in the base name.
                    if (Int32.TryParse(file.Substring(id), out num))
                    { tempCopyTo = file.Substring(0, id); }
                    else
                    { 
                        num = DefaultConstants.START_COUNT_UP_ID;
                        tempCopyTo = file + FileConstants.DELIMITER_SENDER;
                    }
                }
            }
            catch (ArgumentException ex)
            {
                messageId = MessageID.E03112;
                Log.getInstance().printLog(MessageID.E03112
                        , "\"" + targetName + "\"");
                return null;
            }
            catch (Exception ex)
            {
                messageId = MessageID.E03119;
                Log.getInstance().printLog(MessageID.E03112
                        , "\"" + targetName + "\"");
                return null;
            }


            // num is the count of the name just found to be taken, so the candidate uses the next
            // one.
            num++;

            //ファイル名にカウントアップした文字列を付加して、ファイルパスを取得
            copyTo = tempCopyTo + num + extension;
            // Each taken number costs one more level of recursion, because the candidate is
            // checked again by the recursive call. A null directory, as for a root path, makes
            // Path.Combine throw and returns null.
            try
            { copyTo = Path.Combine(dir, copyTo); }
            catch(Exception ex)
            {
                this.MessageId = MessageID.E03119;
                Log.getInstance().printLog(MessageID.E03119
                        , "\"" + targetName + "\"");
                return null;
            }
            //取得したファイルパスが存在していた場合は、再帰的に同じメソッドを呼び出す 
            return exists(copyTo);
        }





        /// <summary>
        /// ファイル名にセパレータ文字が含まれていたらエスケープ文字を付与する
        /// </summary>
        /// <param name="path">ディレクトリパス</param>
        public string escapeSepareatorChars(string path)
        {
            // After trimming, replaces each SEPAREATOR_INVALID[i] with
            // SEPAREATOR_INVALID_RARGE[i], one pair at a time in array order. A later pair
            // therefore also sees text produced by earlier replacements.
            string trimedPath = path.Trim();

            // The arrays are used as pairs by index. When their lengths differ, null is returned
            // without setting messageId or logging.
            if (FileConstants.SEPAREATOR_INVALID.Length != FileConstants.SEPAREATOR_INVALID_RARGE.Length)
            {
                return null;
            }

            for (int i = 0; i < FileConstants.SEPAREATOR_INVALID.Length; i++)
            {
                try
                { trimedPath = trimedPath.Replace(FileConstants.SEPAREATOR_INVALID[i], FileConstants.SEPAREATOR_INVALID_RARGE[i]); }
                catch (Exception ex)
                {
                    this.messageId = MessageID.E03319;
                    Log.getInstance().printLog(MessageID.E03319
                                   , "\"" + path + "\"");
                    return null;
                }
            }
            this.messageId = MessageID.I00000;
            return trimedPath;
        }


        /// <summary>
        /// Shift_JIS is the default encoding.
        /// </summary>
        internal static bool checkCode(string text, out string invalidChar)
        { return checkCode(text, "Shift_JIS",out invalidChar); }

        internal static bool checkCode(string text,string code, out string invalidChar)
        {
            string check = "";
            invalidChar = "";
            try
            {
                // Round-trips text through the encoding: a character the code page cannot
                // represent comes back as the encoding's fallback character and so differs from
                // the original. An unknown encoding name or a failed conversion returns false with
                // invalidChar empty.
                byte[] buf = Encoding.GetEncoding(code).GetBytes(text);
                check = Encoding.GetEncoding(code).GetString(buf);
            }
            catch (Exception ex) { return false; }

            char[] chArray = text.ToCharArray();
            char[] chArray1 = check.ToCharArray();


            // Returns false with the first character that did not survive; an empty text returns
            // true.
            for (int i = 0; i < chArray.Length; i++)
            {
                if (!chArray[i].Equals(chArray1[i]))
                {
                    invalidChar = chArray[i].ToString();
                    return false; 
                }
            }

            return true;
        }


        /// <summary>
        /// Shift_JIS is the default encoding.
        /// </summary>
        internal static string chengeCode(string text)
        { return chengeCode(text, "Shift_JIS"); }

        internal static string chengeCode(string text, string code)
        {
            string result = "";
            try
            {
                // Returns the round-tripped text, with characters the code page cannot represent
                // changed by the encoding's fallback. On any exception the result is an empty
                // string.
                byte[] buf = Encoding.GetEncoding(code).GetBytes(text);
                result = Encoding.GetEncoding(code).GetString(buf);
            }
            catch (Exception ex) { }

            return result;

        }

    }
}
