/*
 * Reads and writes string values under HKEY_LOCAL_MACHINE through one shared instance. Each call
 * records its outcome in MessageId, either the success ID or a fixed error marker, instead of
 * throwing. Callers check MessageId after readReg or writeReg to tell an exception apart from a
 * value that is simply absent.
 */
using System;
using Microsoft.Win32;

namespace FaxCleaner
{
    /// <summary>
    /// レジストリコントローラクラス
    /// </summary>
    class RegistryController
    {
        /// <summary>
        /// レジストリコントローラ
        /// </summary>
        private static RegistryController regController;

        /// <summary>
        /// メッセージID
        /// </summary>
        private string messageId;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private RegistryController()
        {
        }

        /// <summary>
        /// レジストリコントローラのインスタンスを生成する
        /// </summary>
        /// <returns>レジストリコントローラのインスタンス</returns>
        public static RegistryController getInstance()
        {
            // Creates the single instance on the first call. MessageId lives on that instance, so
            // the outcome of the last call is visible to every caller.
            if (regController == null)
            {
                regController = new RegistryController();
            }
            return regController;
        }

        /// <summary>
        /// メッセージIDのアクセサ
        /// </summary>
        public string MessageId
        {
            get { return messageId; }
            set
            {
                // 文字列の末尾空白がある場合の対応
                if (string.IsNullOrEmpty(value) == false)
                {
                    // Trims surrounding whitespace from non-empty IDs. Null and empty values are
                    // stored as given.
                    messageId = value.Trim();
                }
                else
                {
                    messageId = value;
                }
            }
        }

        /// <summary>
        /// レジストリから指定データを取得する
        /// </summary>
        /// <param name="key">キー名</param>
        /// <param name="name">値</param>
        /// <returns>レジストリから取得した値 or null</returns>
        public String readReg(String key, String name)
        {
            Microsoft.Win32.RegistryKey regKey = null;
            String data = null;

            // Opens the key read-only. A missing key or missing value leaves data null but still
            // counts as success. So null with MessageId SUCCESS means the value is absent, while
            // null with the error marker means an exception, such as denied access or a non-string
            // value failing the cast.
            try
            {
                // キーを指定して取得する
                regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(key, false);
                if (regKey != null)
                {
                    // 値を取得する
                    data = (string)regKey.GetValue(name);
                }
            }
            catch (Exception)
            {
                // 予期せぬ例外はここでキャッチして返す
                this.MessageId = "例外";
                return null;
            }
            finally
            {
                // Closes the key on every path, including the early return from the catch block.
                if (regKey != null)
                {
                    regKey.Close();
                }
            }

            // IDセット
            this.MessageId = MessageConstants.SUCCESS;

            // 取得した値を返す
            return data;
        }

        /// <summary>
        /// レジストリへ指定データを書き込む
        /// </summary>
        /// <param name="key">キー名</param>
        /// <param name="name">値</param>
        /// <param name="data">データ</param>
        /// <returns>true:成功 false:失敗</returns>
        public Boolean writeReg(String key, String name, String data)
        {
            RegistryKey reg = null;
            // CreateSubKey opens the key for writing and creates it, along with any missing parent
            // keys, when needed. If access is denied, control goes to the catch block and false is
            // returned.
            try
            {
                // キー指定
                reg = Registry.LocalMachine.CreateSubKey(key);
                reg.SetValue(name, data);    // 指定した値を書き込む
            }
            catch (Exception)
            {
                // 予期せぬ例外はここでキャッチして返す
                this.MessageId = "例外";
                return false;
            }
            finally
            {
                if (reg != null)
                {
                    reg.Close();
                }
            }

            // ID格納
            this.MessageId = MessageConstants.SUCCESS;

            return true;
        }

        /// <summary>
        /// レジストリへ指定データを書き込む(存在しない場合はdefault値を出力する)
        /// </summary>
        /// <param name="key">キー名</param>
        /// <param name="name">値</param>
        /// <param name="data">データ</param>
        /// <param name="defaultData">defaultデータ</param>
        /// <returns>true:成功 false:失敗</returns>
        public Boolean writeReg(String key, String name, String data, String defaultData)
        {
            // Null or empty data writes defaultData instead, so data "" with default "5" stores
            // "5". The overload that is called sets MessageId.
            if (string.IsNullOrEmpty(data) == true)
            {
                return this.writeReg(key, name, defaultData);
            }
            else
            {
                return this.writeReg(key, name, data);
            }
        }
    }
}
