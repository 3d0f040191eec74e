/*
 * Tests the settings-driven cleaning run end to end. Each test seeds a source folder, writes a
 * one-task setting XML, registers its path and calls FaxCleaner.Start with id 7. It then checks
 * the source, destination and log folders, and the Agent CSV. The last test drives CsvCreator
 * directly.
 */
using System;
using System.IO;
using Xunit;

namespace FaxCleaner.Tests
{
    /// <summary>
    /// One cleaning run as StartForm starts it: FaxCleaner.Start with the setting id, the setting
    /// read from the file that the registry's SettingPath names.
    /// </summary>
    public class WorkerTests
    {
        /// <summary>
        /// Sender name forms: the expected destination folder is ABC, taken from between @ and $.
        /// The CSV row adds 0312345678, SENDER and the 2024-01-01 date from this name.
        /// </summary>
        private const string FTFO = "0312345678@ABC$20240101120000#SENDER&.tif";
        /// <summary>
        /// The other sender form: the part before the underscore, FAXID1, is the expected folder.
        /// </summary>
        private const string TSI = "FAXID1_20240101120000.tif";

        /// <summary>
        /// xUnit builds a new instance per test, so each test gets fresh folders.
        /// </summary>
        private readonly string src = TestEnv.NewFolder("src");
        private readonly string dst = TestEnv.NewFolder("dst");
        private readonly string log = TestEnv.NewFolder("log");
        private readonly string today = DateTime.Now.ToString("yyyyMMdd");

        /// <summary>
        /// The setting always has target day 2. Files written with age 3 are expected to be
        /// processed, and those with 0 or 1 to stay.
        /// </summary>
        private void Run(string type, string subfolder)
        {
            string settingPath = Path.Combine(TestEnv.NewFolder("setting"), "FCSetting.xml");
            File.WriteAllText(settingPath,
                "<FAXCleaner><task id=\"7\" type=\"" + type + "\">" +
                "<folder><before>" + src + "</before><after>" + dst + "</after></folder>" +
                "<subfolder type=\"" + subfolder + "\"/><cabinet name=\"CAB\"/><rootFolder name=\"ROOT\"/>" +
                "<target day=\"2\"/><log folder=\"" + log + "\"/></task></FAXCleaner>");
            // The run finds the setting only through this registry value, so it must be set before
            // Start.
            TestEnv.SetReg("SettingPath", settingPath);
            FaxCleaner.Start(new string[] { "7" });
        }

        private string Log()
        {
            // The log name joins today's date with the task id, for example 20240101_FC_7.log.
            return TestEnv.ReadSjis(Path.Combine(log, today + "_FC_7.log"));
        }

        [Fact]
        public void MoveByDayMovesOnlyOldFilesAndLogs()
        {
            TestEnv.WriteFile(src, "a.tif", 3);
            TestEnv.WriteFile(src, "new.tif", 0);

            Run("move", "day");

            Assert.True(File.Exists(Path.Combine(dst, today, "a.tif")));
            Assert.False(File.Exists(Path.Combine(src, "a.tif")));
            Assert.True(File.Exists(Path.Combine(src, "new.tif")));
            Assert.Contains("[FC] ID09002", Log());
            // The source path is quoted inside the log message, so the expected text rebuilds it
            // with Path.Combine.
            Assert.Contains("[FC] ID03301 「\"" + Path.Combine(src, "a.tif") + "\"」の移動に成功しました。", Log());
        }

        [Fact]
        public void MoveBySenderParsesBothNameForms()
        {
            TestEnv.WriteFile(src, FTFO, 3);
            TestEnv.WriteFile(src, TSI, 3);
            TestEnv.WriteFile(src, "plain.tif", 3);

            Run("move", "sender");

            // plain.tif matches neither form and goes to the fixed fallback folder.
            Assert.True(File.Exists(Path.Combine(dst, "ABC", FTFO)));
            Assert.True(File.Exists(Path.Combine(dst, "FAXID1", TSI)));
            Assert.True(File.Exists(Path.Combine(dst, "名称設定なし", "plain.tif")));
        }

        [Fact]
        public void MoveBySenderDayNestsTheDayUnderTheSender()
        {
            TestEnv.WriteFile(src, FTFO, 3);

            Run("move", "sender_day");

            // sender_day gives sender first, then date, as in dst/ABC/yyyyMMdd/name.
            Assert.True(File.Exists(Path.Combine(dst, "ABC", today, FTFO)));
        }

