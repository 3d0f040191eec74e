/*
 * Holds one cleaning setting as nine fields, sets their defaults in the constructor, and exports
 * them as a string array in a fixed column order. Every string setter trims non-empty input, while
 * null and empty values are stored unchanged. The default log folder is a log subdirectory under a
 * home path read from the registry, and it falls back to empty if that step throws. toCsvString
 * writes indexes 0 to 8, so the constants' index array must have at least nine entries.
 */
using System;
using System.IO;

namespace FaxCleanerServer
{
    public class SettingData
    {
        private string id;
        private string type;
        private string before;
        private string after;
        private string subfolderType;
        private string cabinetName;
        private string rootFolderName;
        /// <summary>
        /// Stored as an int with no range check, and only turned into text by toCsvString.
        /// </summary>
        private int    targetDay;
        private string logFolder;
        public SettingData()
        {
            id = String.Empty;
            type = DefaultConstants.FC_TYPE;
            before = String.Empty;
            after = String.Empty;
            subfolderType = DefaultConstants.SUB_FOLDER_TYPE;
            cabinetName = String.Empty;
            rootFolderName = String.Empty;
            targetDay = 1;
            // Any exception from the registry read or the path join leaves the log folder empty
            // rather than failing construction.
            try
            {
                string fcRegHome = RegistryController.GetInstance().ReadRegistry(RegConstants.HOME_NAME);
                // Path.Combine throws if the home value is null, so a missing home entry also ends
                // in the catch below.
                logFolder = Path.Combine(fcRegHome, DefaultConstants.LOG_DIR);
            }
            catch (Exception)
            {
                logFolder = String.Empty;
            }
        }
        public string Id
        {
            get
            {
                return id;
            }
            set
            {
                // Only non-empty input is trimmed: "  A01 " becomes "A01", whitespace-only "   "
                // becomes "", and null stays null. The other string setters follow the same
                // pattern.
                if (!String.IsNullOrEmpty(value))
                {
                    id = value.Trim();
                }
                else
                {
                    id = value;
                }
            }
        }

        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    type = value.Trim();
                }
                else
                {
                    type = value;
                }
            }
        }

        public string Before
        {
            get
            {
                return before;
            }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    before = value.Trim();
                }
                else
                {
                    before = value;
                }
            }
        }

        public string After
        {
            get
            {
                return after;
            }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    after = value.Trim();
                }
                else
                {
                    after = value;
                }
            }
        }

        public string SubfolderType
        {
            get
            {
                return subfolderType;
            }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    subfolderType = value.Trim();
                }
                else
                {
                    subfolderType = value;
                }
            }
        }

        public string CabinetName
        {
            get
            {
                return cabinetName;
            }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    cabinetName = value.Trim();
                }
                else
                {
                    cabinetName = value;
                }
            }
        }

        public string RootFolderName
        {
            get
            {
                return rootFolderName;
            }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    rootFolderName = value.Trim();
                }
                else
                {
                    rootFolderName = value;
                }
            }
        }

        public int TargetDay
        {
            get
            {
                return targetDay;
            }
            set
            {
                // Zero and negative values are stored as given, unlike the string setters, which
                // normalize their input.
                targetDay = value;
            }
        }

        public string LogFolder
        {
            get
            {
                return logFolder;
            }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    logFolder = value.Trim();
                }
                else
                {
                    logFolder = value;
                }
            }
        }
        /// <summary>
        /// The array length comes from the index constant. If it has fewer than nine entries, the
        /// writes below throw IndexOutOfRangeException; if it has more, the extra slots stay null.
        /// </summary>
        public string[] toCsvString()
        {
            string[] result = new string[SettingDataConstants.CSV_INDEX.Length];
            result[0] = id;
            result[1] = type;
            result[2] = before;
            result[3] = after;
            result[4] = subfolderType;
            result[5] = cabinetName;
            result[6] = rootFolderName;
            // The day is the only non-string field, so it is converted here. For example, the
            // default 1 becomes "1".
            result[7] = targetDay.ToString();
            // Holds an empty string when the constructor's registry lookup failed and no value has
            // been assigned since.
            result[8] = logFolder;
            return result;
        }
    }
}
