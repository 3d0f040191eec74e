/*
 * Runs one cleaning pass over the configured source folder. It lists the files there and keeps the
 * ones that are not hidden and are at least the configured number of days old. Depending on the
 * type setting, it then deletes them, moves them into per-file destination folders, or copies them
 * into the after folder while recording each one in a CSV. Every step goes through the shared
 * FileController instance, which clears MessageId at the start of each call and sets it on
 * failure. Failures are therefore logged from MessageId right after the failing call, before the
 * next call overwrites it.
 */
using System;
using System.Collections;
using System.Linq;

namespace FaxCleaner
{
    class CleanerController
    {
        /// <summary>
        /// Settings for one configured id. Type selects the action and also turns on an extra
        /// encoding check during filtering.
        /// </summary>
        private SettingData data;
        private FileController fileController = FileController.GetInstance();

        internal CleanerController(SettingData data) {
            this.data = data;
        }

        /// <summary>
        /// Stops with a single log entry when the folder cannot be listed (MessageId then holds the
        /// reason), is empty, or has no file passing the filter. CleanFiles therefore only receives
        /// a non-empty list.
        /// </summary>
        internal void Clean() {
            string[] files = fileController.GetFiles(data.BeforeFolder);
            if ((files == null) && (!String.IsNullOrEmpty(fileController.MessageId)))
            {
                Log.GetInstance().PrintLog(fileController.MessageId, data.BeforeFolder);
                return;
            }
            else if (files.Length == 0)
            {
                Log.GetInstance().PrintLog(MessageCode.ID09005.ToString(), data.BeforeFolder);
                return;
            }

            ArrayList fileList = GetCleanerFiles(files);
            if (fileList.Count < 1)
            {
                Log.GetInstance().PrintLog(MessageCode.ID09006.ToString(), data.BeforeFolder);
                return;
            }

            CleanFiles(fileList);
        }

        private ArrayList GetCleanerFiles(string[] files) {
            ArrayList fileList = new ArrayList();

            foreach (string file in files)
            {
                // CheckHiddenFile returns true when the Hidden attribute is not set. Hidden files,
                // and files whose attributes cannot be read, are skipped without a log entry.
                if (FileController.GetInstance().CheckHiddenFile(file))
                {
                    if (data.Type.Equals(FCMOVE_TYPE.AgentExec.ToString()))
                    {
                        // For the agent type the full path must survive a round trip through
                        // SHIFT_JIS. A path with a character that encoding cannot hold is logged
                        // and left in place.
                        if (!FileController.CheckEncode(file, FCMOVE_ENCODE.SHIFT_JIS.ToString()))
                        {
                            Log.GetInstance().PrintLog(ManagementCode.ID07055.ToString(), file);
                            continue;
                        }
                    }
                    // GetElapsedDays counts whole days since creation and returns -1 on error,
                    // which is below any target of zero or more. With a target of 7, a file
                    // created 7 days 3 hours ago gives 7 and is taken. One created 6 days 23 hours
                    // ago gives 6 and is kept.
                    if (fileController.GetElapsedDays(file) >= data.TagetDay)
                    {
                        fileList.Add(file);
                        Log.GetInstance().PrintLog(ManagementCode.ID05056.ToString(), file);
                    }
                }
            }
            return fileList;
        }

        private void CleanFiles(ArrayList fileList) {
            // The cases match the Type strings exactly and case-sensitively. Any other value ends
            // the pass after filtering and logging, with no file touched.
            switch (data.Type)
            {
                case "delete":
                    DeleteFile(fileList);
                    break;
                case "move":
                    MoveFile(fileList);
                    break;
                case "AgentExec":
                    IncorporateAgentExec(fileList);
                    break;
            }
        }

        private void DeleteFile(ArrayList fileList) {
            foreach (string filePath in fileList)
            {
                // On failure MessageId holds the numeric code that PrintLog turns into a delete
                // message.
                if (!fileController.Delete(filePath))
                {
                    PrintLog(filePath, false);
                }
                else
                {
                    Log.GetInstance().PrintLog(ManagementCode.ID02901.ToString(), filePath);
                }
            }
        }

        private void MoveFile(ArrayList fileList) {
            CommonMoveFile(fileList, false);
        }

        private void IncorporateAgentExec(ArrayList fileList) {
            CommonMoveFile(fileList, true);
        }

