/*
 * Wraps file system calls for the cleaner behind one shared instance. Each operation clears
 * messageId first and records a failure code in it: either a ManagementCode name or one of the
 * short strings -1, -2, -3, -8 and -9. Callers read that code through MessageId after a call
 * returns false, -1 or null. Copy and delete retry IOExceptions that are not network-related after
 * a pause. CopyWithCountUp picks a destination name that does not yet exist before copying.
 */
using System;
using System.Text;
using System.IO;
using System.Threading;

namespace FaxCleaner
{
    class FileController
    {
        private static FileController controller = null;
        private string messageId;

        public string MessageId {
            get { return messageId; }
        }

        private FileController() {
        }

        /// <summary>
        /// Created on first call; later calls return the same object, so MessageId reflects
        /// whichever operation ran last.
        /// </summary>
        public static FileController GetInstance() {
            if (controller == null)
            {
                controller = new FileController();
            }
            return controller;
        }

        /// <summary>
        /// Returns the top-level file paths, an empty array for an empty folder, or null with
        /// messageId set when listing fails.
        /// </summary>
        internal string[] GetFiles(string folderPath) {
            messageId = null;
            string[] files = null;

            try
            {
                files = Directory.GetFiles(folderPath);
            }
            catch (DirectoryNotFoundException)
            {
                messageId = ManagementCode.ID01611.ToString();
            }
            catch (ArgumentException)
            {
                messageId = ManagementCode.ID01612.ToString();
            }
            catch (NotSupportedException)
            {
                messageId = ManagementCode.ID01612.ToString();
            }
            catch (PathTooLongException)
            {
                messageId = ManagementCode.ID01612.ToString();
            }
            catch (UnauthorizedAccessException)
            {
                messageId = ManagementCode.ID01613.ToString();
            }
            catch (IOException ioex)
            {
                // An IOException whose message begins with ネットワーク is reported like a missing
                // folder; any other IOException gets the general code.
                if (ioex.Message.StartsWith("ネットワーク"))
                {
                    messageId = ManagementCode.ID01611.ToString();
                }
                else
                {
                    messageId = ManagementCode.ID01619.ToString();
                }
            }
            catch (Exception)
            {
                messageId = ManagementCode.ID01619.ToString();
            }
            return files;
        }