        [Fact]
        public void DeleteRemovesOnlyOldFiles()
        {
            TestEnv.WriteFile(src, "a.tif", 3);
            TestEnv.WriteFile(src, "new.tif", 1);

            Run("delete", "day");

            Assert.False(File.Exists(Path.Combine(src, "a.tif")));
            Assert.True(File.Exists(Path.Combine(src, "new.tif")));
            // A delete run must leave the destination untouched, not even creating a day folder.
            Assert.Empty(Directory.GetFileSystemEntries(dst));
            Assert.Contains("[FC] ID02901 「\"" + Path.Combine(src, "a.tif") + "\"」の削除に成功しました。", Log());
        }

        [Fact]
        public void AgentExecCopiesIntoTheDestinationAndListsEachFile()
        {
            TestEnv.WriteFile(src, FTFO, 3);

            Run("AgentExec", "day");

            Assert.False(File.Exists(Path.Combine(src, FTFO)));
            // AgentExec puts the file directly in dst, with no subfolder, and writes one CSV.
            Assert.True(File.Exists(Path.Combine(dst, FTFO)));
            string[] csv = Directory.GetFiles(dst, "Agent*.csv");
            Assert.Single(csv);
            // ToShortDateString follows the current culture, so the expected date is built the
            // same way.
            string date = new DateTime(2024, 1, 1).ToShortDateString();
            Assert.Equal(
                "\"" + FTFO + "\",\"CAB\",\"ROOT/" + today + "\",\"ABC\",\"0312345678\",\"SENDER\",\"" + date + "\"" + Environment.NewLine,
                TestEnv.ReadSjis(csv[0]));
        }

        [Fact]
        public void AgentExecDropsTheCsvRowOfACopyWhoseSourceStays()
        {
            // An older file of the same name already sits in dst.
            File.WriteAllText(Path.Combine(dst, FTFO), "older");
            TestEnv.WriteFile(src, FTFO, 3);

            // The finally block resets src so it can be cleaned up even if the run throws.
            TestEnv.Immutable(src, true);
            try
            {
                Run("AgentExec", "day");
            }
            finally
            {
                TestEnv.Immutable(src, false);
            }

            Assert.True(File.Exists(Path.Combine(src, FTFO)));
            // The source stays, so the copy's row is expected to be gone and the CSV empty.
            Assert.Equal("", TestEnv.ReadSjis(Directory.GetFiles(dst, "Agent*.csv")[0]));
        }

        [Fact]
        public void NameClashInTheDestinationCountsUp()
        {
            Directory.CreateDirectory(Path.Combine(dst, today));
            File.WriteAllText(Path.Combine(dst, today, "a.tif"), "older");
            TestEnv.WriteFile(src, "a.tif", 3);

            Run("move", "day");

            Assert.Equal("older", File.ReadAllText(Path.Combine(dst, today, "a.tif")));
            // The clash takes counter 1 as a&1.tif, and the existing file keeps its content.
            Assert.Equal("a.tif", File.ReadAllText(Path.Combine(dst, today, "a&1.tif")));
        }

        [Fact]
        public void EmptySourceFolderOnlyLogs()
        {
            Run("move", "day");

            Assert.Contains("[FC] ID09005", Log());
            Assert.Empty(Directory.GetFileSystemEntries(dst));
        }

        [Fact]
        public void HiddenAndRecentFilesAreLeftAlone()
        {
            TestEnv.WriteFile(src, ".hidden.tif", 3);
            TestEnv.WriteFile(src, "new.tif", 1);

            Run("move", "day");

            Assert.True(File.Exists(Path.Combine(src, ".hidden.tif")));
            Assert.True(File.Exists(Path.Combine(src, "new.tif")));
            // The dot-prefixed file and the recent file both stay, and one run logs ID09006.
            Assert.Contains("[FC] ID09006", Log());
        }

        [Fact]
        public void CsvRowOfACopyIsRemovedByTheCopysPath()
        {
            SettingData data = new SettingData();
            data.AfterFolder = dst;
            data.SubFolderType = "day";
            // Start is not called here, so the shared Log instance is pointed at the test's log
            // folder by hand.
            global::FaxCleaner.Log.GetInstance().LogFolder = log;
            CsvCreator csv = new CsvCreator(data);
            string csvPath = csv.GetCsvFilePath();
            Assert.True(csv.AddLineCsvFile(Path.Combine(dst, "a.tif")));
            Assert.True(csv.AddLineCsvFile(Path.Combine(dst, "b.tif")));

            // Rows are matched by the copy's path in dst, so removing a.tif must leave b.tif's
            // row.
            Assert.True(csv.DeleteLineCsvFile(Path.Combine(dst, "a.tif")));

            string rows = TestEnv.ReadSjis(csvPath);
            Assert.DoesNotContain("a.tif", rows);
            Assert.Contains("b.tif", rows);
        }
    }
}
