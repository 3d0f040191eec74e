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
            // A substring test, so with ids longer than one character, for example "1" inside
            // "12", an id can be wrongly treated as already started.
            if (String.IsNullOrEmpty(value) || !value.Contains(id))
            {
                value += id;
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
            char[] t = id.ToCharArray();
            // Trim removes the id's characters only from the ends of the string, and as single
            // characters rather than as a whole id.
            string afterValue = value.Trim(t);
            setsharedmemory.WriteMessage(afterValue);
        }
    }
}
