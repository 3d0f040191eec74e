/*
 * Loads one task's settings from the XML settings file into a SettingData object. GetSettingData
 * selects the task element whose id attribute matches the given ID. It then reads the before and
 * after folders and the subfolder, cabinet, root folder, target day and log attributes under that
 * element. Any failure is mapped to a settings-read message ID, shown in an error dialog, and
 * returned to the caller as null.
 */
using System;
using System.IO;
using System.Xml;

namespace FaxCleaner
{
    class SettingFileController
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingFileController()
        {
        }

        /// <summary>
        /// 設定ファイルデータ取得
        /// </summary>
        /// <param name="id">タスクID</param>
        /// <param name="settingFilePath">設定ファイルパス</param>
        /// <returns>設定ファイルデータ</returns>
        public SettingData GetSettingData(string id, string settingFilePath)
        {
            SettingData sd = new SettingData();

            // 戻り値の準備
            string code = null;

            try
            {
                // xmlファイル設定ファイル)を読み込む
                XmlDocument document = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities that the file
                // refers to.
                document.XmlResolver = null;
                // Malformed XML raises XmlException, which ends as READ_SETTING_ERROR_OTHER. The
                // XPath that follows is built by concatenation, so id x001 gives
                // //task[@id='x001']. If no task matches, node is null and the next use throws
                // NullReferenceException, which the general handler also maps to OTHER.
                document.Load(settingFilePath);

                //id='x001'のタスクの設定値を取得
                XmlNode node = document.SelectSingleNode(
                    XmlConstants.NODE_START + id + XmlConstants.NODE_END);

                //idの取得
                sd.Id = node.Attributes[XmlConstants.TASK_ID].Value;
                //typeの取得
                sd.Type = node.Attributes[XmlConstants.TASK_TYPE].Value;

                //folderタグ
                XmlNode folderNode = node.SelectSingleNode(XmlConstants.FOLDER_NODE);
                //beforeフォルダ
                XmlNode target = folderNode.SelectSingleNode(XmlConstants.BEFORE);
                // A missing child element or attribute below this point throws
                // NullReferenceException, and a non-numeric day throws FormatException from
                // int.Parse. Both end as READ_SETTING_ERROR_OTHER.
                sd.BeforeFolder = target.InnerText;
                //afterフォルダ
                target = folderNode.SelectSingleNode(XmlConstants.AFTER);
                sd.AfterFolder = target.InnerText;

                //subfolderタグ
                folderNode = node.SelectSingleNode(XmlConstants.SUB_FOLDER);
                //typeの取得
                sd.SubFolderType = folderNode.Attributes[XmlConstants.TYPE].Value;

                //cabinetタグ
                folderNode = node.SelectSingleNode(XmlConstants.CABINET);
                //nameの取得
                sd.CabinetName = folderNode.Attributes[XmlConstants.NAME].Value;

                //rootFolderタグ
                folderNode = node.SelectSingleNode(XmlConstants.ROOT_FOLDER);
                //nameの取得
                sd.RootFolderName = folderNode.Attributes[XmlConstants.NAME].Value;

                //targetタグ
                folderNode = node.SelectSingleNode(XmlConstants.TARGET);
                //保存日数の取得
                sd.TagetDay = int.Parse(folderNode.Attributes[XmlConstants.DAY].Value);

                //logタグ
                folderNode = node.SelectSingleNode(XmlConstants.LOG);
                //フォルダの取得
                sd.LogFolder = folderNode.Attributes[XmlConstants.FOLDER].Value;
            }
            catch (FileNotFoundException)
            {
                // File-not-found and directory-not-found are IOException subclasses caught first,
                // so they never reach the network-prefix check.
                code = MessageConstants.READ_SETTING_ERROR_NONE;
            }
            catch (DirectoryNotFoundException)
            {
                code = MessageConstants.READ_SETTING_ERROR_NONE;
            }
            catch (ArgumentException)
            {
                code = MessageConstants.READ_SETTING_ERROR_INVALID;
            }
            catch (NotSupportedException)
            {
                code = MessageConstants.READ_SETTING_ERROR_INVALID;
            }
            catch (PathTooLongException)
            {
                code = MessageConstants.READ_SETTING_ERROR_INVALID;
            }
            catch (UnauthorizedAccessException)
            {
                code = MessageConstants.READ_SETTING_ERROR_UNAUTH;
            }
            catch (IOException ex)
            {
                // ネットワーク上のファイルにアクセスできない場合
                if (ex.Message.StartsWith(MessageConstants.ERROR_NETWORK) == true)
                {
                    // An IOException whose message begins with the network prefix is reported as a
                    // missing file.
                    code = MessageConstants.READ_SETTING_ERROR_NONE;
                }
                else
                {
                    code = MessageConstants.READ_SETTING_ERROR_OTHER;
                }
            }
            catch (Exception)
            {
                code = MessageConstants.READ_SETTING_ERROR_OTHER;
            }

            // The dialog is shown here, so callers only need to test for null. A partly filled
            // SettingData is discarded.
            if (string.IsNullOrEmpty(code) == false)
            {
                // エラーメッセージ出力
                MessageDialog.PrintMessage(code, DialogConstants.ERROR);
                return null;
            }

            return sd;
        }
    }
}
