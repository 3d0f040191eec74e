/*
 * Splits a fax file name into fax number, name, date and sender, stored in a FileNameData created
 * with the path. The parts are read in that order from one working string. Each part found is cut
 * away together with its delimiter ('@', '$', '#'), so the next search starts after it. A missing
 * delimiter leaves that part empty and the string unchanged.
 */
using System;
using System.Collections.Generic;

namespace FaxCleaner
{
    class FileNameBuilder
    {
        private FileNameData fileNameData;

        public FileNameBuilder(string filePath) {
            fileNameData = new FileNameData();
            fileNameData.FilePath = filePath;
        }

        public FileNameData getFileNameData() {
            return fileNameData;
        }

        public bool DividerFileName() {
            if (fileNameData == null)
            {
                return false;
            }

            return Divider();
        }

        /// <summary>
        /// Returns false only when the file name cannot be taken from the path. Missing parts still
        /// return true, with empty fields.
        /// </summary>
        private bool Divider() {
            // ・ファイル名(拡張子なし)の取得
            string fileName = null;
            try
            {
                fileName = System.IO.Path.GetFileNameWithoutExtension(fileNameData.FilePath);
            }
            catch (Exception)
            {
                // ファイル名(拡張子なし)の取得失敗
                return false;
            }

            // ・各情報の切り分け
            int location = 0;

            // FaxNumber
            try
            {
                location = fileName.IndexOf(FileConstants.DELIMITER_FAXNUMBER);
                // With no '@', IndexOf gives -1 and Substring throws, so FaxNumber becomes empty
                // and nothing is cut. The name search then runs on the whole name.
                fileNameData.FaxNumber = fileName.Substring(0, location);
                fileName = fileName.Remove(0, location + 1);
            }
            catch (Exception)
            {
                fileNameData.FaxNumber = String.Empty;
            }

            // Address
            try
            {
                location = fileName.IndexOf(FileConstants.DELIMITER_ADDRESS);
                fileNameData.Name = fileName.Substring(0, location);
                fileName = fileName.Remove(0, location + 1);
            }
            catch (Exception)
            {
                fileNameData.Name = String.Empty;
            }

            // Date
            try
            {
                location = fileName.IndexOf(FileConstants.DELIMITER_DATE);
                // Needs exactly 14 digits in yyyyMMddHHmmss form. The value is stored as a short
                // date in the current culture, dropping the time.
                DateTime receiveTime = DateTime.ParseExact(fileName.Substring(0, location), "yyyyMMddHHmmss", null);
                fileNameData.Date = receiveTime.ToShortDateString();
                fileName = fileName.Remove(0, location + 1);
            }
            catch (Exception)
            {
                fileNameData.Date = String.Empty;
                // A date field that is not 14 digits is still consumed up to its delimiter.
                fileName = fileName.Remove(0, location + 1);
            }

            // Sender
            try
            {
                location = fileName.IndexOf(FileConstants.DELIMITER_SENDER);
                // The sender is the text before the next '&', the same character CountUpFileName
                // uses for its counter; without an '&' Person stays empty. For 123@ABC$x#XY&1 the
                // results are FaxNumber 123, Name ABC, Date empty because x is not a date, and
                // Person XY.
                fileNameData.Person = fileName.Substring(0, location);
            }
            catch (Exception)
            {
                fileNameData.Person = String.Empty;
            }

            // 処理完了
            return true;
        }
    }

    /// <summary>
    /// Holds the parts of a name. Once the builder has run, a missing part is an empty string
    /// rather than null.
    /// </summary>
    public class FileNameData
    {
        private string name;
        private string faxNumber;
        private string person;
        private string date;
        private string filePath;

        public string Name { get { return name; } set { name = value; } }
        public string FaxNumber { get { return faxNumber; } set { faxNumber = value; } }
        public string Person { get { return person; } set { person = value; } }
        public string Date { get { return date; } set { date = value; } }
        public string FilePath { get { return filePath; } set { filePath = value; } }
    }
}