        /// <summary>
        /// Move and agent share a copy-then-delete sequence, so a source is removed only once a
        /// copy exists under its final name. For the agent type the CSV path is checked once up
        /// front; if none can be produced, no file is processed.
        /// </summary>
        private void CommonMoveFile(ArrayList fileList, bool agent) {
            DestFolderPathCreator creator = new DestFolderPathCreator(data);
            CsvCreator csv = null;
            if (agent)
            {
                csv = new CsvCreator(data);
                if (String.IsNullOrEmpty(csv.GetCsvFilePath()))
                {
                    return;
                }
            }

            foreach (string filePath in fileList)
            {
                string newFolder = null;
                if (!agent)
                {
                    // Each file may map to a different folder, so the folder is built and created
                    // per file. CreateFolder logs its own failure, and the file is then skipped.
                    newFolder = creator.GetDestFolderPath(filePath, false);
                    if (!FileController.GetInstance().CreateFolder(newFolder))
                    {
                        continue;
                    }
                }
                else
                {
                    // Agent files all go into the after folder as configured, without creating it.
                    newFolder = data.AfterFolder;
                }

                string newFile = null;
                try
                {
                    // Path.Combine can throw for invalid path characters; the file is then logged
                    // and skipped.
                    newFile = System.IO.Path.Combine(newFolder, System.IO.Path.GetFileName(filePath));
                }
                catch (Exception) {
                    Log.GetInstance().PrintLog(MessageCode.ID03319.ToString(), filePath);
                    continue;
                }

                // CopyWithCountUp may switch the target to a free name such as name&1.ext and
                // writes it back into newFile. The CSV line, the cleanup and the final log all use
                // that real copied path.
                if (!fileController.CopyWithCountUp(filePath, ref newFile))
                {
                    PrintLog(filePath, true);
                    continue;
                }

                if (agent)
                {
                    // If the CSV line cannot be added, the copy is deleted again so the source
                    // remains the only copy.
                    if (!csv.AddLineCsvFile(newFile))
                    {
                        if (!fileController.Delete(newFile))
                        {
                            PrintLog(filePath, true);
                        }
                        continue;
                    }

                }

                // The source is deleted only after the copy and, for agent, the CSV line have
                // succeeded. If this delete fails, the CSV line is withdrawn while the copy stays
                // at its destination.
                if (!fileController.Delete(filePath, newFile, 0))
                {
                    PrintLog(filePath, true);
                    if (agent)
                    {
                        csv.DeleteLineCsvFile(newFile);
                    }
                    continue;
                }
                else
                {
                    Log.GetInstance().PrintLog(ManagementCode.ID03301.ToString(), filePath, newFile);
                }
            }
        }

        /// <summary>
        /// Turns FileController's MessageId into a move or delete message. The codes are: -1 for a
        /// missing or unreachable path, -2 for a bad path, -3 for access denied, -8 when retries
        /// are used up, and anything else for the general code. For example, a copy still failing
        /// after its retries leaves -8 and, with move true, logs ID03318. An ID string left by the
        /// renaming step also lands in the last branch. Nothing is logged when MessageId is empty.
        /// </summary>
        private void PrintLog(string filePath, bool move) {
            string messageCode = null;
            if (!String.IsNullOrEmpty(fileController.MessageId))
            {
                if (fileController.MessageId.Equals("-1"))
                {
                    if (move)
                    {
                        messageCode = ManagementCode.ID03311.ToString();
                    }
                    else
                    {
                        messageCode = ManagementCode.ID02911.ToString();
                    }
                }
                else if (fileController.MessageId.Equals("-2"))
                {
                    if (move)
                    {
                        messageCode = ManagementCode.ID03312.ToString();
                    }
                    else
                    {
                        messageCode = ManagementCode.ID02912.ToString();
                    }
                }
                else if (fileController.MessageId.Equals("-3"))
                {
                    if (move)
                    {
                        messageCode = ManagementCode.ID03313.ToString();
                    }
                    else
                    {
                        messageCode = ManagementCode.ID02913.ToString();
                    }
                }
                else if (fileController.MessageId.Equals("-8"))
                {
                    if (move)
                    {
                        messageCode = ManagementCode.ID03318.ToString();
                    }
                    else
                    {
                        messageCode = ManagementCode.ID02918.ToString();
                    }
                }
                else
                {
                    if (move)
                    {
                        messageCode = ManagementCode.ID03319.ToString();
                    }
                    else
                    {
                        messageCode = ManagementCode.ID02919.ToString();
                    }
                }
                Log.GetInstance().PrintLog(messageCode, filePath);
            }
        }
    }
}
