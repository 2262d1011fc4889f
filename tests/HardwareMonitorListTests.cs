using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ECO.Toolkit;
using Xunit;

namespace ECO.Tests
{
    public class HardwareMonitorListTests
    {
        [Fact]
        public void GreenBoardListsWhatThePanelsRead()
        {
            List<BIOSItemType> vlist, tlist, flist, alist;
            new HardwareMonitorList("MS-7817_5", out vlist, out tlist, out flist, out alist);

            // GreenHardwareMonitorInfo registers every reading's tag as an element name and reads
            // it as a registry value.
            List<string> tags = vlist.Concat(tlist).Concat(flist).Select(i => i.tagName).ToList();
            Assert.Equal(tags.Count, tags.Distinct().Count());
            Assert.All(tags, t => Assert.Matches("^[A-Za-z][A-Za-z0-9]*$", t));
            // The fan panels read these by name.
            Assert.Contains("cputemp", tags);
            Assert.Contains("systemp", tags);
            Assert.Contains("cpuspeed", tags);

            // MainWindow's presets drive fans 0 and 1. A fan's tag ends in its number (section
            // "FanN", WM_SET_SFN / WM_SET_MFN, 1 to 5); its name says CPU, or System and the
            // number of the sysspeed value the panels then read.
            Assert.True(alist.Count >= 2);
            Assert.Contains("CPU", alist[0].itemName);
            List<char> numbers = alist.Select(a => a.tagName[a.tagName.Length - 1]).ToList();
            Assert.All(numbers, n => Assert.InRange(n, '1', '5'));
            Assert.Equal(numbers.Count, numbers.Distinct().Count());
            foreach (BIOSItemType fan in alist.Skip(1))
            {
                Assert.Contains("System", fan.itemName);
                Assert.Contains("sysspeed" + Regex.Match(fan.itemName, "[1-3]").Value, tags);
            }
        }

        [Fact]
        public void OtherBoardGetsEmptyLists()
        {
            List<BIOSItemType> vlist, tlist, flist, alist;
            new HardwareMonitorList("MS-7915", out vlist, out tlist, out flist, out alist);

            Assert.Empty(vlist);
            Assert.Empty(tlist);
            Assert.Empty(flist);
            Assert.Empty(alist);
        }
    }
}
