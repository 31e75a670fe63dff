namespace iTuner
{
    /// <summary>
    /// A USB disk, known by its name.
    /// </summary>
    public class UsbDisk
    {
        public string Name { get; set; }
    }
}
