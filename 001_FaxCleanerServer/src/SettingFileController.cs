/*
 * Reads and writes the task settings XML through one shared instance, whose MessageId reports the
 * outcome of the latest call. The file path comes from the SettingPath registry value or, when
 * that is empty, from HomePath plus a default file name. The public readers go through
 * readSettingFile and readDocument, and toSettingData turns each task element into a SettingData.
 * setSettingData instead loads the path it is given, assigns the lowest free id below MaxCount,
 * replaces or appends the task element and saves. Callers must check the return value and then
 * MessageId before another call overwrites it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace FaxCleanerServer
{
    /// <summary>
    /// 設定ファイル(XML)の読み書きを行うクラス。
    /// One shared instance; every call sets MessageId to "I00000" on success, "I04028" when no
    /// settings file exists yet, or an error id.
    /// </summary>
    internal class SettingFileController
    {
        /// <summary>
        /// Created on the first getInstance call; after that every caller shares this instance and
        /// its messageId.
        /// </summary>
        private static SettingFileController controller;
        private string messageId;

        private SettingFileController()
        {
        }

        /// <summary>
        /// インスタンスの取得
        /// </summary>
        /// <returns>インスタンス</returns>
        public static SettingFileController getInstance()
        {
            if (controller == null)
            {
                controller = new SettingFileController();
            }
            return controller;
        }

        /// <summary>
        /// メッセージID
        /// </summary>
        public string MessageId
        {
            get { return this.messageId; }
            set
            {
                // Non-empty ids are stored trimmed, so " E01211 " becomes "E01211"; null and empty
                // values are stored as given.
                if (!string.IsNullOrEmpty(value))
                { this.messageId = value.Trim(); }
                else
                { this.messageId = value; }
            }
        }

        /// <summary>
        /// 登録できる設定の最大数（レジストリのSubVersion、16進数）
        /// </summary>
        public int MaxCount
        {
            // SubVersion is read as hexadecimal: "32" gives 50 and "2" gives 2. setSettingData
            // assigns new ids only below this count.
            get { return Convert.ToInt32(RegistryController.GetInstance().ReadRegistry(RegConstants.SETTING_MAX), 16); }
        }

        /// <summary>
        /// 設定ファイルのパスを取得する。SettingPathが空の場合はホームフォルダの既定ファイルとし、SettingPathに書き込む
        /// </summary>
        /// <returns>設定ファイルのパス 取得できない場合null</returns>
        public string GetDefaultSettingFilePath()
        {
            bool registered;
            // registered tells whether SettingPath already held a value; only a path built from
            // HomePath is written back.
            string path = getSettingFilePath(out registered);
            if (path == null)
            {
                this.MessageId = "E02319";
                return null;
            }
            // A path built from HomePath is stored as SettingPath so later reads treat it as
            // registered; if that write fails, the registry's own message id is passed on.
            if (!registered && !RegistryController.GetInstance().WriteRegistry(RegConstants.SETTING_NAME, path))
            {
                this.MessageId = RegistryController.GetInstance().MessageId;
                return null;
            }
            this.MessageId = "I00000";
            return path;
        }

        /// <summary>
        /// 設定の一覧を取得する
        /// </summary>
        /// <returns>設定の一覧 設定ファイルがない場合は空 エラーの場合null</returns>
        public List<SettingData> getSettingDataList()
        {
            string path;
            // readSettingFile sets MessageId for each failure, so the check below can tell a
            // missing default file from a real error.
            XmlDocument document = readSettingFile(out path);
            if (document == null)
            {
                // I04028 means the default file does not exist yet, which counts as no settings
                // rather than an error; a missing SettingPath file (E01211) or any other failure
                // yields null.
                return this.MessageId.Equals("I04028") ? new List<SettingData>() : null;
            }

            List<SettingData> list = new List<SettingData>();
            // A task missing a child element or attribute, or a TargetDay that is not an integer,
            // throws in toSettingData, so one bad task fails the whole list with E01219.
            try
            {
                foreach (XmlElement task in document.GetElementsByTagName(XmlConstants.TASK_NODE))
                {
                    list.Add(toSettingData(task));
                }
            }
            catch (Exception)
            {
                this.MessageId = "E01219";
                return null;
            }
            // MessageId is still I00000 here, from readDocument.
            return list;
        }

        /// <summary>
        /// 登録されている設定の数を取得する
        /// </summary>
        /// <returns>設定の数</returns>
        public int getSettingCount()
        {
            // Errors are folded into 0, so a caller must read MessageId to tell an empty file from
            // a failed read.
            List<SettingData> list = getSettingDataList();
            return list == null ? 0 : list.Count;
        }

        /// <summary>
        /// 指定IDの設定を取得する
        /// </summary>
        /// <param name="target">IDを持つ検索対象</param>
        /// <returns>設定 見つからない場合null</returns>
        public SettingData getSettingData(SettingData target)
        {
            List<SettingData> list = getSettingDataList();
            if (list == null)
            {
                return null;
            }
            foreach (SettingData data in list)
            {
                // Ids are compared exactly as parsed, without trimming.
                if (data.Id.Equals(target.Id))
                {
                    return data;
                }
            }
            // A file that reads fine but lacks the id is also reported as E01219.
            this.MessageId = "E01219";
            return null;
        }

        /// <summary>
        /// 設定を保存する。IDが空の場合は空いているIDを割り当てる
        /// </summary>
        /// <param name="data">設定</param>
        /// <param name="path">設定ファイルのパス</param>
        /// <returns>保存した設定 失敗した場合null</returns>
        public SettingData setSettingData(SettingData data, string path)
        {
            // Loads the given path, not the registry one, with registered false, so a missing file
            // or folder gives I04028 and starts a fresh document instead of failing.
            XmlDocument document = readDocument(path, false);
            if (document == null)
            {
                if (!this.MessageId.Equals("I04028"))
                {
                    return null;
                }
                // The new document holds only the root element; it reaches disk only at
                // writeDocument.
                document = new XmlDocument();
                document.AppendChild(document.CreateElement(XmlConstants.ROOT_NODE));
            }

            // Only an empty id gets a new one; a non-empty id keeps its value and overwrites any
            // task with that id.
            if (string.IsNullOrEmpty(data.Id))
            {
                int maxCount = MaxCount;
                // Takes the lowest id from START_ID_NO upward that has no task yet, and stops once
                // Id is set; for example, if START_ID_NO is 0, MaxCount is 2 and tasks 0 and 1
                // exist, no id is free.
                for (int i = SettingDataConstants.START_ID_NO; i < maxCount && string.IsNullOrEmpty(data.Id); i++)
                {
                    if (findTask(document, i.ToString()) == null)
                    {
                        data.Id = i.ToString();
                    }
                }
                if (string.IsNullOrEmpty(data.Id))
                {
                    // I04102 reports that every id below MaxCount is taken; the file is left
                    // unchanged.
                    this.MessageId = "I04102";
                    return null;
                }
            }

            // The element is built detached from the tree, so findTask below still finds only the
            // existing task with this id.
            XmlElement task = document.CreateElement(XmlConstants.TASK_NODE);
            task.SetAttribute(XmlConstants.TASK_ID, data.Id);
            task.SetAttribute(XmlConstants.TASK_TYPE, data.Type);
            XmlElement folder = appendElement(task, XmlConstants.FOLDERS_NODE);
            appendElement(folder, XmlConstants.BEFORE).InnerText = data.Before;
            appendElement(folder, XmlConstants.AFTER).InnerText = data.After;
            appendElement(task, XmlConstants.SUB_FOLDER).SetAttribute(XmlConstants.SUB_FOLDER_TYPE, data.SubfolderType);
            appendElement(task, XmlConstants.CABINET).SetAttribute(XmlConstants.CABINET_NAME, data.CabinetName);
            appendElement(task, XmlConstants.ROOT_FOLDER).SetAttribute(XmlConstants.ROOT_FOLDER_NAME, data.RootFolderName);
            // TargetDay is written as decimal text and parsed back with Int32.Parse in
            // toSettingData.
            appendElement(task, XmlConstants.TARGET).SetAttribute(XmlConstants.TARGET_DAY, data.TargetDay.ToString());
            appendElement(task, XmlConstants.LOG).SetAttribute(XmlConstants.LOG_FOLDER, data.LogFolder);

            // 同じIDの設定は置き換える
            XmlElement old = findTask(document, data.Id);
            // ReplaceChild keeps the old element's position, so editing a setting does not reorder
            // the list; tasks with new ids go to the end of the root.
            if (old == null)
            {
                document.DocumentElement.AppendChild(task);
            }
            else
            {
                old.ParentNode.ReplaceChild(task, old);
            }

            // When the save fails, writeDocument has already set one of E01311, E01312, E01313 or
            // E01319.
            if (!writeDocument(document, path))
            {
                return null;
            }
            return data;
        }

        /// <summary>
        /// 指定IDの設定を削除する
        /// </summary>
        /// <param name="list">削除する設定の一覧</param>
        public void deleteSettingData(List<SettingData> list)
        {
            string path;
            // Deletion uses the registry path; if the file cannot be read, the method returns with
            // the read's MessageId and removes nothing.
            XmlDocument document = readSettingFile(out path);
            if (document == null)
            {
                return;
            }
            // Ids with no matching task are skipped without error.
            foreach (SettingData data in list)
            {
                XmlElement task = findTask(document, data.Id);
                if (task != null)
                {
                    task.ParentNode.RemoveChild(task);
                }
            }
            // The file is rewritten even when nothing was removed, and the outcome shows only in
            // MessageId.
            writeDocument(document, path);
        }

        /// <summary>
        /// 指定した設定以外の保存元フォルダの一覧を取得する
        /// </summary>
        /// <param name="data">対象の設定</param>
        /// <returns>保存元フォルダの一覧</returns>
        public List<string> getFolderList(SettingData data)
        {
            List<SettingData> list = getSettingDataList();
            if (list == null)
            {
                return null;
            }
            List<string> folderList = new List<string>();
            foreach (SettingData setting in list)
            {
                // The given setting's own Before folder is left out, so a folder can be compared
                // against every other setting; if data.Id matches no setting, every Before is
                // returned.
                if (!setting.Id.Equals(data.Id))
                {
                    folderList.Add(setting.Before);
                }
            }
            return folderList;
        }

        /// <summary>
        /// 指定IDの設定のログフォルダを取得する
        /// </summary>
        /// <param name="settingId">設定ID</param>
        /// <returns>ログフォルダ</returns>
        public string getLogFilePath(string settingId)
        {
            SettingData target = new SettingData();
            target.Id = settingId;
            SettingData data = getSettingData(target);
            // Null when the id is absent (E01219) or the file cannot be read.
            return data == null ? null : data.LogFolder;
        }

        /// <summary>
        /// 既定のログフォルダ（ホームフォルダ配下）を取得する
        /// </summary>
        /// <returns>ログフォルダ</returns>
        public string getLogFilePath()
        {
            this.MessageId = "I00000";
            // Returns a fresh SettingData's LogFolder without reading the settings file.
            return new SettingData().LogFolder;
        }

        /// <summary>
        /// 設定ファイルのパス（SettingPath、空の場合はホームフォルダの既定ファイル）を取得する
        /// </summary>
        /// <param name="registered">SettingPathに登録されていたか</param>
        /// <returns>設定ファイルのパス 取得できない場合null</returns>
        private string getSettingFilePath(out bool registered)
        {
            string path = RegistryController.GetInstance().ReadRegistry(RegConstants.SETTING_NAME);
            // An empty or missing value counts as not registered.
            registered = !string.IsNullOrEmpty(path);
            if (registered)
            {
                return path;
            }
            string home = RegistryController.GetInstance().ReadRegistry(RegConstants.HOME_NAME);
            if (string.IsNullOrEmpty(home))
            {
                return null;
            }
            // With neither SettingPath nor HomePath there is no path, and both callers then report
            // E02319.
            return Path.Combine(home, DefaultConstants.SETTING_DEFAULT_FC);
        }

        /// <summary>
        /// 設定ファイルを読み込む
        /// </summary>
        /// <param name="path">読み込んだ設定ファイルのパス</param>
        /// <returns>設定ファイル 読み込めない場合null</returns>
        private XmlDocument readSettingFile(out string path)
        {
            bool registered;
            path = getSettingFilePath(out registered);
            if (path == null)
            {
                this.MessageId = "E02319";
                return null;
            }
            // registered decides whether a missing file is an error (E01211) or just means no file
            // yet (I04028).
            return readDocument(path, registered);
        }

        /// <summary>
        /// XMLファイルを読み込む
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <param name="registered">SettingPathに登録されたファイルか（ない場合E01211、それ以外はI04028）</param>
        /// <returns>XMLドキュメント 読み込めない場合null</returns>
        private XmlDocument readDocument(string path, bool registered)
        {
            try
            {
                XmlDocument document = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities named in the
                // file.
                document.XmlResolver = null;
                document.Load(path);
                this.MessageId = "I00000";
                return document;
            }
            catch (FileNotFoundException)
            {
                // A missing file and a missing folder are both treated as an absent file.
                this.MessageId = registered ? "E01211" : "I04028";
            }
            catch (DirectoryNotFoundException)
            {
                this.MessageId = registered ? "E01211" : "I04028";
            }
            catch (PathTooLongException)
            {
                // Bad path text (too long, empty or in an unsupported format) gives E01212.
                this.MessageId = "E01212";
            }
            catch (ArgumentException)
            {
                this.MessageId = "E01212";
            }
            catch (NotSupportedException)
            {
                this.MessageId = "E01212";
            }
            catch (UnauthorizedAccessException)
            {
                // Denied access, whether by file permissions or by security policy, gives E01213.
                this.MessageId = "E01213";
            }
            catch (System.Security.SecurityException)
            {
                this.MessageId = "E01213";
            }
            catch (Exception)
            {
                // Any other failure, including XML that does not parse, gives E01219.
                this.MessageId = "E01219";
            }
            return null;
        }

        /// <summary>
        /// XMLファイルを書き込む
        /// </summary>
        /// <param name="document">XMLドキュメント</param>
        /// <param name="path">ファイルパス</param>
        /// <returns>書き込めた場合true</returns>
        private bool writeDocument(XmlDocument document, string path)
        {
            try
            {
                // Save creates or overwrites the file but not its folder, so a missing folder ends
                // in E01311.
                document.Save(path);
                this.MessageId = "I00000";
                return true;
            }
            catch (FileNotFoundException)
            {
                this.MessageId = "E01311";
            }
            catch (DirectoryNotFoundException)
            {
                this.MessageId = "E01311";
            }
            catch (PathTooLongException)
            {
                this.MessageId = "E01312";
            }
            catch (ArgumentException)
            {
                this.MessageId = "E01312";
            }
            catch (NotSupportedException)
            {
                this.MessageId = "E01312";
            }
            catch (UnauthorizedAccessException)
            {
                this.MessageId = "E01313";
            }
            catch (System.Security.SecurityException)
            {
                this.MessageId = "E01313";
            }
            catch (Exception)
            {
                this.MessageId = "E01319";
            }
            return false;
        }

        /// <summary>
        /// task要素を設定に変換する
        /// </summary>
        /// <param name="task">task要素</param>
        /// <returns>設定</returns>
        private static SettingData toSettingData(XmlElement task)
        {
            SettingData data = new SettingData();
            // These indexers return null for a missing element or attribute, so a missing part
            // throws NullReferenceException, which getSettingDataList reports as E01219.
            data.Id = task.Attributes[XmlConstants.TASK_ID].Value;
            data.Type = task.Attributes[XmlConstants.TASK_TYPE].Value;
            data.Before = task[XmlConstants.FOLDERS_NODE][XmlConstants.BEFORE].InnerText;
            data.After = task[XmlConstants.FOLDERS_NODE][XmlConstants.AFTER].InnerText;
            data.SubfolderType = task[XmlConstants.SUB_FOLDER].Attributes[XmlConstants.SUB_FOLDER_TYPE].Value;
            data.CabinetName = task[XmlConstants.CABINET].Attributes[XmlConstants.CABINET_NAME].Value;
            data.RootFolderName = task[XmlConstants.ROOT_FOLDER].Attributes[XmlConstants.ROOT_FOLDER_NAME].Value;
            // Int32.Parse throws on non-numeric or out-of-range text.
            data.TargetDay = Int32.Parse(task[XmlConstants.TARGET].Attributes[XmlConstants.TARGET_DAY].Value);
            data.LogFolder = task[XmlConstants.LOG].Attributes[XmlConstants.LOG_FOLDER].Value;
            return data;
        }

        /// <summary>
        /// 指定IDのtask要素を探す
        /// </summary>
        /// <param name="document">XMLドキュメント</param>
        /// <param name="id">設定ID</param>
        /// <returns>task要素 見つからない場合null</returns>
        private static XmlElement findTask(XmlDocument document, string id)
        {
            foreach (XmlElement task in document.GetElementsByTagName(XmlConstants.TASK_NODE))
            {
                // The attribute is trimmed before the exact comparison, so id "1" matches id=" 1
                // "; a missing attribute reads as empty. Task elements are searched anywhere in
                // the document, and the first one in document order wins.
                if (id.Equals(task.GetAttribute(XmlConstants.TASK_ID).Trim()))
                {
                    return task;
                }
            }
            return null;
        }

        /// <summary>
        /// 子要素を追加する
        /// </summary>
        /// <param name="parent">親要素</param>
        /// <param name="name">要素名</param>
        /// <returns>追加した要素</returns>
        private static XmlElement appendElement(XmlNode parent, string name)
        {
            // The element is created by the parent's owner document so that it can be appended
            // there; children appear in the order of the calls.
            XmlElement element = parent.OwnerDocument.CreateElement(name);
            parent.AppendChild(element);
            return element;
        }
    }
}
