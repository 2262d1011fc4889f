/*
 * Handles mouse input for thirteen toggle buttons held in m_listButton, each with an on/off flag
 * at the same slot of m_listchecked. Every button has three handlers: a left click that flips its
 * flag after two gates, and enter and leave handlers that pick one of four background images from
 * the flag and the hover state. Button m_controlN uses array slot N-1 but passes the one-based
 * number N to ImageSet and ELSet. The flags are the shared state: the click handlers write them
 * and the hover handlers only read them. MS7888UISet takes a one-based item number and an on/off
 * state, swaps pairs of named D and L elements, and enables m_apply.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Resources;
using System.Windows.Input;

using System.Windows.Threading;

namespace ECO.Toolkit
{
    public partial class BlueFace : UserControl
    {
        /// <summary>
        /// Reports whether the button at zero-based slot index is marked red, which the click
        /// handlers treat as a detected device. Brush does not overload ==, so this is a reference
        /// comparison: only a Foreground set to the Brushes.Red object itself returns true, and a
        /// separately built red SolidColorBrush returns false. An index outside m_listButton throws
        /// instead of returning false.
        /// </summary>
        bool DeviceOnCheck(int index)
        {
            // Stays false for any other foreground, including a null one.
            bool result = false;              
            if (m_listButton[index].Foreground == Brushes.Red)
            {
                result = true;
            }

            return result;
        }
        /// <summary>
        /// Click on the first button (slot 0, number 1). Three steps run in order: refuse if the
        /// slot is marked red, confirm before switching a checked button off, then flip the flag
        /// and redraw. Because the red check comes first, a marked button never shows the
        /// confirmation dialog.
        /// </summary>
        private void m_control1_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A red foreground blocks the click in either direction, so neither state can change
            // while this slot is marked.
            if (DeviceOnCheck(0))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            // Only an on-to-off change is confirmed; turning an unchecked button on skips the
            // dialog. Answering No returns with the flag, the image and ImageSet all untouched.
            if (m_listchecked[0] == true)
            {
                if (MessageBox.Show(cutPowerMsg, "Warning", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }
            }


            // The branches below read the new value, so true here means the button has just been
            // switched on.
            m_listchecked[0] = (m_listchecked[0] == false) ? true : false;
            if (m_listchecked[0] == true)
            {
                // The pointer is over the button when it is clicked, so the checked state is drawn
                // with its hover image. ImageSet receives 1 for slot 0.
                m_listButton[0].Background = new ImageBrush(tbxCheckEnter);
                ImageSet(1, true);
            }
            else
            {
                // Switching off draws the unhovered unchecked image, not the hover one, and
                // reports item 1 as off.
                m_listButton[0].Background = new ImageBrush(tbxUncheckLeave);
                ImageSet(1, false);
            }
        }
        /// <summary>
        /// Picks the enter variant that matches the current flag without changing the flag, then
        /// calls ELSet(1, true).
        /// </summary>
        private void m_control1_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[0] == true)
            {
                m_listButton[0].Background = new ImageBrush(tbxCheckEnter);
            }
            else
            {
                m_listButton[0].Background = new ImageBrush(tbxUncheckEnter);
            }
            ELSet(1, true);
        }
        /// <summary>
        /// Mirror of the enter handler. It restores the leave variant for the current flag and
        /// sends the opposite boolean for the same number, ELSet(1, false).
        /// </summary>
        private void m_control1_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[0] == true)
            {
                m_listButton[0].Background = new ImageBrush(tbxCheckLeave);
            }
            else
            {
                m_listButton[0].Background = new ImageBrush(tbxUncheckLeave);
            }
            ELSet(1, false);
        }
        /// <summary>
        /// Same three-step logic as the first button, applied to slot 1 and reported as number 2.
        /// The thirteen click handlers differ only in slot and number, so a change to one has to be
        /// repeated in the others to keep them alike.
        /// </summary>
        private void m_control2_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The red-foreground check on slot 1 runs before anything else, so the click ends with
            // only the message box.
            if (DeviceOnCheck(1))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            // Example: slot 1 is checked and the user answers Yes, so the flag becomes false and
            // ImageSet(2, false) is called. Answering No leaves everything as it was.
            if (m_listchecked[1] == true)
            {
                if (MessageBox.Show(cutPowerMsg, "Warning", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }
            }
            // Toggle for slot 1. It runs only after both gates have passed.
            m_listchecked[1] = (m_listchecked[1] == false) ? true : false;
            if (m_listchecked[1] == true)
            {
                m_listButton[1].Background = new ImageBrush(tbxCheckEnter);
                ImageSet(2, true);
            }
            else
            {
                m_listButton[1].Background = new ImageBrush(tbxUncheckLeave);
                ImageSet(2, false);
            }
        }
        /// <summary>
        /// Reads slot 1's flag to choose between CheckEnter and UncheckEnter, then passes 2 to
        /// ELSet.
        /// </summary>
        private void m_control2_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[1] == true)
            {
                m_listButton[1].Background = new ImageBrush(tbxCheckEnter);
            }
            else
            {
                m_listButton[1].Background = new ImageBrush(tbxUncheckEnter);
            }
            ELSet(2, true);
        }
        /// <summary>
        /// Restores slot 1's leave image and sends ELSet(2, false).
        /// </summary>
        private void m_control2_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[1] == true)
            {
                m_listButton[1].Background = new ImageBrush(tbxCheckLeave);
            }
            else
            {
                m_listButton[1].Background = new ImageBrush(tbxUncheckLeave);
            }
            ELSet(2, false);
        }
        /// <summary>
        /// Click for the third button: slot 2 in both arrays, number 3 for ImageSet.
        /// </summary>
        private void m_control3_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A marked device on slot 2 ends the click with a message box and no state change.
            if (DeviceOnCheck(2))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            // Every button uses the same cutPowerMsg text for this confirmation.
            if (m_listchecked[2] == true)
            {
                if (MessageBox.Show(cutPowerMsg, "Warning", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }
            }
            // Flag for slot 2 flips here. Clicking again after confirming flips it back.
            m_listchecked[2] = (m_listchecked[2] == false) ? true : false;
            if (m_listchecked[2] == true)
            {
                m_listButton[2].Background = new ImageBrush(tbxCheckEnter);
                // Slot 2 switched on leads to ImageSet(3, true).
                ImageSet(3, true);
            }
            else
            {
                m_listButton[2].Background = new ImageBrush(tbxUncheckLeave);
                ImageSet(3, false);
            }
        }
        /// <summary>
        /// Hover entry for slot 2; ELSet receives 3 and true.
        /// </summary>
        private void m_control3_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[2] == true)
            {
                m_listButton[2].Background = new ImageBrush(tbxCheckEnter);
            }
            else
            {
                m_listButton[2].Background = new ImageBrush(tbxUncheckEnter);
            }
            ELSet(3, true);
        }
        /// <summary>
        /// Leave for slot 2; ELSet receives 3 and false.
        /// </summary>
        private void m_control3_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[2] == true)
            {
                m_listButton[2].Background = new ImageBrush(tbxCheckLeave);
            }
            else
            {
                m_listButton[2].Background = new ImageBrush(tbxUncheckLeave);
            }
            ELSet(3, false);
        }
        /// <summary>
        /// Fourth button: slot 3, number 4. The offset of one between slot and number is the same
        /// for every button.
        /// </summary>
        private void m_control4_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Checks the foreground of m_listButton[3], not the sender, so the handler relies on
            // this button being stored at slot 3.
            if (DeviceOnCheck(3))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            // No confirmation is needed when slot 3 is currently off.
            if (m_listchecked[3] == true)
            {
                if (MessageBox.Show(cutPowerMsg, "Warning", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }
            }
            m_listchecked[3] = (m_listchecked[3] == false) ? true : false;
            if (m_listchecked[3] == true)
            {
                m_listButton[3].Background = new ImageBrush(tbxCheckEnter);
                // ImageSet(4, true) follows the image change, so both happen only after the
                // toggle.
                ImageSet(4, true);
            }
            else
            {
                m_listButton[3].Background = new ImageBrush(tbxUncheckLeave);
                ImageSet(4, false);
            }
        }
        /// <summary>
        /// The hover image depends only on m_listchecked[3], so a flag changed elsewhere shows up
        /// the next time the pointer enters.
        /// </summary>
        private void m_control4_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[3] == true)
            {
                m_listButton[3].Background = new ImageBrush(tbxCheckEnter);
            }
            else
            {
                m_listButton[3].Background = new ImageBrush(tbxUncheckEnter);
            }
            ELSet(4, true);
        }
        /// <summary>
        /// Leave for slot 3; ELSet(4, false).
        /// </summary>
        private void m_control4_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[3] == true)
            {
                m_listButton[3].Background = new ImageBrush(tbxCheckLeave);
            }
            else
            {
                m_listButton[3].Background = new ImageBrush(tbxUncheckLeave);
            }
            ELSet(4, false);
        }
        /// <summary>
        /// Fifth button: slot 4, number 5.
        /// </summary>
        private void m_control5_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Gate on slot 4's red marking; it blocks turning on as well as off.
            if (DeviceOnCheck(4))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            if (m_listchecked[4] == true)
            {
                if (MessageBox.Show(cutPowerMsg, "Warning", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }
            }
            // Flag for slot 4 flips after the gates.
            m_listchecked[4] = (m_listchecked[4] == false) ? true : false;
            if (m_listchecked[4] == true)
            {
                m_listButton[4].Background = new ImageBrush(tbxCheckEnter);
                ImageSet(5, true);
            }
            else
            {
                m_listButton[4].Background = new ImageBrush(tbxUncheckLeave);
                // Off state for slot 4 reports ImageSet(5, false).
                ImageSet(5, false);
            }
        }
        /// <summary>
        /// Enter for slot 4; ELSet(5, true).
        /// </summary>
        private void m_control5_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[4] == true)
            {
                m_listButton[4].Background = new ImageBrush(tbxCheckEnter);
            }
            else
            {
                m_listButton[4].Background = new ImageBrush(tbxUncheckEnter);
            }
            ELSet(5, true);
        }
        /// <summary>
        /// Leave for slot 4; ELSet(5, false).
        /// </summary>
        private void m_control5_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[4] == true)
            {
                m_listButton[4].Background = new ImageBrush(tbxCheckLeave);
            }
            else
            {
                m_listButton[4].Background = new ImageBrush(tbxUncheckLeave);
            }
            ELSet(5, false);
        }
        /// <summary>
        /// Sixth button: slot 5, number 6.
        /// </summary>
        private void m_control6_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (DeviceOnCheck(5))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            // Confirm only when slot 5 is being switched off.
            if (m_listchecked[5] == true)
            {
                if (MessageBox.Show(cutPowerMsg, "Warning", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }
            }
            m_listchecked[5] = (m_listchecked[5] == false) ? true : false;
            if (m_listchecked[5] == true)
            {
                m_listButton[5].Background = new ImageBrush(tbxCheckEnter);
                // On state for slot 5: hover image, then ImageSet(6, true).
                ImageSet(6, true);
            }
            else
            {
                m_listButton[5].Background = new ImageBrush(tbxUncheckLeave);
                ImageSet(6, false);
            }
        }
        /// <summary>
        /// Enter for slot 5; ELSet(6, true).
        /// </summary>
        private void m_control6_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[5] == true)
            {
                m_listButton[5].Background = new ImageBrush(tbxCheckEnter);
            }
            else
            {
                m_listButton[5].Background = new ImageBrush(tbxUncheckEnter);
            }
            ELSet(6, true);
        }
        /// <summary>
        /// Leave for slot 5; ELSet(6, false).
        /// </summary>
        private void m_control6_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[5] == true)
            {
                m_listButton[5].Background = new ImageBrush(tbxCheckLeave);
            }
            else
            {
                m_listButton[5].Background = new ImageBrush(tbxUncheckLeave);
            }
            ELSet(6, false);
        }
        /// <summary>
        /// Seventh button: slot 6, number 7.
        /// </summary>
        private void m_control7_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Marked device on slot 6 stops the click.
            if (DeviceOnCheck(6))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            if (m_listchecked[6] == true)
            {
                if (MessageBox.Show(cutPowerMsg, "Warning", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }
            }
            // Slot 6 flag toggle.
            m_listchecked[6] = (m_listchecked[6] == false) ? true : false;
            if (m_listchecked[6] == true)
            {
                m_listButton[6].Background = new ImageBrush(tbxCheckEnter);
                ImageSet(7, true);
            }
            else
            {
                m_listButton[6].Background = new ImageBrush(tbxUncheckLeave);
                ImageSet(7, false);
            }
        }
        /// <summary>
        /// Enter for slot 6; ELSet(7, true).
        /// </summary>
        private void m_control7_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[6] == true)
            {
                m_listButton[6].Background = new ImageBrush(tbxCheckEnter);
            }
            else
            {
                m_listButton[6].Background = new ImageBrush(tbxUncheckEnter);
            }
            ELSet(7, true);
        }
        /// <summary>
        /// Leave for slot 6; ELSet(7, false).
        /// </summary>
        private void m_control7_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[6] == true)
            {
                m_listButton[6].Background = new ImageBrush(tbxCheckLeave);
            }
            else
            {
                m_listButton[6].Background = new ImageBrush(tbxUncheckLeave);
            }
            ELSet(7, false);
        }
        /// <summary>
        /// Eighth button: slot 7, number 8.
        /// </summary>
        private void m_control8_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (DeviceOnCheck(7))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            if (m_listchecked[7] == true)
            {
                // A No answer leaves slot 7 on and skips ImageSet.
                if (MessageBox.Show(cutPowerMsg, "Warning", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }
            }
            m_listchecked[7] = (m_listchecked[7] == false) ? true : false;
            if (m_listchecked[7] == true)
            {
                m_listButton[7].Background = new ImageBrush(tbxCheckEnter);
                ImageSet(8, true);
            }
            else
            {
                m_listButton[7].Background = new ImageBrush(tbxUncheckLeave);
                // Off state for slot 7 reports ImageSet(8, false).
                ImageSet(8, false);
            }
        }
        /// <summary>
        /// Enter for slot 7; ELSet(8, true).
        /// </summary>
        private void m_control8_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[7] == true)
            {
                m_listButton[7].Background = new ImageBrush(tbxCheckEnter);
            }
            else
            {
                m_listButton[7].Background = new ImageBrush(tbxUncheckEnter);
            }
            ELSet(8, true);
        }
        /// <summary>
        /// Leave for slot 7; ELSet(8, false).
        /// </summary>
        private void m_control8_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[7] == true)
            {
                m_listButton[7].Background = new ImageBrush(tbxCheckLeave);
            }
            else
            {
                m_listButton[7].Background = new ImageBrush(tbxUncheckLeave);
            }
            ELSet(8, false);
        }
        /// <summary>
        /// Ninth button: slot 8, number 9.
        /// </summary>
        private void m_control9_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Red check on slot 8 comes before the confirmation.
            if (DeviceOnCheck(8))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            if (m_listchecked[8] == true)
            {
                if (MessageBox.Show(cutPowerMsg, "Warning", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }
            }
            m_listchecked[8] = (m_listchecked[8] == false) ? true : false;
            if (m_listchecked[8] == true)
            {
                m_listButton[8].Background = new ImageBrush(tbxCheckEnter);
                // On state for slot 8 reports ImageSet(9, true).
                ImageSet(9, true);
            }
            else
            {
                m_listButton[8].Background = new ImageBrush(tbxUncheckLeave);
                ImageSet(9, false);
            }
        }
        /// <summary>
        /// Enter for slot 8; ELSet(9, true).
        /// </summary>
        private void m_control9_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[8] == true)
            {
                m_listButton[8].Background = new ImageBrush(tbxCheckEnter);
            }
            else
            {
                m_listButton[8].Background = new ImageBrush(tbxUncheckEnter);
            }
            ELSet(9, true);
        }
        /// <summary>
        /// Leave for slot 8; ELSet(9, false).
        /// </summary>
        private void m_control9_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[8] == true)
            {
                m_listButton[8].Background = new ImageBrush(tbxCheckLeave);
            }
            else
            {
                m_listButton[8].Background = new ImageBrush(tbxUncheckLeave);
            }
            ELSet(9, false);
        }
        /// <summary>
        /// Tenth button: slot 9, number 10.
        /// </summary>
        private void m_control10_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (DeviceOnCheck(9))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            if (m_listchecked[9] == true)
            {
                if (MessageBox.Show(cutPowerMsg, "Warning", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }
            }
            // Slot 9 flag toggle.
            m_listchecked[9] = (m_listchecked[9] == false) ? true : false;
            if (m_listchecked[9] == true)
            {
                m_listButton[9].Background = new ImageBrush(tbxCheckEnter);
                ImageSet(10, true);
            }
            else
            {
                m_listButton[9].Background = new ImageBrush(tbxUncheckLeave);
                ImageSet(10, false);
            }
        }
        /// <summary>
        /// Enter for slot 9; ELSet(10, true).
        /// </summary>
        private void m_control10_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[9] == true)
            {
                m_listButton[9].Background = new ImageBrush(tbxCheckEnter);
            }
            else
            {
                m_listButton[9].Background = new ImageBrush(tbxUncheckEnter);
            }
            ELSet(10, true);
        }
        /// <summary>
        /// Leave for slot 9; ELSet(10, false).
        /// </summary>
        private void m_control10_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[9] == true)
            {
                m_listButton[9].Background = new ImageBrush(tbxCheckLeave);
            }
            else
            {
                m_listButton[9].Background = new ImageBrush(tbxUncheckLeave);
            }
            ELSet(10, false);
        }
        /// <summary>
        /// Eleventh button: slot 10, number 11, the highest number that MS7888UISet has a case for.
        /// </summary>
        private void m_control11_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (DeviceOnCheck(10))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            if (m_listchecked[10] == true)
            {
                // Confirm switching slot 10 off.
                if (MessageBox.Show(cutPowerMsg, "Warning", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }
            }
            m_listchecked[10] = (m_listchecked[10] == false) ? true : false;
            if (m_listchecked[10] == true)
            {
                m_listButton[10].Background = new ImageBrush(tbxCheckEnter);
                // On state for slot 10 reports ImageSet(11, true).
                ImageSet(11, true);
            }
            else
            {
                m_listButton[10].Background = new ImageBrush(tbxUncheckLeave);
                ImageSet(11, false);
            }
        }
        /// <summary>
        /// Enter for slot 10; ELSet(11, true).
        /// </summary>
        private void m_control11_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[10] == true)
            {
                m_listButton[10].Background = new ImageBrush(tbxCheckEnter);
            }
            else
            {
                m_listButton[10].Background = new ImageBrush(tbxUncheckEnter);
            }
            ELSet(11, true);
        }
        /// <summary>
        /// Leave for slot 10; ELSet(11, false).
        /// </summary>
        private void m_control11_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[10] == true)
            {
                m_listButton[10].Background = new ImageBrush(tbxCheckLeave);
            }
            else
            {
                m_listButton[10].Background = new ImageBrush(tbxUncheckLeave);
            }
            ELSet(11, false);
        }
        /// <summary>
        /// Twelfth button: slot 11, number 12. MS7888UISet has no case for 12.
        /// </summary>
        private void m_control12_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Marked device on slot 11 stops the click.
            if (DeviceOnCheck(11))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            if (m_listchecked[11] == true)
            {
                if (MessageBox.Show(cutPowerMsg, "Warning", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }
            }
            m_listchecked[11] = (m_listchecked[11] == false) ? true : false;
            if (m_listchecked[11] == true)
            {
                m_listButton[11].Background = new ImageBrush(tbxCheckEnter);
                // On state for slot 11 reports ImageSet(12, true).
                ImageSet(12, true);
            }
            else
            {
                m_listButton[11].Background = new ImageBrush(tbxUncheckLeave);
                ImageSet(12, false);
            }
        }
        /// <summary>
        /// Enter for slot 11; ELSet(12, true).
        /// </summary>
        private void m_control12_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[11] == true)
            {
                m_listButton[11].Background = new ImageBrush(tbxCheckEnter);
            }
            else
            {
                m_listButton[11].Background = new ImageBrush(tbxUncheckEnter);
            }
            ELSet(12, true);
        }
        /// <summary>
        /// Leave for slot 11; ELSet(12, false).
        /// </summary>
        private void m_control12_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[11] == true)
            {
                m_listButton[11].Background = new ImageBrush(tbxCheckLeave);
            }
            else
            {
                m_listButton[11].Background = new ImageBrush(tbxUncheckLeave);
            }
            ELSet(12, false);
        }
        /// <summary>
        /// Thirteenth and last button: slot 12, number 13. m_listButton and m_listchecked need at
        /// least thirteen entries, or this handler throws.
        /// </summary>
        private void m_control13_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (DeviceOnCheck(12))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            if (m_listchecked[12] == true)
            {
                if (MessageBox.Show(cutPowerMsg, "Warning", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }
            }
            // Slot 12 flag toggle.
            m_listchecked[12] = (m_listchecked[12] == false) ? true : false;
            if (m_listchecked[12] == true)
            {
                m_listButton[12].Background = new ImageBrush(tbxCheckEnter);
                ImageSet(13, true);
            }
            else
            {
                m_listButton[12].Background = new ImageBrush(tbxUncheckLeave);
                // Off state for slot 12 reports ImageSet(13, false).
                ImageSet(13, false);
            }
        }
        /// <summary>
        /// Enter for slot 12; ELSet(13, true).
        /// </summary>
        private void m_control13_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[12] == true)
            {
                m_listButton[12].Background = new ImageBrush(tbxCheckEnter);
            }
            else
            {
                m_listButton[12].Background = new ImageBrush(tbxUncheckEnter);
            }
            ELSet(13, true);
        }
        /// <summary>
        /// Leave for slot 12; ELSet(13, false).
        /// </summary>
        private void m_control13_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[12] == true)
            {
                m_listButton[12].Background = new ImageBrush(tbxCheckLeave);
            }
            else
            {
                m_listButton[12].Background = new ImageBrush(tbxUncheckLeave);
            }
            ELSet(13, false);
        }

        /// <summary>
        /// Swaps pairs of board elements for a one-based item number and an on/off state. True
        /// hides each D element and shows the matching L element, and false does the reverse. Only
        /// numbers 1 through 11 have cases.
        /// </summary>
        private void MS7888UISet(int index, bool status)
        {
            // Runs before the switch, so m_apply is enabled for any index, including 12, 13 or 0
            // that match no case, and even when the requested state is already shown.
            m_apply.IsEnabled = true;

            // An index with no case leaves every element's visibility unchanged.
            switch (index)
            {
                case 1:         // CPUFAN1
                    // Item 1 switches two fan element pairs together.
                    if (status == true)
                    {
                        // Hidden, unlike Collapsed, keeps each element's layout space, so swapping
                        // a D for its L does not move neighbouring elements.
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
                // Items 2 through 9 each switch a single D/L pair.
                case 2:     // SYSFAN1
                    if (status == true)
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
                case 3:    // SYSFAN2
                    if (status == true)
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
                case 4:    // SYSFAN3
                    if (status == true)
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
                case 5:     // USB3.1
                    if (status == true)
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
                case 6:     // RUSB3.0
                    if (status == true)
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
                case 7:     // WIFI
                    if (status == true)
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
                case 8:     // M2
                    if (status == true)
                    {
                        M2D.Visibility = Visibility.Hidden;
                        M2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        M2D.Visibility = Visibility.Visible;
                        M2L.Visibility = Visibility.Hidden;
                    }
                    break;
                case 9:     // SATA7_8
                    if (status == true)
                    {
                        SATA78D.Visibility = Visibility.Hidden;
                        SATA78L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SATA78D.Visibility = Visibility.Visible;
                        SATA78L.Visibility = Visibility.Hidden;
                    }
                    break;
                // Item 10 switches four numbered slot pairs at once, so they always show the same
                // state.
                case 10:     // X1PCIE
                    if (status == true)
                    {
                        X1PCIE1D.Visibility = Visibility.Hidden;
                        X1PCIE2D.Visibility = Visibility.Hidden;
                        X1PCIE3D.Visibility = Visibility.Hidden;
                        X1PCIE4D.Visibility = Visibility.Hidden;
                        X1PCIE1L.Visibility = Visibility.Visible;
                        X1PCIE2L.Visibility = Visibility.Visible;
                        X1PCIE3L.Visibility = Visibility.Visible;
                        X1PCIE4L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        X1PCIE1D.Visibility = Visibility.Visible;
                        X1PCIE2D.Visibility = Visibility.Visible;
                        X1PCIE3D.Visibility = Visibility.Visible;
                        X1PCIE4D.Visibility = Visibility.Visible;
                        X1PCIE1L.Visibility = Visibility.Hidden;
                        X1PCIE2L.Visibility = Visibility.Hidden;
                        X1PCIE3L.Visibility = Visibility.Hidden;
                        X1PCIE4L.Visibility = Visibility.Hidden;
                    }
                    break;
                // Item 11 switches three numbered slot pairs together, in the same way as item 10.
                case 11:     // X16PCIE
                    if (status == true)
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
                    break;
            }
        }


    }
}
