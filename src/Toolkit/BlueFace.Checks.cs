/*
 * Per-board logic for a board-picture control: it shows or hides highlight overlays, checks saved
 * item states against the current check list, and lays out the MS7915 board picture. Every check
 * method reads the CTRL_STATUS section through inip, using key "Control" + (i + 1), and compares
 * the value with m_listchecked[i]. Each board has a matching pair of checks. The RestartCheck one
 * looks for items now checked whose saved value is "0". The SetBIOSCheck one looks for items now
 * unchecked whose saved value is "1". The two in a pair scan the same keys, so changing a board's
 * range in one means changing it in the other.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace ECO.Toolkit
{
    /// <summary>
    /// BlueFace.xaml 的互動邏輯
    /// </summary>
    public partial class BlueFace : UserControl
    {
        #region MS7881_2ELSet
        /// <summary>
        /// Shows or collapses the highlight overlays for one item: index chooses the item (1 to 8)
        /// and status chooses Visible or Collapsed. Any other index matches no case, so nothing
        /// changes.
        /// </summary>
        private void MS7881_2ELSet(int index, bool status)
        {
            switch (index)
            {
                // Index 1 covers both CPU fans, so CPUFAN1F and CPUFAN2F always change together in
                // one call.
                case 1://CPU 
                    if (status)
                    {
                        CPUFAN1F.Visibility = Visibility.Visible;
                        CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1F.Visibility = Visibility.Collapsed;
                        CPUFAN2F.Visibility = Visibility.Collapsed;
                    }
                    break;
                // Indexes 2, 3 and 4 each control exactly one system fan overlay: SYSFAN1F,
                // SYSFAN2F and SYSFAN3F in that order.
                case 2://SYS
                    if (status)
                    {
                        SYSFAN1F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN1F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 3://SYS
                    if (status)
                    {
                        SYSFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN2F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 4://SYS
                    if (status)
                    {
                        SYSFAN3F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN3F.Visibility = Visibility.Collapsed;
                    }
                    break;
                // The USB cases also set BackControl and a second overlay ending in BF, which sits
                // on the back-panel image that BackControl shows.
                case 5://USB31
                    if (status)
                    {
                        USB31F.Visibility = Visibility.Visible;
                        // BackControl is shared by cases 5, 6 and 7, and whichever of them runs
                        // last decides its state. For example, index 5 with true and then index 6
                        // with false leaves USB31F visible but BackControl collapsed.
                        BackControl.Visibility = Visibility.Visible;
                        USB31BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        USB31F.Visibility = Visibility.Collapsed;
                        BackControl.Visibility = Visibility.Collapsed;
                        USB31BF.Visibility = Visibility.Collapsed;
                    }
                    break;
                // Same three-image pattern as case 5, applied to RUSB30F and RUSB30BF.
                case 6://RUSB30
                    if (status)
                    {
                        RUSB30F.Visibility = Visibility.Visible;
                        BackControl.Visibility = Visibility.Visible;
                        RUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RUSB30F.Visibility = Visibility.Collapsed;
                        BackControl.Visibility = Visibility.Collapsed;
                        RUSB30BF.Visibility = Visibility.Collapsed;
                    }
                    break;
                // Same three-image pattern again, applied to RLANUSB30F and RLANUSB30BF.
                case 7://RLANUSB30
                    if (status)
                    {
                        RLANUSB30F.Visibility = Visibility.Visible;
                        BackControl.Visibility = Visibility.Visible;
                        RLANUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RLANUSB30F.Visibility = Visibility.Collapsed;
                        BackControl.Visibility = Visibility.Collapsed;
                        RLANUSB30BF.Visibility = Visibility.Collapsed;
                    }
                    break;
                // Index 8 toggles only WIFIF and has no back-panel image.
                case 8://WIFI
                    if (status)
                    {
                        WIFIF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        WIFIF.Visibility = Visibility.Collapsed;
                    }
                    break;
            }
        }
        #endregion

        #region Restart

        #region MS7888RestartCheck
        /// <summary>
        /// Returns true at the first item that is checked in m_listchecked while its saved
        /// CTRL_STATUS value reads "0". It returns false if no item in the range qualifies. List
        /// index i pairs with key Control(i+1), so index 4 is read from Control5.
        /// </summary>
        private bool MS7888RestartCheck()
        {
            // The upper bound is 6 + 5 = 11, so i runs from 4 to 10.
            for (int i = 4; i < 6 + 5; i++)
            {
                // The test i + 1 != 6 drops i = 5, which leaves keys Control5 and Control7 to
                // Control11. m_listchecked must therefore hold at least 11 entries.
                if (i + 1 != 6 )
                {
                    // Because && short-circuits, m_listchecked[i] is read only when the saved
                    // value is "0". A saved "1", or any other text, never triggers this check.
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0" && m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region MS7915RestartCheck
        /// <summary>
        /// Same test as MS7888RestartCheck over i = 5 to 7, which means keys Control6, Control7 and
        /// Control8.
        /// </summary>
        private bool MS7915RestartCheck()
        {
            for (int i = 5; i < 7 + 1; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0" && m_listchecked[i])
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MS7916RestartCheck
        /// <summary>
        /// Scans i = 2 to 6 and skips i = 3, so keys Control3, Control5, Control6 and Control7 are
        /// checked.
        /// </summary>
        private bool MS7916RestartCheck()
        {
            for (int i = 2; i < 6 + 1; i++)
            {
                if (i != 3 )
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0" && m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region MS7917RestartCheck
        /// <summary>
        /// The loop runs once, for i = 5, so the result depends only on Control6 and
        /// m_listchecked[5].
        /// </summary>
        private bool MS7917RestartCheck()
        {
            for (int i = 5; i < 6 ; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0" && m_listchecked[i])
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MS7917_2RestartCheck
        /// <summary>
        /// Same single-key test as MS7917RestartCheck: Control6 paired with m_listchecked[5].
        /// </summary>
        private bool MS7917_2RestartCheck()
        {
            for (int i = 5; i < 6; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0" && m_listchecked[i])
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MS7919RestartCheck
        /// <summary>
        /// Scans i = 2 to 4, which means keys Control3, Control4 and Control5.
        /// </summary>
        private bool MS7919RestartCheck()
        {
            for (int i = 2; i < 5; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0" && m_listchecked[i])
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MS7930RestartCheck
        /// <summary>
        /// Scans i = 1 to 4, which means keys Control2 to Control5. Index 0 and Control1 are not
        /// checked here.
        /// </summary>
        private bool MS7930RestartCheck()
        {
            for (int i = 1; i < 5; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0" && m_listchecked[i])
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MS7921RestartCheck
        /// <summary>
        /// Scans i = 4 to 7 and skips i = 5, so keys Control5, Control7 and Control8 are checked.
        /// </summary>
        private bool MS7921RestartCheck()
        {
            for (int i = 4; i < 7 + 1; i++)
            {
                if (i != 5 )
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0" && m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region MS7914RestartCheck
        /// <summary>
        /// Scans i = 6 to 12 and skips 7 and 8, so keys Control7, Control10, Control11, Control12
        /// and Control13 are checked. m_listchecked needs at least 13 entries.
        /// </summary>
        private bool MS7914RestartCheck()
        {
            for (int i = 6; i < 12 + 1; i++)
            {
                if (i != 7 && i != 8 )
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0" && m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region MS7918RestartCheck
        /// <summary>
        /// The loop covers i = 5 and 6, so keys Control6 and Control7 are checked.
        /// </summary>
        private bool MS7918RestartCheck()
        {
            for (int i = 5; i < 6 + 1; i++)
            {
                if (i != 1 )
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0" && m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region MS7922RestartCheck
        /// <summary>
        /// Scans i = 2 and 3, which means keys Control3 and Control4.
        /// </summary>
        private bool MS7922RestartCheck()
        {
            for (int i = 2; i < 3 + 1; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0" && m_listchecked[i])
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MS7926RestartCheck
        /// <summary>
        /// Scans i = 5 to 10 and skips i = 6, so keys Control6 and Control8 to Control11 are
        /// checked.
        /// </summary>
        private bool MS7926RestartCheck()
        {
            for (int i = 5; i < 10 + 1; i++)
            {
                if (i != 6 )
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0" && m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region MS7924RestartCheck
        /// <summary>
        /// The loop runs once, for i = 1, so only Control2 and m_listchecked[1] are tested.
        /// </summary>
        private bool MS7924RestartCheck()
        {
            for (int i = 1; i < 1 + 1; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0" && m_listchecked[i])
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MS7923RestartCheck
        /// <summary>
        /// Scans i = 1 and 2, which means keys Control2 and Control3.
        /// </summary>
        private bool MS7923RestartCheck()
        {
            for (int i = 1; i < 2 + 1; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0" && m_listchecked[i])
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MS7885RestartCheck
        /// <summary>
        /// Single pass with i = 4, so only Control5 and m_listchecked[4] are tested.
        /// </summary>
        private bool MS7885RestartCheck()
        {
            for (int i = 4; i < 4 + 1; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0" && m_listchecked[i])
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MS7885_3RestartCheck
        /// <summary>
        /// The range covers i = 4 and 5, but i = 5 is skipped, so only Control5 is checked, the
        /// same as MS7885RestartCheck.
        /// </summary>
        private bool MS7885_3RestartCheck()
        {
            for (int i = 4; i < 5 + 1; i++)
            {
                if (i != 5 )
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0" && m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region MS7885_4RestartCheck
        /// <summary>
        /// Single pass with i = 4, so only Control5 is checked.
        /// </summary>
        private bool MS7885_4RestartCheck()
        {
            for (int i = 4; i < 4 + 1; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0" && m_listchecked[i])
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MS7885_5RestartCheck
        /// <summary>
        /// Single pass with i = 4, so only Control5 is checked.
        /// </summary>
        private bool MS7885_5RestartCheck()
        {
            for (int i = 4; i < 4 + 1; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0" && m_listchecked[i])
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MS7882RestartCheck
        /// <summary>
        /// Scans i = 4 to 6 and skips i = 5, so keys Control5 and Control7 are checked.
        /// </summary>
        private bool MS7882RestartCheck()
        {
            for (int i = 4; i < 6 + 1; i++)
            {
                if (i != 5 )
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0" && m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region MS7882_2RestartCheck
        /// <summary>
        /// Same keys as MS7882RestartCheck: Control5 and Control7.
        /// </summary>
        private bool MS7882_2RestartCheck()
        {
            for (int i = 4; i < 6 + 1; i++)
            {
                if (i != 5 )
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0" && m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region MS7881RestartCheck
        /// <summary>
        /// Scans i = 4 to 7 and skips 5 and 6, so only Control5 and Control8 are checked.
        /// </summary>
        private bool MS7881RestartCheck()
        {
            for (int i = 4; i < 7 + 1; i++)
            {
                if (i != 5 && i != 6)
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0" && m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region MS7881_2RestartCheck
        /// <summary>
        /// Same keys as MS7881RestartCheck: Control5 and Control8.
        /// </summary>
        private bool MS7881_2RestartCheck()
        {
            for (int i = 4; i < 7 + 1; i++)
            {
                if (i != 5 && i != 6)
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0" && m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #endregion

        #region MS7888SetBIOSCheck
        /// <summary>
        /// The reverse of MS7888RestartCheck: returns true at the first item whose saved value is
        /// "1" but which is now unchecked in m_listchecked. For example, Control7 = "1" with
        /// m_listchecked[6] false gives true.
        /// </summary>
        private bool MS7888SetBIOSCheck()
        {
            // The range is again 4 to 10, and i != 5 drops Control6, so the keys match
            // MS7888RestartCheck exactly.
            for (int i = 4; i < 6 + 5; i++)
            {
                if (i != 5 )
                {
                    // A saved "0", or any value other than "1", never triggers this check. Because
                    // of short-circuiting, the list is read only after a "1" is found.
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1" && !m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region MS7915SetBIOSCheck
        /// <summary>
        /// Keys Control6 to Control8, matching MS7915RestartCheck.
        /// </summary>
        private bool MS7915SetBIOSCheck()
        {
            for (int i = 5; i < 7 + 1; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1" && !m_listchecked[i])
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MS7916SetBIOSCheck
        /// <summary>
        /// Keys Control3, Control5, Control6 and Control7, matching MS7916RestartCheck.
        /// </summary>
        private bool MS7916SetBIOSCheck()
        {
            for (int i = 2; i < 6 + 1; i++)
            {
                if (i != 3 )
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1" && !m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region MS7917SetBIOSCheck
        /// <summary>
        /// The bound 5 + 1 gives one pass with i = 5, the same single key, Control6, as
        /// MS7917RestartCheck's bound of 6.
        /// </summary>
        private bool MS7917SetBIOSCheck()
        {
            for (int i = 5; i < 5 + 1; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1" && !m_listchecked[i])
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MS7917_2SetBIOSCheck
        /// <summary>
        /// One pass with i = 5, which means Control6, matching MS7917_2RestartCheck.
        /// </summary>
        private bool MS7917_2SetBIOSCheck()
        {
            for (int i = 5; i < 5 + 1; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1" && !m_listchecked[i])
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MS7919SetBIOSCheck
        /// <summary>
        /// The bound 4 + 1 covers i = 2 to 4, so keys Control3 to Control5. This is the same range
        /// as MS7919RestartCheck's bound of 5.
        /// </summary>
        private bool MS7919SetBIOSCheck()
        {
            for (int i = 2; i < 4 + 1; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1" && !m_listchecked[i])
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MS7930SetBIOSCheck
        /// <summary>
        /// Keys Control2 to Control5 (i = 1 to 4), matching MS7930RestartCheck.
        /// </summary>
        private bool MS7930SetBIOSCheck()
        {
            for (int i = 1; i < 4 + 1; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1" && !m_listchecked[i])
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MS7921SetBIOSCheck
        /// <summary>
        /// Keys Control5, Control7 and Control8, with i = 5 skipped as in MS7921RestartCheck.
        /// </summary>
        private bool MS7921SetBIOSCheck()
        {
            for (int i = 4; i < 7 + 1; i++)
            {
                if (i != 5 )
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1" && !m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region MS7914SetBIOSCheck
        /// <summary>
        /// Keys Control7 and Control10 to Control13, with i = 7 and 8 skipped as in
        /// MS7914RestartCheck.
        /// </summary>
        private bool MS7914SetBIOSCheck()
        {
            for (int i = 6; i < 12 + 1; i++)
            {
                if (i != 7 && i != 8)
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1" && !m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region MS7918SetBIOSCheck
        /// <summary>
        /// Keys Control6 and Control7 (i = 5 and 6), matching MS7918RestartCheck.
        /// </summary>
        private bool MS7918SetBIOSCheck()
        {
            for (int i = 5; i < 6 + 1; i++)
            {
                if (i != 1 )
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1" && !m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region MS7922SetBIOSCheck
        /// <summary>
        /// Keys Control3 and Control4, matching MS7922RestartCheck.
        /// </summary>
        private bool MS7922SetBIOSCheck()
        {
            for (int i = 2; i < 3 + 1; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1" && !m_listchecked[i])
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MS7926SetBIOSCheck
        /// <summary>
        /// Keys Control6 and Control8 to Control11, with i = 6 skipped as in MS7926RestartCheck.
        /// </summary>
        private bool MS7926SetBIOSCheck()
        {
            for (int i = 5; i < 10 + 1; i++)
            {
                if (i != 6 )
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1" && !m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region MS7924SetBIOSCheck
        /// <summary>
        /// One pass with i = 1, so only Control2 is checked.
        /// </summary>
        private bool MS7924SetBIOSCheck()
        {
            for (int i = 1; i < 1 + 1; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1" && !m_listchecked[i])
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MS7923SetBIOSCheck
        /// <summary>
        /// Keys Control2 and Control3 (i = 1 and 2).
        /// </summary>
        private bool MS7923SetBIOSCheck()
        {
            for (int i = 1; i < 2 + 1; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1" && !m_listchecked[i])
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MS7885SetBIOSCheck
        /// <summary>
        /// One pass with i = 4, so only Control5 is checked.
        /// </summary>
        private bool MS7885SetBIOSCheck()
        {
            for (int i = 4; i < 4 + 1; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1" && !m_listchecked[i])
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MS7885_3SetBIOSCheck
        /// <summary>
        /// i = 5 is skipped, so only Control5 is checked, matching MS7885_3RestartCheck.
        /// </summary>
        private bool MS7885_3SetBIOSCheck()
        {
            for (int i = 4; i < 5 + 1; i++)
            {
                if (i != 5 )
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1" && !m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region MS7885_4SetBIOSCheck
        /// <summary>
        /// One pass with i = 4, so only Control5 is checked.
        /// </summary>
        private bool MS7885_4SetBIOSCheck()
        {
            for (int i = 4; i < 4 + 1; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1" && !m_listchecked[i])
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MS7885_5SetBIOSCheck
        /// <summary>
        /// One pass with i = 4, so only Control5 is checked.
        /// </summary>
        private bool MS7885_5SetBIOSCheck()
        {
            for (int i = 4; i < 4 + 1; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1" && !m_listchecked[i])
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MS7882SetBIOSCheck
        /// <summary>
        /// Keys Control5 and Control7, matching MS7882RestartCheck.
        /// </summary>
        private bool MS7882SetBIOSCheck()
        {
            for (int i = 4; i < 6 + 1; i++)
            {
                if (i != 5 )
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1" && !m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region MS7882_2SetBIOSCheck
        /// <summary>
        /// Keys Control5 and Control7, matching MS7882_2RestartCheck.
        /// </summary>
        private bool MS7882_2SetBIOSCheck()
        {
            for (int i = 4; i < 6 + 1; i++)
            {
                if (i != 5 )
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1" && !m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region MS7881SetBIOSCheck
        /// <summary>
        /// Only Control5 and Control8 are checked, because i = 5 and 6 are skipped.
        /// </summary>
        private bool MS7881SetBIOSCheck()
        {
            for (int i = 4; i < 7 + 1; i++)
            {
                if (i != 5 && i != 6)
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1" && !m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region MS7881_2SetBIOSCheck
        /// <summary>
        /// Same keys as MS7881SetBIOSCheck: Control5 and Control8.
        /// </summary>
        private bool MS7881_2SetBIOSCheck()
        {
            for (int i = 4; i < 7 + 1; i++)
            {
                if (i != 5 && i != 6)
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1" && !m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region MS7888InitialItems
        private void MS7888InitialItems()
        {
        }
        #endregion

        #region MS7915InitialItems
        private void MS7915InitialItems() 
        {
            // The background and back-panel pictures load from pack URIs, which point to resources
            // built into the application. A wrong path here fails when the image is loaded, not at
            // compile time.
            BG.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/MS7915/bg.png"));
            BackControl.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/MS7915/back_show.png"));
            // BackControl, the back-panel image that MS7881_2ELSet toggles, is placed at top 192,
            // left 174. RUSB30BF is set at 204/333 with size 49x84 so it sits over that area.
            Canvas.SetTop(BackControl, 192); Canvas.SetLeft(BackControl, 174);
            Canvas.SetTop(RUSB30BF, 204); Canvas.SetLeft(RUSB30BF, 333);
            RUSB30BF.Width = 49; RUSB30BF.Height = 84;
            // The items below are placed and set Visible after ClearAllItems returns, so the
            // visibility they set here is what remains afterward.
            ClearAllItems();
            // Each item's D, L and F images get the same Canvas coordinates so they stack exactly.
            // Here CPUFAN1 is placed at 414/519, and only its D image is made visible.
            Canvas.SetTop(CPUFAN1D, 414); Canvas.SetTop(CPUFAN1L, 414); Canvas.SetTop(CPUFAN1F, 414);
            Canvas.SetLeft(CPUFAN1D, 519); Canvas.SetLeft(CPUFAN1L, 519); Canvas.SetLeft(CPUFAN1F, 519);
            CPUFAN1D.Visibility = Visibility.Visible;
            // CPUFAN2 stacks at top 524, left 546, and again only the D image is shown.
            Canvas.SetTop(CPUFAN2D, 524); Canvas.SetTop(CPUFAN2L, 524); Canvas.SetTop(CPUFAN2F, 524);
            Canvas.SetLeft(CPUFAN2D, 546); Canvas.SetLeft(CPUFAN2L, 546); Canvas.SetLeft(CPUFAN2F, 546);
            CPUFAN2D.Visibility = Visibility.Visible;
            // CPUFAN2 takes the default and down fan images. All three layers are sized 29x23 so
            // the F overlay covers the D image exactly.
            CPUFAN2D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_default.png"));
            CPUFAN2L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_down.png"));
            CPUFAN2D.Width = 29; CPUFAN2D.Height = 23;
            CPUFAN2L.Width = 29; CPUFAN2L.Height = 23;
            CPUFAN2F.Width = 29; CPUFAN2F.Height = 23;
            // The three x16 PCIe slots share top 206 and are spaced along the row at left 231, 123
            // and 51.
            Canvas.SetTop(X16PCIE1D, 206); Canvas.SetTop(X16PCIE1L, 206); Canvas.SetTop(X16PCIE1F, 206);
            Canvas.SetLeft(X16PCIE1D, 231); Canvas.SetLeft(X16PCIE1L, 231); Canvas.SetLeft(X16PCIE1F, 231);
            Canvas.SetTop(X16PCIE2D, 206); Canvas.SetTop(X16PCIE2L, 206); Canvas.SetTop(X16PCIE2F, 206);
            Canvas.SetLeft(X16PCIE2D, 123); Canvas.SetLeft(X16PCIE2L, 123); Canvas.SetLeft(X16PCIE2F, 123);
            Canvas.SetTop(X16PCIE3D, 206); Canvas.SetTop(X16PCIE3L, 206); Canvas.SetTop(X16PCIE3F, 206);
            Canvas.SetLeft(X16PCIE3D, 51); Canvas.SetLeft(X16PCIE3L, 51); Canvas.SetLeft(X16PCIE3F, 51);
            X16PCIE1D.Visibility = Visibility.Visible; X16PCIE2D.Visibility = Visibility.Visible; X16PCIE3D.Visibility = Visibility.Visible;
            // The M2 images stack at 408/79. The L_M2 pair is set separately at 415/135 and only
            // repositioned here, not made visible.
            Canvas.SetTop(M2D, 408); Canvas.SetTop(M2L, 408); Canvas.SetTop(M2F, 408);
            Canvas.SetLeft(M2D, 79); Canvas.SetLeft(M2L, 79); Canvas.SetLeft(M2F, 79);
            Canvas.SetTop(L_M2D, 415); Canvas.SetTop(L_M2L, 415);
            Canvas.SetLeft(L_M2D, 135); Canvas.SetLeft(L_M2L, 135);
            M2D.Visibility = Visibility.Visible;
            // The SATA78 images sit at 538/90, with the L_SATA78 pair placed just above at 516/89.
            Canvas.SetTop(SATA78D, 538); Canvas.SetTop(SATA78L, 538); Canvas.SetTop(SATA78F, 538);
            Canvas.SetLeft(SATA78D, 90); Canvas.SetLeft(SATA78L, 90); Canvas.SetLeft(SATA78F, 90);
            Canvas.SetTop(L_SATA78D, 516); Canvas.SetTop(L_SATA78L, 516);
            Canvas.SetLeft(L_SATA78D, 89); Canvas.SetLeft(L_SATA78L, 89);
            SATA78D.Visibility = Visibility.Visible;
            // Rear USB 3.0 stacks at 129/441, with its L_ pair directly below at 187 on the same
            // left edge.
            Canvas.SetTop(RUSB30D, 129); Canvas.SetTop(RUSB30L, 129); Canvas.SetTop(RUSB30F, 129);
            Canvas.SetLeft(RUSB30D, 441); Canvas.SetLeft(RUSB30L, 441); Canvas.SetLeft(RUSB30F, 441);
            Canvas.SetTop(L_RUSB30D, 187); Canvas.SetTop(L_RUSB30L, 187);
            Canvas.SetLeft(L_RUSB30D, 441); Canvas.SetLeft(L_RUSB30L, 441);
            RUSB30D.Visibility = Visibility.Visible;
            // These images use the rear-USB resource files and a 40x52 size. That size is applied
            // to the F layer too, so the overlay toggled by index 6 of MS7881_2ELSet matches.
            RUSB30D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/Rear USB3.0 ports_default1.png"));
            RUSB30L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/Rear USB3.0 ports_down1.png"));
            RUSB30D.Width = 40; RUSB30D.Height = 52;
            RUSB30L.Width = 40; RUSB30L.Height = 52;
            RUSB30F.Width = 40; RUSB30F.Height = 52;
            // The three system fans are placed at 224/326, 492/45 and 547/298, and each D image is
            // made visible.
            Canvas.SetTop(SYSFAN1D, 224); Canvas.SetTop(SYSFAN1L, 224); Canvas.SetTop(SYSFAN1F, 224);
            Canvas.SetLeft(SYSFAN1D, 326); Canvas.SetLeft(SYSFAN1L, 326); Canvas.SetLeft(SYSFAN1F, 326);
            Canvas.SetTop(SYSFAN2D, 492); Canvas.SetTop(SYSFAN2L, 492); Canvas.SetTop(SYSFAN2F, 492);
            Canvas.SetLeft(SYSFAN2D, 45); Canvas.SetLeft(SYSFAN2L, 45); Canvas.SetLeft(SYSFAN2F, 45);
            Canvas.SetTop(SYSFAN3D, 547); Canvas.SetTop(SYSFAN3L, 547); Canvas.SetTop(SYSFAN3F, 547);
            Canvas.SetLeft(SYSFAN3D, 298); Canvas.SetLeft(SYSFAN3L, 298); Canvas.SetLeft(SYSFAN3F, 298);
            SYSFAN1D.Visibility = Visibility.Visible; SYSFAN2D.Visibility = Visibility.Visible; SYSFAN3D.Visibility = Visibility.Visible;
            // SYSFAN1 and SYSFAN3 take the CPU fan images at 29x23. SYSFAN2 gets no source or size
            // here, so it keeps whatever was set elsewhere.
            SYSFAN1D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_default.png"));
            SYSFAN1L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_down.png"));
            SYSFAN1D.Width = 29; SYSFAN1D.Height = 23;
            SYSFAN1L.Width = 29; SYSFAN1L.Height = 23;
            SYSFAN1F.Width = 29; SYSFAN1F.Height = 23;
            SYSFAN3D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_default.png"));
            SYSFAN3L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_down.png"));
            SYSFAN3D.Width = 29; SYSFAN3D.Height = 23;
            SYSFAN3L.Width = 29; SYSFAN3L.Height = 23;
            SYSFAN3F.Width = 29; SYSFAN3F.Height = 23;
        }
        #endregion
    }
}
