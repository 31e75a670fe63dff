/*
 * Event data pairing a UsbDisk with its UsbStateChange, both set once by the constructor.
 */
using System;

namespace iTuner
{
	public class UsbStateChangedEventArgs : EventArgs
	{
        public UsbStateChangedEventArgs(UsbStateChange state, UsbDisk disk)
        {
            State = state;
            Disk = disk;
        }

        public UsbDisk Disk { get; private set; }
        public UsbStateChange State { get; private set; }
	}
}
