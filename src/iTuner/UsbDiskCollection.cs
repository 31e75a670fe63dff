/*
 * Observable list of UsbDisk entries that adds lookup and removal by Name.
 */
using System.Linq;
using System.Collections.ObjectModel;

namespace iTuner
{
	public class UsbDiskCollection : ObservableCollection<UsbDisk>
	{
		public bool Contains(string name)
		{
			return this.Any(d => d.Name == name);
		}

		public bool Remove(string name)
		{
            // Only the first disk with a matching name is removed; false is returned when none
            // matches.
            UsbDisk entryToDelete = this.Where(d => d.Name == name).Select(d => d).FirstOrDefault();
			bool returnValue = false;
			if (entryToDelete != null)
			{
				returnValue = Remove(entryToDelete);
			}
			return returnValue;
		}
	}
}
