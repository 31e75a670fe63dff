using System.Management;

namespace iTuner
{
    public static class WmiExtensions
    {
        /// <summary>
        /// Returns the first object the query yields, or null when it yields none.
        /// </summary>
        public static ManagementObject First(this ManagementObjectSearcher searcher)
        {
            ManagementObject returnValue = null;
            foreach (ManagementObject managementObject in searcher.Get())
            {
                returnValue = managementObject;
                break;
            }
            return returnValue;
        }
    }
}
