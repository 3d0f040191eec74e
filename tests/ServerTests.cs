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
        private readonly string settingPath = Path.Combine(TestEnv.NewFolder("server"), "FCSetting.xml");

        public ServerTests()
        {
            TestEnv.SetReg("SettingPath", settingPath);
        }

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
                Assert.True(form.buildUpList());
                Assert.Equal(new[] { " 0|/fax/a|/fax/out|4", " 1|/fax/b|/fax/out|4" }, Rows(form));

                SettingData target = new SettingData();
                target.Id = " 0";
                controller.deleteSettingData(new List<SettingData> { target });
                Assert.Equal("I00000", controller.MessageId);

                Assert.True(form.buildUpList());
                Assert.Equal(new[] { " 1|/fax/b|/fax/out|4" }, Rows(form));
            }
        }

        [Fact]
        public void NoFileYetIsAnEmptyListNotAnError()
        {
            TestEnv.SetReg("SettingPath", "");
            try
            {
                Assert.Empty(controller.getSettingDataList());
                Assert.Equal("I04028", controller.MessageId);
            }
            finally
            {
                TestEnv.SetReg("SettingPath", settingPath);
            }
        }

        [Fact]
        public void NewIdsTakeTheLowestFreeIdUpToMaxCount()
        {
            TestEnv.SetReg("SubVersion", "2");
            try
            {
                Assert.Equal("0", Save("", "/fax/a").Id);
                Assert.Equal("1", Save("", "/fax/b").Id);
                Assert.Equal("1", Save("1", "/fax/c").Id);
                Assert.Equal(2, controller.getSettingCount());

                Assert.Null(Save("", "/fax/d"));
                Assert.Equal("I04102", controller.MessageId);

                SettingData first = new SettingData();
                first.Id = "0";
                controller.deleteSettingData(new List<SettingData> { first });
                Assert.Equal("0", Save("", "/fax/e").Id);
            }
            finally
            {
                TestEnv.SetReg("SubVersion", "32");
            }
        }

        [Fact]
        public void MissingAndMalformedFilesGiveTheReadErrorIds()
        {
            using (FaxCleanerForm form = new FaxCleanerForm())
            {
                Assert.False(form.buildUpList());
                Assert.Equal("E01211", form.MessageId);

                File.WriteAllText(settingPath, "<FAXCleaner><task id=\"0\">");
                Assert.False(form.buildUpList());
                Assert.Equal("E01219", form.MessageId);
            }
        }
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

            global::FaxCleaner.SettingData saved = new global::FaxCleaner.SettingFileController().GetSettingData("0", settingPath);
            Assert.Equal(
                new object[] { "0", "AgentExec", "/fax/in", "/fax/out", "sender_day", "CAB", "ROOT", 5, log },
                new object[] { saved.Id, saved.Type, saved.BeforeFolder, saved.AfterFolder, saved.SubFolderType, saved.CabinetName, saved.RootFolderName, saved.TagetDay, saved.LogFolder });

            string block = TestEnv.ReadSjis(Path.Combine(log, DateTime.Now.ToString("yyyyMMdd") + "_FCSetting.txt"));
            Assert.StartsWith("【設定変更】", block);
            Assert.Contains("保存元フォルダ\t\t/fax/in", block);
            Assert.Contains("ログフォルダ\t\t" + log, block);
        }
    }
}
