using System;
using System.Linq;

namespace FaxCleaner
{
    /// <summary>
    /// Keeps the set of running ids as one concatenated string in shared memory.
    /// </summary>
    class FlagManager
    {
        public bool SetStartIdFlag(string id) {
            SharedMemory setsharedmemory = new SharedMemory("cleanerStartID");
            string value = setsharedmemory.ReadMessage();
            // Each stored id ends with a comma, so "1" is not found inside "12,".
            if (String.IsNullOrEmpty(value) || !value.Split(',').Contains(id))
            {
                value += id + ",";
                setsharedmemory.WriteMessage(value);
            }
            else
            {
                return false;
            }
            return true;
        }

        public void PutDownStartIdFlag(string id) {
            SharedMemory setsharedmemory = new SharedMemory("cleanerStartID");
            string value = setsharedmemory.ReadMessage();
            // The whole id with its comma is removed wherever it stands, and no other id.
            string afterValue = ("," + value).Replace("," + id + ",", ",").Substring(1);
            setsharedmemory.WriteMessage(afterValue);
        }
    }
}
