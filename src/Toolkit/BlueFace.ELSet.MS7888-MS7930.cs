/*
 * Shows and hides named WPF controls of the BlueFace user control. Each method maps an integer
 * index to a group of controls and uses a bool to pick which state that group takes. The two UISet
 * methods flip a D-suffixed control against its L-suffixed partner and enable m_apply. The ELSet
 * methods only show or hide F-suffixed controls, sometimes together with BackControl and a
 * BF-suffixed control, and never touch m_apply. The methods hold no state of their own, so the
 * controls' current Visibility is the only thing they share, and the order of calls decides what
 * ends up visible.
 */
using System.Management;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace ECO.Toolkit
{
    /// <summary>
    /// Interaction logic for BlueFace.xaml
    /// </summary>
    public partial class BlueFace : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Puts one control group into its on or off look. With status true the L control is shown
        /// and the D control hidden; with false it is the reverse. For example, MS7881UISet(1,
        /// true) hides CPUFAN1D and CPUFAN2D and shows CPUFAN1L and CPUFAN2L.
        /// </summary>
        private void MS7881UISet(int index, bool status)
        {
            // m_apply is enabled before the index is checked. An index with no matching case, such
            // as 0, 9 or a negative value, still enables it even though no visibility changes.
            m_apply.IsEnabled = true;
            // C# picks a case by value, not by where it appears, so the default placed first still
            // runs only when none of the cases 1 to 8 match.
            switch (index)
            {
                default:
                    break;
                case 1:
                    // Hidden is used rather than Collapsed, so a WPF element that is switched off
                    // keeps its layout space. Its L and D partners can then take turns in the same
                    // area without the surrounding layout moving.
                    if (status)
                    {
                        // The CPUFAN1 and CPUFAN2 pairs share index 1, so they always switch
                        // together. No index here moves only one of them.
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
                    // Every case ends in break because C# does not allow falling through from a
                    // case that has statements. Each call therefore changes exactly one group.
                    break;
                // Indices 2 to 4 each drive a single D/L pair: SYSFAN1, SYSFAN2 and SYSFAN3 in
                // that order.
                case 2:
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
                    break;
                case 3:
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
                    break;
                // With index 4 and status false, SYSFAN3D becomes Visible and SYSFAN3L becomes
                // Hidden. All other controls keep whatever state earlier calls left them in.
                case 4:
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
                    break;
                // Indices 5 to 8 continue the same pattern for USB31, RUSB30, RLANUSB30 and WIFI.
                // Each sets its own D/L pair and nothing else.
                case 5:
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
                    break;
                case 6:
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
                    break;
                case 7:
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
                    break;
                // Index 8 is the highest index this method handles. Callers that pass 9 or more
                // only get the m_apply enable at the top.
                case 8:
                    if (status)
                    {
                        WIFID.Visibility = Visibility.Hidden;
                        WIFIL.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        WIFID.Visibility = Visibility.Visible;
                        WIFIL.Visibility = Visibility.Hidden;
                    }
                    break;
            }


        }
        /// <summary>
        /// Applies the same index-to-group mapping as MS7881UISet, with status true showing the L
        /// control and hiding the D control. Callers can use either method and get the same visible
        /// result.
        /// </summary>
        private void MS7881_2UISet(int index, bool status)
        {
            // As in MS7881UISet, m_apply is enabled on every call, whatever the index is.
            m_apply.IsEnabled = true;
            switch (index)
            {
                default:
                    break;
                // Index 1 switches both CPUFAN D/L pairs together, exactly as in MS7881UISet.
                case 1:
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
                    break;
                // Indices 2 to 4 map to SYSFAN1, SYSFAN2 and SYSFAN3. Keeping these numbers in
                // step with MS7881UISet keeps both methods interchangeable for callers.
                case 2:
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
                    break;
                case 3:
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
                    break;
                case 4:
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
                    break;
                // Indices 5 to 8 map to USB31, RUSB30, RLANUSB30 and WIFI. Index 8 is the highest
                // value handled.
                case 5:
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
                    break;
                case 6:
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
                    break;
                case 7:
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
                    break;
                case 8:
                    if (status)
                    {
                        WIFID.Visibility = Visibility.Hidden;
                        WIFIL.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        WIFID.Visibility = Visibility.Visible;
                        WIFIL.Visibility = Visibility.Hidden;
                    }
                    break;
            }
        }

        /// <summary>
        /// Shows (status true) or hides (status false) the F-suffixed overlays for one of eleven
        /// groups. Unlike the UISet methods, it does not change m_apply, and it has no D/L partner
        /// to swap.
        /// </summary>
        private void MS7888ELSet(int index, bool status)
        {
            // Indices outside 1 to 11, including 0 and negatives, fall to the default and leave
            // every control unchanged.
            switch (index)
            {
                default:
                    break;
                // Index 1 switches CPUFAN1F and CPUFAN2F together. Indices 2 to 4 then map
                // one-to-one to SYSFAN1F, SYSFAN2F and SYSFAN3F.
                case 1:
                    if (status)
                    {
                        CPUFAN1F.Visibility = Visibility.Visible;
                        CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1F.Visibility = Visibility.Hidden;
                        CPUFAN2F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 2:
                    if (status)
                    {
                        SYSFAN1F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN1F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 3:
                    if (status)
                    {
                        SYSFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN2F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 4:
                    if (status)
                    {
                        SYSFAN3F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN3F.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 5 also drives BackControl and USB31BF, so a front overlay and its BF
                // companion always appear and disappear together.
                case 5:
                    if (status)
                    {
                        USB31F.Visibility = Visibility.Visible;
                        // BackControl is also set by index 6. Calling (6, true) and then (5,
                        // false) leaves BackControl Hidden while RUSB30F and its BF controls stay
                        // Visible. The last call decides BackControl's state.
                        BackControl.Visibility = Visibility.Visible;
                        USB31BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        USB31F.Visibility = Visibility.Hidden;
                        BackControl.Visibility = Visibility.Hidden;
                        USB31BF.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 6 shows or hides RLANUSB30BF along with RUSB30BF. This method has no case
                // that sets RLANUSB30F itself.
                case 6:
                    if (status)
                    {
                        RUSB30F.Visibility = Visibility.Visible;
                        BackControl.Visibility = Visibility.Visible;
                        RUSB30BF.Visibility = Visibility.Visible;
                        RLANUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RUSB30F.Visibility = Visibility.Hidden;
                        BackControl.Visibility = Visibility.Hidden;
                        RUSB30BF.Visibility = Visibility.Hidden;
                        RLANUSB30BF.Visibility = Visibility.Hidden;
                    }
                    break;
                // Indices 7, 8 and 9 each drive a single overlay: WIFIF, M2F and SATA78F.
                case 7:
                    if (status)
                    {
                        WIFIF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        WIFIF.Visibility = Visibility.Hidden;
                    }
                    break;
                case 8:
                    if (status)
                    {
                        M2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        M2F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 9:
                    if (status)
                    {
                        SATA78F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SATA78F.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 10 switches four X1PCIE overlays, numbered 1 to 4, as one group.
                case 10:
                    if (status)
                    {
                        X1PCIE1F.Visibility = Visibility.Visible;
                        X1PCIE2F.Visibility = Visibility.Visible;
                        X1PCIE3F.Visibility = Visibility.Visible;
                        X1PCIE4F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        X1PCIE1F.Visibility = Visibility.Hidden;
                        X1PCIE2F.Visibility = Visibility.Hidden;
                        X1PCIE3F.Visibility = Visibility.Hidden;
                        X1PCIE4F.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 11 switches X16PCIE1F to X16PCIE3F together. It is the highest index this
                // method handles.
                case 11:
                    if (status)
                    {
                        X16PCIE1F.Visibility = Visibility.Visible;
                        X16PCIE2F.Visibility = Visibility.Visible;
                        X16PCIE3F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        X16PCIE1F.Visibility = Visibility.Hidden;
                        X16PCIE2F.Visibility = Visibility.Hidden;
                        X16PCIE3F.Visibility = Visibility.Hidden;
                    }
                    break;
            }
        }
        /// <summary>
        /// Same show/hide scheme as MS7888ELSet, but with its own numbering over eight groups. For
        /// example, index 5 here drives RUSB30F, while in MS7888ELSet index 5 drives USB31F.
        /// Callers must use the numbering of the method they call.
        /// </summary>
        private void MS7915ELSet(int index, bool status)
        {
            switch (index)
            {
                default:
                    break;
                // Indices 1 to 4 match MS7888ELSet: the CPUFAN pair, then SYSFAN1F, SYSFAN2F and
                // SYSFAN3F.
                case 1:
                    if (status)
                    {
                        CPUFAN1F.Visibility = Visibility.Visible;
                        CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1F.Visibility = Visibility.Hidden;
                        CPUFAN2F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 2:
                    if (status)
                    {
                        SYSFAN1F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN1F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 3:
                    if (status)
                    {
                        SYSFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN2F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 4:
                    if (status)
                    {
                        SYSFAN3F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN3F.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 5 drives RUSB30F, BackControl and RUSB30BF, but not RLANUSB30BF, unlike
                // RUSB30's group in MS7888ELSet.
                case 5:
                    if (status)
                    {
                        RUSB30F.Visibility = Visibility.Visible;
                        BackControl.Visibility = Visibility.Visible;
                        RUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RUSB30F.Visibility = Visibility.Hidden;
                        BackControl.Visibility = Visibility.Hidden;
                        RUSB30BF.Visibility = Visibility.Hidden;
                    }
                    break;
                // Indices 6 and 7 drive M2F and SATA78F. This method has no case for USB31F, WIFIF
                // or the X1PCIE overlays.
                case 6:
                    if (status)
                    {
                        M2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        M2F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 7:
                    if (status)
                    {
                        SATA78F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SATA78F.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 8 switches the three X16PCIE overlays together. Any index above 8 changes
                // nothing.
                case 8:
                    if (status)
                    {
                        X16PCIE1F.Visibility = Visibility.Visible;
                        X16PCIE2F.Visibility = Visibility.Visible;
                        X16PCIE3F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        X16PCIE1F.Visibility = Visibility.Hidden;
                        X16PCIE2F.Visibility = Visibility.Hidden;
                        X16PCIE3F.Visibility = Visibility.Hidden;
                    }
                    break;
            }
        }
        /// <summary>
        /// Show/hide for seven groups, with no SYSFAN overlays in its mapping. Index 2 here is
        /// RLANUSB30F, whereas in MS7888ELSet and MS7915ELSet index 2 is SYSFAN1F.
        /// </summary>
        private void MS7916ELSet(int index, bool status)
        {
            switch (index)
            {
                default:
                    break;
                case 1:
                    if (status)
                    {
                        CPUFAN1F.Visibility = Visibility.Visible;
                        CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1F.Visibility = Visibility.Hidden;
                        CPUFAN2F.Visibility = Visibility.Hidden;
                    }
                    break;
                // Indices 2, 3 and 4 all drive BackControl along with their own F and BF overlays.
                // Hiding any one of them hides BackControl even if another of these groups is
                // still shown.
                case 2:
                    if (status)
                    {
                        RLANUSB30F.Visibility = Visibility.Visible;
                        BackControl.Visibility = Visibility.Visible;
                        RLANUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RLANUSB30F.Visibility = Visibility.Hidden;
                        BackControl.Visibility = Visibility.Hidden;
                        RLANUSB30BF.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 3 is USB31F with USB31BF, the group that MS7888ELSet puts at index 5.
                case 3:
                    if (status)
                    {
                        USB31F.Visibility = Visibility.Visible;
                        BackControl.Visibility = Visibility.Visible;
                        USB31BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        USB31F.Visibility = Visibility.Hidden;
                        BackControl.Visibility = Visibility.Hidden;
                        USB31BF.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 4 drives RUSB30F and RUSB30BF. RLANUSB30BF belongs to index 2 here, so it
                // is not touched by this case.
                case 4:
                    if (status)
                    {
                        RUSB30F.Visibility = Visibility.Visible;
                        BackControl.Visibility = Visibility.Visible;
                        RUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RUSB30F.Visibility = Visibility.Hidden;
                        BackControl.Visibility = Visibility.Hidden;
                        RUSB30BF.Visibility = Visibility.Hidden;
                    }
                    break;
                // Indices 5 and 6 drive the single overlays M2F and SATA78F.
                case 5:
                    if (status)
                    {
                        M2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        M2F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 6:
                    if (status)
                    {
                        SATA78F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SATA78F.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 7 switches X1PCIE1F to X1PCIE3F. This method never sets X1PCIE4F, so that
                // control keeps whatever state other calls gave it.
                case 7:
                    if (status)
                    {
                        X1PCIE1F.Visibility = Visibility.Visible;
                        X1PCIE2F.Visibility = Visibility.Visible;
                        X1PCIE3F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        X1PCIE1F.Visibility = Visibility.Hidden;
                        X1PCIE2F.Visibility = Visibility.Hidden;
                        X1PCIE3F.Visibility = Visibility.Hidden;
                    }
                    break;
            }
        }
        /// <summary>
        /// Show/hide for six groups: the CPUFAN pair, three SYSFAN overlays, the RUSB30 group with
        /// BackControl, and M2F. Indices 7 and above change nothing.
        /// </summary>
        private void MS7917ELSet(int index, bool status)
        {
            switch (index)
            {
                default:
                    break;
                case 1:
                    if (status)
                    {
                        CPUFAN1F.Visibility = Visibility.Visible;
                        CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1F.Visibility = Visibility.Hidden;
                        CPUFAN2F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 2:
                    if (status)
                    {
                        SYSFAN1F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN1F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 3:
                    if (status)
                    {
                        SYSFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN2F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 4:
                    if (status)
                    {
                        SYSFAN3F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN3F.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 5 is the only case here that touches BackControl, so with this method
                // BackControl always matches the RUSB30 overlays.
                case 5:
                    if (status)
                    {
                        RUSB30F.Visibility = Visibility.Visible;
                        BackControl.Visibility = Visibility.Visible;
                        RUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RUSB30F.Visibility = Visibility.Hidden;
                        BackControl.Visibility = Visibility.Hidden;
                        RUSB30BF.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 6, for M2F, is the highest index handled. SATA78F and the PCIE overlays
                // are not reachable through this method.
                case 6:
                    if (status)
                    {
                        M2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        M2F.Visibility = Visibility.Hidden;
                    }
                    break;
            }
        }
        /// <summary>
        /// Applies the same six-group mapping as MS7917ELSet, with the same index numbers. Callers
        /// get the same visibility changes from either method.
        /// </summary>
        private void MS7917_2ELSet(int index, bool status)
        {
            switch (index)
            {
                default:
                    break;
                // Indices 1 to 4 drive the CPUFAN pair and SYSFAN1F, SYSFAN2F and SYSFAN3F, as in
                // MS7917ELSet.
                case 1:
                    if (status)
                    {
                        CPUFAN1F.Visibility = Visibility.Visible;
                        CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1F.Visibility = Visibility.Hidden;
                        CPUFAN2F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 2:
                    if (status)
                    {
                        SYSFAN1F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN1F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 3:
                    if (status)
                    {
                        SYSFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN2F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 4:
                    if (status)
                    {
                        SYSFAN3F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN3F.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 5 sets RUSB30F, BackControl and RUSB30BF together. Index 6 then handles
                // M2F, and nothing is mapped above it.
                case 5:
                    if (status)
                    {
                        RUSB30F.Visibility = Visibility.Visible;
                        BackControl.Visibility = Visibility.Visible;
                        RUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RUSB30F.Visibility = Visibility.Hidden;
                        BackControl.Visibility = Visibility.Hidden;
                        RUSB30BF.Visibility = Visibility.Hidden;
                    }
                    break;
                case 6:
                    if (status)
                    {
                        M2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        M2F.Visibility = Visibility.Hidden;
                    }
                    break;
            }
        }

        /// <summary>
        /// Show/hide for five groups with no SYSFAN, SATA78F or PCIE overlays. Three of the five
        /// cases share BackControl.
        /// </summary>
        private void MS7919ELSet(int index, bool status)
        {
            switch (index)
            {
                default:
                    break;
                case 1:
                    if (status)
                    {
                        CPUFAN1F.Visibility = Visibility.Visible;
                        CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1F.Visibility = Visibility.Hidden;
                        CPUFAN2F.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 2 is RLANUSB30F with RLANUSB30BF, as in MS7916ELSet. Index 3 is the USB31
                // group.
                case 2:
                    if (status)
                    {
                        RLANUSB30F.Visibility = Visibility.Visible;
                        BackControl.Visibility = Visibility.Visible;
                        RLANUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RLANUSB30F.Visibility = Visibility.Hidden;
                        BackControl.Visibility = Visibility.Hidden;
                        RLANUSB30BF.Visibility = Visibility.Hidden;
                    }
                    break;
                case 3:
                    if (status)
                    {
                        USB31F.Visibility = Visibility.Visible;
                        BackControl.Visibility = Visibility.Visible;
                        USB31BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        USB31F.Visibility = Visibility.Hidden;
                        BackControl.Visibility = Visibility.Hidden;
                        USB31BF.Visibility = Visibility.Hidden;
                    }
                    break;
                // M2F sits at index 4 here, before the RUSB30 group. This differs from
                // MS7917ELSet, where M2F is index 6 and RUSB30 is index 5.
                case 4:
                    if (status)
                    {
                        M2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        M2F.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 5, the RUSB30 group, is the highest index handled. Turning it off also
                // hides BackControl, even if index 2 or 3 had shown it.
                case 5:
                    if (status)
                    {
                        RUSB30F.Visibility = Visibility.Visible;
                        BackControl.Visibility = Visibility.Visible;
                        RUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RUSB30F.Visibility = Visibility.Hidden;
                        BackControl.Visibility = Visibility.Hidden;
                        RUSB30BF.Visibility = Visibility.Hidden;
                    }
                    break;
            }
        }
        /// <summary>
        /// Show/hide for five groups. BackControl appears only in the USB31 case, so with this
        /// method it always follows USB31F.
        /// </summary>
        private void MS7930ELSet(int index, bool status)
        {
            switch (index)
            {
                default:
                    break;
                case 1:
                    if (status)
                    {
                        CPUFAN1F.Visibility = Visibility.Visible;
                        CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1F.Visibility = Visibility.Hidden;
                        CPUFAN2F.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 2 maps to the USB31 group here, while in MS7888ELSet index 2 is SYSFAN1F.
                // Each method's numbering has to be read on its own.
                case 2:
                    if (status)
                    {
                        USB31F.Visibility = Visibility.Visible;
                        BackControl.Visibility = Visibility.Visible;
                        USB31BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        USB31F.Visibility = Visibility.Hidden;
                        BackControl.Visibility = Visibility.Hidden;
                        USB31BF.Visibility = Visibility.Hidden;
                    }
                    break;
                case 3:
                    if (status)
                    {
                        M2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        M2F.Visibility = Visibility.Hidden;
                    }
                    break;
                // Indices 3 and 4 drive the single overlays M2F and SATA78F.
                case 4:
                    if (status)
                    {
                        SATA78F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SATA78F.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 5 switches only X16PCIE1F and X16PCIE2F. X16PCIE3F is left as it was,
                // unlike the three-control group in MS7888ELSet.
                case 5:
                    if (status)
                    {
                        X16PCIE1F.Visibility = Visibility.Visible;
                        X16PCIE2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        X16PCIE1F.Visibility = Visibility.Hidden;
                        X16PCIE2F.Visibility = Visibility.Hidden;
                    }
                    break;

            }
        }
        /// <summary>
        /// Show/hide for eight groups. Indices 1 to 6 line up with MS7888ELSet, but index 7 is M2F
        /// instead of WIFIF, and index 8 covers a single X16PCIE overlay.
        /// </summary>
        private void MS7921ELSet(int index, bool status)
        {
            switch (index)
            {
                default:
                    break;
                case 1:
                    if (status)
                    {
                        CPUFAN1F.Visibility = Visibility.Visible;
                        CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1F.Visibility = Visibility.Hidden;
                        CPUFAN2F.Visibility = Visibility.Hidden;
                    }
                    break;
                // Indices 2 to 4 map one-to-one to SYSFAN1F, SYSFAN2F and SYSFAN3F.
                case 2:
                    if (status)
                    {
                        SYSFAN1F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN1F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 3:
                    if (status)
                    {
                        SYSFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN2F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 4:
                    if (status)
                    {
                        SYSFAN3F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN3F.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 5 shows or hides USB31F with USB31BF and BackControl. BackControl is
                // shared with index 6, so the later call decides its state.
                case 5:
                    if (status)
                    {
                        USB31F.Visibility = Visibility.Visible;
                        BackControl.Visibility = Visibility.Visible;
                        USB31BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        USB31F.Visibility = Visibility.Hidden;
                        BackControl.Visibility = Visibility.Hidden;
                        USB31BF.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 6 also switches RLANUSB30BF alongside the RUSB30 controls, as MS7888ELSet
                // does at the same index.
                case 6:
                    if (status)
                    {
                        RUSB30F.Visibility = Visibility.Visible;
                        BackControl.Visibility = Visibility.Visible;
                        RUSB30BF.Visibility = Visibility.Visible;
                        RLANUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RUSB30F.Visibility = Visibility.Hidden;
                        BackControl.Visibility = Visibility.Hidden;
                        RUSB30BF.Visibility = Visibility.Hidden;
                        RLANUSB30BF.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 7 drives M2F alone.
                case 7:
                    if (status)
                    {
                        M2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        M2F.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 8 switches only X16PCIE1F. X16PCIE2F and X16PCIE3F are never set by this
                // method, and any index above 8 falls to the default and changes nothing.
                case 8:
                    if (status)
                    {
                        X16PCIE1F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        X16PCIE1F.Visibility = Visibility.Hidden;
                    }
                    break;
            }
        }
    }
}
