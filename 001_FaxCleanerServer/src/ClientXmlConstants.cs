/*
 * Names the XML elements, attributes and flag values of the client settings document, whose root
 * element is "FAXOrder-FlowClient".
 */
using System;

namespace FaxCleanerServer
{
    internal static class ClientXmlConstants
    {
        public const string AUTO_UPDATE = "autoUpdate";
        public const string SET_AUTO_UPDATE = "on";
        public const string AUTO_UPDATE_INTERVAL = "interval";
        public static String ROOT_NODE = "FAXOrder-FlowClient";
        public static string LOG_DIR = "log";
        public static string VIEWER = "viewer";
        public static string VIEWER_PATH = "path";
        public static string VIEWER_PARAM = "param";

        /// <summary>
        /// "path" is shared by VIEWER_PATH, SEVER_SETTING_PATH and NEW_DOC_PATH, and "on" by
        /// SET_AUTO_UPDATE and SET_NEW_DOC, so the string alone does not identify the setting.
        /// </summary>
        public static string SEVER_SETTING_PATH = "path";

        public static string CHECKER = "checker";
        public static string NEW_DOC = "newdoc";
        public static string SET_NEW_DOC = "on";
        public static string NEW_DOC_PATH = "path";

    }
}
