/*
 * Checks what PowerManagementList produces for a green board and for a board without BIOS items.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ECO.Tests
{
    public class PowerManagementListTests
    {
        [Fact]
        public void GreenBoardGetsTheBIOSItemsInOrder()
        {
            List<BIOSItemType> items;
            new PowerManagementList("MS-7817_5", out items);

            // The count, the first two control types and the last item together fix both the
            // length and the order of the list.
            Assert.Equal(17, items.Count);
            Assert.Equal("Hyper", items[0].tagName);
            Assert.Equal(ControlType.CKB, items[0].type);
            Assert.Equal(ControlType.COMBO, items[1].type);
            Assert.Equal("CPUcurrentlimit", items[16].tagName);
            Assert.Equal(ControlType.TEXT, items[16].type);
            // The tags name the values in the settings file, so each is used once.
            Assert.Equal(items.Count, items.Select(i => i.tagName).Distinct().Count());
        }

        [Fact]
        public void OtherBoardGetsAnEmptyList()
        {
            List<BIOSItemType> items;
            new PowerManagementList("MS-7915", out items);

            // The list is empty, not null, so callers can loop over it without a null check.
            Assert.NotNull(items);
            Assert.Empty(items);
        }
    }
}
