/*
 * Sets up a private registry and temporary folders for the tests, with helpers to write and read
 * registry values, make folders and aged files, lock a folder and read Shift_JIS text. The static
 * constructor points MONO_REGISTRY_PATH under a unique temp root before writing HomePath and
 * SubVersion, so every registry call in the tests lands in that private store, and the root is
 * deleted when the app domain unloads. Parallel test runs are switched off for the assembly
 * because all tests share these registry values and the singleton controllers.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FaxCleaner.Tests
{
    /// <summary>
    /// Gives the tests a Mono registry of their own (MONO_REGISTRY_PATH, set before the first
    /// registry access) holding the values the installer writes, and fresh folders.
    /// </summary>
    static class TestEnv
    {
        public const string KEY = @"SOFTWARE\RALVIRIX\Norvivel FAX Cleaner\Server";

        /// <summary>
        /// A new GUID for each run keeps separate runs from sharing a root.
        /// </summary>
        public static readonly string Root =
            Path.Combine(Path.GetTempPath(), "fctest-" + Guid.NewGuid().ToString("N"));

        static TestEnv()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
            Directory.CreateDirectory(Path.Combine(Root, "home"));
            SetReg("HomePath", Path.Combine(Root, "home"));
            // SubVersion "32" is read as hexadecimal, which allows 50 settings.
            SetReg("SubVersion", "32");
            AppDomain.CurrentDomain.DomainUnload += (sender, e) => Directory.Delete(Root, true);
        }

        public static void SetReg(string name, string value)
        {
            // CreateSubKey opens the key or creates it if it is missing, so SetReg also rebuilds a
            // deleted key.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(KEY))
            {
                key.SetValue(name, value);
            }
        }

        public static string GetReg(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KEY))
            {
                return (string)key.GetValue(name);
            }
        }

        public static string NewFolder(string name)
        {
            // Eight hex digits of a fresh GUID keep each folder name unique within the root.
            string path = Path.Combine(Root, name + "-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(path);
            return path;
        }

        public static string WriteFile(string folder, string name, int ageDays)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, name);
            // Backdates the last write time by ageDays; for example, 3 makes the file look three
            // days old.
            File.SetLastWriteTime(path, DateTime.Now.AddDays(-ageDays));
            return path;
        }

        /// <summary>
        /// Makes a folder immutable (chattr +i) or not, so that even root cannot delete its files.
        /// </summary>
        public static void Immutable(string folder, bool on)
        {
            using (Process chattr = Process.Start("chattr", (on ? "+i \"" : "-i \"") + folder + "\""))
            {
                chattr.WaitForExit();
                // A nonzero exit, such as when there is no permission to change attributes, fails
                // the test.
                Assert.Equal(0, chattr.ExitCode);
            }
        }

        public static string ReadSjis(string path)
        {
            return File.ReadAllText(path, Encoding.GetEncoding("SHIFT_JIS"));
        }
    }
}
