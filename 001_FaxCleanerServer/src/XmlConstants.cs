/*
 * Names the elements and attributes of the cleaner settings XML, whose root is "FAXCleaner". These
 * cover tasks, folder settings, the target day and the log folder.
 */
namespace FaxCleanerServer
{
    internal static class XmlConstants
    {
        public static string ROOT_NODE = "FAXCleaner";
        public static string TASK_NODE = "task";
        public static string TASK_ID = "id";
        public static string TASK_TYPE = "type";

        /// <summary>
        /// "folder" is shared with LOG_FOLDER, "type" with TASK_TYPE and SUB_FOLDER_TYPE, and
        /// "name" by both *_NAME constants, so each constant only makes sense under its parent
        /// element.
        /// </summary>
        public static string FOLDERS_NODE = "folder";
        public static string BEFORE = "before";
        public static string AFTER = "after";
        public static string SUB_FOLDER = "subfolder";
        public static string SUB_FOLDER_TYPE = "type";
        public static string CABINET = "cabinet";
        public static string CABINET_NAME = "name";
        public static string ROOT_FOLDER = "rootFolder";
        public static string ROOT_FOLDER_NAME = "name";

        public static string TARGET = "target";
        public static string TARGET_DAY = "day";

        public static string LOG = "log";
        public static string LOG_FOLDER = "folder";
    }
}
