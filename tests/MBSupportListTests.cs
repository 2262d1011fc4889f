/*
 * Pins down MBSupportList's name matching and list order, since each list position is a control
 * index. The tests cover a blue board, revision suffixes, a green board, and names that match no
 * case.
 */
using System.Collections.Generic;
using Xunit;

namespace ECO.Tests
{
    public class MBSupportListTests
    {
        [Fact]
        public void BlueBoardListsItsPartsInUISetOrder()
        {
            List<string> parts;
            MBSupportList support = new MBSupportList("MS-7915", out parts);

            Assert.Equal("blue", support.Type);
            // MS7915UISet: 1 CPU fans, 2-4 SYSFAN1-3, 5 RUSB30, 6 M2, 7 SATA78, 8 X16 slots.
            Assert.Equal(new[] { "CPU fan", "System fan 1", "System fan 2", "System fan 3", "Rear USB 3.0 ports", "M.2 slot",
                "SATA 7/8 ports", "PCIe x16 slots" }, parts);
        }

        [Fact]
        public void RevisionNamesPickTheirOwnLayout()
        {
            List<string> bare, first, third;
            // The bare name has no case of its own; only the suffixed names get a layout.
            new MBSupportList("MS-7885", out bare);
            new MBSupportList("MS-7885_1", out first);
            new MBSupportList("MS-7885_3", out third);

            Assert.Empty(bare);
            Assert.Equal(5, first.Count);
            // Index 5 is the sixth entry, the part that only the _3 revision adds.
            Assert.Equal("Rear LAN / USB 3.0 ports", third[5]);
        }

        [Fact]
        public void GreenBoardIsTheGreenFaces()
        {
            List<string> parts;
            MBSupportList support = new MBSupportList("MS-7817_7", out parts);

            Assert.Equal("green", support.Type);
            Assert.Equal(10, parts.Count);
            // MS_7817_7.SetDown: 5 is the LAN port LED, 8 the USB ports.
            Assert.Equal("LAN port LED", parts[4]);
            Assert.Equal("USB ports", parts[7]);
        }

        [Theory]
        [InlineData("MS-7915_XX")]
        [InlineData("MS-7817")]
        [InlineData("")]
        public void UnknownBoardIsNotSupported(string mb)
        {
            List<string> parts;
            MBSupportList support = new MBSupportList(mb, out parts);

            Assert.Empty(parts);
            // Checking both kinds, rather than one exact value, keeps the test on the rule
            // "neither blue nor green".
            Assert.NotEqual("blue", support.Type);
            Assert.NotEqual("green", support.Type);
        }
    }
}
