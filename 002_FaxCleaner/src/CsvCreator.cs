/*
 * Builds and maintains a Shift_JIS CSV file in the after-folder, one row per processed fax file,
 * in the fully quoted format that the parser in the delete step reads back. GetCsvFilePath fixes
 * the target path in a field, and AddLineCsvFile and DeleteLineCsvFile both work on that stored
 * path, so it must be called first. Adding builds a seven-column row through CreateText, which
 * takes the destination folder from DestFolderPathCreator in its slash-joined form and the
 * document fields from FileNameBuilder. Deleting rewrites the whole file without the rows whose
 * first column matches a given file name. Both operations log a message code and return false on
 * any failure.
 */
using Microsoft.VisualBasic.FileIO;
using System;
using System.IO;

namespace FaxCleaner
{
    class CsvCreator
    {
        /// <summary>
        /// Set only by GetCsvFilePath; the add and delete methods read it and never reassign it.
        /// </summary>
        private string csvFilePath;
        private SettingData data;
        /// <summary>
        /// Shared by the add and delete methods: reset at the start of each, and a non-empty value
        /// after the try block marks failure and is the code passed to the log.
        /// </summary>
        private string messageId;

        public CsvCreator(SettingData data)
        {
            this.data = data;
        }

        internal string GetCsvFilePath()
        {
            // The timestamp has one-second resolution, so two calls in the same second yield the
            // same path and later rows go to the same file.
            string fileName = "Agent" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv";

            try
            {
                csvFilePath = Path.Combine(data.AfterFolder, fileName);
            }
            catch(Exception)
            {
                Log.GetInstance().PrintLog("ID03519", "Ridocエージェントエグゼ連携用CSVファイル");
                return null;
            }


            return csvFilePath;
        }

        internal bool AddLineCsvFile(string filePath)
        {
            // Without this reset, a code left over from an earlier failed call would turn this
            // call into a failure.
            messageId = null;

            // CreateText returns null if any column cannot be built, so a partial row is never
            // written.
            string line = CreateText(filePath);
            if (string.IsNullOrEmpty(line))
            {
                Log.GetInstance().PrintLog("ID03519", "Ridocエージェントエグゼ連携用CSVファイル");
                return false;
            }

            try
            {
                // AppendAllText creates the file if it does not exist; the line already ends with
                // a newline, so successive calls each add one row.
                File.AppendAllText(csvFilePath, line, System.Text.Encoding.GetEncoding("SHIFT_JIS"));
            }
            catch (FileNotFoundException)
            {
                messageId = "ID03511"; //CSVファイルに追記できませんでした。
            }
            catch (DirectoryNotFoundException)
            {
                messageId = "ID03511"; //CSVファイルに追記できませんでした。 
            }
            catch (ArgumentException)
            {
                messageId = "ID03512";  //CSVファイルに追記できませんでした。原因：プログラムのバグ
            }
            catch (NotSupportedException)
            {
                messageId = "ID03512";  //CSVファイルに追記できませんでした。原因：プログラムのバグ
            }
            catch (PathTooLongException)
            {
                messageId = "ID03512";  //CSVファイルに追記できませんでした。原因：プログラムのバグ
            }
            catch (UnauthorizedAccessException)
            {
                messageId = "ID03513";  //CSVファイルに追記できませんでした。原因：アクセス権の不足
            }
            catch (System.Security.SecurityException)
            {
                messageId = "ID03513";  //CSVファイルに追記できませんでした。原因：アクセス権の不足
            }
            catch (Exception)
            {
                messageId = "ID03519";  //CSVファイルに追記できませんでした。原因：予期しない例外
            }

            if (!String.IsNullOrEmpty(messageId))
            {
                Log.GetInstance().PrintLog(messageId, "Ridocエージェントエグゼ連携用CSVファイル");
                return false;
            }

            Log.GetInstance().PrintLog("ID03501", "Ridocエージェントエグゼ連携用CSVファイル");
            return true;
        }

