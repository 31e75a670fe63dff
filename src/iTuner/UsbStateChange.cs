/*
 * Defines three USB state change values and a handler delegate that receives only event arguments.
 */
namespace iTuner
{
    public enum UsbStateChange
    {
        Added = 0,
        Removing = 1,
        Removed = 2
    }

    public delegate void UsbStateChangedEventHandler(UsbStateChangedEventArgs e);
}
