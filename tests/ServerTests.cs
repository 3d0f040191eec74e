/*
 * Exercises the admin program's settings file, list window, settings dialog, path check, file
 * moves, list sorting and registry reads against the registry and folders set up by TestEnv. xUnit
 * builds a new instance for each test, so every test gets its own empty folder and points
 * SettingPath at a file there that does not exist yet. The controller field is the one shared
 * singleton, so assertions read its MessageId right after each call. Tests that change registry
 * values put them back in finally blocks, because the registry outlives the test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using FaxCleaner.Tests;
using Xunit;

namespace FaxCleanerServer.Tests
{
    /// <summary>
    /// The admin program's settings file as its window and dialog reach it through
    /// SettingFileController.
    /// </summary>
    public class ServerTests
    {
        private readonly SettingFileController controller = SettingFileController.getInstance();
        /// <summary>
        /// A new folder for each instance; the file itself is created only by the first save.
        /// </summary>
        private readonly string settingPath = Path.Combine(TestEnv.NewFolder("server"), "FCSetting.xml");

        public ServerTests()
        {
            TestEnv.SetReg("SettingPath", settingPath);
        }

        /// <summary>
        /// Saves with a fixed After and TargetDay, so saved settings differ only by id and Before;
        /// an empty id asks the controller to assign one, and a failure returns null.
        /// </summary>
        private SettingData Save(string id, string before)
        {
            SettingData data = new SettingData();
            data.Id = id;
            data.Before = before;
            data.After = "/fax/out";
            data.TargetDay = 4;
            return controller.setSettingData(data, settingPath);
        }

        private static List<string> Rows(FaxCleanerForm form)
        {
            List<string> rows = new List<string>();
            foreach (ListViewItem item in form.listView.Items)
            {
                // Joins the first four columns with "|" to match the expected strings below.
                rows.Add(item.SubItems[0].Text + "|" + item.SubItems[1].Text + "|" + item.SubItems[2].Text + "|" + item.SubItems[3].Text);
            }
            return rows;
        }

        [Fact]
        public void WindowListsTheSavedSettingsAndDropsDeletedOnes()
        {
            Save("", "/fax/a");
            Save("", "/fax/b");
            using (FaxCleanerForm form = new FaxCleanerForm())
            {
                // The two saves with empty ids took the first two free ids; the form lists them in
                // file order, with After and TargetDay coming from Save.
                Assert.True(form.buildUpList());
                Assert.Equal(new[] { " 0|/fax/a|/fax/out|4", " 1|/fax/b|/fax/out|4" }, Rows(form));

                SettingData target = new SettingData();
                target.Id = " 0";
                controller.deleteSettingData(new List<SettingData> { target });
                // deleteSettingData returns nothing, so success is read from MessageId.
                Assert.Equal("I00000", controller.MessageId);

                Assert.True(form.buildUpList());
                Assert.Equal(new[] { " 1|/fax/b|/fax/out|4" }, Rows(form));
            }
        }

        [Fact]
        public void NoFileYetIsAnEmptyListNotAnError()
        {
            // An empty SettingPath makes the controller fall back to the default file under
            // HomePath, which no test creates, so the read reports I04028 and an empty list.
            TestEnv.SetReg("SettingPath", "");
            try
            {
                Assert.Empty(controller.getSettingDataList());
                Assert.Equal("I04028", controller.MessageId);
            }
            finally
            {
                // Restored because the registry persists across tests.
                TestEnv.SetReg("SettingPath", settingPath);
            }
        }

        [Fact]
        public void NewIdsTakeTheLowestFreeIdUpToMaxCount()
        {
            // SubVersion is hexadecimal; "2" makes MaxCount 2, so only two ids can be assigned.
            TestEnv.SetReg("SubVersion", "2");
            try
            {
                Assert.Equal("0", Save("", "/fax/a").Id);
                Assert.Equal("1", Save("", "/fax/b").Id);
                // A non-empty id replaces task 1 in place, so the count stays at 2.
                Assert.Equal("1", Save("1", "/fax/c").Id);
                Assert.Equal(2, controller.getSettingCount());

                // No id below MaxCount is free, so the save fails with I04102.
                Assert.Null(Save("", "/fax/d"));
                Assert.Equal("I04102", controller.MessageId);

                SettingData first = new SettingData();
                first.Id = "0";
                controller.deleteSettingData(new List<SettingData> { first });
                // Deleting task 0 frees the lowest id, and the next save takes it.
                Assert.Equal("0", Save("", "/fax/e").Id);
            }
            finally
            {
                // "32" is the TestEnv default, which is 50 when read as hexadecimal.
                TestEnv.SetReg("SubVersion", "32");
            }
        }

        [Fact]
        public void MissingAndMalformedFilesGiveTheReadErrorIds()
        {
            using (FaxCleanerForm form = new FaxCleanerForm())
            {
                // SettingPath is registered but the file does not exist, so the read fails with
                // E01211 rather than returning the empty-list case.
                Assert.False(form.buildUpList());
                Assert.Equal("E01211", form.MessageId);

                // The unclosed elements make XmlDocument.Load throw, and the general handler maps
                // that to E01219.
                File.WriteAllText(settingPath, "<FAXCleaner><task id=\"0\">");
                Assert.False(form.buildUpList());
                Assert.Equal("E01219", form.MessageId);
            }
        }
        /// <summary>
        /// Going by the expected values, rooted paths with single slashes pass, while a relative
        /// path or a doubled slash is flagged.
        /// </summary>
        [Theory]
        [InlineData("/fax/in", false)]
        [InlineData("/fax", false)]
        [InlineData("fax/in", true)]
        [InlineData("/fax//in", true)]
        public void PathCheckAcceptsRootedUnixPathsOnly(string path, bool invalid)
        {
            Assert.Equal(invalid, FileController.hasInvalidPathChars(path));
        }

        [Fact]
        public void DialogSaveIsReadBackByTheWorkerAndLogged()
        {
            string log = TestEnv.NewFolder("settinglog");
            SettingData data = new SettingData();
            data.Type = "AgentExec";
            data.Before = "/fax/in";
            data.After = "/fax/out";
            data.SubfolderType = "sender_day";
            data.CabinetName = "CAB";
            data.RootFolderName = "ROOT";
            data.TargetDay = 5;
            data.LogFolder = log;
            using (SettingForm form = new SettingForm(data))
            {
                form.Show();
                Assert.True(form.SaveSettingData(settingPath));
            }

            // The worker program's own controller reads task 0 back from the same file, so both
            // programs must agree on the XML layout; its property names (BeforeFolder, TagetDay)
            // differ from the admin side.
            global::FaxCleaner.SettingData saved = new global::FaxCleaner.SettingFileController().GetSettingData("0", settingPath);
            Assert.Equal(
                new object[] { "0", "AgentExec", "/fax/in", "/fax/out", "sender_day", "CAB", "ROOT", 5, log },
                new object[] { saved.Id, saved.Type, saved.BeforeFolder, saved.AfterFolder, saved.SubFolderType, saved.CabinetName, saved.RootFolderName, saved.TagetDay, saved.LogFolder });

            // The change log is named from today's date as yyyyMMdd plus _FCSetting.txt inside the
            // setting's log folder and is read as Shift_JIS; it starts with the change header and
            // lists each field after tabs.
            string block = TestEnv.ReadSjis(Path.Combine(log, DateTime.Now.ToString("yyyyMMdd") + "_FCSetting.txt"));
            Assert.StartsWith("【設定変更】", block);
            Assert.Contains("保存元フォルダ\t\t/fax/in", block);
            Assert.Contains("ログフォルダ\t\t" + log, block);
        }

        [Fact]
        public void FailedMovesKeepTheFilesThatWereThere()
        {
            FileController files = FileController.getInstance("test");
            string src = TestEnv.NewFolder("movesrc");
            string dst = TestEnv.NewFolder("movedst");
            string older = Path.Combine(dst, "a.tif");
            // An existing destination file whose content must survive every failed move.
            File.WriteAllText(older, "older");

            // With a missing source, both move methods fail and leave the destination alone.
            Assert.False(files.moveOverWrite(Path.Combine(src, "missing.tif"), older));
            Assert.False(files.moveWithCountUp(Path.Combine(src, "missing.tif"), older));
            Assert.Equal("older", File.ReadAllText(older));

            File.WriteAllText(Path.Combine(src, "a.tif"), "new");
            // An immutable source folder still lets the file be read but not removed from it, so
            // the move cannot complete.
            TestEnv.Immutable(src, true);
            try
            {
                Assert.False(files.moveWithCountUp(Path.Combine(src, "a.tif"), older));
            }
            finally
            {
                TestEnv.Immutable(src, false);
            }
            // Only the original file remains in the destination, so the failed move left no extra
            // file behind.
            Assert.Equal(new[] { older }, Directory.GetFiles(dst));
            Assert.Equal("older", File.ReadAllText(older));
        }

        [Fact]
        public void SortPutsUnreadableCellsFirstAndStaysConsistent()
        {
            ListViewItemComparer comparer = new ListViewItemComparer(0, SortOrder.Ascending, ListViewItemComparer.ComparerMode.Integer);
            // 2000000000 and -2000000000 differ by 4,000,000,000, more than int.MaxValue, and the
            // empty cell cannot be parsed; the expected order puts the empty cell first, then the
            // numbers in ascending order.
            ListViewItem[] numbers = { new ListViewItem("2000000000"), new ListViewItem(""), new ListViewItem("-2000000000") };
            Array.Sort(numbers, comparer);
            Assert.Equal(new[] { "", "-2000000000", "2000000000" }, Array.ConvertAll(numbers, item => item.Text));

            comparer.Mode = ListViewItemComparer.ComparerMode.DateTime;
            ListViewItem date = new ListViewItem("2024/01/01");
            ListViewItem text = new ListViewItem("abc");
            // In DateTime mode a parseable date ranks above text that is not a date (1 and -1),
            // and two unparseable cells compare equal (0).
            Assert.Equal(new[] { 1, -1, 0 }, new[] { comparer.Compare(date, text), comparer.Compare(text, date), comparer.Compare(text, new ListViewItem("xyz")) });
        }

        [Fact]
        public void MissingRegistryKeyIsReportedAsE02319()
        {
            RegistryController registry = RegistryController.GetInstance();
            // A key that does not exist yields null and E02319.
            Assert.Null(registry.readReg(@"SOFTWARE\RALVIRIX\Missing", "SettingPath"));
            Assert.Equal("E02319", registry.MessageId);

            string home = TestEnv.GetReg("HomePath");
            // Deletes the whole test key, so even HomePath can no longer be read.
            Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(TestEnv.KEY);
            try
            {
                Assert.Null(registry.ReadRegistry("HomePath"));
                Assert.Equal("E02319", registry.MessageId);
            }
            finally
            {
                // SetReg recreates the key along with the three values that later tests rely on.
                TestEnv.SetReg("HomePath", home);
                TestEnv.SetReg("SubVersion", "32");
                TestEnv.SetReg("SettingPath", settingPath);
            }
        }
    }
}