        internal bool DeleteLineCsvFile(string filePath)
        {
            messageId = null;

            // Stays null if temp-file creation fails, which returns before any read.
            string tmpCsvFilePath = null;
            try
            {
                // GetTempFileName creates an empty file, so if no row is kept the copy below
                // leaves the CSV empty rather than unchanged.
                tmpCsvFilePath = Path.GetTempFileName();
            }
            catch (Exception)
            {
                Log.GetInstance().PrintLog("ID02919", "Ridocエージェントエグゼ連携用CSVファイル");
                return false;
            }

            try
            {
                // The parser undoes the quoting written by AppendSeparatorToContents, turning
                // doubled quotes back into single ones, and each kept row is re-quoted when
                // written. The using block closes the reader before the CSV is overwritten.
                using (TextFieldParser parser = new TextFieldParser(csvFilePath, System.Text.Encoding.GetEncoding("SHIFT_JIS")))
                {
                    parser.TextFieldType = FieldType.Delimited;
                    parser.SetDelimiters(",");

                    while (!parser.EndOfData)
                    {
                        //CSVファイルを1行読み込む
                        string[] fields = parser.ReadFields();
                        //読み込んだ行が削除する行(とファイル名が同じ行)でない場合は、一時ファイルに書き込む
                        if (!Path.GetFileName(filePath).Equals(fields[0]))
                        {
                            // The comparison is exact and case-sensitive on the name without its
                            // directory, and every matching row is dropped, not only the first.
                            File.AppendAllText(tmpCsvFilePath, AppendSeparatorToContents(fields), System.Text.Encoding.GetEncoding("SHIFT_JIS"));
                        }
                    }
                }

                //削除ファイル一覧のCSVをコピー、上書き
                File.Copy(tmpCsvFilePath, csvFilePath, true);
            }
            catch (FileNotFoundException)
            {
                messageId = "-1"; //指定されたファイルが見つからない場合
            }
            catch (DirectoryNotFoundException)
            {
                messageId = "-1"; //指定されたパスの一部が見つからない場合
            }
            catch (ArgumentException)
            {
                messageId = "-2"; //ファイル名が空で、空のファイル名は使用できないプラットフォームの場合
            }
            catch (NotSupportedException)
            {
                messageId = "-2"; //filePath がファイル名を含む場合
            }
            catch (PathTooLongException)
            {
                messageId = "-2"; //filePath に、システム定義の最大長を超えた文字数が含まれている場合
            }
            catch (IOException)
            {
                messageId = "-8"; //入出力エラーが発生した場合
            }
            catch (UnauthorizedAccessException)
            {
                messageId = "-3"; //呼び出し元に、必要なアクセス許可がない場合
            }
            catch (System.Security.SecurityException)
            {
                messageId = "-3"; //アプリケーションのセキュリティが制限されている場合
            }
            catch (Exception)
            {
                messageId = "-9"; //不明なエラー
            }

            try
            {
                // Runs whether or not the rewrite succeeded, and its own errors are ignored so
                // they cannot replace the result code.
                File.Delete(tmpCsvFilePath);
            }
            catch (Exception) { /* 処理しない */ }

            if (!String.IsNullOrEmpty(messageId))
            {
                Log.GetInstance().PrintLog(messageId, "Ridocエージェントエグゼ連携用CSVファイル");
                return false;
            }

            Log.GetInstance().PrintLog("ID02901", "Ridocエージェントエグゼ連携用CSVファイル");
            return true;
        }

        /// <summary>
        /// CSVファイルに追記する1行を作成します。
        /// </summary>
        /// <param name="filePath">ファイルパス</param>  
        /// <returns>CSVの1行</returns> 
        private string CreateText(string filePath)
        {
            // Columns in order: file name, cabinet name, destination folder, then name, fax
            // number, person and date taken from the file name.
            string[] contents = new string[7];

            //ファイル名の取得
            try
            {
                contents[0] = Path.GetFileName(filePath);
            }
            catch (Exception)
            {
                return null;
            }

            //キャビネット名の取得
            contents[1] = data.CabinetName;

            //保管先の取得
            DestFolderPathCreator destFolderPathCreator = new DestFolderPathCreator(data);
            // Passing true gives the slash-joined path under RootFolderName instead of a local
            // path under AfterFolder.
            string destFolderPath = destFolderPathCreator.GetDestFolderPath(filePath, true);
            if (string.IsNullOrEmpty(destFolderPath))
            {
                return null;
            }
            contents[2] = destFolderPath;

            //文書情報の取得
            FileNameBuilder fileNameBuilder = new FileNameBuilder(filePath);
            // If the file name cannot be split into its parts, the whole row is abandoned.
            if (fileNameBuilder.DividerFileName())
            {
                FileNameData fileNameData = fileNameBuilder.getFileNameData();
                contents[3] = fileNameData.Name;
                contents[4] = fileNameData.FaxNumber;
                contents[5] = fileNameData.Person;
                contents[6] = fileNameData.Date;
            }
            else
            {
                return null;
            }

            return AppendSeparatorToContents(contents);
        }

        /// <summary>
        /// 出力ファイルの中身を整えます。
        /// </summary>
        /// <param name="data">ファイルの中身</param>  
        /// <returns>整えた出力ファイルの中身</returns> 
        private string AppendSeparatorToContents(string[] data)
        {
            // Starts as null; concatenating onto null yields the string, so a non-empty array
            // gives a full line and an empty array returns null.
            string output = null;

            //セパレータで囲む
            for (int i = 0; i < data.Length; i++)
            {
                // The values are modified in place, so the caller's array ends up holding the
                // quoted pieces.
                if (!string.IsNullOrEmpty(data[i]))
                {
                    // Doubling embedded quotes and wrapping each value turns {a"b, c} into
                    // "a""b","c" followed by a newline; a null value becomes "".
                    data[i] = data[i].Replace("\"", "\"\"");
                }
                data[i] = "\"" + data[i] + "\"";
                if (i != data.Length - 1)
                {
                    data[i] = data[i] + ",";
                }
                else
                {
                    data[i] = data[i] + Environment.NewLine;
                }
                output += data[i];
            }

            return output;
        }
    }
}
