/*
 * Declares Netapi32 share functions with the native enums and structures they exchange, plus
 * static DNS and adapter helpers. GetLocalHostName, GetLocalIpAddress, GetHostNamePath,
 * GetIpAddressByHostName and IsIpAddress each catch exceptions from their lookups and return a
 * fallback (null, empty string, false or the unchanged path) instead of throwing. They share no
 * state. A buffer filled by NetShareEnum stays in native memory until it is passed to
 * NetApiBufferFree.
 */
using System;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text;

namespace FaxCleanerServer
{
    class Net
    {
        #region API
        /// <summary>
        /// Share permission bit flags; ACCESS_ALL ORs the seven flags 1+2+4+8+16+32+64 into 0x7F,
        /// WNTYPE_DRIVE reuses the value 1, and SHI_USES_UNLIMITED (-1) means no limit on
        /// concurrent uses.
        /// </summary>
        public enum ACCESS_TYPE : int
        {
            ACCESS_READ = 0x00000001,
            ACCESS_WRITE = 0x00000002,
            ACCESS_CREATE = 0x00000004,
            ACCESS_EXEC = 0x00000008,
            ACCESS_DELETE = 0x00000010,
            ACCESS_ATRIB = 0x00000020,
            ACCESS_PERM = 0x00000040,
            ACCESS_ALL = (ACCESS_READ | ACCESS_WRITE | ACCESS_CREATE | ACCESS_EXEC |
                          ACCESS_DELETE | ACCESS_ATRIB | ACCESS_PERM),    


            WNTYPE_DRIVE = 0x00000001,
            SHI_USES_UNLIMITED = -1,
        }


        /// <summary>
        /// ACL
        /// </summary>
        public struct ACL
        {
            public byte AclRevision ;
            public byte Sbz1 ;
            public int AclSize ;
            public int AceCount ;
            public int Sbz2  ;
        }


        /// <summary>
        /// Network error codes count up from NERR_BASE, so NERR_DuplicateShare is 2100+18 = 2118
        /// and NERR_NetNameNotFound is 2310; the ERROR_ members are plain Win32 codes.
        /// </summary>
        public enum NET_API_STATUS : int
        {
            NERR_BASE = 2100,
            NERR_Success = 0,
            NERR_UnknownDevDir = (NERR_BASE + 16),
            NERR_RedirectedPath = (NERR_BASE + 17),       
            NERR_DuplicateShare = (NERR_BASE + 18),
            NERR_BufTooSmall	= (NERR_BASE + 23),
            NERR_NetNameNotFound = (NERR_BASE + 210),
            NERR_InvalidComputer	= (NERR_BASE + 251),
            NERR_DCNotFound = (NERR_BASE + 353),

            ERROR_ACCESS_DENIED = 5,
            ERROR_NOT_ENOUGH_MEMORY = 8,
            ERROR_INVALID_PARAMETER = 87,
            ERROR_INVALID_NAME = 123,
            ERROR_INVALID_LEVEL = 124
        }


        /// <summary>
        /// SECURITY_DESCRIPTOR
        /// </summary>
        public struct SECURITY_DESCRIPTOR
        {
            public byte revision;
            public byte size;
            public long control;
            public long owner;
            public long group;
            public ACL sacl;
            public ACL dacl;
        }


        /// <summary>
        /// Level 0 share entry: just the share name, laid out sequentially as a Unicode string
        /// pointer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct SHARE_INFO_0
        {
            public String shi0_netname;
        }


        /// <summary>
        /// Level 502 entry passed by ref to NetShareAdd; the field order must stay as declared,
        /// because the struct is marshalled sequentially into the native layout and each string
        /// goes as an LPWStr.
        /// </summary>
        public struct SHARE_INFO_502
        {
            [MarshalAs(UnmanagedType.LPWStr)]
            public String shi502_netname;
            public SHARE_TYPE shi502_type;
            [MarshalAs(UnmanagedType.LPWStr)]
            public String shi502_remark;
            public int shi502_permissions;
            public int shi502_max_uses;
            public int shi502_current_uses;
            [MarshalAs(UnmanagedType.LPWStr)]
            public String shi502_path;
            [MarshalAs(UnmanagedType.LPWStr)]
            public String shi502_passwd;
            public int shi502_reserved;
            public IntPtr shi502_security_descriptor; 
        }


        /// <summary>
        /// STYPE_SPECIAL is the high bit and is combined with one of the base types.
        /// </summary>
        public enum SHARE_TYPE : uint
        {
            STYPE_DISKTREE = 0,
            STYPE_PRINTQ = 1,
            STYPE_DEVICE = 2,
            STYPE_IPC = 3,
            STYPE_SPECIAL = 0x80000000
        }

