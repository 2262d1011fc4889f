/*
 * Shows each part's state on the board picture by swapping paired images. Each of the eight
 * routines takes a 1-based part number and a state: true hides that part's D images and shows its
 * L images, and false does the reverse, so one image of each pair stays visible. SetBoard stores
 * the chosen routine in m_UISet and ImageSet forwards to it. GetGPIOControl calls it once per part
 * with the stored state, then turns Apply off again, because every routine turns it on first. The
 * same image can carry different part numbers on different boards: M2 is part 6 on MS-7915 but
 * part 3 on MS-7930.
 */
#pragma warning disable CS1591

namespace ECO.Toolkit {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// BlueFace
    /// </summary>
    public partial class BlueFace : System.Windows.Controls.UserControl {

        /// <summary>
        /// MS-7915 map: 1 is CPUFAN1 and CPUFAN2, 2 to 4 are SYSFAN1 to SYSFAN3, 5 is RUSB30, 6 is
        /// M2, 7 is SATA78 and 8 is the three X16PCIE slots. Indexes outside 1 to 8, including 0,
        /// reach no case.
        /// </summary>
        private void MS7915UISet(int index, bool status)
        {
            // Apply is enabled before the switch, so even an index that matches no case marks the
            // form as changed. GetGPIOControl switches it back off after its first pass over the
            // stored states.
            m_apply.IsEnabled = true;
            // There is no default branch: an unknown index changes no image and throws nothing.
            switch (index)
            {
                // Part 1 stands for two headers. Both CPUFAN pairs flip together, so the picture
                // can never show CPUFAN1 and CPUFAN2 in different states.
                case 1:
                    {
                        // True is the powered state stored in m_listchecked. For example,
                        // ImageSet(1, true) ends with CPUFAN1L and CPUFAN2L visible and CPUFAN1D
                        // and CPUFAN2D hidden.
                        if (status)
                        {
                            // Hidden keeps the element's layout size while not drawing it, so the
                            // image keeps its place on the canvas for the next switch back.
                            CPUFAN1D.Visibility = Visibility.Hidden;
                            CPUFAN2D.Visibility = Visibility.Hidden;
                            CPUFAN1L.Visibility = Visibility.Visible;
                            CPUFAN2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            CPUFAN1D.Visibility = Visibility.Visible;
                            CPUFAN2D.Visibility = Visibility.Visible;
                            CPUFAN1L.Visibility = Visibility.Hidden;
                            CPUFAN2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                // Parts 2, 3 and 4 each own one SYSFAN pair, in header order.
                case 2:
                    {
                        if (status)
                        {
                            SYSFAN1D.Visibility = Visibility.Hidden;
                            SYSFAN1L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            SYSFAN1D.Visibility = Visibility.Visible;
                            SYSFAN1L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 3:
                    {
                        if (status)
                        {
                            SYSFAN2D.Visibility = Visibility.Hidden;
                            SYSFAN2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            SYSFAN2D.Visibility = Visibility.Visible;
                            SYSFAN2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 4:
                    {
                        if (status)
                        {
                            SYSFAN3D.Visibility = Visibility.Hidden;
                            SYSFAN3L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            SYSFAN3D.Visibility = Visibility.Visible;
                            SYSFAN3L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                // Part 5 toggles only the RUSB30 pair; on MS-7916 the same images are part 4.
                case 5:
                    {
                        if (status)
                        {
                            RUSB30D.Visibility = Visibility.Hidden;
                            RUSB30L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            RUSB30D.Visibility = Visibility.Visible;
                            RUSB30L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                // Part 6 is M2; on MS-7914 the same pair sits at part 10.
                case 6:
                    {
                        if (status)
                        {
                            M2D.Visibility = Visibility.Hidden;
                            M2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            M2D.Visibility = Visibility.Visible;
                            M2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                // Part 7 toggles SATA78; the SATA910 pair appears only in the MS-7914 map.
                case 7:
                    {
                        if (status)
                        {
                            SATA78D.Visibility = Visibility.Hidden;
                            SATA78L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            SATA78D.Visibility = Visibility.Visible;
                            SATA78L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                // Part 8 moves all three X16PCIE pairs as one. MS-7930 uses only two of them and
                // MS-7921 only the first.
                case 8:
                    {
                        if (status)
                        {
                            X16PCIE1D.Visibility = Visibility.Hidden;
                            X16PCIE2D.Visibility = Visibility.Hidden;
                            X16PCIE3D.Visibility = Visibility.Hidden;
                            X16PCIE1L.Visibility = Visibility.Visible;
                            X16PCIE2L.Visibility = Visibility.Visible;
                            X16PCIE3L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            X16PCIE1D.Visibility = Visibility.Visible;
                            X16PCIE2D.Visibility = Visibility.Visible;
                            X16PCIE3D.Visibility = Visibility.Visible;
                            X16PCIE1L.Visibility = Visibility.Hidden;
                            X16PCIE2L.Visibility = Visibility.Hidden;
                            X16PCIE3L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
            }
            return;
        }
        /// <summary>
        /// MS-7916 map: 1 is CPUFAN1 and CPUFAN2, 2 is RLANUSB30, 3 is USB31, 4 is RUSB30, 5 is M2,
        /// 6 is SATA78 and 7 is the three X1PCIE slots. No case touches a SYSFAN image, so those
        /// keep whatever visibility they already had.
        /// </summary>
        private void MS7916UISet(int index, bool status)
        {
            // As in every routine here, Apply turns on first, whatever index arrives.
            m_apply.IsEnabled = true;
            switch (index)
            {
                case 1:
                    {
                        if (status)
                        {
                            CPUFAN1D.Visibility = Visibility.Hidden;
                            CPUFAN2D.Visibility = Visibility.Hidden;
                            CPUFAN1L.Visibility = Visibility.Visible;
                            CPUFAN2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            CPUFAN1D.Visibility = Visibility.Visible;
                            CPUFAN2D.Visibility = Visibility.Visible;
                            CPUFAN1L.Visibility = Visibility.Hidden;
                            CPUFAN2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                // Part 2 here is RLANUSB30, where MS-7915 puts SYSFAN1, so a part number alone
                // does not identify an image across boards.
                case 2:
                    {
                        if (status)
                        {
                            RLANUSB30D.Visibility = Visibility.Hidden;
                            RLANUSB30L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            RLANUSB30D.Visibility = Visibility.Visible;
                            RLANUSB30L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                // Part 3 toggles USB31; MS-7930 puts this pair at part 2 and MS-7914 at part 7.
                case 3:
                    {
                        if (status)
                        {
                            USB31D.Visibility = Visibility.Hidden;
                            USB31L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            USB31D.Visibility = Visibility.Visible;
                            USB31L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 4:
                    {
                        if (status)
                        {
                            RUSB30D.Visibility = Visibility.Hidden;
                            RUSB30L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            RUSB30D.Visibility = Visibility.Visible;
                            RUSB30L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 5:
                    {
                        if (status)
                        {
                            M2D.Visibility = Visibility.Hidden;
                            M2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            M2D.Visibility = Visibility.Visible;
                            M2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 6:
                    {
                        if (status)
                        {
                            SATA78D.Visibility = Visibility.Hidden;
                            SATA78L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            SATA78D.Visibility = Visibility.Visible;
                            SATA78L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                // Part 7 flips X1PCIE1 to X1PCIE3 together. For example, ImageSet(7, false) leaves
                // the three D images visible and the three L images hidden.
                case 7:
                    {
                        if (status)
                        {
                            X1PCIE1D.Visibility = Visibility.Hidden;
                            X1PCIE2D.Visibility = Visibility.Hidden;
                            X1PCIE3D.Visibility = Visibility.Hidden;
                            X1PCIE1L.Visibility = Visibility.Visible;
                            X1PCIE2L.Visibility = Visibility.Visible;
                            X1PCIE3L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            X1PCIE1D.Visibility = Visibility.Visible;
                            X1PCIE2D.Visibility = Visibility.Visible;
                            X1PCIE3D.Visibility = Visibility.Visible;
                            X1PCIE1L.Visibility = Visibility.Hidden;
                            X1PCIE2L.Visibility = Visibility.Hidden;
                            X1PCIE3L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
            }
            return;
        }
        /// <summary>
        /// MS-7917 map, parts 1 to 6: 1 is CPUFAN1 and CPUFAN2, 2 to 4 are SYSFAN1 to SYSFAN3, 5 is
        /// RUSB30 and 6 is M2. No case touches a SATA or PCIE image, so a part number of 7 or
        /// higher only enables Apply.
        /// </summary>
        private void MS7917UISet(int index, bool status)
        {
            m_apply.IsEnabled = true;
            switch (index)
            {
                case 1:
                    {
                        if (status)
                        {
                            CPUFAN1D.Visibility = Visibility.Hidden;
                            CPUFAN2D.Visibility = Visibility.Hidden;
                            CPUFAN1L.Visibility = Visibility.Visible;
                            CPUFAN2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            CPUFAN1D.Visibility = Visibility.Visible;
                            CPUFAN2D.Visibility = Visibility.Visible;
                            CPUFAN1L.Visibility = Visibility.Hidden;
                            CPUFAN2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                // Parts 2 to 4 map one-to-one onto SYSFAN1 to SYSFAN3.
                case 2:
                    {
                        if (status)
                        {
                            SYSFAN1D.Visibility = Visibility.Hidden;
                            SYSFAN1L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            SYSFAN1D.Visibility = Visibility.Visible;
                            SYSFAN1L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 3:
                    {
                        if (status)
                        {
                            SYSFAN2D.Visibility = Visibility.Hidden;
                            SYSFAN2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            SYSFAN2D.Visibility = Visibility.Visible;
                            SYSFAN2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 4:
                    {
                        if (status)
                        {
                            SYSFAN3D.Visibility = Visibility.Hidden;
                            SYSFAN3L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            SYSFAN3D.Visibility = Visibility.Visible;
                            SYSFAN3L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                // Part 5 toggles the RUSB30 pair, the same place it holds on MS-7915.
                case 5:
                    {
                        if (status)
                        {
                            RUSB30D.Visibility = Visibility.Hidden;
                            RUSB30L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            RUSB30D.Visibility = Visibility.Visible;
                            RUSB30L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 6:
                    {
                        if (status)
                        {
                            M2D.Visibility = Visibility.Hidden;
                            M2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            M2D.Visibility = Visibility.Visible;
                            M2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
            }
            return;
        }
        /// <summary>
        /// Handles the same six parts in the same order as MS7917UISet, case for case. The
        /// MS-7917_2 board string selects this copy through SetBoard.
        /// </summary>
        private void MS7917_2UISet(int index, bool status)
        {
            // Apply is enabled even when status matches the image already shown; the routine does
            // not compare old and new states.
            m_apply.IsEnabled = true;
            switch (index)
            {
                case 1:
                    {
                        if (status)
                        {
                            CPUFAN1D.Visibility = Visibility.Hidden;
                            CPUFAN2D.Visibility = Visibility.Hidden;
                            CPUFAN1L.Visibility = Visibility.Visible;
                            CPUFAN2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            CPUFAN1D.Visibility = Visibility.Visible;
                            CPUFAN2D.Visibility = Visibility.Visible;
                            CPUFAN1L.Visibility = Visibility.Hidden;
                            CPUFAN2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 2:
                    {
                        if (status)
                        {
                            SYSFAN1D.Visibility = Visibility.Hidden;
                            SYSFAN1L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            SYSFAN1D.Visibility = Visibility.Visible;
                            SYSFAN1L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 3:
                    {
                        if (status)
                        {
                            SYSFAN2D.Visibility = Visibility.Hidden;
                            SYSFAN2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            SYSFAN2D.Visibility = Visibility.Visible;
                            SYSFAN2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 4:
                    {
                        if (status)
                        {
                            SYSFAN3D.Visibility = Visibility.Hidden;
                            SYSFAN3L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            SYSFAN3D.Visibility = Visibility.Visible;
                            SYSFAN3L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 5:
                    {
                        if (status)
                        {
                            RUSB30D.Visibility = Visibility.Hidden;
                            RUSB30L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            RUSB30D.Visibility = Visibility.Visible;
                            RUSB30L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                // Part 6, the last case, toggles the M2 pair and ends the range for this board.
                case 6:
                    {
                        if (status)
                        {
                            M2D.Visibility = Visibility.Hidden;
                            M2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            M2D.Visibility = Visibility.Visible;
                            M2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
            }
            return;
        }
        /// <summary>
        /// MS-7919 map, parts 1 to 5: 1 is CPUFAN1 and CPUFAN2, 2 is RLANUSB30, 3 is USB31, 4 is M2
        /// and 5 is RUSB30. Unlike MS-7916, M2 comes before RUSB30 here.
        /// </summary>
        private void MS7919UISet(int index, bool status)
        {
            m_apply.IsEnabled = true;
            // Only 1 to 5 are handled; any other number leaves every image as it was.
            switch (index)
            {
                case 1:
                    {
                        if (status)
                        {
                            CPUFAN1D.Visibility = Visibility.Hidden;
                            CPUFAN2D.Visibility = Visibility.Hidden;
                            CPUFAN1L.Visibility = Visibility.Visible;
                            CPUFAN2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            CPUFAN1D.Visibility = Visibility.Visible;
                            CPUFAN2D.Visibility = Visibility.Visible;
                            CPUFAN1L.Visibility = Visibility.Hidden;
                            CPUFAN2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                // RLANUSB30 is part 2 here, as on MS-7916; MS-7914 moves it to part 9.
                case 2:
                    {
                        if (status)
                        {
                            RLANUSB30D.Visibility = Visibility.Hidden;
                            RLANUSB30L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            RLANUSB30D.Visibility = Visibility.Visible;
                            RLANUSB30L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 3:
                    {
                        if (status)
                        {
                            USB31D.Visibility = Visibility.Hidden;
                            USB31L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            USB31D.Visibility = Visibility.Visible;
                            USB31L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                // Part 4 is M2 on this board; passing 5 instead would flip RUSB30.
                case 4:
                    {
                        if (status)
                        {
                            M2D.Visibility = Visibility.Hidden;
                            M2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            M2D.Visibility = Visibility.Visible;
                            M2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 5:
                    {
                        if (status)
                        {
                            RUSB30D.Visibility = Visibility.Hidden;
                            RUSB30L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            RUSB30D.Visibility = Visibility.Visible;
                            RUSB30L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
            }
            return;
        }
        /// <summary>
        /// MS-7930 map, parts 1 to 5: 1 is CPUFAN1 and CPUFAN2, 2 is USB31, 3 is M2, 4 is SATA78
        /// and 5 is X16PCIE1 and X16PCIE2.
        /// </summary>
        private void MS7930UISet(int index, bool status)
        {
            m_apply.IsEnabled = true;
            // An index of 6 or more on this board falls through the switch without touching an
            // image.
            switch (index)
            {
                case 1:
                    {
                        if (status)
                        {
                            CPUFAN1D.Visibility = Visibility.Hidden;
                            CPUFAN2D.Visibility = Visibility.Hidden;
                            CPUFAN1L.Visibility = Visibility.Visible;
                            CPUFAN2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            CPUFAN1D.Visibility = Visibility.Visible;
                            CPUFAN2D.Visibility = Visibility.Visible;
                            CPUFAN1L.Visibility = Visibility.Hidden;
                            CPUFAN2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                // USB31 sits at part 2; this map has no SYSFAN entries before it.
                case 2:
                    {
                        if (status)
                        {
                            USB31D.Visibility = Visibility.Hidden;
                            USB31L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            USB31D.Visibility = Visibility.Visible;
                            USB31L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 3:
                    {
                        if (status)
                        {
                            M2D.Visibility = Visibility.Hidden;
                            M2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            M2D.Visibility = Visibility.Visible;
                            M2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 4:
                    {
                        if (status)
                        {
                            SATA78D.Visibility = Visibility.Hidden;
                            SATA78L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            SATA78D.Visibility = Visibility.Visible;
                            SATA78L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                // Part 5 moves only the first two X16PCIE pairs. X16PCIE3D and X16PCIE3L are never
                // set by this routine, so they keep their earlier visibility.
                case 5:
                    {
                        if (status)
                        {
                            X16PCIE1D.Visibility = Visibility.Hidden;
                            X16PCIE2D.Visibility = Visibility.Hidden;
                            X16PCIE1L.Visibility = Visibility.Visible;
                            X16PCIE2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            X16PCIE1D.Visibility = Visibility.Visible;
                            X16PCIE2D.Visibility = Visibility.Visible;
                            X16PCIE1L.Visibility = Visibility.Hidden;
                            X16PCIE2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
            }
            return;
        }
        /// <summary>
        /// MS-7921 map, parts 1 to 8: 1 is CPUFAN1 and CPUFAN2, 2 to 4 are SYSFAN1 to SYSFAN3, 5 is
        /// USB31, 6 is RUSB30, 7 is M2 and 8 is X16PCIE1.
        /// </summary>
        private void MS7921UISet(int index, bool status)
        {
            m_apply.IsEnabled = true;
            // Indexes of 9 and above, or below 1, match nothing.
            switch (index)
            {
                case 1:
                    {
                        if (status)
                        {
                            CPUFAN1D.Visibility = Visibility.Hidden;
                            CPUFAN2D.Visibility = Visibility.Hidden;
                            CPUFAN1L.Visibility = Visibility.Visible;
                            CPUFAN2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            CPUFAN1D.Visibility = Visibility.Visible;
                            CPUFAN2D.Visibility = Visibility.Visible;
                            CPUFAN1L.Visibility = Visibility.Hidden;
                            CPUFAN2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 2:
                    {
                        if (status)
                        {
                            SYSFAN1D.Visibility = Visibility.Hidden;
                            SYSFAN1L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            SYSFAN1D.Visibility = Visibility.Visible;
                            SYSFAN1L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 3:
                    {
                        if (status)
                        {
                            SYSFAN2D.Visibility = Visibility.Hidden;
                            SYSFAN2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            SYSFAN2D.Visibility = Visibility.Visible;
                            SYSFAN2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 4:
                    {
                        if (status)
                        {
                            SYSFAN3D.Visibility = Visibility.Hidden;
                            SYSFAN3L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            SYSFAN3D.Visibility = Visibility.Visible;
                            SYSFAN3L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                // Part 5 is USB31, following the three SYSFAN parts; MS-7914 inserts the two
                // OTPFAN parts first, which moves USB31 to 7.
                case 5:
                    {
                        if (status)
                        {
                            USB31D.Visibility = Visibility.Hidden;
                            USB31L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            USB31D.Visibility = Visibility.Visible;
                            USB31L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 6:
                    {
                        if (status)
                        {
                            RUSB30D.Visibility = Visibility.Hidden;
                            RUSB30L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            RUSB30D.Visibility = Visibility.Visible;
                            RUSB30L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 7:
                    {
                        if (status)
                        {
                            M2D.Visibility = Visibility.Hidden;
                            M2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            M2D.Visibility = Visibility.Visible;
                            M2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                // Part 8 flips X16PCIE1 alone, where part 8 on MS-7915 flips three slots.
                case 8:
                    {
                        if (status)
                        {
                            X16PCIE1D.Visibility = Visibility.Hidden;
                            X16PCIE1L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            X16PCIE1D.Visibility = Visibility.Visible;
                            X16PCIE1L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
            }
            return;
        }
        /// <summary>
        /// MS-7914 map, the longest at 13 parts, which equals the 13 handler sets the constructor
        /// can attach. 1 is CPUFAN1 and CPUFAN2, 2 to 4 are SYSFAN1 to SYSFAN3, 5 and 6 are OTPFAN1
        /// and OTPFAN2, 7 is USB31, 8 is RUSB30, 9 is RLANUSB30, 10 is M2, 11 is SATA78, 12 is
        /// SATA910, and 13 is X1PCIE1, X1PCIE2 and WIFI.
        /// </summary>
        private void MS7914UISet(int index, bool status)
        {
            // On load, GetGPIOControl calls this routine once per list entry, up to 13 times,
            // before it disables Apply again.
            m_apply.IsEnabled = true;
            // Cases run from 1 to 13; 14 or 0 changes nothing.
            switch (index)
            {
                case 1:
                    {
                        if (status)
                        {
                            CPUFAN1D.Visibility = Visibility.Hidden;
                            CPUFAN2D.Visibility = Visibility.Hidden;
                            CPUFAN1L.Visibility = Visibility.Visible;
                            CPUFAN2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            CPUFAN1D.Visibility = Visibility.Visible;
                            CPUFAN2D.Visibility = Visibility.Visible;
                            CPUFAN1L.Visibility = Visibility.Hidden;
                            CPUFAN2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 2:
                    {
                        if (status)
                        {
                            SYSFAN1D.Visibility = Visibility.Hidden;
                            SYSFAN1L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            SYSFAN1D.Visibility = Visibility.Visible;
                            SYSFAN1L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 3:
                    {
                        if (status)
                        {
                            SYSFAN2D.Visibility = Visibility.Hidden;
                            SYSFAN2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            SYSFAN2D.Visibility = Visibility.Visible;
                            SYSFAN2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 4:
                    {
                        if (status)
                        {
                            SYSFAN3D.Visibility = Visibility.Hidden;
                            SYSFAN3L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            SYSFAN3D.Visibility = Visibility.Visible;
                            SYSFAN3L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                // Parts 5 and 6 are the OTPFAN pairs, which no other routine in this file uses.
                case 5:
                    {
                        if (status)
                        {
                            OTPFAN1D.Visibility = Visibility.Hidden;
                            OTPFAN1L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            OTPFAN1D.Visibility = Visibility.Visible;
                            OTPFAN1L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 6:
                    {
                        if (status)
                        {
                            OTPFAN2D.Visibility = Visibility.Hidden;
                            OTPFAN2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            OTPFAN2D.Visibility = Visibility.Visible;
                            OTPFAN2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 7:
                    {
                        if (status)
                        {
                            USB31D.Visibility = Visibility.Hidden;
                            USB31L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            USB31D.Visibility = Visibility.Visible;
                            USB31L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 8:
                    {
                        if (status)
                        {
                            RUSB30D.Visibility = Visibility.Hidden;
                            RUSB30L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            RUSB30D.Visibility = Visibility.Visible;
                            RUSB30L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 9:
                    {
                        if (status)
                        {
                            RLANUSB30D.Visibility = Visibility.Hidden;
                            RLANUSB30L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            RLANUSB30D.Visibility = Visibility.Visible;
                            RLANUSB30L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 10:
                    {
                        if (status)
                        {
                            M2D.Visibility = Visibility.Hidden;
                            M2L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            M2D.Visibility = Visibility.Visible;
                            M2L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                case 11:
                    {
                        if (status)
                        {
                            SATA78D.Visibility = Visibility.Hidden;
                            SATA78L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            SATA78D.Visibility = Visibility.Visible;
                            SATA78L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                // Part 12 is the SATA910 part. SetBoard receives 12 as sata910Index for MS-7914,
                // so UpdateDevice also colours this list entry red when m_SATA is set.
                case 12:
                    {
                        if (status)
                        {
                            SATA910D.Visibility = Visibility.Hidden;
                            SATA910L.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            SATA910D.Visibility = Visibility.Visible;
                            SATA910L.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
                // Part 13 is also the WIFI part (wifiIndex 13 in SetBoard), so one state drives
                // six images: the X1PCIE1, X1PCIE2 and WIFI pairs.
                case 13:
                    {
                        // For example, ImageSet(13, true) hides X1PCIE1D, X1PCIE2D and WIFID and
                        // shows the three L images; false restores the D images.
                        if (status)
                        {
                            X1PCIE1D.Visibility = Visibility.Hidden;
                            X1PCIE2D.Visibility = Visibility.Hidden;
                            X1PCIE1L.Visibility = Visibility.Visible;
                            X1PCIE2L.Visibility = Visibility.Visible;
                            WIFID.Visibility = Visibility.Hidden;
                            WIFIL.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            X1PCIE1D.Visibility = Visibility.Visible;
                            X1PCIE2D.Visibility = Visibility.Visible;
                            X1PCIE1L.Visibility = Visibility.Hidden;
                            X1PCIE2L.Visibility = Visibility.Hidden;
                            WIFID.Visibility = Visibility.Visible;
                            WIFIL.Visibility = Visibility.Hidden;
                        }
                    }
                    break;
            }
            return;
        }
    }
}

#pragma warning restore CS1591
