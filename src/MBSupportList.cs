/*
 * Maps a board name to the ordered list of part labels the UI can switch, and marks the board as
 * one of two layout kinds or neither. All the logic sits in the constructor's switch: each case
 * builds a new list from shared label constants and a few literal labels. A label's position in
 * the list is what ties it to a control index. Callers read the list through the out parameter and
 * the kind through Type, and the object keeps nothing else.
 */
using System.Collections.Generic;

namespace ECO
{
    /// <summary>
    /// 目前機型支援的控制項
    /// </summary>
    public class MBSupportList
    {
        #region Part names
        /// <summary>
        /// A label is only text shown to the user. Its position in a list, not its value, decides
        /// which control it stands for, so sharing these constants only keeps the wording the same
        /// across boards.
        /// </summary>
        private const string CPUFan = "CPU fan";
        private const string SysFan1 = "System fan 1";
        private const string SysFan2 = "System fan 2";
        private const string SysFan3 = "System fan 3";
        private const string USB31 = "USB 3.1 ports";
        private const string RUSB30 = "Rear USB 3.0 ports";
        private const string RLANUSB30 = "Rear LAN / USB 3.0 ports";
        private const string M2 = "M.2 slot";
        private const string SATA78 = "SATA 7/8 ports";
        private const string WIFI = "Wi-Fi";
        private const string X16PCIE = "PCIe x16 slots";
        private const string X1PCIE = "PCIe x1 slots";
        #endregion

        /// <summary>
        /// "blue" for a board BlueFace lays out, "green" for one GreenCutPower shows, "" for
        /// any other board.
        /// </summary>
        public string Type { get; private set; }

        /// <summary>
        /// list gets the board's switchable parts in the order of its UISet/ELSet index: part i
        /// is list[i - 1] and CTRL_STATUS key "Control" + i. mb is the name MainWindow builds
        /// ("MS-7885_1" is the MS7885 layout); any other name, "_XX" ones included, gives an
        /// empty list.
        /// </summary>
        public MBSupportList(string mb, out List<string> list)
        {
            // Type starts as "blue", so every case that does not set it again is a blue board;
            // only the two green cases and default overwrite it.
            Type = "blue";
            // String switch matching is exact and case-sensitive, so "MS-7885" with no suffix and
            // "ms-7885_1" both fall through to default.
            switch (mb)
            {
                case "MS-7817_5":
                    // MS_7817.SetDown order
                    Type = "green";
                    // Green boards list LEDs and ports rather than numbered fans; these 10 entries
                    // map to Control1 through Control10.
                    list = new List<string> { CPUFan, "System fan", "HDD LED", "Power LED", "ECO button LED", "LAN port LED",
                        "Audio ports", "HDMI / DVI / D-Sub ports", "LAN port", "PCI slot" };
                    break;
                // This has the same count as the _5 layout but a different order, so one index
                // means different parts on the two revisions. For example, index 5 is "ECO button
                // LED" on _5 and "LAN port LED" here.
                case "MS-7817_7":
                    // MS_7817_7.SetDown order
                    Type = "green";
                    list = new List<string> { CPUFan, "System fan", "HDD LED", "Power LED", "LAN port LED", "Audio ports",
                        "HDMI / DVI / D-Sub ports", "USB ports", "LAN port", "PCI slot" };
                    break;
                // Stacked case labels share one layout, so "MS-7881" and "MS-7881_2" both get
                // these 8 parts.
                case "MS-7881":
                case "MS-7881_2":
                    list = new List<string> { CPUFan, SysFan1, SysFan2, SysFan3, USB31, RUSB30, RLANUSB30, WIFI };
                    break;
                case "MS-7882":
                case "MS-7882_2":
                    list = new List<string> { CPUFan, SysFan1, SysFan2, SysFan3, USB31, RLANUSB30, WIFI };
                    break;
                // These three revisions share five parts and _3 adds a sixth, so Control6 exists
                // only on _3.
                case "MS-7885_1":
                case "MS-7885_4":
                case "MS-7885_5":
                    list = new List<string> { CPUFan, SysFan1, SysFan2, SysFan3, USB31 };
                    break;
                case "MS-7885_3":
                    list = new List<string> { CPUFan, SysFan1, SysFan2, SysFan3, USB31, RLANUSB30 };
                    break;
                case "MS-7888":
                    list = new List<string> { CPUFan, SysFan1, SysFan2, SysFan3, USB31, RUSB30, WIFI, M2, SATA78, X1PCIE, X16PCIE };
                    break;
                case "MS-7914":
                    // The last entry joins two labels into "PCIe x1 slots / Wi-Fi", so a single
                    // control, index 13, covers both parts.
                    list = new List<string> { CPUFan, SysFan1, SysFan2, SysFan3, "OPT fan 1", "OPT fan 2", USB31, RUSB30, RLANUSB30,
                        M2, SATA78, "SATA 9/10 ports", X1PCIE + " / " + WIFI };
                    break;
                case "MS-7915":
                    list = new List<string> { CPUFan, SysFan1, SysFan2, SysFan3, RUSB30, M2, SATA78, X16PCIE };
                    break;
                case "MS-7916":
                    list = new List<string> { CPUFan, RLANUSB30, USB31, RUSB30, M2, SATA78, X1PCIE };
                    break;
                case "MS-7917":
                case "MS-7917_2":
                    list = new List<string> { CPUFan, SysFan1, SysFan2, SysFan3, RUSB30, M2 };
                    break;
                case "MS-7918":
                    list = new List<string> { CPUFan, SysFan1, SysFan2, SysFan3, RLANUSB30, M2, X16PCIE };
                    break;
                case "MS-7919":
                    list = new List<string> { CPUFan, RLANUSB30, USB31, M2, RUSB30 };
                    break;
                case "MS-7921":
                    list = new List<string> { CPUFan, SysFan1, SysFan2, SysFan3, USB31, RUSB30, M2, "PCIe x16 slot" };
                    break;
                case "MS-7922":
                    list = new List<string> { CPUFan, RUSB30, M2, X16PCIE };
                    break;
                case "MS-7923":
                    list = new List<string> { CPUFan, M2, X1PCIE };
                    break;
                case "MS-7924":
                    list = new List<string> { CPUFan, M2 };
                    break;
                case "MS-7926":
                    list = new List<string> { CPUFan, SysFan1, SysFan2, SysFan3, RLANUSB30, USB31, RUSB30, WIFI, M2, SATA78, X1PCIE };
                    break;
                case "MS-7930":
                    list = new List<string> { CPUFan, USB31, M2, SATA78, X16PCIE };
                    break;
                // Every unmatched name lands here. The out parameter must be assigned on every
                // path, and callers get an empty list, not null.
                default:
                    // Clearing Type is needed because it was set to "blue" before the switch.
                    Type = "";
                    list = new List<string>();
                    break;
            }
        }
    }
}
