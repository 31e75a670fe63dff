using System.Management;

namespace iTuner
{
    public static class WmiExtensions
    {
        /// <summary>
        /// Returns the first ManagementObject the searcher's query yields, or null when the result
        /// is empty.
        /// </summary>
        public static ManagementObject First(this ManagementObjectSearcher searcher)
        {
            ManagementObject returnValue = null;
            // The collection is disposed on leaving this block, even after the early break.
            using (ManagementObjectCollection collection = searcher.Get())
            {
                foreach (ManagementObject managementObject in collection)
                {
                    returnValue = managementObject;
                    break;
                }
            }
            return returnValue;
        }
    }
}
