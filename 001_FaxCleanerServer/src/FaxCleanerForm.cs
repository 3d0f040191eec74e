/*
 * Shows a management window that lists settings read through SettingFileController in a
 * four-column list view, and lets the user create, edit, copy and delete them through SettingForm
 * dialogs and MessageDialog prompts. Each step stores a message code in MessageId, where "I00000"
 * means success, and non-success codes are shown to the user. Load shows a splash form and builds
 * the list; if loading failed, it offers to reset the stored setting through RegistryController,
 * and Shown then reports any code that remains. After each button action the list is rebuilt from
 * the controller and the selection is cleared, so rows are never edited in place. Selected rows
 * are turned back into SettingData from their cell texts to find the matching stored records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FaxCleanerServer
{
    /// <summary>
    /// FaxCleaner管理ウィンドウのForm
    /// </summary>
    public class FaxCleanerForm : Form
    {
        #region プロパティ

        /// <summary>
        /// 直近行った処理のメッセージID
        /// </summary>
        private string messageId;

        /// <summary>
        /// 直近行った処理のメッセージID
        /// </summary>
        public string MessageId
        {
            get
            {
                return this.messageId;
            }

            // Non-empty values are trimmed, so " E01211 " compares equal to "E01211" in the Equals
            // checks below; null and empty strings are stored unchanged.
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    this.messageId = value.Trim();
                }
                else
                {
                    this.messageId = value;
                }
            }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FaxCleanerForm()
        {
            this.InitializeComponent();
            // Starts as the success code, so Load and Shown treat the form as error-free until
            // buildUpList or a handler stores another code.
            this.messageId = "I00000";

            // ウインドウタイトルにバージョン情報を追加
            this.Text = String.Format(this.Text, "1.1.4");
        }
        #endregion

        #region フォームイベント

        /// <summary>
        /// フォームロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FaxCleanerForm_Load(object sender, EventArgs e)
        {
            // Owning the splash keeps it above this window, and Refresh paints it now, because the
            // Sleep and list building below keep the UI thread busy.
            SplashForm splashForm = new SplashForm();
            this.AddOwnedForm(splashForm);
            splashForm.Show();
            splashForm.Refresh();
            // Blocks the UI thread for one second so the splash stays visible before the list is
            // read.
            System.Threading.Thread.Sleep(1000);

            // リストの構築
            this.buildUpList();

            // レジストリの初期化と更新を促すメッセージの表示
            if (!this.MessageId.Equals("I00000")
                && !this.MessageId.Equals("I04028"))
            {
                // Maps a load-error code to its reset-prompt code, e.g. E01212 becomes E01222; any
                // other code, such as E01219 from an exception in buildUpList, becomes E01229.
                switch (messageId)
                {
                    case "E01211":
                        messageId = "E01221";
                        break;

                    case "E01212":
                        messageId = "E01222";
                        break;

                    case "E01213":
                        messageId = "E01223";
                        break;
                    default:
                        messageId = "E01229";
                        break;

                }

                // OK clears the stored setting and reads it again; any other answer closes the
                // window.
                System.Windows.Forms.DialogResult result = MessageDialog.PrintInitMessage(messageId);
                if (result.Equals(System.Windows.Forms.DialogResult.OK))
                {
                    // 設定項目の初期化と再取得
                    RegistryController.GetInstance().WriteRegistry(RegConstants.SETTING_NAME, string.Empty);
                    // Takes the result code of the registry write, and only I00000 counts as a
                    // successful reset.
                    this.MessageId = RegistryController.GetInstance().MessageId;
                    if (!this.MessageId.Equals("I00000"))
                    {
                        // The reset failed; E01213 stays in MessageId, so Shown displays it as
                        // well.
                        this.MessageId = "E01213";
                        MessageDialog.PrintMessage(messageId);
                    }
                    else
                    {
                        // I04028 marks a successful reset and stops Shown from showing the load
                        // error again. The list is then read again from the default file, and
                        // Shown reports only an error of that second read.
                        this.MessageId = "I04028";
                        this.buildUpList();
                    }

                }
                else
                {
                    // Close raises FormClosed, whose handler disposes this form while Load is
                    // still running; the splash cleanup below still runs.
                    this.Close();

                }

            }

            // Splashウインドウの後始末
            splashForm.Close();
            // Closing alone does not free the splash's resources here, so it is disposed right
            // after.
            splashForm.Dispose();

            // 管理ウィンドウのアクティベート
            this.Activate();
        }

        /// <summary>
        /// アイテムの構築を行うメソッド
        /// 戻り値：成功 = true / 失敗 = false
        /// </summary>
        /// <returns></returns>
        internal bool buildUpList()
        {
            // リストの初期化
            this.listView.Items.Clear();

            // 設定ファイル一覧の取得
            SettingFileController settingFileController = SettingFileController.getInstance();
            // Any exception while reading or converting the list becomes E01219 with an empty
            // list, and Load maps that code to E01229.
            try
            {
                List<SettingData> list = settingFileController.getSettingDataList();
                // Copies the controller's result code; the list is used only when that code is
                // I00000.
                this.MessageId = settingFileController.MessageId;

                // 設定ファイルの取得でエラーが発生した場合は帰る
                if (!MessageId.Equals("I00000"))
                {
                    listView.Items.Clear();
                    return false;
                }

                // リストビューアイテムの取得
                ListViewItem[] range = this.updateList(list);

                // リストを再取得し表示
                this.listView.Items.AddRange(range);

            }
            catch (Exception)
            {
                this.messageId = "E01219";

                // リストのクリア
                listView.Items.Clear();
                return false;
            }

            this.MessageId = "I00000";

            // Every caller in this form ignores the return value and reads MessageId instead.
            return true;
        }

        /// <summary>
        /// 設定ファイル一覧をItemソース形式に変換するメソッド
        /// </summary>
        /// <param name="settingDataList">設定ファイルリスト</param>
        /// <returns>ソース形式のアイテムリスト</returns>
        private ListViewItem[] updateList(List<SettingData> settingDataList)
        {
            // A null list gives a null array rather than an empty one.
            if (settingDataList == null)
            {
                return null;
            }

            // リストサイズ分のアイテムリストを作る
            int i = 0;
            ListViewItem lvItem = null;
            // The array is sized to the input count, while i advances only for converted items;
            // these are packed at the front, and any slots left over stay null.
            ListViewItem[] range = new ListViewItem[settingDataList.Count];

            // リストを回してアイテムにする
            foreach (SettingData settingData in settingDataList)
            {
                // リストをアイテムにする
                lvItem = this.settingData2ListItem(settingData);

                // アイテムを配列に追加
                if (lvItem != null)
                {
                    range[i] = lvItem;
                    i++;
                }

            }

            // アイテムのリストを返す
            return range;
        }

        /// <summary>
        /// 設定ファイルを項目リストアイテムに変換するメソッド
        /// </summary>
        /// <param name="settingData">設定ファイル</param>
        /// <returns>項目リストアイテム</returns>
        private ListViewItem settingData2ListItem(SettingData settingData)
        {
            // 設定ファイルがnullの場合はnull
            if (settingData == null)
            {
                return null;
            }

            // 設定ファイルをリスト形式に変換
            string[] items = new string[SettingDataConstants.WIN_INDEX.Length];
            // The designer sets the list to sort ascending by text, so the Id is left-padded. With
            // a MaxCount of 50 (two digits), "7" becomes " 7" and sorts before "12", because a
            // space sorts before digits.
            items[0] = settingData.Id;

            // 文字列を同一にするため、Idの長さがMaxCntの長さと同じになるよう空白文字を挿入
            for (int i = SettingFileController.getInstance().MaxCount.ToString().Length;
                i > items[0].Length; i--)
            {
                items[0] = " " + items[0];
            }

            items[1] = settingData.Before;
            items[2] = settingData.After;
            // Stored as text; getSettingData and getSettingDataList parse it back with
            // Int32.Parse.
            items[3] = settingData.TargetDay.ToString();

            // リストアイテムに変更して返す
            return new ListViewItem(items);
        }
        #endregion

        #region フォームイベント

        /// <summary>
        /// フォームが最初にアクティベートされたときのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FaxCleanerForm_Shown(object sender, EventArgs e)
        {
            // Mono raises Shown even after Load closed the window (reset declined); nothing is left
            // to show then.
            if (this.IsDisposed)
            {
                return;
            }
            // リストビューの幅を調整
            this.SetListViewWidth();

            // リストビュー開始時にもメッセージの表示
            if (!this.MessageId.Equals("I00000")
                && !this.MessageId.Equals("I04028"))
            {
                MessageDialog.PrintMessage(MessageId);
            }
        }

        /// <summary>
        /// リストビューの幅を自動調整を行うメソッド
        /// </summary>
        private void SetListViewWidth()
        {
            // Widths are fractions of the list width. A 698-pixel list gives 35 (34.9 rounded),
            // 279, 279 and 698, matching the designer values. Any exception is swallowed, so the
            // widths set so far stay.
            try
            {
                // 画面の大きさに合わせて幅を調整
                this.listView.Columns[0].Width = Convert.ToInt32(this.listView.Width * 0.05);
                this.listView.Columns[1].Width = Convert.ToInt32(this.listView.Width * 0.4);
                this.listView.Columns[2].Width = Convert.ToInt32(this.listView.Width * 0.4);
                this.listView.Columns[3].Width = Convert.ToInt32(this.listView.Width * 1);

            }
            catch (Exception)
            {
            }

            // Writes the first three column widths to standard output.
            Console.WriteLine(this.listView.Columns[0].Width);
            Console.WriteLine(this.listView.Columns[1].Width);
            Console.WriteLine(this.listView.Columns[2].Width);
        }

        #endregion

        #region ボタンイベント

        /// <summary>
        /// OKボタン押下時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OkButton_Click(Object sender, EventArgs e)
        {
            // 本画面終了
            this.Dispose(true);
        }

        /// <summary>
        /// 管理画面終了時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FaxCleanerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the window by any route runs the same disposal as the OK button.
            this.OkButton_Click(sender, e);
        }

        /// <summary>
        /// 新規作成ボタン押下時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void createNewSettingButton_Click(object sender, EventArgs e)
        {
            // 設定ファイル要素数の取得
            SettingFileController controller = SettingFileController.getInstance();
            // The count is compared with MaxCount before its result code is checked, so the limit
            // message takes precedence.
            int size = controller.getSettingCount();
            this.MessageId = controller.MessageId;

            // 最大数の確認
            if (size >= controller.MaxCount)
            {
                // The limit is passed as the message argument, and the list is still rebuilt so
                // the view matches the stored settings.
                this.MessageId = "I04102";
                MessageDialog.PrintMessage(this.MessageId,
                                            SettingFileController.getInstance().MaxCount.ToString());
                // 処理を抜ける
                this.buildUpList();
                this.listView.SelectedItems.Clear();
                return;
            }
            // エラーチェック
            else if (!this.MessageId.Equals("I00000")
                && !this.MessageId.Equals("I04028"))
            {
                MessageDialog.PrintMessage(this.MessageId);

                // 処理を抜ける
                this.buildUpList();
                this.listView.SelectedItems.Clear();
                return;
            }

            // 新規作成ダイアログを開く
            SettingForm settingForm = new SettingForm();
            // ShowDialog blocks until SettingForm closes, so the rebuild below picks up anything
            // it saved.
            settingForm.ShowDialog();
            settingForm.Dispose();

            // 管理ウインドウのリストを再構築し、選択中の項目を解除
            this.buildUpList();
            this.listView.SelectedItems.Clear();
        }

        /// <summary>
        /// 開くボタン押下時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openSettingButton_Click(object sender, EventArgs e)
        {
            // リスト要素数の取得
            SettingData target = this.getSettingData();
            // Also wired to the list's DoubleClick. A null target means either that exactly one
            // row was not selected or that its day cell did not parse.
            if (target != null)
            {
                SettingFileController controller = SettingFileController.getInstance();

                // 設定値を取得する
                SettingData settingData = controller.getSettingData(target);
                // The row values only identify the record; the controller returns the full stored
                // data, and its code decides whether the dialog opens.
                this.MessageId = controller.MessageId;
                if (!MessageId.Equals("I00000"))
                {

                    // メッセージダイアログ表示
                    MessageDialog.PrintMessage(MessageId);

                }
                else
                {
                    // 編集ダイアログを開く
                    SettingForm settingForm = new SettingForm(settingData);
                    settingForm.ShowDialog();
                    settingForm.Dispose();
                }
            }
            else
            {
                // I04103 is shown when no usable single row is selected.
                this.MessageId = "I04103";
                // メッセージダイアログ表示
                MessageDialog.PrintMessage(this.MessageId);

            }
            // 管理ウインドウのリストを再構築し、選択中の項目を解除
            this.buildUpList();
            // Runs on every path, including after an error, so the view is always read again from
            // the controller.
            this.listView.SelectedItems.Clear();
        }

        /// <summary>
        /// 選択されているデータの設定値情報を取得するメソッド
        /// </summary>
        /// <returns>選択されているアイテムの設定データ</returns>
        private SettingData getSettingData()
        {
            // 選択されているアイテムが正常な要素数の場合
            if (this.listView.SelectedItems.Count == 1)
            {
                // A multiple selection returns null. The Id taken from the row includes the
                // leading spaces added by settingData2ListItem.
                SettingData target = new SettingData();

                // リストの値を用いて検索オブジェクトを生成
                target.Id = this.listView.SelectedItems[0].SubItems[0].Text;
                target.Before = this.listView.SelectedItems[0].SubItems[1].Text;
                target.After = this.listView.SelectedItems[0].SubItems[2].Text;
                try
                {
                    // 文字が入っていると例外が出る
                    int targetDay = Int32.Parse(this.listView.SelectedItems[0].SubItems[3].Text);
                    target.TargetDay = targetDay;

                }
                catch (Exception)
                {
                    // An unparseable day cell is treated by callers the same as having no
                    // selection.
                    return null;
                }

                return target;
            }
            return null;

        }

        /// <summary>
        /// コピーして作成ボタン押下時に呼ばれるイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void createCopySettingButton_Click(object sender, EventArgs e)
        {
            // リスト要素数の取得
            SettingData target = this.getSettingData();
            // Same selection rule as editing: exactly one row whose day cell parses.
            if (target == null)
            {
                this.MessageId = "I04103";
                // メッセージダイアログ表示
                MessageDialog.PrintMessage(this.MessageId);
                // 管理ウインドウのリストを再構築し、選択中の項目を解除
                this.buildUpList();
                this.listView.SelectedItems.Clear();

                return;
            }

            // 設定ファイル要素数の取得
            SettingFileController controller = SettingFileController.getInstance();
            int size = controller.getSettingCount();
            // As in createNewSettingButton_Click, the limit check runs before the result code is
            // examined.
            this.MessageId = controller.MessageId;

            // 最大数の確認
            if (size >= controller.MaxCount)
            {
                this.MessageId = "I04102";
                MessageDialog.PrintMessage(this.MessageId,
                                            SettingFileController.getInstance().MaxCount.ToString());
                // 画面の再構築を行い、処理を抜ける
                this.buildUpList();
                this.listView.SelectedItems.Clear();
                return;
            }

            // エラーチェック
            if (!this.MessageId.Equals("I00000"))
            {
                // 取得に失敗していたら、メッセージを出力して帰る
                MessageDialog.PrintMessage(MessageId);
                // This path handles any count code other than I00000, including I04028, which the
                // new-setting handler lets through.
                this.buildUpList();
                this.listView.SelectedItems.Clear();
                return;
            }

            // 設定値を取得する
            SettingData settingData = controller.getSettingData(target);
            // The code is taken from the lookup of the selected record; on success, the Id is
            // cleared before the dialog opens, so the form gets the original's values without its
            // Id.
            this.MessageId = controller.MessageId;
            if (!MessageId.Equals("I00000"))
            {

                // メッセージダイアログ表示
                MessageDialog.PrintMessage(MessageId);

            }
            else
            {
                // IDを消す
                settingData.Id = "";
                // 編集ダイアログを開く
                SettingForm settingForm = new SettingForm(settingData);
                // Blocks until the copy dialog closes; the list is then rebuilt.
                settingForm.ShowDialog();
                settingForm.Dispose();
            }

            // 管理ウインドウのリストを再構築し、選択中の項目を解除
            this.buildUpList();
            this.listView.SelectedItems.Clear();

        }

        /// <summary>
        ///  選択されているデータを削除するボタン押下時に呼ばれるイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            // 削除する設定値一覧を取得する
            List<SettingData> target = this.getSettingDataList();

            // 現在選択中のアイテムをすべてクリア
            this.listView.SelectedItems.Clear();

            // The selection was read into target before being cleared above. Null means no rows
            // were selected or a day cell failed to parse.
            if (target == null)
            {
                this.MessageId = "I04103";
                // メッセージダイアログ表示
                MessageDialog.PrintMessage(this.MessageId);
                // 管理ウインドウのリストを再構築し、選択中の項目を解除
                this.buildUpList();
                this.listView.SelectedItems.Clear();
                return;
            }

            // 削除確認メッセージ
            this.MessageId = "W04105";

            // OKを押された場合
            if (MessageDialog.PrintMessage(MessageId) == DialogResult.OK)
            {
                // 削除
                SettingFileController controller = SettingFileController.getInstance();
                // Reached only after OK on the W04105 confirmation. Any other answer skips the
                // rebuild, and the selection stays cleared. All selected settings are passed in
                // one call.
                controller.deleteSettingData(target);
                this.MessageId = controller.MessageId;

                // 削除エラーをチェック
                if (!this.MessageId.Equals("I00000"))
                {
                    MessageDialog.PrintMessage(this.MessageId);
                }
                else
                {
                    // I02901 reports a successful delete after the controller returned I00000.
                    this.MessageId = "I02901";
                    MessageDialog.PrintMessage(this.MessageId);
                }

                // 管理ウインドウのリストを再構築し、選択中の項目を解除
                this.buildUpList();
                this.listView.SelectedItems.Clear();
            }
        }

        /// <summary>
        ///  選択されているリストのデータからリストを作成して返すメソッド
        /// </summary>
        /// <returns>選択されているデータ一覧</returns>
        private List<SettingData> getSettingDataList()
        {
            // 選択されているアイテムが正常な要素数の場合
            if (this.listView.SelectedItems.Count > 0)
            {
                // One entry is built per selected row. A single row whose day cell does not parse
                // discards the whole list.
                List<SettingData> targetList = new List<SettingData>();

                // 選択されているデータをリストに登録
                foreach (ListViewItem item in this.listView.SelectedItems)
                {
                    SettingData target = new SettingData();
                    target.Id = item.SubItems[0].Text;
                    target.Before = item.SubItems[1].Text;
                    target.After = item.SubItems[2].Text;
                    try
                    {
                        // 文字が入っていると例外が出る
                        int targetDay = Int32.Parse(item.SubItems[3].Text);
                        target.TargetDay = targetDay;

                    }
                    catch (Exception)
                    {
                        // Returning null here makes deleteButton_Click show I04103 rather than
                        // delete only part of the selection.
                        return null;
                    }
                    targetList.Add(target);
                }

                return targetList;
            }
            return null;
        }
        #endregion

        #region 変数
        /// <summary>
        /// 項目の設定
        /// </summary>
        private IContainer components;
        /// <summary>
        /// 新規作成ボタン
        /// </summary>
        private Button createNewSettingButton;
        /// <summary>
        /// 削除ボタン
        /// </summary>
        private Button deleteButton;
        /// <summary>
        /// IDヘッダー
        /// </summary>
        private ColumnHeader id;
        /// <summary>
        /// 保存元フォルダヘッダー
        /// </summary>
        private ColumnHeader beforeColumnHeader;
        /// <summary>
        /// 保存先フォルダヘッダー
        /// </summary>
        private ColumnHeader afterColumnHeader;
        /// <summary>
        /// 待機日数ヘッダー
        /// </summary>
        private ColumnHeader daysColumHeader;
        /// <summary>
        /// 開くボタン
        /// </summary>
        private Button openSettingButton;
        /// <summary>
        /// コピーして作成ボタン
        /// </summary>
        private Button createCopySettingButton;
        /// <summary>
        /// OKボタン
        /// </summary>
        private Button okButton;
        /// <summary>
        /// 設定値のリスト
        /// </summary>
        public DoubleBufferedListView listView;
        /// <summary>
        /// 設定値の表示部分のパネル
        /// </summary>
        private Panel panel;

        #endregion

        #region Windows フォーム デザイナーで生成されたコード
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true; OkButton_Click passes true, so
            // both this and the base disposal run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaxCleanerForm));
            this.createNewSettingButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.openSettingButton = new System.Windows.Forms.Button();
            this.createCopySettingButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.panel = new System.Windows.Forms.Panel();
            this.listView = new DoubleBufferedListView();
            this.id = new System.Windows.Forms.ColumnHeader();
            this.beforeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.afterColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.daysColumHeader = new System.Windows.Forms.ColumnHeader();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // createNewSettingButton
            // 
            this.createNewSettingButton.Location = new System.Drawing.Point(14, 12);
            this.createNewSettingButton.Name = "createNewSettingButton";
            this.createNewSettingButton.Size = new System.Drawing.Size(100, 21);
            this.createNewSettingButton.TabIndex = 1;
            this.createNewSettingButton.Text = "新規";
            this.createNewSettingButton.UseVisualStyleBackColor = true;
            this.createNewSettingButton.Click += new System.EventHandler(this.createNewSettingButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(335, 12);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(100, 21);
            this.deleteButton.TabIndex = 4;
            this.deleteButton.Text = "削除";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // openSettingButton
            // 
            this.openSettingButton.Location = new System.Drawing.Point(121, 12);
            this.openSettingButton.Name = "openSettingButton";
            this.openSettingButton.Size = new System.Drawing.Size(100, 21);
            this.openSettingButton.TabIndex = 2;
            this.openSettingButton.Text = "編集";
            this.openSettingButton.UseVisualStyleBackColor = true;
            this.openSettingButton.Click += new System.EventHandler(this.openSettingButton_Click);
            // 
            // createCopySettingButton
            // 
            this.createCopySettingButton.Location = new System.Drawing.Point(228, 12);
            this.createCopySettingButton.Name = "createCopySettingButton";
            this.createCopySettingButton.Size = new System.Drawing.Size(100, 21);
            this.createCopySettingButton.TabIndex = 3;
            this.createCopySettingButton.Text = "コピーして作成";
            this.createCopySettingButton.UseVisualStyleBackColor = true;
            this.createCopySettingButton.Click += new System.EventHandler(this.createCopySettingButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(642, 465);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(72, 21);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // panel
            // 
            this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel.Controls.Add(this.listView);
            this.panel.Location = new System.Drawing.Point(14, 39);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(700, 420);
            this.panel.TabIndex = 7;
            // 
            // listView
            // 
            this.listView.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.listView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.id,
            this.beforeColumnHeader,
            this.afterColumnHeader,
            this.daysColumHeader});
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(698, 418);
            this.listView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView.TabIndex = 5;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.VirtualListSize = 50;
            this.listView.DoubleClick += new System.EventHandler(this.openSettingButton_Click);
            // 
            // id
            // 
            this.id.Text = "ID";
            this.id.Width = 35;
            // 
            // beforeColumnHeader
            // 
            this.beforeColumnHeader.Text = "保存元フォルダ";
            this.beforeColumnHeader.Width = 279;
            // 
            // afterColumnHeader
            // 
            this.afterColumnHeader.Text = "保存先フォルダ";
            this.afterColumnHeader.Width = 279;
            // 
            // daysColumHeader
            // 
            this.daysColumHeader.Text = "待機日数";
            this.daysColumHeader.Width = 815;
            // 
            // FaxCleanerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 498);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.createCopySettingButton);
            this.Controls.Add(this.openSettingButton);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.createNewSettingButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FaxCleanerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Norvivel FAX Cleaner V{0} 管理設定";
            this.Load += new System.EventHandler(this.FaxCleanerForm_Load);
            this.Shown += new System.EventHandler(this.FaxCleanerForm_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FaxCleanerForm_FormClosed);
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
