/*
 * Describes which power-management BIOS items a board model offers and how each is shown.
 * PowerManagementList maps a model string to an ordered list of BIOSItemType entries, each pairing
 * a display name, a ControlType and a tag name. Only the two MS-7817 strings fill the list; any
 * other model gives an empty list. PMControl carries the same kind of item together with a
 * default, a value to set, a list position and a numeric range.
 */
using System;
using System.Collections.Generic;
using System.Management;

namespace ECO
{
    #region Class level class
    #region Other
    /// <summary>
    /// How an item is shown: a check, a choice or a number box.
    /// </summary>
    public enum ControlType
    {
        /// <summary>
        /// A checkbox is used for on/off items in the list below.
        /// </summary>
        CKB,
        /// <summary>
        /// A drop-down is used for items with several fixed choices, such as C-state settings.
        /// </summary>
        COMBO,
        /// <summary>
        /// A text box is used for free numeric entries, such as watts, seconds or amps.
        /// </summary>
        TEXT
    }
    /// <summary>
    /// 單一Power control Item
    /// </summary>
    /// 
    public class PMControl
    {
        #region PM控制項參數
        private string m_title { get; set; }                // Power management 邊欄顯示
        private string m_tagName { get; set; }              // BIOS tag
        private string m_defValue { get; set; }             // Default設定值
        private string m_setValue { get; set; }             // 實際要設定值
        private ControlType m_type { get; set; }            // BIOS經設定物件類型
        private int m_index { get; set; }                   // 所在PowerManagement中List index
        private int m_max { get; set; }                     // 可設定最大值(for slider)
        private int m_min { get; set; }                     // 可設定最小值(for slider)

        /// <summary>
        /// 呈現 PM 設定邊欄名稱
        /// </summary>
        public string Title
        { get { return m_title; }set { m_title = value; }}

        /// <summary>
        /// BIOS 類別名稱,如Hyper-threading 對應至 Hyp
        /// </summary>
        public string TagName
        { get { return m_tagName; } set { m_tagName = value; } }

        /// <summary>
        /// BIOS 的缺省值
        /// </summary>
        public string Default
        { get { return m_defValue; } set { m_defValue = value; } }

        /// <summary>
        /// 要進行設定值
        /// </summary>
        public string SetValue
        { get { return m_setValue; } set { m_setValue = value; } }

        /// <summary>
        /// 控制項類型
        /// </summary>
        public ControlType Type
        { get { return m_type; }set { m_type = value; } }

        /// <summary>
        /// 所在 PowerManagement 中的 list index
        /// </summary>
        public int Index
        { get { return m_index; }set { m_index = value; } }

        public int Max
        { get { return this.m_max; }set { this.m_max = value; } }

        public int Min
        { get { return this.m_min; } set { this.m_min = value; } }



        #endregion

        /// <summary>
        /// Default and SetValue start empty, and Max and Min start at -1, so a range of -1 marks
        /// one that has not been set. Index is not set here and stays 0 until assigned.
        /// </summary>
        public PMControl(string title, ControlType type, string tName)
        {
            Title = title;
            Type = type;
            Default = "";
            SetValue = "";
            // With -1 for both bounds, code can tell a missing range apart from a real range that
            // starts at 0.
            Max = -1;
            Min = -1;
            TagName = tName;
        }
    }
    /// <summary>
    /// 目前機型支援 PM 控制項
    /// </summary>
    public class PowerManagementList
    {
        /// <summary>
        /// The list is returned through the out parameter rather than kept on the instance. The
        /// instance itself holds no state.
        /// </summary>
        public PowerManagementList(string mb, out List<BIOSItemType> PMList)
        {
            List<BIOSItemType> listSupport = new List<BIOSItemType>();
            // The match is exact and case-sensitive, so a string such as "ms-7817_5" falls through
            // and yields an empty list.
            switch (mb)
            {
                case "MS-7817_5":
                case "MS-7817_7":
                    MS7817(ref listSupport);
                    break;
            }
            // PMList is assigned on every path, including unknown models, so callers get an empty
            // list there rather than null.
            PMList = listSupport;
        }
        /// <summary>
        /// For MS 7817
        /// </summary>
        /// <param name="listSupport"></param>
        private void MS7817(ref List<BIOSItemType> listSupport)
        {
            // The order of these calls sets each item's position: Hyper-threading is at 0 and CPU
            // current limit is at 16, for 17 items in all.
            listSupport.Add(GetBIOSItemType("Hyper-threading", ControlType.CKB, "Hyper"));         // Normal
            listSupport.Add(GetBIOSItemType("Active processor cores", ControlType.COMBO, "Active"));
            listSupport.Add(GetBIOSItemType("Limit CPUID maximum", ControlType.CKB, "Limit"));// Normal
            listSupport.Add(GetBIOSItemType("Execute disable bit", ControlType.CKB, "Execute"));// Normal
            listSupport.Add(GetBIOSItemType("Intel virtualization tech", ControlType.CKB, "virtualization"));// Normal
            listSupport.Add(GetBIOSItemType("Hardware prefetcher", ControlType.CKB, "Hardware"));// Normal
            listSupport.Add(GetBIOSItemType("Adjacent cache line prefetch", ControlType.CKB, "Adjacent"));// Normal
            listSupport.Add(GetBIOSItemType("CPU AES instructions", ControlType.CKB, "CPUAES"));           // Normal
            listSupport.Add(GetBIOSItemType("Intel adaptive thermal monitor", ControlType.CKB, "thermal"));// Normal
            listSupport.Add(GetBIOSItemType("Intel C-State", ControlType.COMBO, "CState"));
            listSupport.Add(GetBIOSItemType("C1E support", ControlType.CKB, "C1E"));                // Normal
            listSupport.Add(GetBIOSItemType("Package C state limit", ControlType.COMBO, "Package"));
            listSupport.Add(GetBIOSItemType("LakeTiny feature", ControlType.CKB, "LakeTiny"));// Normal
            // Power, time and current limits use text or combo controls because they take numbers
            // rather than on/off states.
            listSupport.Add(GetBIOSItemType("Long duration power limit(W)", ControlType.TEXT, "Longpowerlimit")); // Normal
            listSupport.Add(GetBIOSItemType("Long duration maintained(s)", ControlType.COMBO, "Longmaintained"));
            listSupport.Add(GetBIOSItemType("Short duration power limit(W)", ControlType.TEXT, "ShortpowerLimit"));// Normal
            listSupport.Add(GetBIOSItemType("CPU current limit(A)", ControlType.TEXT, "CPUcurrentlimit"));         // Normal
        }
        /// <summary>
        /// Only the three fields are filled; nothing is checked, so a null or duplicate name or tag
        /// passes through unchanged.
        /// </summary>
        private BIOSItemType GetBIOSItemType(string name, ControlType type, string tName)
        {
            return new BIOSItemType() { itemName = name, type = type, tagName = tName };
        }
    }
    /// <summary>
    /// 紀錄機種支援 PM 控制項
    /// </summary>
    public class BIOSItemType
    {
        /// <summary>
        /// BIOS item 之 DisplayName
        /// </summary>
        public string itemName;
        /// <summary>
        /// Chooses which kind of control is used to show this item.
        /// </summary>
        public ControlType type;
        /// <summary>
        /// XML tag name
        /// </summary>
        public string tagName;
    }
    #endregion
    #endregion
}
