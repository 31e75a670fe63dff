/*
 * Checks that UsbDiskCollection finds and removes disks by exact, case-sensitive Name.
 * Remove(string) takes out only the first match, keeps the remaining order, and returns false when
 * nothing matches.
 */
using iTuner;
using Xunit;

namespace FenriVo.Tests
{
    public class UsbDiskCollectionTests
    {
        [Fact]
        public void procuraERemoveDiscoPeloNome()
        {
            UsbDiskCollection discos = new UsbDiskCollection();
            discos.Add(new UsbDisk { Name = "E:" });
            discos.Add(new UsbDisk { Name = "F:" });
            // The duplicate "E:" shows that Remove deletes only the first of two entries with
            // equal names.
            discos.Add(new UsbDisk { Name = "E:" });

            Assert.True(discos.Contains("F:"));
            Assert.False(discos.Contains("f:"));
            Assert.True(discos.Remove("E:"));
            // After removing the first "E:", "F:" moves to index 0 and the second "E:" stays after
            // it.
            Assert.Equal(new[] { "F:", "E:" }, new[] { discos[0].Name, discos[1].Name });
            Assert.False(discos.Remove("G:"));
        }
    }
}