        /// <summary>
        /// Returns true when the folder already exists or is created. A failure is logged here with
        /// the folder path before returning false.
        /// </summary>
        internal bool CreateFolder(string folderPath) {
            messageId = null;
            if (!Directory.Exists(folderPath))
            {
                try
                {
                    Directory.CreateDirectory(folderPath);
                }
                catch (DirectoryNotFoundException)
                {
                    messageId = ManagementCode.ID03511.ToString();
                }
                catch (ArgumentException)
                {
                    messageId = ManagementCode.ID03512.ToString();
                }
                catch (NotSupportedException)
                {
                    messageId = ManagementCode.ID03512.ToString();
                }
                catch (PathTooLongException)
                {
                    messageId = ManagementCode.ID03512.ToString();
                }
                catch (UnauthorizedAccessException)
                {
                    messageId = ManagementCode.ID03513.ToString();
                }
                catch (Exception)
                {
                    messageId = ManagementCode.ID03519.ToString();
                }
            }
            if (!String.IsNullOrEmpty(messageId))
            {
                Log.GetInstance().PrintLog(messageId, folderPath);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Age is measured from the creation time, and TimeSpan.Days truncates, so 2 days 23 hours
        /// counts as 2. A missing file or a read error is logged and gives -1.
        /// </summary>
        internal int GetElapsedDays(string filePath) {
            messageId = null;
            int elapsedDays = 0;
            if (!File.Exists(filePath))
            {
                messageId = ManagementCode.ID01611.ToString();
            }
            else
            {
                try
                {
                    DateTime time = File.GetCreationTime(filePath);
                    elapsedDays = (DateTime.Now - time).Days;
                }
                catch (ArgumentException)
                {
                    messageId = ManagementCode.ID01612.ToString();
                }
                catch (NotSupportedException)
                {
                    messageId = ManagementCode.ID01612.ToString();
                }
                catch (PathTooLongException)
                {
                    messageId = ManagementCode.ID01612.ToString();
                }
                catch (UnauthorizedAccessException)
                {
                    messageId = ManagementCode.ID01613.ToString();
                }
                catch (IOException ioex)
                {
                    if (ioex.Message.StartsWith("ネットワーク"))
                    {
                        messageId = ManagementCode.ID01611.ToString();
                    }
                    else
                    {
                        messageId = ManagementCode.ID01619.ToString();
                    }
                }
                catch (Exception)
                {
                    messageId = ManagementCode.ID01619.ToString();
                }
            }

            if (!String.IsNullOrEmpty(messageId))
            {
                Log.GetInstance().PrintLog(messageId, filePath);
                return -1;
            }
            return (elapsedDays);
        }

        internal bool Delete(string filepath) {
            return Delete(filepath, null, 0);
        }

        /// <summary>
        /// A non-network IOException is retried by sleeping RETRY_TIMER seconds and calling itself
        /// with counter plus 1. Starting from 0 with RETRY_COUNT 5, attempts run with counter 0 to
        /// 6: seven attempts and six 5-second waits before -8 is set. The other codes are -1 for a
        /// missing or unreachable path, -2 for an invalid path, -3 for access denied and -9 for
        /// anything else.
        /// </summary>
        internal bool Delete(string filepath, string newFileName, int counter) {
            messageId = null;
            string resMessageId = null;

            try
            {
                File.Delete(filepath);
            }
            catch (FileNotFoundException)
            {
                resMessageId = "-1";
            }
            catch (DirectoryNotFoundException)
            {
                resMessageId = "-1";
            }
            catch (ArgumentException)
            {
                resMessageId = "-2";
            }
            catch (NotSupportedException)
            {
                resMessageId = "-2";
            }
            catch (PathTooLongException)
            {
                resMessageId = "-2";
            }
            catch (IOException ioex)
            {
                if (ioex.Message.StartsWith("ネットワーク"))
                {
                    resMessageId = "-1";
                }
                else
                {
                    if (counter <= MaxConstants.RETRY_COUNT)
                    {
                        Thread.Sleep(MaxConstants.RETRY_TIMER * 1000);
                        counter++;
                        return Delete(filepath, newFileName, counter);
                    }
                    resMessageId = "-8";
                }
            }
            catch (UnauthorizedAccessException)
            {
                resMessageId = "-3";
            }
            catch (Exception)
            {
                resMessageId = "-9";
            }

            if (!String.IsNullOrEmpty(resMessageId))
            {
                messageId = resMessageId;
                return false;
            }
            return true;
        }

        /// <summary>
        /// newFilePath is first replaced by a free name. If that fails, the ID string left by
        /// CountUpFileName is logged and false is returned without copying.
        /// </summary>
        internal bool CopyWithCountUp(string filePath, ref string newFilePath) {
            newFilePath = CountUpFileName(newFilePath);
            if (newFilePath == null || !String.IsNullOrEmpty(messageId))
            {
                Log.GetInstance().PrintLog(messageId, filePath);
                return false;
            }

            return Copy(filePath, newFilePath, false, 0);
        }

        /// <summary>
        /// Never overwrites: if the target appears between the name check and the copy, File.Copy
        /// throws an IOException. That is retried like any other non-network IOException and ends
        /// in -8. The codes and retry count are the same as in Delete.
        /// </summary>
        private bool Copy(string filePath, string newFilePath, bool overwrite, int counter) {
            messageId = null;
            try
            {
                File.Copy(filePath, newFilePath, overwrite);
            }
            catch (FileNotFoundException)
            {
                messageId = "-1";
            }
            catch (DirectoryNotFoundException)
            {
                messageId = "-1";
            }
            catch (ArgumentException)
            {
                messageId = "-2";
            }
            catch (NotSupportedException)
            {
                messageId = "-2";
            }
            catch (PathTooLongException)
            {
                messageId = "-2";
            }
            catch (IOException ioex)
            {
                if (ioex.Message.StartsWith("ネットワーク"))
                {
                    messageId = "-1";
                }
                else
                {
                    if (counter <= MaxConstants.RETRY_COUNT)
                    {
                        Thread.Sleep(MaxConstants.RETRY_TIMER * 1000);
                        counter++;
                        return Copy(filePath, newFilePath, overwrite, counter);
                    }
                    messageId = "-8";
                }
            }
            catch (UnauthorizedAccessException)
            {
                messageId = "-3";
            }
            catch (Exception)
            {
                messageId = "-9";
            }
            if (!String.IsNullOrEmpty(messageId))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Finds a free name by recursion on a numeric suffix after the last '&amp;'. If a.tif
        /// exists, there is no '&amp;', so it tries a&amp;1.tif. If that also exists, the suffix 1
        /// is parsed and a&amp;2.tif follows, and so on until a name does not exist. A body like
        /// x&amp;ab, whose tail is not a number, becomes x&amp;ab&amp;1. Returns null, with an ID
        /// string in messageId, when path parsing fails.
        /// </summary>
        private string CountUpFileName(string filePath) {
            messageId = null;
            if (!File.Exists(filePath))
            {
                // Base case of the recursion: a path that does not exist is returned unchanged.
                return filePath;
            }

            string ext = null;
            string fileNameBody = null;
            string folerPath = null;
            string fileNameCounterRemove = null;
            int counter = FileConstants.START_COUNT_UP_ID;
            try
            {
                ext = Path.GetExtension(filePath);
                fileNameBody = Path.GetFileNameWithoutExtension(filePath);
                folerPath = Path.GetDirectoryName(filePath);

                int location = fileNameBody.LastIndexOf(FileConstants.DELIMITER_SENDER);
                if (location == -1)
                {
                    counter = FileConstants.START_COUNT_UP_ID;
                    fileNameCounterRemove = fileNameBody + FileConstants.DELIMITER_SENDER;
                }
                else
                {
                    // Steps past '&' so Substring yields just the digits, while the kept prefix
                    // ends with '&'.
                    location++;
                    if (Int32.TryParse(fileNameBody.Substring(location), out counter))
                    {
                        fileNameCounterRemove = fileNameBody.Substring(0, location);
                    }
                    else
                    {
                        counter = FileConstants.START_COUNT_UP_ID;
                        fileNameCounterRemove = fileNameBody + FileConstants.DELIMITER_SENDER;
                    }
                }
            }
            catch (ArgumentException)
            {
                messageId = "ID03312";
            }
            catch (Exception)
            {
                messageId = "ID03319";
            }
            counter++;
            filePath = fileNameCounterRemove + (counter) + ext;
            try
            {
                filePath = Path.Combine(folerPath, filePath);
            }
            catch (Exception)
            {
                messageId = "ID03319";
            }
            if (!String.IsNullOrEmpty(messageId))
            {
                return null;
            }

            return CountUpFileName(filePath);
        }

        /// <summary>
        /// Returns true when text encodes and decodes back to itself. Characters the encoding
        /// cannot represent are replaced during GetBytes, so the decoded string differs. An unknown
        /// encoding name throws and gives false.
        /// </summary>
        public static bool CheckEncode(string text, string code) {
            string after = String.Empty;
            try
            {
                byte[] beforeByte = Encoding.GetEncoding(code).GetBytes(text);
                after = Encoding.GetEncoding(code).GetString(beforeByte);
            }
            catch (Exception)
            {
                return false;
            }
            if (text.Equals(after))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true only when the Hidden attribute is clear; a file that is hidden or whose
        /// attributes cannot be read gives false.
        /// </summary>
        internal bool CheckHiddenFile(string filePath) {
            try
            {
                FileAttributes attribute = File.GetAttributes(filePath);
                if ((attribute & FileAttributes.Hidden) != FileAttributes.Hidden)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
