/*
 * Entry point for one cleaning run. It validates the numeric id argument, reads the settings file
 * location from the registry, loads that id's settings and points the log at the configured
 * folder. It then takes a system-wide named mutex for that id, so only one run per id proceeds,
 * and hands off to CleanerController. A bad argument or missing settings path is shown in a
 * message dialog; later events go to the log.
 */
using System;
using System.Threading;

namespace FaxCleaner
{
    public class FaxCleaner
    {
        private static Mutex mutex;

        public static void Start(string[] args) {
            // Shown in the error message. With SETTING_MAX 50 it reads 0～49, matching the check
            // below, where the id must be below SETTING_MAX.
            string range = MaxConstants.SETTING_MIN.ToString() + "～" + (MaxConstants.SETTING_MAX - 1).ToString();
            try
            {
                // A non-numeric argument, or one outside the int range, makes int.Parse throw; the
                // catch reports it with the same message.
                if (args.Length == 0 ||
                    int.Parse(args[0]) < MaxConstants.SETTING_MIN ||
                    int.Parse(args[0]) >= MaxConstants.SETTING_MAX)
                {
                    MessageDialog.PrintMessage(MessageCode.ID04040.ToString(), "Norvivel FAX Cleaner：エラー", range);
                    return;
                }
            }
            catch (Exception)
            {
                MessageDialog.PrintMessage(MessageCode.ID04040.ToString(), "Norvivel FAX Cleaner：エラー", range);
                return;
            }
            string id = args[0];

            // 設定ファイルパスを取得
            string settingFilePath = RegistryController.getInstance().readReg(@"SOFTWARE\RALVIRIX\Norvivel FAX Cleaner\Server", "SettingPath");

            // Nullチェック
            if (String.IsNullOrEmpty(settingFilePath))
            {
                MessageDialog.PrintMessage(MessageCode.ID04027.ToString(), "Norvivel FAX Cleaner：情報");
                return;
            }

            SettingFileController controller = new SettingFileController();
            SettingData data = controller.GetSettingData(id, settingFilePath);
            if (data == null)
            {
                return;
            }

            // Set before the mutex check, so that even the duplicate-start message goes to the
            // configured log.
            Log.GetInstance().Id = data.Id;
            Log.GetInstance().LogFolder = data.LogFolder;

            // プログラム2重起動防止
            try
            {
                string mutexName = "Norvivel FAX CleanerFCMove" + id;
                OperatingSystem os = Environment.OSVersion;
                if (os.Platform == PlatformID.Win32NT && os.Version.Major >= 5) {
                    // GlobalプレフィックスはWin2000での指定が必要、Win98/95では指定不要（指定すると失敗する）
                    // Vista以降はWindowsサービスのアカウントによって装飾文字列がローカルプレフィックスにマップされてしまい集約出来ないため、明示的な指定が必要
                    mutexName = @"Global\" + mutexName;
                }
                // Created without initial ownership. WaitOne with timeout 0 tries to take it
                // without waiting and returns false while another process holds the mutex for the
                // same id.
                mutex = new Mutex(false, mutexName);

                GC.KeepAlive(mutex);
                if (!mutex.WaitOne(0, false))
                {
                    string messageId = ManagementCode.ID09032.ToString();
                    Log.GetInstance().PrintLog(messageId, id);
                    return;
                }

                // 開始ログ
                Log.GetInstance().PrintLog(ManagementCode.ID09002.ToString(), "Norvivel FAX Cleaner", id);
                
                CleanerController cleaner = new CleanerController(data);
                cleaner.Clean();

            }
            catch (Exception)
            {
                // Any exception from the cleaning pass ends the run here without a log entry.
                return;
            }
            finally
            {
                if (mutex != null)
                {
                    try
                    {
                        // ReleaseMutex throws when this thread does not own the mutex, as after
                        // the early return for a duplicate start; the empty catch absorbs that.
                        mutex.ReleaseMutex();
                    }
                    catch (Exception)
                    {
                    }
                }
            }

        }

    }
}
