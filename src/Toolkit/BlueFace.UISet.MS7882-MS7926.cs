/*
 * Drives a board diagram on the BlueFace control: each method takes a slot number and an on/off
 * flag, and flips the Visibility of matching pairs of named elements, one named with a trailing D
 * and one with a trailing L. There is one method per board model named in its region, and each
 * keeps its own table from slot number to element group, so the same number reaches different
 * elements depending on which method is called. All of them share the control's named elements and
 * m_apply, which every call enables before it looks at the slot. Nothing is returned and no other
 * state is kept: the elements themselves hold the current picture, so a call changes only the
 * group it names and leaves every other pair as the last call set it.
 */
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Management;

namespace ECO.Toolkit
{
    public partial class BlueFace : UserControl
    {
        #region MS7918
        /// <summary>
        /// Handles slot numbers 1 to 7 for this model. For example, MS7918UISet(5, true) lands in
        /// case 5, hides RLANUSB30D and shows RLANUSB30L, and MS7918UISet(5, false) turns both back
        /// the other way. Any other number, such as 0 or 8, matches no case, so no element changes,
        /// but m_apply is still left enabled.
        /// </summary>
        private void MS7918UISet(int index, bool status)
        {
            // This runs before the switch, so it happens on every call, matched or not, and
            // m_apply is enabled even when no element changed. Like every assignment here, it sets
            // a property on a WPF element, so it must run on the thread that owns the control.
            m_apply.IsEnabled = true;
            // The switch has no default branch, so an index outside the listed cases produces no
            // visual change. Callers must pass the number this model's table expects, not a number
            // taken from another model's table.
            switch (index)
            {
                case 1: // CPU FAN1
                    // A true status always ends with the D element Hidden and the L element
                    // Visible for every pair in the case, and false gives the mirror image. After
                    // a matched call, exactly one member of each touched pair is showing.
                    if (status == true)
                    {
                        // Index 1 moves both CPU fan pairs at once. CPUFAN1 and CPUFAN2 are
                        // switched together, so this method cannot show them in different states.
                        CPUFAN1D.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN2D.Visibility = System.Windows.Visibility.Hidden;
                        // Hidden rather than Collapsed keeps the element's layout space reserved
                        // in WPF, so swapping the two members of a pair does not shift
                        // neighbouring elements on the diagram.
                        CPUFAN1L.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        // This mirrors the true branch for the same four elements. If a pair is
                        // added to the true branch it has to be added here too, or a false call
                        // will leave that pair in its previous state.
                        CPUFAN1D.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN2D.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN1L.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // Index 2 means SYS FAN1 in this table, while in MS7922UISet the same index drives
                // the RUSB30 group. The number only has meaning together with the method it is
                // passed to.
                case 2: // SYS FAN1
                    if (status == true)
                    {
                        SYSFAN1D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN1L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        // Both assignments run in the same call, before WPF lays the control out
                        // again, so the pair is never drawn with both members visible.
                        SYSFAN1D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN1L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // Indices 3 and 4 continue with the second and third system fan pairs, each a
                // single D/L pair.
                case 3: // SYS FAN2
                    if (status == true)
                    {
                        SYSFAN2D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN2D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 4: // SYS FAN3
                    if (status == true)
                    {
                        SYSFAN3D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN3L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN3D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN3L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // RLANUSB30 sits at index 5 here, at index 6 in MS7885_3UISet, MS7882UISet and
                // MS7882_2UISet, and at index 2, together with RUSB30, in MS7922UISet.
                case 5: // RLANUSB30
                    if (status == true)
                    {
                        RLANUSB30D.Visibility = System.Windows.Visibility.Hidden;
                        RLANUSB30L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        RLANUSB30D.Visibility = System.Windows.Visibility.Visible;
                        RLANUSB30L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // M2 is index 6 in this table, while the other models place the same M2D/M2L pair
                // at 3, 9 or 2.
                case 6: // M2
                    if (status == true)
                    {
                        M2D.Visibility = System.Windows.Visibility.Hidden;
                        M2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        M2D.Visibility = System.Windows.Visibility.Visible;
                        M2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // Index 7 switches the three X16PCIE pairs as one group, so all three always share
                // the same state after a call through this method.
                case 7: // PCIE X16
                    if (status == true)
                    {
                        X16PCIE1D.Visibility = System.Windows.Visibility.Hidden;
                        X16PCIE2D.Visibility = System.Windows.Visibility.Hidden;
                        X16PCIE3D.Visibility = System.Windows.Visibility.Hidden;
                        X16PCIE1L.Visibility = System.Windows.Visibility.Visible;
                        X16PCIE2L.Visibility = System.Windows.Visibility.Visible;
                        X16PCIE3L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        // These are the same six elements as the true branch, with their
                        // visibility reversed: the three D elements shown and the three L elements
                        // hidden.
                        X16PCIE1D.Visibility = System.Windows.Visibility.Visible;
                        X16PCIE2D.Visibility = System.Windows.Visibility.Visible;
                        X16PCIE3D.Visibility = System.Windows.Visibility.Visible;
                        X16PCIE1L.Visibility = System.Windows.Visibility.Hidden;
                        X16PCIE2L.Visibility = System.Windows.Visibility.Hidden;
                        X16PCIE3L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    // Each case ends with break, and C# does not allow falling into the next case,
                    // so a call can never touch more than one group.
                    break;
            }
        }
        #endregion

        #region MS7922
        /// <summary>
        /// Handles indices 1 to 4 for this model: the CPU fans, the rear USB group, M2 and the X16
        /// slots. For example, MS7922UISet(4, false) shows X16PCIE1D to X16PCIE3D and hides the
        /// three L elements, while index 5 or higher changes nothing.
        /// </summary>
        private void MS7922UISet(int index, bool status)
        {
            // As in the other methods, this is enabled ahead of the switch, so a call with an
            // unmatched index still enables m_apply.
            m_apply.IsEnabled = true;
            switch (index)
            {
                case 1:// CPU FAN1
                    if (status == true)
                    {
                        CPUFAN1D.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN2D.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN1L.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1D.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN2D.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN1L.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // Index 2 switches two pairs together, RUSB30 and RLANUSB30. In MS7926UISet these
                // pairs have separate indices, 7 and 5.
                case 2: // RUSB30
                    if (status == true)
                    {
                        RUSB30D.Visibility = System.Windows.Visibility.Hidden;
                        RUSB30L.Visibility = System.Windows.Visibility.Visible;
                        RLANUSB30D.Visibility = System.Windows.Visibility.Hidden;
                        RLANUSB30L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        // The false branch restores both pairs, so through this method RUSB30 and
                        // RLANUSB30 always finish in the same state.
                        RUSB30D.Visibility = System.Windows.Visibility.Visible;
                        RUSB30L.Visibility = System.Windows.Visibility.Hidden;
                        RLANUSB30D.Visibility = System.Windows.Visibility.Visible;
                        RLANUSB30L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // M2 is index 3 in this model's table.
                case 3: // M2
                    if (status == true)
                    {
                        M2D.Visibility = System.Windows.Visibility.Hidden;
                        M2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        M2D.Visibility = System.Windows.Visibility.Visible;
                        M2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // Index 4 here drives the same six X16PCIE elements that index 7 drives in
                // MS7918UISet.
                case 4: // PCIEX16
                    if (status == true)
                    {
                        X16PCIE1D.Visibility = System.Windows.Visibility.Hidden;
                        X16PCIE2D.Visibility = System.Windows.Visibility.Hidden;
                        X16PCIE3D.Visibility = System.Windows.Visibility.Hidden;
                        X16PCIE1L.Visibility = System.Windows.Visibility.Visible;
                        X16PCIE2L.Visibility = System.Windows.Visibility.Visible;
                        X16PCIE3L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        X16PCIE1D.Visibility = System.Windows.Visibility.Visible;
                        X16PCIE2D.Visibility = System.Windows.Visibility.Visible;
                        X16PCIE3D.Visibility = System.Windows.Visibility.Visible;
                        X16PCIE1L.Visibility = System.Windows.Visibility.Hidden;
                        X16PCIE2L.Visibility = System.Windows.Visibility.Hidden;
                        X16PCIE3L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
            }
        }
        #endregion

        #region  MS7926
        /// <summary>
        /// This has the largest table here, indices 1 to 11, with each case reaching its own group.
        /// For example, MS7926UISet(10, true) hides SATA78D and shows SATA78L, while
        /// MS7926UISet(12, true) matches nothing and only enables m_apply.
        /// </summary>
        private void MS7926UISet(int index, bool status)
        {
            // This is applied before the switch, so it does not depend on the index being one of
            // the eleven handled ones.
            m_apply.IsEnabled = true;
            switch (index)
            {
                // As in every table here except MS7924UISet and MS7923UISet, index 1 moves both
                // CPU fan pairs.
                case 1:// CPU FAN1
                    if (status == true)
                    {
                        CPUFAN1D.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN2D.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN1L.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1D.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN2D.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN1L.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 2: // SYS FAN1
                    if (status == true)
                    {
                        // Indices 2 to 4 each switch a single system fan pair, in the same order
                        // as in MS7918UISet and the MS7885 tables.
                        SYSFAN1D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN1L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN1D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN1L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 3: // SYS FAN2
                    if (status == true)
                    {
                        SYSFAN2D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN2D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 4:// SYS FAN3
                    if (status == true)
                    {
                        SYSFAN3D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN3L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN3D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN3L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // RLANUSB30 and RUSB30 are separate here, at indices 5 and 7, so one can be shown
                // on while the other is off.
                case 5: // RLANUSB30
                    if (status == true)
                    {
                        RLANUSB30D.Visibility = System.Windows.Visibility.Hidden;
                        RLANUSB30L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        RLANUSB30D.Visibility = System.Windows.Visibility.Visible;
                        RLANUSB30L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // USB31 is index 6 here but index 5 in the MS7885 and MS7882 tables.
                case 6: // USB31
                    if (status == true)
                    {
                        USB31D.Visibility = System.Windows.Visibility.Hidden;
                        USB31L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        USB31D.Visibility = System.Windows.Visibility.Visible;
                        USB31L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 7: // RUSB30
                    if (status == true)
                    {
                        // RUSB30 stands alone at index 7. In MS7922UISet this pair is only ever
                        // switched together with RLANUSB30.
                        RUSB30D.Visibility = System.Windows.Visibility.Hidden;
                        RUSB30L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        RUSB30D.Visibility = System.Windows.Visibility.Visible;
                        RUSB30L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // WIFI is index 8 here and index 7 in MS7882UISet and MS7882_2UISet.
                case 8: // WIFI
                    if (status == true)
                    {
                        WIFID.Visibility = System.Windows.Visibility.Hidden;
                        WIFIL.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        WIFID.Visibility = System.Windows.Visibility.Visible;
                        WIFIL.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // M2 sits at index 9 here, after the USB and WIFI entries.
                case 9: // M2
                    if (status == true)
                    {
                        M2D.Visibility = System.Windows.Visibility.Hidden;
                        M2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        M2D.Visibility = System.Windows.Visibility.Visible;
                        M2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // Among these methods, only this one reaches the SATA78 pair.
                case 10: // SATA78
                    if (status == true)
                    {
                        SATA78D.Visibility = System.Windows.Visibility.Hidden;
                        SATA78L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SATA78D.Visibility = System.Windows.Visibility.Visible;
                        SATA78L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // Index 11 switches three X1PCIE pairs. The X1 case in MS7923UISet also covers
                // X1PCIE4, which this case leaves untouched.
                case 11: // PCIE X1
                    if (status == true)
                    {
                        X1PCIE1D.Visibility = System.Windows.Visibility.Hidden;
                        X1PCIE2D.Visibility = System.Windows.Visibility.Hidden;
                        X1PCIE3D.Visibility = System.Windows.Visibility.Hidden;
                        X1PCIE1L.Visibility = System.Windows.Visibility.Visible;
                        X1PCIE2L.Visibility = System.Windows.Visibility.Visible;
                        X1PCIE3L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        // This reverses the six assignments of the true branch; the count must
                        // stay equal so that every X1 pair keeps one member visible.
                        X1PCIE1D.Visibility = System.Windows.Visibility.Visible;
                        X1PCIE2D.Visibility = System.Windows.Visibility.Visible;
                        X1PCIE3D.Visibility = System.Windows.Visibility.Visible;
                        X1PCIE1L.Visibility = System.Windows.Visibility.Hidden;
                        X1PCIE2L.Visibility = System.Windows.Visibility.Hidden;
                        X1PCIE3L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
            }
        }
        #endregion

        #region MS7924
        /// <summary>
        /// Handles only indices 1 and 2. Index 1 switches just the CPUFAN2 pair and leaves CPUFAN1D
        /// and CPUFAN1L as they were, unlike the tables where index 1 moves both fan pairs.
        /// </summary>
        private void MS7924UISet(int index, bool status)
        {
            // This is enabled on every call, including indices 3 and up, which this table ignores.
            m_apply.IsEnabled = true;
            switch (index)
            {
                case 1:// CPU FAN2
                    if (status == true)
                    {
                        // Only one pair changes in this case, so after MS7924UISet(1, true)
                        // CPUFAN2L is Visible while the CPUFAN1 pair keeps whatever state an
                        // earlier call gave it.
                        CPUFAN2D.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN2D.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // Index 2 is M2 here, the same index that means SYS FAN1 in the larger tables.
                case 2: // M2
                    if (status == true)
                    {
                        M2D.Visibility = System.Windows.Visibility.Hidden;
                        M2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        M2D.Visibility = System.Windows.Visibility.Visible;
                        M2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
            }
        }
        #endregion

        #region MS7923
        /// <summary>
        /// Handles indices 1 to 3: the CPUFAN2 pair alone, M2, and a four-pair X1 group. For
        /// example, MS7923UISet(3, true) hides X1PCIE1D through X1PCIE4D and shows X1PCIE1L through
        /// X1PCIE4L.
        /// </summary>
        private void MS7923UISet(int index, bool status)
        {
            // As elsewhere, this is set before the index is checked, so index 0 or 4 still enables
            // m_apply.
            m_apply.IsEnabled = true;
            switch (index)
            {
                // As in MS7924UISet, index 1 reaches only the CPUFAN2 pair, and the CPUFAN1
                // elements are not changed by this method.
                case 1:// CPU FAN2
                    if (status == true)
                    {
                        CPUFAN2D.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN2D.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 2: // M2
                    if (status == true)
                    {
                        M2D.Visibility = System.Windows.Visibility.Hidden;
                        M2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        M2D.Visibility = System.Windows.Visibility.Visible;
                        M2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // This X1 case covers four pairs, one more than index 11 in MS7926UISet. Among
                // these methods, X1PCIE4D and X1PCIE4L are changed only from here.
                case 3: // PCIE X1
                    if (status == true)
                    {
                        X1PCIE1D.Visibility = System.Windows.Visibility.Hidden;
                        X1PCIE2D.Visibility = System.Windows.Visibility.Hidden;
                        X1PCIE3D.Visibility = System.Windows.Visibility.Hidden;
                        X1PCIE4D.Visibility = System.Windows.Visibility.Hidden;
                        X1PCIE1L.Visibility = System.Windows.Visibility.Visible;
                        X1PCIE2L.Visibility = System.Windows.Visibility.Visible;
                        X1PCIE3L.Visibility = System.Windows.Visibility.Visible;
                        X1PCIE4L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        // Four D elements are shown and four L elements hidden. The count must
                        // match the true branch so that every pair keeps one member visible.
                        X1PCIE1D.Visibility = System.Windows.Visibility.Visible;
                        X1PCIE2D.Visibility = System.Windows.Visibility.Visible;
                        X1PCIE3D.Visibility = System.Windows.Visibility.Visible;
                        X1PCIE4D.Visibility = System.Windows.Visibility.Visible;
                        X1PCIE1L.Visibility = System.Windows.Visibility.Hidden;
                        X1PCIE2L.Visibility = System.Windows.Visibility.Hidden;
                        X1PCIE3L.Visibility = System.Windows.Visibility.Hidden;
                        X1PCIE4L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
            }
        }
        #endregion

        #region MS7885
        /// <summary>
        /// Handles indices 1 to 5: the CPU fans, three system fans and USB31. Index 6 and above
        /// match no case, so RLANUSB30 and WIFI cannot be reached through this table.
        /// </summary>
        private void MS7885UISet(int index, bool status)
        {
            // This is enabled unconditionally, before the index is matched against the five cases.
            m_apply.IsEnabled = true;
            switch (index)
            {
                case 1:// CPU FAN1
                    if (status == true)
                    {
                        CPUFAN1D.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN2D.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN1L.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1D.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN2D.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN1L.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // From index 2 onward, the system fans are listed one pair per case.
                case 2: // SYS FAN1
                    if (status == true)
                    {
                        SYSFAN1D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN1L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN1D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN1L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 3: // SYS FAN2
                    if (status == true)
                    {
                        SYSFAN2D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN2D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // SYS FAN3 is at index 4, as in every table here that has system fans.
                case 4:// SYS FAN3
                    if (status == true)
                    {
                        SYSFAN3D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN3L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN3D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN3L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // USB31 is the last entry, at index 5, the highest index this table accepts.
                case 5: // USB31
                    if (status == true)
                    {
                        USB31D.Visibility = System.Windows.Visibility.Hidden;
                        USB31L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        USB31D.Visibility = System.Windows.Visibility.Visible;
                        USB31L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
            }
        }
        #endregion
        
        #region MS7885_3
        /// <summary>
        /// This uses the same first five indices as MS7885UISet, plus index 6 for RLANUSB30. For
        /// example, MS7885_3UISet(6, false) shows RLANUSB30D and hides RLANUSB30L, while
        /// MS7885UISet(6, false) changes nothing.
        /// </summary>
        private void MS7885_3UISet(int index, bool status)
        {
            // This is set before the switch, so even an index of 7 or more enables m_apply without
            // changing any element.
            m_apply.IsEnabled = true;
            switch (index)
            {
                case 1:// CPU FAN1
                    if (status == true)
                    {
                        CPUFAN1D.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN2D.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN1L.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1D.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN2D.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN1L.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 2: // SYS FAN1
                    if (status == true)
                    {
                        SYSFAN1D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN1L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN1D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN1L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 3: // SYS FAN2
                    if (status == true)
                    {
                        SYSFAN2D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN2D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 4:// SYS FAN3
                    if (status == true)
                    {
                        SYSFAN3D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN3L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN3D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN3L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 5: // USB31
                    if (status == true)
                    {
                        USB31D.Visibility = System.Windows.Visibility.Hidden;
                        USB31L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        USB31D.Visibility = System.Windows.Visibility.Visible;
                        USB31L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // Index 6 is the only entry that differs from the table in MS7885UISet.
                case 6: // RLANUSB30
                    if (status == true)
                    {
                        RLANUSB30D.Visibility = System.Windows.Visibility.Hidden;
                        RLANUSB30L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        RLANUSB30D.Visibility = System.Windows.Visibility.Visible;
                        RLANUSB30L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
            }
        }
        #endregion
        
        #region MS7885_4
        /// <summary>
        /// This index table matches MS7885UISet exactly: 1 for both CPU fan pairs, 2 to 4 for the
        /// system fans and 5 for USB31. Any other index leaves the elements alone.
        /// </summary>
        private void MS7885_4UISet(int index, bool status)
        {
            // As in the other methods, this is enabled before the index is examined.
            m_apply.IsEnabled = true;
            switch (index)
            {
                case 1:// CPU FAN1
                    if (status == true)
                    {
                        CPUFAN1D.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN2D.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN1L.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1D.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN2D.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN1L.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 2: // SYS FAN1
                    if (status == true)
                    {
                        SYSFAN1D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN1L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN1D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN1L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 3: // SYS FAN2
                    if (status == true)
                    {
                        SYSFAN2D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN2D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 4:// SYS FAN3
                    if (status == true)
                    {
                        SYSFAN3D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN3L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN3D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN3L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // USB31 is the final case, so indices from 6 upward produce no change here.
                case 5: // USB31
                    if (status == true)
                    {
                        USB31D.Visibility = System.Windows.Visibility.Hidden;
                        USB31L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        USB31D.Visibility = System.Windows.Visibility.Visible;
                        USB31L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
          
            }
        }
        #endregion
        
        #region MS7885_5
        /// <summary>
        /// This is the same five-entry table as MS7885UISet and MS7885_4UISet, so a given index and
        /// status give the same picture through any of the three.
        /// </summary>
        private void MS7885_5UISet(int index, bool status)
        {
            // This is enabled for every call, matched or not.
            m_apply.IsEnabled = true;
            switch (index)
            {
                case 1:// CPU FAN1
                    if (status == true)
                    {
                        CPUFAN1D.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN2D.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN1L.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1D.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN2D.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN1L.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 2: // SYS FAN1
                    if (status == true)
                    {
                        SYSFAN1D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN1L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN1D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN1L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 3: // SYS FAN2
                    if (status == true)
                    {
                        SYSFAN2D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN2D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 4:// SYS FAN3
                    if (status == true)
                    {
                        SYSFAN3D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN3L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN3D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN3L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;

                // USB31 at index 5 is the highest index this table accepts.
                case 5: // USB31
                    if (status == true)
                    {
                        USB31D.Visibility = System.Windows.Visibility.Hidden;
                        USB31L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        USB31D.Visibility = System.Windows.Visibility.Visible;
                        USB31L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
             }
        }
        #endregion

        #region MS7882
        /// <summary>
        /// Handles indices 1 to 7: the MS7885 entries at 1 to 5, then RLANUSB30 at 6 and WIFI at 7.
        /// For example, MS7882UISet(7, true) hides WIFID and shows WIFIL, while MS7882UISet(8,
        /// true) only enables m_apply.
        /// </summary>
        private void MS7882UISet(int index, bool status)
        {
            // This is set ahead of the switch, so m_apply is enabled whatever index arrives.
            m_apply.IsEnabled = true;
            switch (index)
            {
                case 1:// CPU FAN1
                    if (status == true)
                    {
                        CPUFAN1D.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN2D.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN1L.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1D.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN2D.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN1L.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 2: // SYS FAN1
                    if (status == true)
                    {
                        SYSFAN1D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN1L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN1D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN1L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 3: // SYS FAN2
                    if (status == true)
                    {
                        SYSFAN2D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN2D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 4:// SYS FAN3
                    if (status == true)
                    {
                        SYSFAN3D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN3L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN3D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN3L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;

                case 5: // USB31
                    if (status == true)
                    {
                        USB31D.Visibility = System.Windows.Visibility.Hidden;
                        USB31L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        USB31D.Visibility = System.Windows.Visibility.Visible;
                        USB31L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // Index 6 carries no label, but its code drives the RLANUSB30 pair.
                case 6:
                    if (status == true)
                    {
                        RLANUSB30D.Visibility = System.Windows.Visibility.Hidden;
                        RLANUSB30L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        RLANUSB30D.Visibility = System.Windows.Visibility.Visible;
                        RLANUSB30L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // WIFI is at index 7, while MS7926UISet reaches the same pair with index 8.
                case 7: // WIFI
                    if (status == true)
                    {
                        WIFID.Visibility = System.Windows.Visibility.Hidden;
                        WIFIL.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        WIFID.Visibility = System.Windows.Visibility.Visible;
                        WIFIL.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
             }
        }
        #endregion
      
        #region MS7882_2
        /// <summary>
        /// The index table is the same as MS7882UISet, case for case, so the two methods produce
        /// the same element states for any index and status.
        /// </summary>
        private void MS7882_2UISet(int index, bool status)
        {
            // As in every method here, this is enabled before the switch, so unmatched indices
            // also enable m_apply.
            m_apply.IsEnabled = true;
            switch (index)
            {
                case 1:// CPU FAN1
                    if (status == true)
                    {
                        CPUFAN1D.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN2D.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN1L.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1D.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN2D.Visibility = System.Windows.Visibility.Visible;
                        CPUFAN1L.Visibility = System.Windows.Visibility.Hidden;
                        CPUFAN2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 2: // SYS FAN1
                    if (status == true)
                    {
                        SYSFAN1D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN1L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN1D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN1L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 3: // SYS FAN2
                    if (status == true)
                    {
                        SYSFAN2D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN2L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN2D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN2L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case 4:// SYS FAN3
                    if (status == true)
                    {
                        SYSFAN3D.Visibility = System.Windows.Visibility.Hidden;
                        SYSFAN3L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN3D.Visibility = System.Windows.Visibility.Visible;
                        SYSFAN3L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;

                case 5: // USB31
                    if (status == true)
                    {
                        USB31D.Visibility = System.Windows.Visibility.Hidden;
                        USB31L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        USB31D.Visibility = System.Windows.Visibility.Visible;
                        USB31L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // Index 6 switches RLANUSB30, as it does in MS7882UISet.
                case 6:
                    if (status == true)
                    {
                        RLANUSB30D.Visibility = System.Windows.Visibility.Hidden;
                        RLANUSB30L.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        RLANUSB30D.Visibility = System.Windows.Visibility.Visible;
                        RLANUSB30L.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // WIFI is the last entry, so index 8 or more matches nothing and leaves every pair
                // as it was.
                case 7: // WIFI
                    if (status == true)
                    {
                        WIFID.Visibility = System.Windows.Visibility.Hidden;
                        WIFIL.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        WIFID.Visibility = System.Windows.Visibility.Visible;
                        WIFIL.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
            }
        }
        #endregion
    }
}
