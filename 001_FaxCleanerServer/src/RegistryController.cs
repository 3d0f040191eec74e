/*
 * Lazily created singleton that reads and writes string values under HKEY_LOCAL_MACHINE. Each call
 * records its outcome in the shared messageId field: "I00000" on success, "E02319" when a read
 * fails and "E02417" when a write fails. Callers read MessageId after a call, and the next call
 * overwrites it.
 */
using System;

namespace FaxCleanerServer
{
    class RegistryController
    {

        private static RegistryController controller;
		private string messageId;

        private RegistryController()
        {
            
        }

        /// <returns></returns>
        public static RegistryController GetInstance()
	{       
		if( controller == null ){
			controller = new RegistryController();
		}
		return controller;
	}

		/// <summary>
		/// Non-empty values are trimmed; null and empty are stored as given.
		/// </summary>
		public string MessageId {
			set {
				if (!(String.IsNullOrEmpty( value ))) {
					messageId = value.Trim();
                } else{
					messageId = value;
				}
			}
			get { return this.messageId; }
		}

        public string ReadRegistry(string name)
        {
            Microsoft.Win32.RegistryKey key = null;
			string registryValue = null;
            try
            {
				// Opens read-only. A missing key gives null with E02319, and a value that is not a
				// string makes the cast throw, which also gives E02319.
				key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(GetRegistryKey(), false);
			        if (key != null) {
			            // A missing value name yields null from GetValue, and the method then
			            // still reports I00000.
			            registryValue = (string) key.GetValue(name);
				} else {
				    messageId = "E02319";
				    return null;
				}

            }
            catch (Exception )
            {
			    messageId = "E02319";
                return null;
            }
            finally
            {
                if (key != null)
		{
		    key.Close();
		}
            }
			// Reached only when the key was opened without an exception.
			messageId = "I00000";
            return registryValue;
        }
        /// <summary>
        /// Same outcome codes as ReadRegistry, but the caller supplies the subkey path under
        /// HKEY_LOCAL_MACHINE.
        /// </summary>
        public string readReg(string key, string name)
        {
            Microsoft.Win32.RegistryKey rkey = null;
			string registryValue = null;
            try
            {
				rkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(key, false);
		        if (rkey != null) {
			        registryValue = (string) rkey.GetValue(name);
				} else {
				    messageId = "E02319";
				    return null;
				}
            }
            catch (Exception )
            {
			    messageId = "E02319";
                return null;
            }
            finally
            {
                if (rkey != null)
		{
		    rkey.Close();
		}
            }
			messageId = "I00000";
            return registryValue;
        }


        private string GetRegistryKey()
        {
            
            // Returns RegConstants.FCS_KEY for this class's namespace, otherwise null.
            if (GetType().Namespace.Equals("FaxCleanerServer"))
            {
                return RegConstants.FCS_KEY;
            }

            else
            {
                return null;
            }
        }

        public bool WriteRegistry(string name, string data)
        {
            Microsoft.Win32.RegistryKey key = null;
            try
            {
                // CreateSubKey opens the key or creates it; any failure, such as missing write
                // access to HKEY_LOCAL_MACHINE, gives E02417 and false.
                key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(GetRegistryKey());
                key.SetValue(name, data);
            }
            catch (Exception )
            {
			    messageId = "E02417";
                return false;
            }
            finally
            {
                if (key != null)
		{
                    key.Close();
		}
            }
			messageId = "I00000";
            return true;
        }        
    }
}
