/*
 * Edits one processing setting in a fixed dialog: a type (move, delete or AgentExec), source and
 * destination folders, subfolder grouping, a day count and a log folder. On Load a SettingData is
 * copied into the controls, and radio handlers keep the destination/subfolder panel and the agent
 * panel in step with the chosen type. OK and 今すぐ実行 both run ValidateInputText and then
 * SetInputData, which offers to create missing folders, finds the settings file and saves through
 * SettingFileController before the form closes. 今すぐ実行 also asks for confirmation and starts an
 * executable beside the running assembly, passing the saved Id. MessageId is shared state: most
 * steps set it, and later steps read it to decide whether to go on and which message to show.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Security.AccessControl;
using System.Text;

using System.Reflection;
using System.Collections.Generic;
using System.Diagnostics;

namespace FaxCleanerServer {
    /// <summary>
    /// 項目設定フォーム
    /// </summary>
    public class SettingForm : Form {

        /// <summary>
        /// 項目ごとのデータ
        /// </summary>
        private SettingData settingData;
        /// <summary>
        /// メモリ上の項目設定値ファイルを操作するクラスのインスタンス
        /// </summary>
        private SettingFileController controller = SettingFileController.getInstance();

        /// <summary>
        /// エラー番号
        /// </summary>
        private string messageId;
        /// <summary>
        /// エラー番号を保持するプロパティ
        /// </summary>
        public string MessageId {
            get { return messageId; }
            set {
                // A non-empty id is stored trimmed, e.g. " I04010 " becomes "I04010", so the
                // Equals checks elsewhere match; null or empty is stored unchanged.
                if (!string.IsNullOrEmpty(value)) {
                    messageId = value.Trim();
                } else {
                    messageId = value;
                }
            }
        }

        /// <summary>
        /// インスタンス作成する：コンストラクタ
        /// </summary>
        public SettingForm() {
            // InitializeComponent must run first because it creates daysText, whose TextChanged is
            // subscribed on the next line.
            InitializeComponent();

            // Subscribed after InitializeComponent, so the designer's initial Value of 1 is set
            // before this handler is attached and does not raise it.
            this.daysText.TextChanged += new System.EventHandler(this.daysText_TextChanged);
        }

        /// <summary>
        /// インスタンス作成する：コンストラクタ
        /// </summary>
        /// <param name="settingData">登録項目</param>
        public SettingForm(SettingData settingData)
            : this() {
            // Chains to the parameterless constructor so the controls exist first; the data is
            // only shown later, in Load.
            this.settingData = settingData;
        }

        /// <summary>
        /// フォーム表示前イベント
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">イベント</param>
        private void SettingForm_Load(object sender, EventArgs e) {
            // A form opened without data starts from a new SettingData; if its Type or
            // SubfolderType is null or empty, SetSettingData fills in the defaults.
            if (this.settingData == null) {
                settingData = new SettingData();
            }
            // Controls are filled before the two display helpers run. Setting a radio that is
            // already checked raises no CheckedChanged, for example loading "move" while move is
            // the designer default, so the explicit calls are still needed to hide the agent panel
            // and set removePanel.
            SetSettingData(settingData);
            SetAgentExecDisplay();
            SetRemoveDisplay();
        }

        /// <summary>
        /// フォームに表示させる
        /// </summary>
        /// <param name="settingData">登録項目</param>
        private void SetSettingData(SettingData settingData) {
            // Defaults are written back into the passed object, so a missing Type becomes
            // DefaultConstants.FC_TYPE both on the form and in the data.
            if (string.IsNullOrEmpty(settingData.Type)) {
                settingData.Type = DefaultConstants.FC_TYPE;
            }
            // These strings must match what GetSettingData writes. Any other value matches no
            // branch and leaves the radios as the designer set them, with move checked.
            if (settingData.Type.Equals("move")) {
                this.moveFileRadio.Checked = true;
                this.removeRadio.Checked = false;
                this.agentExecRadio.Checked = false;
            } else if (settingData.Type.Equals("delete")) {
                this.moveFileRadio.Checked = false;
                this.removeRadio.Checked = true;
                this.agentExecRadio.Checked = false;
            } else if (settingData.Type.Equals("AgentExec")) {
                this.moveFileRadio.Checked = false;
                this.removeRadio.Checked = false;
                this.agentExecRadio.Checked = true;
            }
            this.beforeText.Text = settingData.Before;
            this.afterText.Text = settingData.After;
            // SubfolderType gets the same treatment: an empty value takes
            // DefaultConstants.SUB_FOLDER_TYPE, and that default is also written back into the
            // data.
            if (string.IsNullOrEmpty(settingData.SubfolderType)) {
                settingData.SubfolderType = DefaultConstants.SUB_FOLDER_TYPE;
            }
            // An unrecognised SubfolderType matches no branch, so 処理日別 stays checked as the
            // designer default.
            if (settingData.SubfolderType.Equals("day")) {
                this.disposedDayRadio.Checked = true;
                this.disposedNameRadio.Checked = false;
                this.disposedBothRadio.Checked = false;
            } else if (settingData.SubfolderType.Equals("sender")) {
                this.disposedDayRadio.Checked = false;
                this.disposedNameRadio.Checked = true;
                this.disposedBothRadio.Checked = false;
            } else if (settingData.SubfolderType.Equals("sender_day")) {
                this.disposedDayRadio.Checked = false;
                this.disposedNameRadio.Checked = false;
                this.disposedBothRadio.Checked = true;
            }
            this.cabinetText.Text = settingData.CabinetName;
            this.rootFolderTextBox.Text = settingData.RootFolderName;
            // NumericUpDown.Value throws for a number outside Minimum..Maximum (Maximum is 9999
            // here), so a stored TargetDay must already lie in that range.
            this.daysText.Value = settingData.TargetDay;
            this.logText.Text = settingData.LogFolder;
        }

        /// <summary>
        /// 削除/移動変更イベント
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">イベント</param>
        private void removeRadio_CheckedChanged(object sender, EventArgs e) {
            // Raised both when delete becomes checked and when it is unchecked, so leaving delete
            // re-enables the panel.
            SetRemoveDisplay();
        }

        /// <summary>
        /// 削除/移動の表示状態変更処理を行う
        /// </summary>
        public void SetRemoveDisplay() {
            // Delete needs no destination, so removePanel (destination box, browse button and
            // subfolder radios) is disabled and grouping is reset to by-day. Checking
            // disposedDayRadio also clears disposedBothRadio, because radios in the same panel
            // uncheck each other.
            if (this.removeRadio.Checked) {
                this.disposedNameRadio.Checked = false;
                this.disposedDayRadio.Checked = true;
                this.removePanel.Enabled = false;
            } else {
                // Re-enabling keeps the current subfolder choice, which after a visit to delete is
                // by-day.
                this.removePanel.Enabled = true;
            }
        }

        /// <summary>
        /// rido連携変更イベント
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">イベント</param>
        private void AgentExecRadio_CheckedChanged(object sender, EventArgs e) {
            SetAgentExecDisplay();
        }

        /// <summary>
        /// ridoエージェント連携系の表示状態変更処理を行う
        /// </summary>
        public void SetAgentExecDisplay() {
            // Only visibility changes. The cabinet and root folder values stay in their boxes and
            // GetSettingData saves them for every type, but ValidateInputText checks them only for
            // AgentExec.
            if (this.agentExecRadio.Checked) {
                this.agentExecPanel.Visible = true;
            } else {
                this.agentExecPanel.Visible = false;
            }
        }

        /// <summary>
        /// 入力フォーム入力後処理
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">イベント</param>
        private void daysText_TextChanged(object sender, EventArgs e) {
            // Clearing the box empties Text while Value keeps its last number. Writing that number
            // back means ValidateInputText and GetSettingData, which parse Text, do not see an
            // empty string. Example: Value 30, the user deletes the digits, and Text becomes "30"
            // again.
            if (string.IsNullOrEmpty(daysText.Text)) {
                daysText.Text = daysText.Value.ToString();
            }
        }

        /// <summary>
        /// 入力フォーム操作後処理
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">イベント</param>
        private void daysText_KeyUp(object sender, KeyEventArgs e) {
            // Wired to both the KeyDown and KeyUp events of daysText; it pulls Value back inside
            // Minimum..Maximum, so a Value above 9999 becomes 9999.
            if (daysText.Value > daysText.Maximum) {
                daysText.Value = daysText.Maximum;
            }
            if (daysText.Value < daysText.Minimum) {
                daysText.Value = daysText.Minimum;
            }
        }

        /// <summary>
        /// [保存元フォルダ]参照ボタン処理
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">イベント</param>
        private void BeforeButton_Click(object sender, EventArgs e) {
            //デフォルトのフォルダを指定する
            this.folderBrowserDialog.SelectedPath = this.beforeText.Text;
            //ダイアログに表示する説明テキストを指定する
            this.folderBrowserDialog.Description = "保存元フォルダを選択してください。";
            //[新しいフォルダーの作成]ボタンを表示しない
            this.folderBrowserDialog.ShowNewFolderButton = false;

            //ダイアログを表示する
            if (this.folderBrowserDialog.ShowDialog(this) == DialogResult.OK) {
                // Only an OK result replaces the text, so cancelling keeps the typed path. The one
                // folderBrowserDialog is shared by all three browse buttons, and each button
                // resets its path and description before showing it.
                beforeText.Text = this.folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// [保存先フォルダ]参照ボタン処理
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">イベント</param>
        private void AfterButton_Click(object sender, EventArgs e) {
            //デフォルトのフォルダを指定する
            folderBrowserDialog.SelectedPath = afterText.Text;
            //ダイアログに表示する説明テキストを指定する
            folderBrowserDialog.Description = "保存先フォルダを選択してください。";
            //[新しいフォルダーの作成]ボタンを表示しない
            folderBrowserDialog.ShowNewFolderButton = false;

            //ダイアログを表示する
            if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK) {
                // The chosen path is not checked here; on save it still goes through
                // ValidateInputText, including the shared-path connection test.
                afterText.Text = folderBrowserDialog.SelectedPath;
            }
        }
        /// <summary>
        /// [ログフォルダ]参照ボタン処理
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">イベント</param>
        private void LogButton_Click(object sender, EventArgs e) {
            //デフォルトのフォルダを指定する
            folderBrowserDialog.SelectedPath = logText.Text;
            //ダイアログに表示する説明テキストを指定する
            folderBrowserDialog.Description = "ログフォルダを選択してください。";
            //[新しいフォルダーの作成]ボタンを表示しない
            folderBrowserDialog.ShowNewFolderButton = false;

            //ダイアログを表示する
            if (this.folderBrowserDialog.ShowDialog(this) == DialogResult.OK) {
                // A folder picked here must still pass FileController.isLocalDirectoryPath on
                // save, because the log folder has no shared-path branch.
                logText.Text = this.folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// [今すぐ実行]ボタン処理
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">イベント</param>
        private void ManualButton_Click(object sender, EventArgs e) {
            // Uses the same validation and save as OK, with the W04041 confirmation placed between
            // them; declining leaves nothing saved.
            if (!ValidateInputText()) {
                return;
            }
            if (MessageDialog.PrintMessage("W04041").Equals(DialogResult.OK) != true) {
                return;
            }
            // The save comes first, so the started process is given the Id of data already stored
            // in the settings file.
            if (SetInputData() != true) {
                return;
            }
            string comand;
            try {
                // The executable is looked for in the folder of the running assembly. If no path
                // can be formed, E07031 is shown and the form stays open, with the data already
                // saved.
                comand = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), DefaultConstants.EXE_FILE_NAME_FCS);
            } catch(Exception){
                MessageDialog.PrintMessage("E07031");
                return;
            }
            // The argument is a leading space plus the Id, e.g. an Id of "3" gives " 3". Because
            // it is never empty, Action always takes its Process.Start(file, arguments) branch on
            // this path.
            string param =  " ";
            param += settingData.Id;

            // The boolean from Action is not checked: the form closes whether or not the launch
            // worked, and a failure has already been shown as E07032 inside Action.
            Action(comand, param);
            CloseForm();
        }


        /// <summary>
        /// Starts comand with param as arguments, or with no arguments when param is null or empty,
        /// and does not wait for it to finish. On any exception it closes and disposes any handle
        /// it got, shows E07032 and returns false; on success messageId becomes I00000.
        /// </summary>
        private Boolean Action(string comand, string param) {
            Process p = null;
            try {
                if (param != null && param.Length > 0) {
                    p = Process.Start(comand, param);
                } else {
                    p = new Process();
                    p.StartInfo.FileName = comand;
                    p.Start();
                }
            } catch (Exception) {
                if (p != null) {
                    p.Close();
                    p.Dispose();
                }
                MessageDialog.PrintMessage("E07032");
                return false;
            }
            // The started job runs on; only this handle to it is released.
            if (p != null) {
                p.Dispose();
            }
            messageId = "I00000";
            return true;
        }

        /// <summary>
        /// 登録/DBに保存する
        /// </summary>
        /// <returns>true:保存に成功 false:保存に失敗</returns>
        private bool SetInputData() {
            ////ローカルフォルダを操作する
            if (!CreateLocalFolder() || !this.MessageId.Equals("I00000")) {
                // CreateLocalFolder returns true without touching MessageId when both folders
                // already exist. This check therefore relies on ValidateInputText having just set
                // I00000, so SetInputData must run right after a successful validation.
                return false;
            }

            ////登録ファイルのパスを取得する
            string settingPath = this.controller.GetDefaultSettingFilePath();
            // An empty result means no settings file path was obtained; the controller's own
            // MessageId is copied and shown.
            if (string.IsNullOrEmpty(settingPath)) { //検索に失敗した場合
                this.MessageId = this.controller.MessageId;
                MessageDialog.PrintMessage(this.MessageId);
                return false;
            }

            ////登録データを保存する
            if (!this.SaveSettingData(settingPath)) {
                // SaveSettingData has already shown its own message on failure, so nothing more is
                // reported here.
                return false;
            }

            return true;
        }

        /// <summary>
        /// 項目設定情報の登録データを登録ファイルへ保存する
        /// </summary>
        /// <param name="settingPath">登録ファイルパス</param>
        /// <returns>true:保存に成功 false:保存に失敗</returns>
        internal bool SaveSettingData(string settingPath) {
            // GetSettingData has already shown a message when it returns null: no type, no
            // subfolder choice, or a day count that int.Parse rejects.
            SettingData saveSettingData = GetSettingData();
            if (saveSettingData == null) {
                return false;
            }
            SettingFileController controller = SettingFileController.getInstance();
            //情報を保存する
            saveSettingData = controller.setSettingData(saveSettingData, settingPath);
            // The controller reports its outcome only through MessageId. I04102 is shown with the
            // controller's MaxCount as argument; any other id that is not I00000 is shown as it
            // is.
            this.MessageId = controller.MessageId;
            if (this.MessageId.Equals("I04102")) {
                MessageDialog.PrintMessage(this.MessageId, SettingFileController.getInstance().MaxCount.ToString());
                return false;
            } else if (!this.MessageId.Equals("I00000")) {
                MessageDialog.PrintMessage(this.MessageId);
                return false;
            }
            // The saved entry is logged through the Log instance for its Id. The log's MessageId
            // is read, then replaced by I00000, so logging does not change the result.
            Log.getInstance(saveSettingData.Id).printLog(saveSettingData);
            this.MessageId = Log.getInstance(saveSettingData.Id).MessageId;
            // Keeping the returned object means later reads of settingData, such as the Id that
            // ManualButton_Click passes, use the data as setSettingData returned it.
            settingData = saveSettingData;
            this.MessageId = "I00000";
            return true;
        }

        /// <summary>
        /// 入力値を項目設定情報に格納する
        /// </summary>
        /// <returns>格納後項目設定情報</returns>
        private SettingData GetSettingData() {
            // A new SettingData is built instead of editing this.settingData, so the form's data
            // changes only after SaveSettingData succeeds; only Id is carried over.
            SettingData settingData = new SettingData();
            settingData.Id = this.settingData.Id;
            // The strings written here are the ones SetSettingData reads back. The else branches
            // repeat checks from ValidateInputText for callers of the internal SaveSettingData
            // that skip validation.
            if (this.moveFileRadio.Checked) {
                settingData.Type = "move";
            } else if (this.removeRadio.Checked) {
                settingData.Type = "delete";
            } else if (this.agentExecRadio.Checked) {
                settingData.Type = "AgentExec";
            } else {
                moveFileRadio.Focus();
                this.MessageId = "I04010";
                MessageDialog.PrintMessage(this.MessageId, "タイプ");
                return null;
            }
            settingData.Before = this.beforeText.Text;
            settingData.After = this.afterText.Text;
            if (this.disposedDayRadio.Checked) {
                settingData.SubfolderType = "day";
            } else if (this.disposedNameRadio.Checked) {
                settingData.SubfolderType = "sender";
            } else if (this.disposedBothRadio.Checked) {
                settingData.SubfolderType = "sender_day";
            } else {
                this.disposedDayRadio.Focus();
                this.MessageId = "I04010";
                MessageDialog.PrintMessage(this.MessageId, "サブフォルダ");
                return null;
            }

            settingData.CabinetName = this.cabinetText.Text;
            settingData.RootFolderName = this.rootFolderTextBox.Text;
            try {
                // Text is parsed rather than Value, so the stored day count is what the box shows;
                // a non-number gives I04011 and a null result.
                settingData.TargetDay = int.Parse(this.daysText.Text);
            } catch (Exception) {
                this.daysText.Focus();
                this.daysText.Select();
                this.MessageId = "I04011";
                MessageDialog.PrintMessage(this.MessageId, "待機日数");
                return null;
            }
            settingData.LogFolder = this.logText.Text;
            return settingData;
        }


        /// <summary>
        /// ローカルフォルダを作成する
        /// </summary>
        private bool CreateLocalFolder() {
            // Three parallel arrays stay aligned by index i: the destination folder without access
            // rules, then the log folder with them. The source folder is absent because
            // ValidateInputText already required it to exist.
            TextBox[] checkPaths = { this.afterText, this.logText };
            String[] messageItemNames = { "保存先フォルダ", "ログフォルダ" };
            Boolean[] messageForConfirms = { false, true };
            for (int i = 0; i < checkPaths.Length; i++) {
                // afterText sits in removePanel, and its Enabled reads false while
                // SetRemoveDisplay has that panel disabled for delete, so the unused destination
                // is skipped.
                if (messageItemNames[i].Equals("保存先フォルダ") && afterText.Enabled == false) {
                    continue;
                }
                // For a missing folder the user is asked (W04031, with the item name and the path
                // in double quotes) whether to create it.
                if (!System.IO.Directory.Exists(checkPaths[i].Text)) {
                    this.MessageId = "W04031";
                    if (MessageDialog.PrintMessage(this.MessageId, messageItemNames[i], "\"" + checkPaths[i].Text + "\"").Equals(DialogResult.OK)) {
                        // A failed creation shows the error id set by the overload (E03512, E03513
                        // or E03519), together with the item name.
                        if (!(CreateLocalFolder(checkPaths[i], messageForConfirms[i]))) {
                            MessageDialog.PrintMessage(this.MessageId, messageItemNames[i]);
                            return false;
                        }
                    } else {
                        // Declining focuses the folder box and returns false with messageId
                        // I00000, so SetInputData stops without showing anything more.
                        checkPaths[i].Focus();
                        checkPaths[i].SelectAll();
                        this.messageId = "I00000";
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// ローカルフォルダを作成する
        /// </summary>
        /// <param name="checkPath">チェックファイルパス</param>
        /// <param name="accessControl">チェック情報</param>
        /// <returns>true：成功 false：失敗</returns>
        private bool CreateLocalFolder(TextBox checkPath, bool accessControl) {
            System.IO.DirectoryInfo directoryInfo;
            // Errors map as follows: ArgumentException and PathTooLongException give E03512,
            // SecurityException gives E03513, and anything else gives E03519.
            try {
                directoryInfo = new System.IO.DirectoryInfo(checkPath.Text);
                // Create is skipped for a folder that exists, yet the access rules below are still
                // applied whenever accessControl is true.
                if (!directoryInfo.Exists) {
                    directoryInfo.Create();
                }
            } catch (System.ArgumentException) {
                this.messageId = "E03512";
                return false;
            } catch (System.IO.PathTooLongException) {
                this.messageId = "E03512";
                return false;
            } catch (System.Security.SecurityException) {
                this.messageId = "E03513";
                return false;
            } catch (Exception) {
                this.messageId = "E03519";
                return false;
            }

            // Only the log folder reaches this with true. SetAccessRuleProtection(true, false)
            // stops inheritance from the parent and drops the inherited rules, leaving the
            // explicit rules plus the three added here: full control for Administrator and
            // Administrators, and read-and-execute for Everyone, all inherited by subfolders and
            // files.
            if (accessControl) {
                try {
                    DirectorySecurity ds = directoryInfo.GetAccessControl();
                    ds.SetAccessRuleProtection(true, false);
                    ds.AddAccessRule(
                    new FileSystemAccessRule("Administrator",
                        FileSystemRights.FullControl,
                        InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                        PropagationFlags.None,
                        AccessControlType.Allow));
                    ds.AddAccessRule(
                    new FileSystemAccessRule("Administrators",
                        FileSystemRights.FullControl,
                        InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                        PropagationFlags.None,
                        AccessControlType.Allow));
                    ds.AddAccessRule(
                    new FileSystemAccessRule("Everyone",
                        FileSystemRights.ReadAndExecute,
                        InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                        PropagationFlags.None,
                        AccessControlType.Allow));
                    // Nothing on disk changes until SetAccessControl runs. A permission failure
                    // gives E03513 and any other failure E03519, and in both cases the folder has
                    // already been created.
                    directoryInfo.SetAccessControl(ds);
                } catch (UnauthorizedAccessException) {
                    this.messageId = "E03513";
                    return false;
                } catch (Exception) {
                    this.messageId = "E03519";
                    return false;
                }
            }
            // SetInputData checks this I00000 after a folder has been created.
            this.messageId = "I00000";
            return true;
        }

        /// <summary>
        /// 入力値のエラーチェックを行う
        /// </summary>
        /// <returns>true：異常なし false：異常あり</returns>
        private bool ValidateInputText() {
            // Checks run in form order and stop at the first failure, which focuses the control at
            // fault and shows one message. On success MessageId ends as I00000, which SetInputData
            // relies on.
            if (!this.moveFileRadio.Checked && !this.removeRadio.Checked && !this.agentExecRadio.Checked) {
                moveFileRadio.Focus();
                this.MessageId = "I04010";
                MessageDialog.PrintMessage(this.MessageId, "タイプ");
                return false;
            }
            if (string.IsNullOrEmpty(beforeText.Text)) {
                beforeText.Focus();
                beforeText.SelectAll();
                this.MessageId = "I04011";
                MessageDialog.PrintMessage(this.MessageId, "保存元フォルダ");
                return false;
            }
            //フォルダ名に使用できない文字、空白のチェック
            try {
                // A relative path such as "fax\in" fails with I04039, and an exception from
                // IsPathRooted is reported the same way.
                if (!(System.IO.Path.IsPathRooted(beforeText.Text))) {
                    beforeText.Focus();
                    beforeText.SelectAll();
                    this.MessageId = "I04039";
                    MessageDialog.PrintMessage(this.MessageId, "保存元フォルダ");
                    return false;         //相対パスの場合falseを返す
                }
            } catch (Exception) {
                beforeText.Focus();
                beforeText.SelectAll();
                this.MessageId = "I04039";
                MessageDialog.PrintMessage(this.MessageId, "保存元フォルダ");
                return false;
            }

            // The 100 limit counts Shift_JIS bytes, not characters. A full-width character takes
            // two bytes, so 50 of them give 100 and pass while 51 give 102 and fail. The same
            // encoder is reused for the destination and log folders.
            Encoding utf8 = Encoding.GetEncoding("Shift_JIS");
            if (utf8.GetByteCount(beforeText.Text) > 100) {
                beforeText.Focus();
                beforeText.SelectAll();
                this.MessageId = "I04013";
                MessageDialog.PrintMessage(this.MessageId, "保存元フォルダ", 100.ToString());
                return false;
            }

            if (FileController.hasInvalidPathChars(beforeText.Text)) {
                beforeText.Focus();
                beforeText.SelectAll();
                this.MessageId = "I04015";
                MessageDialog.PrintMessage(this.MessageId, "保存元フォルダ");
                return false;
            }

            string log;
            // checkCode returns a detail through log, which becomes the message argument.
            if (!FileController.checkCode(beforeText.Text, out log)) {
                beforeText.Focus();
                beforeText.SelectAll();
                this.MessageId = "I04038";
                MessageDialog.PrintMessage(this.MessageId, "保存元フォルダ", log);
                return false;
            }

            // A shared path must point at the local machine or a host that accepts a connection.
            // IsLocalMachineSharedPath sets MessageId itself, so the id shown is its error; any
            // other path must pass isLocalDirectoryPath.
            if (FileController.isJointDirectoryPath(beforeText.Text)) {
                if (!(IsLocalMachineSharedPath(beforeText.Text))) {
                    beforeText.Focus();
                    beforeText.SelectAll();
                    MessageDialog.PrintMessage(this.MessageId, "保存元フォルダ");
                    return false;
                }
            } else {
                if (!(FileController.isLocalDirectoryPath(beforeText.Text))) {
                    beforeText.Focus();
                    beforeText.SelectAll();
                    this.MessageId = "I04039";
                    MessageDialog.PrintMessage(this.MessageId, "保存元フォルダ");
                    return false;
                }
            }

            // The source folder must already exist; unlike the destination and log folders, it is
            // never offered for creation.
            if (!System.IO.Directory.Exists(beforeText.Text)) {
                beforeText.Focus();
                beforeText.SelectAll();
                this.MessageId = "E04036";
                MessageDialog.PrintMessage(this.MessageId, "保存元フォルダ");
                return false;
            }

            // Rejects a source folder that the settings controller already lists; checkRepeat
            // leaves the id to show in MessageId.
            if (!checkRepeat(beforeText.Text)) {
                beforeText.Focus();
                beforeText.SelectAll();
                MessageDialog.PrintMessage(this.MessageId, "保存元フォルダ");
                return false;
            }

            // Destination checks apply only to move and AgentExec; for delete the destination box
            // is ignored.
            if (moveFileRadio.Checked || agentExecRadio.Checked) {
                if (string.IsNullOrEmpty(afterText.Text)) {
                    afterText.Focus();
                    afterText.SelectAll();
                    this.MessageId = "I04011";
                    MessageDialog.PrintMessage(this.MessageId, "保存先フォルダ");
                    return false;
                }

                //フォルダ名に使用できない文字、空白のチェック
                try {
                    if (!(System.IO.Path.IsPathRooted(afterText.Text))) {
                        afterText.Focus();
                        afterText.SelectAll();
                        this.MessageId = "I04039";
                        MessageDialog.PrintMessage(this.MessageId, "保存先フォルダ");
                        return false;         //相対パスの場合falseを返す
                    }
                } catch (Exception) {
                    afterText.Focus();
                    afterText.SelectAll();
                    this.MessageId = "I04039";
                    MessageDialog.PrintMessage(this.MessageId, "保存先フォルダ");
                    return false;
                }

                // Reuses the Shift_JIS byte count from the source folder check.
                if (utf8.GetByteCount(afterText.Text) > 100) {
                    afterText.Focus();
                    afterText.SelectAll();
                    this.MessageId = "I04013";
                    MessageDialog.PrintMessage(this.MessageId, "保存先フォルダ", 100.ToString());
                    return false;
                }

                if (FileController.hasInvalidPathChars(afterText.Text)) {
                    afterText.Focus();
                    afterText.SelectAll();
                    this.MessageId = "I04015";
                    MessageDialog.PrintMessage(this.MessageId, "保存先フォルダ");
                    return false;
                }

                if (!FileController.checkCode(afterText.Text, out log)) {
                    afterText.Focus();
                    afterText.SelectAll();
                    this.MessageId = "I04038";
                    MessageDialog.PrintMessage(this.MessageId, "保存先フォルダ", log);
                    return false;
                }

                // A shared destination must already exist, while a local one may be missing;
                // CreateLocalFolder offers to create a missing local one on save.
                if (FileController.isJointDirectoryPath(afterText.Text)) {
                    if (!(IsLocalMachineSharedPath(afterText.Text))) {
                        afterText.Focus();
                        afterText.SelectAll();
                        MessageDialog.PrintMessage(this.MessageId, "保存先フォルダ");
                        return false;
                    }
                    if (!System.IO.Directory.Exists(afterText.Text)) {
                        afterText.Focus();
                        afterText.SelectAll();
                        this.MessageId = "E04036";
                        MessageDialog.PrintMessage(this.MessageId, "保存先フォルダ");
                        return false;
                    }
                } else {
                    if (!(FileController.isLocalDirectoryPath(afterText.Text))) {
                        afterText.Focus();
                        afterText.SelectAll();
                        this.MessageId = "I04039";
                        MessageDialog.PrintMessage(this.MessageId, "保存先フォルダ");
                        return false;
                    }
                }

                // Paths are compared after trimming and lower-casing, so "C:\Fax" and "c:\fax "
                // count as the same folder and are rejected with I04020.
                if (beforeText.Text.Trim().ToLower().Equals(this.afterText.Text.Trim().ToLower())) {
                    afterText.Focus();
                    afterText.SelectAll();
                    this.MessageId = "I04020";
                    MessageDialog.PrintMessage(this.MessageId, "保存元フォルダ", "保存先フォルダ");
                    return false;
                }
            }

            // Checked for every type; for delete, SetRemoveDisplay has already forced 処理日別.
            if (!disposedDayRadio.Checked && !disposedNameRadio.Checked && !disposedBothRadio.Checked) {
                disposedDayRadio.Focus();
                this.MessageId = "I04010";
                MessageDialog.PrintMessage(this.MessageId, "サブフォルダ");
                return false;
            }

            // Cabinet and root folder names are required only for AgentExec. Each goes through the
            // same order of checks: empty, checkCode, general file-name characters, then
            // hasInvalidFileNameCharsByAgent, which gets true for the cabinet and false for the
            // root folder.
            if (agentExecRadio.Checked) {
                if (string.IsNullOrEmpty(cabinetText.Text)) {
                    cabinetText.Focus();
                    cabinetText.SelectAll();
                    this.MessageId = "I04011";
                    MessageDialog.PrintMessage(this.MessageId, "キャビネット名");
                    return false;
                }

                if (!FileController.checkCode(cabinetText.Text, out log)) {
                    cabinetText.Focus();
                    cabinetText.SelectAll();
                    this.MessageId = "I04038";
                    MessageDialog.PrintMessage(this.MessageId, "キャビネット名", log);
                    return false;
                }

                if (FileController.hasInvalidFileNameChars(cabinetText.Text)) {
                    cabinetText.Focus();
                    cabinetText.SelectAll();
                    this.MessageId = "I04014";
                    MessageDialog.PrintMessage(this.MessageId, "キャビネット名");
                    return false;
                }

                if (FileController.hasInvalidFileNameCharsByAgent(cabinetText.Text, true)) {
                    cabinetText.Focus();
                    cabinetText.SelectAll();
                    this.MessageId = "I04014";
                    MessageDialog.PrintMessage(this.MessageId, "キャビネット名");
                    return false;
                }

                if (string.IsNullOrEmpty(rootFolderTextBox.Text)) {
                    rootFolderTextBox.Focus();
                    rootFolderTextBox.SelectAll();
                    this.MessageId = "I04011";
                    MessageDialog.PrintMessage(this.MessageId, "最上位フォルダ名");
                    return false;
                }

                if (!FileController.checkCode(rootFolderTextBox.Text, out log)) {
                    rootFolderTextBox.Focus();
                    rootFolderTextBox.SelectAll();
                    this.MessageId = "I04038";
                    MessageDialog.PrintMessage(this.MessageId, "最上位フォルダ名", log);
                    return false;
                }

                if (FileController.hasInvalidFileNameChars(rootFolderTextBox.Text)) {
                    rootFolderTextBox.Focus();
                    rootFolderTextBox.SelectAll();
                    this.MessageId = "I04014";
                    MessageDialog.PrintMessage(this.MessageId, "最上位フォルダ名");
                    return false;
                }

                if (FileController.hasInvalidFileNameCharsByAgent(rootFolderTextBox.Text, false)) {
                    rootFolderTextBox.Focus();
                    rootFolderTextBox.SelectAll();
                    this.MessageId = "I04014";
                    MessageDialog.PrintMessage(this.MessageId, "最上位フォルダ名");
                    return false;
                }
            }

            // Text is validated rather than Value, to match GetSettingData, which parses Text.
            if (string.IsNullOrEmpty(daysText.Text)) {
                daysText.Focus();
                daysText.Select();
                this.MessageId = "I04011";
                MessageDialog.PrintMessage(this.MessageId, "待機日数");
                return false;
            }
            //data型変換できない場合、エラー
            int numberOfDay = DefaultConstants.TARGET_DAY_MIN - 1;
            // numberOfDay starts at TARGET_DAY_MIN - 1, below the allowed range. A parse failure
            // returns I04039 with the minimum and maximum as arguments.
            try {
                numberOfDay = int.Parse(daysText.Text);
            } catch (Exception) {
                this.MessageId = "I04039";
                daysText.Focus();
                daysText.Select();
                MessageDialog.PrintMessage(this.MessageId, "待機日数", DefaultConstants.TARGET_DAY_MIN.ToString(), DefaultConstants.TARGET_DAY_MAX.ToString());
                return false;
            }
            // Both bounds are inclusive: only numbers from TARGET_DAY_MIN through TARGET_DAY_MAX
            // pass, and anything else gives I04042.
            if (numberOfDay < DefaultConstants.TARGET_DAY_MIN || DefaultConstants.TARGET_DAY_MAX < numberOfDay) {
                this.MessageId = "I04042";
                daysText.Focus();
                daysText.Select();
                MessageDialog.PrintMessage(this.MessageId, "待機日数", DefaultConstants.TARGET_DAY_MIN.ToString(), DefaultConstants.TARGET_DAY_MAX.ToString());
                return false;
            }

            // The log folder is required for every type and is checked like the source folder,
            // except that it has no shared-path branch and need not exist yet.
            if (string.IsNullOrEmpty(logText.Text)) {
                logText.Focus();
                logText.SelectAll();
                this.MessageId = "I04011";
                MessageDialog.PrintMessage(this.MessageId, "ログフォルダ");
                return false;
            }

            if (utf8.GetByteCount(logText.Text) > 100) {
                logText.Focus();
                logText.SelectAll();
                this.MessageId = "I04013";
                MessageDialog.PrintMessage(this.MessageId, "ログフォルダ", 100.ToString());
                return false;
            }

            if (FileController.hasInvalidPathChars(logText.Text)) {
                logText.Focus();
                logText.SelectAll();
                this.MessageId = "I04015";
                MessageDialog.PrintMessage(this.MessageId, "ログフォルダ");
                return false;
            }

            if (!FileController.checkCode(logText.Text, out log)) {
                logText.Focus();
                logText.SelectAll();
                this.MessageId = "I04038";
                MessageDialog.PrintMessage(this.MessageId, "ログフォルダ", log);
                return false;
            }

            // The log folder must pass isLocalDirectoryPath; it has no shared-path branch.
            if (!(FileController.isLocalDirectoryPath(logText.Text))) {
                logText.Focus();
                logText.SelectAll();
                this.MessageId = "I04039";
                MessageDialog.PrintMessage(this.MessageId, "ログフォルダ");
                return false;
            }

            // Reached only when every check has passed.
            this.MessageId = "I00000";
            return true;
        }

        /// <summary>
        /// パスが他モジュールと被っていないかを確認する
        /// </summary>
        /// <param name="checkedPath">チェック対象のパス</param>
        /// <returns>重複してた場合False</returns>
        private bool checkRepeat(string checkedPath) {
            // getFolderList receives the data being edited, and each folder it returns is compared
            // to checkedPath.
            SettingFileController settingController = SettingFileController.getInstance();
            List<string> settingFolderList = settingController.getFolderList(settingData);
            this.MessageId = settingController.MessageId;
            // The controller id I04028 is treated as nothing to compare against, so the path is
            // accepted.
            if (this.MessageId.Equals("I04028")) {
                return true;
            }
            // Any other id that is not I00000, or a null list, rejects the path and leaves that id
            // for the caller to show.
            if (!MessageId.Equals("I00000") || settingFolderList == null) {
                return false;
            }

            foreach (string value in settingFolderList) {
                // The match ignores case but does not trim: "C:\FAX" matches "c:\fax", while
                // "C:\FAX " does not.
                if (checkedPath.ToLower().Equals(value.ToLower())) {
                    this.MessageId = "I04021";
                    return false;
                }
            }
            this.MessageId = "I00000";
            return true;
        }


        /// <summary>
        /// 入力された値がローカルフォルダ上の共有フォルダかどうかを判定する
        /// </summary>
        /// <param name="path">入力された値</param>
        /// <returns>判定結果</returns>
        private bool IsLocalMachineSharedPath(string path) {
            try {
                // For a UNC path such as \\srv01\share\in, GetPathRoot gives \\srv01\share.
                string notationPart = System.IO.Path.GetPathRoot(path);
                //ローカル上の共有フォルダ名の場合は、リモート接続テストをスキップ
                if (!System.IO.Directory.Exists(notationPart)) {
                    // The host is cut out of the root. GetFileName gives "share", the separator
                    // plus that name is 6 characters long, and Substring(2, 13 - 2 - 6) of the
                    // 13-character \\srv01\share yields "srv01".
                    string rootFolderName = System.IO.Path.GetFileName(notationPart);
                    char sep = System.IO.Path.DirectorySeparatorChar;
                    int rootFolderNameLength = (sep + rootFolderName).Length;
                    string remoteMachineAddress = path.Substring(2, notationPart.Length - 2 - rootFolderNameLength);
                    // A host equal to the local host name or local IP address skips the
                    // connection. Any other host must connect with an empty user and password, and
                    // a non-zero result returns false with the Connection's MessageID.
                    if (!remoteMachineAddress.Equals(Net.GetLocalHostName()) && !remoteMachineAddress.Equals(Net.GetLocalIpAddress())) {
                        if (Connection.GetInstance().Connect(FileConstants.PREFIX_HOST_NAME + remoteMachineAddress, string.Empty, string.Empty) != 0) {
                            this.MessageId = Connection.GetInstance().MessageID;
                            return false;
                        }
                    }
                }
            } catch (Exception) {
                // Any exception is reported as a failed connection.
                this.MessageId = "E04037";
                return false;
            }
            return true;
        }

        /// <summary>
        /// [OK]ボタン処理
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">イベント</param>
        private void OkButton_Click(object sender, EventArgs e) {
            // OK saves without the confirmation and process launch of ManualButton_Click; any
            // failure keeps the form open with the entered values.
            if (!(ValidateInputText())) {
                return;
            }
            if (SetInputData() != true) {
                return;
            }
            CloseForm();
        }

        /// <summary>
        /// [キャンセル]ボタン処理
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">イベント</param>
        private void CancelButton_Click(object sender, EventArgs e) {
            // Edits are discarded only after the user confirms W04024; nothing is saved.
            if (MessageDialog.PrintMessage("W04024").Equals(DialogResult.OK)) {
                CloseForm();
            }
        }

        /// <summary>
        /// 登録フォームを閉じる
        /// </summary>
        private void CloseForm() {
            // Only closes the form; no DialogResult is set to tell the caller whether a save
            // happened.
            this.Close();
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">処理</param>
        protected override void Dispose(bool disposing) {
            // components is never assigned in InitializeComponent, so it stays null and
            // base.Dispose releases the controls.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void InitializeComponent() {
            this.beforeText = new System.Windows.Forms.TextBox();
            this.beforeLabel = new System.Windows.Forms.Label();
            this.afterLabel = new System.Windows.Forms.Label();
            this.afterText = new System.Windows.Forms.TextBox();
            this.CabinetLabel = new System.Windows.Forms.Label();
            this.cabinetText = new System.Windows.Forms.TextBox();
            this.daysLabel = new System.Windows.Forms.Label();
            this.daysLabel3 = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.manualButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.beforeButton = new System.Windows.Forms.Button();
            this.afterButton = new System.Windows.Forms.Button();
            this.conditionLabel = new System.Windows.Forms.Label();
            this.logLabel = new System.Windows.Forms.Label();
            this.logButton = new System.Windows.Forms.Button();
            this.logText = new System.Windows.Forms.TextBox();
            this.transactionPanel = new System.Windows.Forms.Panel();
            this.agentExecRadio = new System.Windows.Forms.RadioButton();
            this.removeRadio = new System.Windows.Forms.RadioButton();
            this.moveFileRadio = new System.Windows.Forms.RadioButton();
            this.disposedBothRadio = new System.Windows.Forms.RadioButton();
            this.disposedDayRadio = new System.Windows.Forms.RadioButton();
            this.disposedNameRadio = new System.Windows.Forms.RadioButton();
            this.daysLabel2 = new System.Windows.Forms.Label();
            this.rootFolderLabel = new System.Windows.Forms.Label();
            this.rootFolderTextBox = new System.Windows.Forms.TextBox();
            this.daysText = new System.Windows.Forms.NumericUpDown();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.agentExecPanel = new System.Windows.Forms.Panel();
            this.removePanel = new System.Windows.Forms.Panel();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.transactionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.daysText)).BeginInit();
            this.agentExecPanel.SuspendLayout();
            this.removePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // beforeText
            // 
            this.beforeText.Location = new System.Drawing.Point(123, 39);
            this.beforeText.MaxLength = 100;
            this.beforeText.Name = "beforeText";
            this.beforeText.Size = new System.Drawing.Size(305, 19);
            this.beforeText.TabIndex = 5;
            // 
            // beforeLabel
            // 
            this.beforeLabel.Location = new System.Drawing.Point(14, 40);
            this.beforeLabel.Name = "beforeLabel";
            this.beforeLabel.Size = new System.Drawing.Size(92, 18);
            this.beforeLabel.TabIndex = 99;
            this.beforeLabel.Text = "保存元フォルダ(*):";
            this.beforeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // afterLabel
            // 
            this.afterLabel.Location = new System.Drawing.Point(0, 0);
            this.afterLabel.Name = "afterLabel";
            this.afterLabel.Size = new System.Drawing.Size(92, 18);
            this.afterLabel.TabIndex = 99;
            this.afterLabel.Text = "保存先フォルダ(*):";
            this.afterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // afterText
            // 
            this.afterText.Location = new System.Drawing.Point(109, 0);
            this.afterText.MaxLength = 100;
            this.afterText.Name = "afterText";
            this.afterText.Size = new System.Drawing.Size(305, 19);
            this.afterText.TabIndex = 8;
            // 
            // CabinetLabel
            // 
            this.CabinetLabel.Location = new System.Drawing.Point(0, 0);
            this.CabinetLabel.Name = "CabinetLabel";
            this.CabinetLabel.Size = new System.Drawing.Size(92, 18);
            this.CabinetLabel.TabIndex = 99;
            this.CabinetLabel.Text = "キャビネット名(*):";
            this.CabinetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cabinetText
            // 
            this.cabinetText.Location = new System.Drawing.Point(109, 0);
            this.cabinetText.MaxLength = 32;
            this.cabinetText.Name = "cabinetText";
            this.cabinetText.Size = new System.Drawing.Size(305, 19);
            this.cabinetText.TabIndex = 14;
            // 
            // daysLabel
            // 
            this.daysLabel.Location = new System.Drawing.Point(14, 175);
            this.daysLabel.Name = "daysLabel";
            this.daysLabel.Size = new System.Drawing.Size(92, 18);
            this.daysLabel.TabIndex = 99;
            this.daysLabel.Text = "待機日数:";
            this.daysLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // daysLabel3
            // 
            this.daysLabel3.Location = new System.Drawing.Point(272, 174);
            this.daysLabel3.Name = "daysLabel3";
            this.daysLabel3.Size = new System.Drawing.Size(137, 18);
            this.daysLabel3.TabIndex = 99;
            this.daysLabel3.Text = "日以上経ったファイルを処理";
            this.daysLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(337, 228);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(72, 21);
            this.okButton.TabIndex = 20;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // manualButton
            // 
            this.manualButton.Location = new System.Drawing.Point(14, 228);
            this.manualButton.Name = "manualButton";
            this.manualButton.Size = new System.Drawing.Size(72, 21);
            this.manualButton.TabIndex = 19;
            this.manualButton.Text = "今すぐ実行";
            this.manualButton.UseVisualStyleBackColor = true;
            this.manualButton.Click += new System.EventHandler(this.ManualButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(416, 228);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(72, 21);
            this.cancelButton.TabIndex = 21;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // beforeButton
            // 
            this.beforeButton.Location = new System.Drawing.Point(434, 38);
            this.beforeButton.Name = "beforeButton";
            this.beforeButton.Size = new System.Drawing.Size(55, 21);
            this.beforeButton.TabIndex = 6;
            this.beforeButton.Text = "参照";
            this.beforeButton.UseVisualStyleBackColor = true;
            this.beforeButton.Click += new System.EventHandler(this.BeforeButton_Click);
            // 
            // afterButton
            // 
            this.afterButton.Location = new System.Drawing.Point(420, 0);
            this.afterButton.Name = "afterButton";
            this.afterButton.Size = new System.Drawing.Size(55, 21);
            this.afterButton.TabIndex = 9;
            this.afterButton.Text = "参照";
            this.afterButton.UseVisualStyleBackColor = true;
            this.afterButton.Click += new System.EventHandler(this.AfterButton_Click);
            // 
            // conditionLabel
            // 
            this.conditionLabel.Location = new System.Drawing.Point(0, 27);
            this.conditionLabel.Name = "conditionLabel";
            this.conditionLabel.Size = new System.Drawing.Size(92, 18);
            this.conditionLabel.TabIndex = 99;
            this.conditionLabel.Text = "サブフォルダ:";
            this.conditionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // logLabel
            // 
            this.logLabel.Location = new System.Drawing.Point(14, 202);
            this.logLabel.Name = "logLabel";
            this.logLabel.Size = new System.Drawing.Size(92, 18);
            this.logLabel.TabIndex = 99;
            this.logLabel.Text = "ログフォルダ(*):";
            this.logLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // logButton
            // 
            this.logButton.Location = new System.Drawing.Point(434, 200);
            this.logButton.Name = "logButton";
            this.logButton.Size = new System.Drawing.Size(55, 21);
            this.logButton.TabIndex = 18;
            this.logButton.Text = "参照";
            this.logButton.UseVisualStyleBackColor = true;
            this.logButton.Click += new System.EventHandler(this.LogButton_Click);
            // 
            // logText
            // 
            this.logText.Location = new System.Drawing.Point(123, 201);
            this.logText.MaxLength = 100;
            this.logText.Name = "logText";
            this.logText.Size = new System.Drawing.Size(305, 19);
            this.logText.TabIndex = 17;
            // 
            // transactionPanel
            // 
            this.transactionPanel.Controls.Add(this.agentExecRadio);
            this.transactionPanel.Controls.Add(this.removeRadio);
            this.transactionPanel.Controls.Add(this.moveFileRadio);
            this.transactionPanel.Location = new System.Drawing.Point(123, 12);
            this.transactionPanel.Name = "transactionPanel";
            this.transactionPanel.Size = new System.Drawing.Size(337, 18);
            this.transactionPanel.TabIndex = 1;
            // 
            // agentExecRadio
            // 
            this.agentExecRadio.Location = new System.Drawing.Point(176, 0);
            this.agentExecRadio.Name = "agentExecRadio";
            this.agentExecRadio.Size = new System.Drawing.Size(161, 18);
            this.agentExecRadio.TabIndex = 4;
            this.agentExecRadio.Text = "Ridoc エージェントエグゼ連携";
            this.agentExecRadio.UseVisualStyleBackColor = true;
            this.agentExecRadio.CheckedChanged += new System.EventHandler(this.AgentExecRadio_CheckedChanged);
            // 
            // removeRadio
            // 
            this.removeRadio.Location = new System.Drawing.Point(88, 0);
            this.removeRadio.Name = "removeRadio";
            this.removeRadio.Size = new System.Drawing.Size(81, 18);
            this.removeRadio.TabIndex = 3;
            this.removeRadio.Text = "ファイル削除";
            this.removeRadio.UseVisualStyleBackColor = true;
            this.removeRadio.CheckedChanged += new System.EventHandler(this.removeRadio_CheckedChanged);
            // 
            // moveFileRadio
            // 
            this.moveFileRadio.Checked = true;
            this.moveFileRadio.Location = new System.Drawing.Point(0, 0);
            this.moveFileRadio.Name = "moveFileRadio";
            this.moveFileRadio.Size = new System.Drawing.Size(81, 18);
            this.moveFileRadio.TabIndex = 2;
            this.moveFileRadio.TabStop = true;
            this.moveFileRadio.Text = "ファイル移動";
            this.moveFileRadio.UseVisualStyleBackColor = true;
            // 
            // disposedBothRadio
            // 
            this.disposedBothRadio.Location = new System.Drawing.Point(283, 27);
            this.disposedBothRadio.Name = "disposedBothRadio";
            this.disposedBothRadio.Size = new System.Drawing.Size(131, 18);
            this.disposedBothRadio.TabIndex = 12;
            this.disposedBothRadio.TabStop = true;
            this.disposedBothRadio.Text = "宛先・送信元/処理日";
            this.disposedBothRadio.UseVisualStyleBackColor = true;
            // 
            // disposedDayRadio
            // 
            this.disposedDayRadio.Checked = true;
            this.disposedDayRadio.Location = new System.Drawing.Point(109, 27);
            this.disposedDayRadio.Name = "disposedDayRadio";
            this.disposedDayRadio.Size = new System.Drawing.Size(71, 18);
            this.disposedDayRadio.TabIndex = 10;
            this.disposedDayRadio.TabStop = true;
            this.disposedDayRadio.Text = "処理日別";
            this.disposedDayRadio.UseVisualStyleBackColor = true;
            // 
            // disposedNameRadio
            // 
            this.disposedNameRadio.Location = new System.Drawing.Point(187, 27);
            this.disposedNameRadio.Name = "disposedNameRadio";
            this.disposedNameRadio.Size = new System.Drawing.Size(89, 18);
            this.disposedNameRadio.TabIndex = 11;
            this.disposedNameRadio.TabStop = true;
            this.disposedNameRadio.Text = "宛先・送信元";
            this.disposedNameRadio.UseVisualStyleBackColor = true;
            // 
            // daysLabel2
            // 
            this.daysLabel2.Location = new System.Drawing.Point(123, 174);
            this.daysLabel2.Name = "daysLabel2";
            this.daysLabel2.Size = new System.Drawing.Size(93, 18);
            this.daysLabel2.TabIndex = 99;
            this.daysLabel2.Text = "ファイル作成日から";
            this.daysLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rootFolderLabel
            // 
            this.rootFolderLabel.Location = new System.Drawing.Point(0, 27);
            this.rootFolderLabel.Name = "rootFolderLabel";
            this.rootFolderLabel.Size = new System.Drawing.Size(105, 18);
            this.rootFolderLabel.TabIndex = 99;
            this.rootFolderLabel.Text = "最上位フォルダ名(*):";
            this.rootFolderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rootFolderTextBox
            // 
            this.rootFolderTextBox.Location = new System.Drawing.Point(109, 26);
            this.rootFolderTextBox.MaxLength = 32;
            this.rootFolderTextBox.Name = "rootFolderTextBox";
            this.rootFolderTextBox.Size = new System.Drawing.Size(305, 19);
            this.rootFolderTextBox.TabIndex = 15;
            // 
            // daysText
            // 
            this.daysText.Location = new System.Drawing.Point(220, 174);
            this.daysText.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.daysText.Name = "daysText";
            this.daysText.Size = new System.Drawing.Size(48, 19);
            this.daysText.TabIndex = 16;
            this.daysText.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.daysText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.daysText_KeyUp);
            this.daysText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.daysText_KeyUp);
            // 
            // label1
            // 
            this.label1.CausesValidation = false;
            this.label1.Location = new System.Drawing.Point(206, 229);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 18);
            this.label1.TabIndex = 99;
            this.label1.Text = "(*)入力必須項目です。";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // agentExecPanel
            // 
            this.agentExecPanel.Controls.Add(this.rootFolderLabel);
            this.agentExecPanel.Controls.Add(this.cabinetText);
            this.agentExecPanel.Controls.Add(this.CabinetLabel);
            this.agentExecPanel.Controls.Add(this.rootFolderTextBox);
            this.agentExecPanel.Location = new System.Drawing.Point(14, 121);
            this.agentExecPanel.Name = "agentExecPanel";
            this.agentExecPanel.Size = new System.Drawing.Size(474, 46);
            this.agentExecPanel.TabIndex = 13;
            // 
            // removePanel
            // 
            this.removePanel.Controls.Add(this.disposedBothRadio);
            this.removePanel.Controls.Add(this.disposedDayRadio);
            this.removePanel.Controls.Add(this.disposedNameRadio);
            this.removePanel.Controls.Add(this.conditionLabel);
            this.removePanel.Controls.Add(this.afterButton);
            this.removePanel.Controls.Add(this.afterText);
            this.removePanel.Controls.Add(this.afterLabel);
            this.removePanel.Location = new System.Drawing.Point(14, 67);
            this.removePanel.Name = "removePanel";
            this.removePanel.Size = new System.Drawing.Size(474, 45);
            this.removePanel.TabIndex = 7;
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(502, 263);
            this.Controls.Add(this.agentExecPanel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.daysText);
            this.Controls.Add(this.daysLabel2);
            this.Controls.Add(this.logButton);
            this.Controls.Add(this.logText);
            this.Controls.Add(this.logLabel);
            this.Controls.Add(this.beforeButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.manualButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.daysLabel3);
            this.Controls.Add(this.daysLabel);
            this.Controls.Add(this.beforeLabel);
            this.Controls.Add(this.beforeText);
            this.Controls.Add(this.transactionPanel);
            this.Controls.Add(this.removePanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "項目設定";
            this.Load += new System.EventHandler(this.SettingForm_Load);
            this.transactionPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.daysText)).EndInit();
            this.agentExecPanel.ResumeLayout(false);
            this.agentExecPanel.PerformLayout();
            this.removePanel.ResumeLayout(false);
            this.removePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 後処理をクリーンアップするコンテナ
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 対象ファイル保存元フォルダ ラベル
        /// </summary>
        private System.Windows.Forms.Label beforeLabel;
        /// <summary>
        /// エクスポート先フォルダ ラベル
        /// </summary>
        private System.Windows.Forms.Label afterLabel;
        /// <summary>
        /// 待機時間 ラベル
        /// </summary>
        private System.Windows.Forms.Label daysLabel;
        /// <summary>
        /// 待機時間 追加部 ラベル
        /// </summary>
        private System.Windows.Forms.Label daysLabel3;
        /// <summary>
        /// OKボタン
        /// </summary>
        private System.Windows.Forms.Button okButton;
        /// <summary>
        /// 今すぐ実行ボタン
        /// </summary>
        private System.Windows.Forms.Button manualButton;
        /// <summary>
        /// キャンセルボタン
        /// </summary>
        private System.Windows.Forms.Button cancelButton;
        /// <summary>
        /// 対象ファイル保存元フォルダ 参照ボタン
        /// </summary>
        private System.Windows.Forms.Button beforeButton;
        /// <summary>
        /// エクスポート先フォルダ 参照ボタン
        /// </summary>
        private System.Windows.Forms.Button afterButton;
        /// <summary>
        /// 移動条件 ラベル
        /// </summary>
        private System.Windows.Forms.Label conditionLabel;
        /// <summary>
        /// 処理ログ フォルダ ラベル
        /// </summary>
        private System.Windows.Forms.Label logLabel;
        /// <summary>
        /// 処理ログ フォルダ 参照ボタン
        /// </summary>
        private System.Windows.Forms.Button logButton;
        /// <summary>
        /// 処理ログ フォルダ フォームテキスト
        /// </summary>
        private System.Windows.Forms.TextBox logText;
        /// <summary>
        /// 送信方式 パネル
        /// </summary>
        private System.Windows.Forms.Panel transactionPanel;
        /// <summary>
        /// ファイル削除ラジオボタン
        /// </summary>
        private System.Windows.Forms.RadioButton removeRadio;
        /// <summary>
        /// ファイル移動ラジオボタン
        /// </summary>
        private System.Windows.Forms.RadioButton moveFileRadio;
        /// <summary>
        /// 対象ファイル保存元フォルダ フォームテキスト
        /// </summary>
        public System.Windows.Forms.TextBox beforeText;
        /// <summary>
        /// エクスポート先フォルダ フォームテキスト
        /// </summary>
        public System.Windows.Forms.TextBox afterText;
        /// <summary>
        /// 日別ラジオボタン
        /// </summary>
        private System.Windows.Forms.RadioButton disposedDayRadio;
        /// <summary>
        /// 待機時間 ラベル
        /// </summary>
        private System.Windows.Forms.Label daysLabel2;
        /// <summary>
        /// 宛先送信系ラジオボタン
        /// </summary>
        private System.Windows.Forms.RadioButton disposedNameRadio;
        /// <summary>
        /// 連携方式 パネル
        /// </summary>
        private System.Windows.Forms.Panel agentExecPanel;
        /// <summary>
        /// Rido連携方式 ラジオボタン
        /// </summary>
        public System.Windows.Forms.RadioButton agentExecRadio;
        /// <summary>
        /// キャビネット名 ラベル
        /// </summary>
        public System.Windows.Forms.Label CabinetLabel;
        /// <summary>
        /// キャビネット名 フォームテキスト
        /// </summary>
        public System.Windows.Forms.TextBox cabinetText;
        /// <summary>
        /// 最上位フォルダ名 ラベル
        /// </summary>
        public System.Windows.Forms.Label rootFolderLabel;
        /// <summary>
        /// 最上位フォルダ名 フォームテキスト
        /// </summary>
        public System.Windows.Forms.TextBox rootFolderTextBox;
        /// <summary>
        /// 参照ボタン フォルダ選択ダイアログ
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        /// <summary>
        /// 待機時間 フォームテキスト
        /// </summary>
        public System.Windows.Forms.NumericUpDown daysText;
        /// <summary>
        /// 送信系/日ラジオボタン
        /// </summary>
        private System.Windows.Forms.RadioButton disposedBothRadio;
        /// <summary>
        /// 注意 ラベル
        /// </summary>
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// ファイルを開くダイアログ
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        /// <summary>
        /// 削除系メニューパネル
        /// </summary>
        private System.Windows.Forms.Panel removePanel;
        /// <summary>
        /// ファイル保存ダイアログ
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
