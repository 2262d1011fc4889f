using System.Collections.Generic;

namespace ECO.Toolkit
{
    /// <summary>
    /// The readings and fans of the green hardware monitor for one board.
    /// </summary>
    public class HardwareMonitorList
    {
        /// <summary>
        /// vlist, tlist and flist are the voltages, temperatures and fan speeds the reading panel
        /// shows; alist the fans that can be driven. Only MS-7817_5 and MS-7817_7 produce items.
        /// Any other value, including null, yields empty lists, never null.
        /// </summary>
        public HardwareMonitorList(string mb, out List<BIOSItemType> vlist, out List<BIOSItemType> tlist, out List<BIOSItemType> flist, out List<BIOSItemType> alist)
        {
            vlist = new List<BIOSItemType>();
            tlist = new List<BIOSItemType>();
            flist = new List<BIOSItemType>();
            alist = new List<BIOSItemType>();
            switch (mb)
            {
                // Both board variants share one item set.
                case "MS-7817_5":
                case "MS-7817_7":
                    MS7817(vlist, tlist, flist, alist);
                    break;
            }
        }
        /// <summary>
        /// For MS 7817
        /// </summary>
        private void MS7817(List<BIOSItemType> vlist, List<BIOSItemType> tlist, List<BIOSItemType> flist, List<BIOSItemType> alist)
        {
            // Each tag is the name of the registry value the service writes the reading to, and
            // the element name the reading panel registers, so tags are unique across the lists.
            vlist.Add(GetBIOSItemType("Vcore", ControlType.TEXT, "vcore"));
            vlist.Add(GetBIOSItemType("DDR RAM Voltage", ControlType.TEXT, "ddrvolt"));
            vlist.Add(GetBIOSItemType("CPU I/O Voltage", ControlType.TEXT, "cpuiovolt"));
            // The fan panels read these temperature and speed tags by name.
            tlist.Add(GetBIOSItemType("CPU", ControlType.TEXT, "cputemp"));
            tlist.Add(GetBIOSItemType("System", ControlType.TEXT, "systemp"));
            flist.Add(GetBIOSItemType("CPU Fan", ControlType.TEXT, "cpuspeed"));
            flist.Add(GetBIOSItemType("System Fan 1", ControlType.TEXT, "sysspeed1"));
            // A fan tag ends in the fan number, which picks ini section "FanN" and the
            // WM_SET_SFN / WM_SET_MFN command; its value is the fan's duty in percent. The name
            // tells the panels the fan kind: "CPU", or "System" and the number of its sysspeed.
            alist.Add(GetBIOSItemType("CPU Fan", ControlType.CKB, "fan1"));
            alist.Add(GetBIOSItemType("System Fan 1", ControlType.CKB, "fan2"));
        }
        private BIOSItemType GetBIOSItemType(string name, ControlType type, string tName)
        {
            return new BIOSItemType() { itemName = name, type = type, tagName = tName };
        }
    }
}
