/*
 * Shows or hides groups of named elements on the BlueFace control, using one private method per
 * MS-prefixed name that maps a small integer index to a fixed group of elements. Every method
 * takes (index, status), picks a case by index, and sets each element of that group to
 * Visibility.Visible when status is true or Visibility.Hidden when it is false. An index with no
 * matching case leaves every element as it was. The same index means different groups in different
 * methods, so a caller must pair its index with the method it calls: index 5 reaches OTPFAN1F in
 * MS7914ELSet but the RLANUSB30F group in MS7918ELSet. The methods share the control's elements as
 * state, and BackControl belongs to several groups, so its visibility is decided by whichever call
 * touched it last.
 */
using System.Windows;
using System.Windows.Controls;

namespace ECO.Toolkit
{
    /// <summary>
    /// BlueFace.xaml 的交互逻辑
    /// </summary>
    public partial class BlueFace : UserControl
    {




        /// <summary>
        /// Accepts indexes 1 to 13, the longest table here, and applies status to every element of
        /// the chosen group at once. Calls must run on the thread that owns the control, because
        /// WPF elements reject property changes from other threads.
        /// </summary>
        private void MS7914ELSet(int index, bool status)
        {
            // There is no default branch, so an out-of-range index such as 0, 14 or a negative
            // value fails silently rather than throwing. A caller that needs to know whether an
            // index was valid must check the range itself, which is 1 to 13 for this method.
            switch (index)
            {
                // Index 1 drives two elements together, so CPUFAN1F and CPUFAN2F can never be
                // shown or hidden separately through this method.
                case 1:
                    // Both branches set the same elements and differ only in the Visibility value.
                    // A call with true followed by one with false returns the group to Hidden, and
                    // repeating a call with the same status leaves the state unchanged.
                    if (status)
                    {
                        CPUFAN1F.Visibility = Visibility.Visible;
                        CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        // Hidden rather than Collapsed keeps each element's layout space, so other
                        // elements laid out around CPUFAN1F and CPUFAN2F do not move when this
                        // group disappears.
                        CPUFAN1F.Visibility = Visibility.Hidden;
                        CPUFAN2F.Visibility = Visibility.Hidden;
                    }
                    break;
                // Indexes 2, 3 and 4 each own a single element: SYSFAN1F, SYSFAN2F and SYSFAN3F,
                // in that order.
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
                // Indexes 5 and 6 are the only cases in any of these methods that touch OTPFAN1F
                // and OTPFAN2F. Another method given index 5 reaches a different group.
                case 5:
                    if (status)
                    {
                        OTPFAN1F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        OTPFAN1F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 6:
                    if (status)
                    {
                        OTPFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        OTPFAN2F.Visibility = Visibility.Hidden;
                    }
                    break;
                // Indexes 7, 8 and 9 each pair an element with its B-suffixed counterpart (USB31F
                // with USB31BF, and so on), and each also writes BackControl.
                case 7:
                    if (status)
                    {
                        USB31F.Visibility = Visibility.Visible;
                        // BackControl is shared by indexes 7, 8 and 9, so it follows the most
                        // recent of those calls. For example, after (7, true) then (8, false),
                        // USB31F and USB31BF stay visible while BackControl is hidden.
                        BackControl.Visibility = Visibility.Visible;
                        USB31BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        USB31F.Visibility = Visibility.Hidden;
                        // Hiding here hides BackControl even if index 8 or 9 last showed its
                        // group. To keep it visible, the groups that need it must be shown again
                        // after this call.
                        BackControl.Visibility = Visibility.Hidden;
                        USB31BF.Visibility = Visibility.Hidden;
                    }
                    break;
                case 8:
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
                // Index 9 is the RLANUSB30F group. MS7918ELSet and MS7926ELSet reach this same
                // group at index 5, and MS7885_3ELSet and MS7882ELSet reach it at index 6.
                case 9:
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
                // Indexes 10, 11 and 12 each toggle one element: M2F, SATA78F and SATA910F
                // respectively.
                case 10:
                    if (status)
                    {
                        M2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        M2F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 11:
                    if (status)
                    {
                        SATA78F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SATA78F.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 12 is the only case in any of these methods that touches SATA910F.
                case 12:
                    if (status)
                    {
                        SATA910F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SATA910F.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 13 groups WIFIF with the two X1PCIE elements, so this method cannot toggle
                // WIFIF on its own. MS7926ELSet, MS7882ELSet and MS7881ELSet each give WIFIF its
                // own index.
                case 13:
                    if (status)
                    {
                        X1PCIE1F.Visibility = Visibility.Visible;
                        X1PCIE2F.Visibility = Visibility.Visible;
                        WIFIF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        X1PCIE1F.Visibility = Visibility.Hidden;
                        X1PCIE2F.Visibility = Visibility.Hidden;
                        WIFIF.Visibility = Visibility.Hidden;
                    }
                    break;
            }
        }
        /// <summary>
        /// Accepts indexes 1 to 7. The first four match MS7914ELSet, but the numbering diverges
        /// from index 5 onward: index 5 here reaches the RLANUSB30F group that MS7914ELSet reaches
        /// at 9. Any other index leaves every element unchanged.
        /// </summary>
        private void MS7918ELSet(int index, bool status)
        {
            switch (index)
            {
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
                // Index 5 is the only case here that writes BackControl, so calls to this method
                // alone move it only through this case. Calls to the other methods on the same
                // control can still change it.
                case 5:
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
                // Index 6 here is M2F, which MS7914ELSet reaches at 10. An index copied from one
                // method's table into another lands on a different element.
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
                // Index 7 switches the three X16PCIE elements as one group. X16PCIE elements are
                // touched only by this method and by index 4 of MS7922ELSet.
                case 7:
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
        /// Has four indexes and no SYSFAN cases. As a result, index 2 here toggles a six-element
        /// group, while index 2 in MS7918ELSet is SYSFAN1F. Index 0 or anything above 4 changes
        /// nothing.
        /// </summary>
        private void MS7922ELSet(int index, bool status)
        {
            switch (index)
            {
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
                // Index 2 sets six elements in one call, including BackControl and three
                // B-suffixed elements. USB31BF is set here while USB31F keeps whatever state it
                // had, so after (2, true) USB31BF can be visible while USB31F is not.
                case 2:
                    if (status)
                    {
                        RUSB30F.Visibility = Visibility.Visible;
                        RLANUSB30F.Visibility = Visibility.Visible;
                        BackControl.Visibility = Visibility.Visible;
                        USB31BF.Visibility = Visibility.Visible;
                        RUSB30BF.Visibility = Visibility.Visible;
                        RLANUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        // Because all six elements move together, this method cannot show RUSB30F
                        // without also showing RLANUSB30F. Splitting them means setting the
                        // elements outside this method.
                        RUSB30F.Visibility = Visibility.Hidden;
                        RLANUSB30F.Visibility = Visibility.Hidden;
                        BackControl.Visibility = Visibility.Hidden;
                        USB31BF.Visibility = Visibility.Hidden;
                        RUSB30BF.Visibility = Visibility.Hidden;
                        RLANUSB30BF.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 3 is M2F here. The same element sits at 10 in MS7914ELSet, 6 in
                // MS7918ELSet, 9 in MS7926ELSet and 2 in MS7924ELSet and MS7923ELSet.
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
                // Index 4 is the same three-element X16PCIE group that MS7918ELSet reaches at 7.
                case 4:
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
        /// Accepts indexes 1 to 11. Like MS7914ELSet, it keeps the USB31F, RUSB30F and RLANUSB30F
        /// groups separate, each with BackControl, but orders them as 6, 7 and 5 instead of 7, 8
        /// and 9. Any other index is ignored.
        /// </summary>
        private void MS7926ELSet(int index, bool status)
        {

            switch (index)
            {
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
                // Indexes 2 to 4 are the single SYSFAN elements, matching MS7914ELSet and
                // MS7918ELSet at the same indexes.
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
                // Cases 5, 6 and 7 all write BackControl, so with mixed statuses the last call
                // wins. For example, (5, true), (6, true), (7, false) leaves the RLANUSB30F and
                // USB31F pairs visible but BackControl hidden.
                case 5:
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
                case 6:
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
                case 7:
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
                // WIFIF has its own index here, 8, separate from the X1PCIE group at 11, so it can
                // be shown while the X1PCIE elements stay hidden.
                case 8:
                    if (status)
                    {
                        WIFIF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        WIFIF.Visibility = Visibility.Hidden;
                    }
                    break;
                // Indexes 9 and 10 toggle single elements, M2F and SATA78F. This method has no
                // case for SATA910F.
                case 9:
                    if (status)
                    {
                        M2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        M2F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 10:
                    if (status)
                    {
                        SATA78F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SATA78F.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 11 covers X1PCIE1F to X1PCIE3F. That is one element more than index 13 of
                // MS7914ELSet and one fewer than index 3 of MS7923ELSet.
                case 11:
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
        /// Has only two indexes. Index 1 toggles CPUFAN2F alone and leaves CPUFAN1F as it was, and
        /// index 2 toggles M2F. Every other index, including 3, does nothing. These two cases match
        /// the first two cases of MS7923ELSet.
        /// </summary>
        private void MS7924ELSet(int index, bool status)
        {

            switch (index)
            {
                case 1:
                    if (status)
                    {
                        // Most methods here pair CPUFAN1F with CPUFAN2F at index 1, but this case
                        // sets CPUFAN2F alone.
                        CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN2F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 2:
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
        /// Has three indexes: the same CPUFAN2F and M2F cases as MS7924ELSet at 1 and 2, plus index
        /// 3 for four X1PCIE elements. Index 0 or anything above 3 leaves all elements unchanged.
        /// </summary>
        private void MS7923ELSet(int index, bool status)
        {

            switch (index)
            {
                case 1:
                    if (status)
                    {
                        CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN2F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 2:
                    if (status)
                    {
                        M2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        M2F.Visibility = Visibility.Hidden;
                    }
                    break;
                // This is the only case in any of these methods that touches X1PCIE4F, so it is
                // the only path that shows or hides that element.
                case 3:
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
            }
        }

        /// <summary>
        /// Has five indexes: the CPUFAN pair at 1, the three SYSFAN elements at 2 to 4, and the
        /// USB31F group at 5. MS7885_4ELSet and MS7885_5ELSet have the same five cases, so all
        /// three give the same result for the same arguments.
        /// </summary>
        private void MS7885ELSet(int index, bool status)
        {

            switch (index)
            {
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
                // Index 5 is the only case here that writes BackControl, so among calls to this
                // method alone, BackControl matches the status of the last (5, status) call.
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
            }
        }

        /// <summary>
        /// Has the five cases of MS7885ELSet plus index 6 for the RLANUSB30F group. Index 7 and
        /// above match nothing.
        /// </summary>
        private void MS7885_3ELSet(int index, bool status)
        {

            switch (index)
            {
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
                // Indexes 5 and 6 both write BackControl. For example, (5, true) followed by (6,
                // false) hides BackControl while USB31F and USB31BF stay visible.
                case 6:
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


            }
        }

        /// <summary>
        /// Has the same five cases as MS7885ELSet. Index 6, which MS7885_3ELSet maps to RLANUSB30F,
        /// matches nothing here and changes no element.
        /// </summary>
        private void MS7885_4ELSet(int index, bool status)
        {

            switch (index)
            {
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
            }
        }
        /// <summary>
        /// Has the same table as MS7885ELSet and MS7885_4ELSet. The three are separate switches, so
        /// an edit meant for all of them has to be repeated in each one.
        /// </summary>
        private void MS7885_5ELSet(int index, bool status)
        {

            switch (index)
            {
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
            }
        }
        /// <summary>
        /// Has seven indexes: the CPUFAN pair, the three SYSFAN elements, the USB31F group at 5,
        /// the RLANUSB30F group at 6 and WIFIF at 7. MS7882_2ELSet repeats the same seven cases.
        /// </summary>
        private void MS7882ELSet(int index, bool status)
        {

            switch (index)
            {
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
                // Cases 5 and 6 share BackControl, so whichever of them ran last decides its
                // state, regardless of the other group's state.
                case 6:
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
                // WIFIF at 7 is a single-element group here. MS7881ELSet reaches the same element
                // at 8 because it inserts the RUSB30F group at 6.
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

            }
        }
        /// <summary>
        /// Has the same seven cases as MS7882ELSet, so the two produce identical element states for
        /// the same index and status. Index 8 or above does nothing.
        /// </summary>
        private void MS7882_2ELSet(int index, bool status)
        {

            switch (index)
            {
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
                // As in MS7882ELSet, hiding this group also hides BackControl even while the
                // USB31F group from index 5 is still shown.
                case 6:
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


            }
        }
        /// <summary>
        /// Has eight indexes, the same as MS7882ELSet except that the RUSB30F group is inserted at
        /// 6, which moves RLANUSB30F to 7 and WIFIF to 8. Other indexes leave all elements
        /// unchanged.
        /// </summary>
        private void MS7881ELSet(int index, bool status)
        {

            switch (index)
            {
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
                // Cases 5, 6 and 7 each include BackControl. Showing any one of them makes it
                // visible, and hiding any one hides it even if another of these groups is still
                // visible.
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
                case 6:
                    if (status)
                    {
                        RUSB30F.Visibility = Visibility.Visible;
                        BackControl.Visibility = Visibility.Visible;
                        RUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        // Hiding RUSB30F here also hides BackControl. For example, (5, true) then
                        // (6, false) leaves USB31F and USB31BF visible with BackControl hidden.
                        RUSB30F.Visibility = Visibility.Hidden;
                        BackControl.Visibility = Visibility.Hidden;
                        RUSB30BF.Visibility = Visibility.Hidden;
                    }
                    break;
                case 7:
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
                // Index 8 is the highest this method accepts; 9 and above match no case.
                case 8:
                    if (status)
                    {
                        WIFIF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        WIFIF.Visibility = Visibility.Hidden;
                    }
                    break;

            }
        }
    }
}