        /// <summary>
        /// Passed as prefmaxlen so NetShareEnum allocates a buffer big enough for all entries.
        /// </summary>
        public const uint MAX_PREFERRED_LENGTH = 0xFFFFFFFF;
        public const int NERR_Success = 0;

        /// <summary>
        /// Returns a NET_API_STATUS value; on an invalid parameter, parm_err receives the index of
        /// the offending field.
        /// </summary>
        [DllImport("Netapi32.dll")]
        private static extern uint NetShareAdd([MarshalAs(UnmanagedType.LPWStr)] String strServer, int dwLevel, ref SHARE_INFO_502 buf, out uint parm_err);


        /// <summary>
        /// Writes a native array of share entries to bufPtr and counts to entriesread/totalentries;
        /// resume_handle carries continuation between calls, and bufPtr must be released with
        /// NetApiBufferFree.
        /// </summary>
        [DllImport("Netapi32.dll", CharSet = CharSet.Unicode)]
        public static extern int NetShareEnum(StringBuilder ServerName, int level, ref IntPtr bufPtr, uint prefmaxlen, ref int entriesread, ref int totalentries, ref int resume_handle);


        [DllImport("Netapi32.dll", CharSet = CharSet.Unicode)]
        public static extern int NetApiBufferFree(IntPtr Buffer);
        #endregion

        /// <summary>
        /// Returns the DNS host name, or the local IP text from GetLocalIpAddress when that call
        /// throws; the variable ip can hold either.
        /// </summary>
        public static string GetLocalHostName() {
            string ip = null;
            try {
                ip = Dns.GetHostName();
            }
            catch (Exception ) {
                ip = GetLocalIpAddress();
            }
            return ip;
        }

        public static string GetLocalIpAddress() {

            string ip = null;
            try {
                // Scans only adapters that are up; each non-loopback unicast address overwrites
                // ip, so the last one found wins and may be IPv6. The result is null if none is
                // found and empty on an exception.
                if (NetworkInterface.GetIsNetworkAvailable()) {
                    foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces()) {
                        if (adapter.OperationalStatus.Equals(OperationalStatus.Up)){
                            foreach (UnicastIPAddressInformation anAddress in adapter.GetIPProperties().UnicastAddresses) { 
                                IPAddress ipv4 = anAddress.Address;
                                if (!IPAddress.IsLoopback(ipv4))
                                {
                                    ip = ipv4.ToString();
                                }
                            }
                        }
                    }
                }
              
            }
            catch (Exception ) {
                return String.Empty;
            }
            return ip;
        }

	    /// <summary>
	    /// Replaces the IP address in a UNC path with the computer name.
	    /// </summary>
	    /// <param name="path"></param>
	    /// <returns></returns>
    	public static string GetHostNamePath(string path) {
            try {
                // For a root of the form \\server\share, netadapter is "share" and indexString is
                // 6 (the length of "\share"), so Substring(2, root.Length - 8) leaves just the
                // server part.
                string root = Path.GetPathRoot(path);
                string netadapter = Path.GetFileName(root);
                int indexString = (Path.DirectorySeparatorChar + netadapter).Length;
                string ip = root.Substring(2, root.Length - 2 - indexString);

                // Reverse lookup through DNS; a failure falls to the catch and returns the path
                // unchanged.
                string computerName = Dns.GetHostEntry(ip).HostName;

                IPAddress IpAddress;
                // The path is left alone only when the lookup returns the same parseable address
                // text; otherwise, including when the server part was already a name, it is
                // replaced.
                if (!ip.Equals(computerName) || !IPAddress.TryParse(ip, out IpAddress)) {
    				// The first dot-separated label is the short host name, e.g. "host" from
    				// "host.domain"; Replace swaps every occurrence of the server text anywhere in
    				// the path.
    				string[] str = computerName.Split('.');
					path = path.Replace(@ip, @str[0]);
                }
            
                return path;
            }
            catch (Exception ) {
                return path;
            }
	    }

        /// <summary>
        /// Returns the first resolved address, whatever its family, or null when the list is empty
        /// or the lookup throws.
        /// </summary>
        internal static string GetIpAddressByHostName(string hostName) {
            try {
                IPAddress[] hostEntryList = Dns.GetHostEntry(hostName).AddressList;
                for (int i = 0; i < hostEntryList.Length; i++) {
                  return hostEntryList[i].ToString();
                }
            } catch (Exception) {
                 return null;
            }
            return null;
        }

        /// <summary>
        /// True only when IPAddress.Parse accepts the text; non-address text or null throws and
        /// gives false.
        /// </summary>
        internal static bool IsIpAddress(string hostName) {
            try{
                if (System.Net.IPAddress.Parse(hostName) == null) return false;
            } catch (Exception ) 
            {
                return false;
            }
            return true;
        }
    }
}
