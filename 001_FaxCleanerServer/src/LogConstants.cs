namespace FaxCleanerServer
{
    internal static class LogConstants
    {
        /// <summary>
        /// Four-character IDs, unlike the six-character ones below; address read and write take 018
        /// and 019 after the letter.
        /// </summary>
        public const string LogAddressIdRead = "E018";
        public const string LogAddressIdWrite = "E019";

        /// <summary>
        /// Same value as LogWriteIdI, so a logged I017 alone does not show which of the two
        /// constants was used.
        /// </summary>
        public const string LogAddressIdWriteI = "I017";

        public const string LogReadId = "E016";
        public const string LogWriteId = "E017";
        public const string LogWriteIdI = "I017";

        /// <summary>
        /// Plain key text rather than a numbered message ID.
        /// </summary>
        public const string LOG_ID = "ID";

        /// <summary>
        /// Prefix letters for error, success and info; every numbered ID in this class starts with
        /// one of them.
        /// </summary>
        public const string LOG_ERROR_ID = "E";

        public const string LOG_SUCCESS_ID = "S";
        public const string LOG_INFO_ID = "I";
        /// <summary>
        /// Run-level IDs sit in the 09 group: I09001 start, E09031 multiple, S09005 no data.
        /// </summary>
        public const string LOG_RUN_START_INFO = "I09001";
        public const string LOG_RUN_MULTIPLE_ERROR = "E09031";
        public const string LOG_RUN_NO_DATA_SUCCESS = "S09005";
        /// <summary>
        /// Within a group the last two digits follow the names: NONE 11, INVALID 12, UNAUTH 13, IO
        /// 18 and OTHER 19, so E01011 through E01019 cover reading client settings.
        /// </summary>
        public const string LOG_READ_CLIENT_SETTING_NONE_ERROR = "E01011";
        public const string LOG_READ_CLIENT_SETTING_INVALID_ERROR = "E01012";
        public const string LOG_READ_CLIENT_SETTING_UNAUTH_ERROR = "E01013";
        public const string LOG_READ_CLIENT_SETTING_OTHER_ERROR = "E01019";
        /// <summary>
        /// Writing client settings moves the middle digits from 010 to 011, with E01101 as the
        /// group's general error.
        /// </summary>
        public const string LOG_WRITE_CLIENT_SETTING_NONE_ERROR = "E01111";
        public const string LOG_WRITE_CLIENT_SETTING_INVALID_ERROR = "E01112";
        public const string LOG_WRITE_CLIENT_SETTING_UNAUTH_ERROR = "E01113";
        public const string LOG_WRITE_CLIENT_SETTING_OTHER_ERROR = "E01119";
        public const string LOG_WRITE_CLIENT_SETTING_ERROR = "E01101";
        /// <summary>
        /// Setting files use 012 for read and 013 for write; the reset cases are E01221 on read and
        /// E01301 on write.
        /// </summary>
        public const string LOG_READ_SETTING_NONE_ERROR = "E01211";
        public const string LOG_READ_SETTING_INVALID_ERROR = "E01212";
        public const string LOG_READ_SETTING_UNAUTH_ERROR = "E01213";
        public const string LOG_READ_SETTING_OTHER_ERROR = "E01219";
        public const string LOG_READ_SETTING_RESET_ERROR = "E01221";
        public const string LOG_WRITE_SETTING_NONE_ERROR = "E01311";
        public const string LOG_WRITE_SETTING_INVALID_ERROR = "E01312";
        public const string LOG_WRITE_SETTING_UNAUTH_ERROR = "E01313";
        public const string LOG_WRITE_SETTING_OTHER_ERROR = "E01319";
        public const string LOG_WRITE_SETTING_RESET_ERROR = "E01301";
        /// <summary>
        /// Data read and write use 016 and 017; E01622 marks a read that found no data.
        /// </summary>
        public const string LOG_READ_NONE_ERROR = "E01611";
        public const string LOG_READ_INVALID_ERROR = "E01612";
        public const string LOG_READ_UNAUTH_ERROR = "E01613";
        public const string LOG_READ_OTHER_ERROR = "E01619";
        public const string LOG_READ_NO_DATA_ERROR = "E01622";
        public const string LOG_WRITE_NONE_ERROR = "E01711";
        public const string LOG_WRITE_INVALID_ERROR = "E01712";
        public const string LOG_WRITE_UNAUTH_ERROR = "E01713";
        public const string LOG_WRITE_OTHER_ERROR = "E01719";
        public const string LOG_WRITE_IO_ERROR = "E01718";
        public const string LOG_WRITE_WRITTEN_ERROR = "I01717";
        public const string LOG_WRITE_INFO = "I01701";
        /// <summary>
        /// Open failures are logged at info level (I020xx) except the IO case, E02018.
        /// </summary>
        public const string LOG_OPEN_NONE_INFO = "I02011";
        public const string LOG_OPEN_INVALID_INFO = "I02012";
        public const string LOG_OPEN_UNAUTH_INFO = "I02013";
        public const string LOG_OPEN_OTHER_INFO = "I02019";
        public const string LOG_OPEN_IO_ERROR = "E02018";
        public const string LOG_OPEN_INFO = "I02001";
        /// <summary>
        /// Transmit request messages use group 026 and are all info level, IO included.
        /// </summary>
        public const string LOG_TRANSMIT_NONE_INFO = "I02611";
        public const string LOG_TRANSMIT_REQUEST_INVALID_INFO = "I02612";
        public const string LOG_TRANSMIT_REQUEST_UNAUTH_INFO = "I02613";
        public const string LOG_TRANSMIT_REQUEST_OTHER_INFO = "I02619";
        public const string LOG_TRANSMIT_REQUEST_IO_INFO = "I02618";
        public const string LOG_TRANSMIT_REQUEST_INFO = "I02601";
        /// <summary>
        /// Delete, copy, move and create use groups 029, 031, 033 and 035 with the same endings;
        /// create has no IO code.
        /// </summary>
        public const string LOG_DELETE_NONE_ERROR = "E02911";
        public const string LOG_DELETE_INVALID_ERROR = "E02912";
        public const string LOG_DELETE_UNAUTH_ERROR = "E02913";
        public const string LOG_DELETE_OTHER_ERROR = "E02919";
        public const string LOG_DELETE_IO_ERROR = "E02918";
        public const string LOG_DELETE_INFO = "E02901";
        public const string LOG_COPY_NONE_ERROR = "E03111";
        public const string LOG_COPY_INVALID_ERROR = "E03112";
        public const string LOG_COPY_UNAUTH_ERROR = "E03113";
        public const string LOG_COPY_OTHER_ERROR = "E03119";
        public const string LOG_COPY_IO_ERROR = "E03118";
        public const string LOG_COPY_INFO = "I03101";
        public const string LOG_MOVE_NONE_ERROR = "E03311";
        public const string LOG_MOVE_INVALID_ERROR = "E03312";
        public const string LOG_MOVE_UNAUTH_ERROR = "E03313";
        public const string LOG_MOVE_OTHER_ERROR = "E03319";
        public const string LOG_MOVE_IO_ERROR = "E03318";
        public const string LOG_MOVE_INFO = "I03301";
        public const string LOG_CREATE_NONE_ERROR = "E03511";
        public const string LOG_CREATE_INVALID_ERROR = "E03512";
        public const string LOG_CREATE_UNAUTH_ERROR = "E03513";
        public const string LOG_CREATE_OTHER_ERROR = "E03519";
        public const string LOG_CREATE_INFO = "I03501";
        /// <summary>
        /// Remaining IDs cover trying files, mail (094xx), the log itself, rename (S06001, E06031,
        /// I038xx) and program messages (I0703x).
        /// </summary>
        public const string LOG_TRY_FILES_INFO = "I05056";
        public const string LOG_MAIL_ERROR_INFO = "I09431";
        public const string LOG_MAIL_SUCCESS_INFO = "I09401";
        public const string LOG_LOG_ERROR_ERROR = "E09531";
        public const string LOG_RENAME_SUCCESS_SUCCESS = "S06001";
        public const string LOG_RENAME_ERROR_ERROR = "E06031";
        public const string LOG_RENAME_NONE_INFO = "I03811";
        public const string LOG_RENAME_INVALID_INFO = "I03812";
        public const string LOG_RENAME_UNAUTH_INFO = "I03813";
        public const string LOG_PROGRAM_ERROR_INFO = "I07031";
        public const string LOG_PROGRAM_OTHER_INFO = "I07032";
        /// <summary>
        /// Address data with nothing read uses group 018 and the 22 ending, like E01622 for
        /// ordinary reads.
        /// </summary>
        public const string LOG_READ_ADDRESS_NO_DATA_ERROR = "E01822";
    }
}
