/*
 * Shows a diagram whose parts appear switched on or off by toggling the Visibility of overlay
 * elements declared in the XAML. Both public methods take the same index from 1 to 10 to pick a
 * part. SetDown swaps a pair of elements ending in d and l so that one of them is shown. SetEL
 * shows or hides an element ending in f, and for indexes 6 to 9 it also sets elements ending in bf
 * and a shared BackShow element. The class keeps no state of its own; the current picture is
 * simply the Visibility each element was last given.
 */
using System.Windows;
using System.Windows.Controls;

namespace ECO.Toolkit.MB
{
	/// <summary>
	/// MS_7817.xaml 的互動邏輯
	/// </summary>
    public partial class MS_7817 : UserControl
    {
        /// <summary>
        /// Does nothing but build the control. Every per-part element starts in whatever Visibility
        /// the XAML gives it until SetDown or SetEL changes it.
        /// </summary>
        public MS_7817()
        {
            // Builds the element tree from the XAML and fills the named fields that SetDown and
            // SetEL write to. Every name used below must exist in the markup as an x:Name, or the
            // project does not compile.
            this.InitializeComponent();
        }

        /// <summary>
        /// 設定開燈還是關燈
        /// </summary>
        /// <param name="index"></param>
        /// <param name="status"></param>
        public void SetDown(int index, bool status)
        {
            // The index is 1-based and only 1 to 10 match a case. There is no default branch, so
            // SetDown(0, true) or SetDown(11, false) returns without changing anything and without
            // throwing. Each case gives the two elements of its pair opposite states, so
            // afterwards exactly one of them is visible whatever came before. Repeating the same
            // call is harmless.
            switch (index)
            {
                    // CPU Fan
                case 1:
                    // A true status shows cpufan1l and hides cpufan1d. A false status does the
                    // reverse. Cases 2 to 7, 9 and 10 follow the same pattern for their own pair.
                    if (status)
                    {
                        // Hidden, not Collapsed, keeps the element's layout space. Swapping a pair
                        // therefore never shifts the position of the other overlay elements on the
                        // diagram.
                        cpufan1d.Visibility = System.Windows.Visibility.Hidden;
                        cpufan1l.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        cpufan1d.Visibility = System.Windows.Visibility.Visible;
                        cpufan1l.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;

                    // #1 System Fan
                case 2:
                    if (status)
                    {
                        sysfan1d.Visibility = System.Windows.Visibility.Hidden;
                        sysfan1l.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        sysfan1d.Visibility = System.Windows.Visibility.Visible;
                        sysfan1l.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;

                    // HDD LED
                case 3:
                    if (status)
                    {
                        HDDLEDd.Visibility = System.Windows.Visibility.Hidden;
                        HDDLEDl.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        HDDLEDd.Visibility = System.Windows.Visibility.Visible;
                        HDDLEDl.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;

                    // Power LED
                case 4:
                    if (status)
                    {
                        powerLEDd.Visibility = System.Windows.Visibility.Hidden;
                        powerLEDl.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        powerLEDd.Visibility = System.Windows.Visibility.Visible;
                        powerLEDl.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;

                    // ECO LED
                case 5:
                    if (status)
                    {
                        ECOLEDd.Visibility = System.Windows.Visibility.Hidden;
                        ECOLEDl.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        ECOLEDd.Visibility = System.Windows.Visibility.Visible;
                        ECOLEDl.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;

                    // LAN Port LED
                case 6:
                    // Index 6 toggles the LANportLED pair, while index 9 toggles the separate
                    // LANport pair, so the two can be set apart.
                    if (status)
                    {
                        LANportLEDd.Visibility = System.Windows.Visibility.Hidden;
                        LANportLEDl.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        LANportLEDd.Visibility = System.Windows.Visibility.Visible;
                        LANportLEDl.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;

                    // Audio Ports
                case 7:
                    if (status)
                    {
                        Audioportsd.Visibility = System.Windows.Visibility.Hidden;
                        Audioportsl.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        Audioportsd.Visibility = System.Windows.Visibility.Visible;
                        Audioportsl.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;

                    // HDMI Port LED
                case 8:
                    // Index 8 drives two pairs together, HDMIportLED and DVIports. No index
                    // changes the DVIports pair on its own, so a call for 8 always leaves both
                    // pairs in matching states.
                    if (status)
                    {
                        HDMIportLEDd.Visibility = System.Windows.Visibility.Hidden;
                        HDMIportLEDl.Visibility = System.Windows.Visibility.Visible;
                        DVIportsd.Visibility = System.Windows.Visibility.Hidden;
                        DVIportsl.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        HDMIportLEDd.Visibility = System.Windows.Visibility.Visible;
                        HDMIportLEDl.Visibility = System.Windows.Visibility.Hidden;
                        DVIportsd.Visibility = System.Windows.Visibility.Visible;
                        DVIportsl.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;

                    // LAN Port
                case 9:
                    if (status)
                    {
                        LANportd.Visibility = System.Windows.Visibility.Hidden;
                        LANportl.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        LANportd.Visibility = System.Windows.Visibility.Visible;
                        LANportl.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;

                    // #1 PCI Slot
                case 10:
                    if (status)
                    {
                        PCIslotd.Visibility = System.Windows.Visibility.Hidden;
                        PCIslotl.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        PCIslotd.Visibility = System.Windows.Visibility.Visible;
                        PCIslotl.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
            }
        }

        /// <summary>
        /// 設定線亮不亮
        /// </summary>
        /// <param name="index"></param>
        /// <param name="status"></param>
        public void SetEL(int index, bool status)
        {
            // Uses the same 1 to 10 numbering as SetDown, and any other index is ignored in the
            // same way. It never touches the d and l pairs, and SetDown never touches the elements
            // set here. This lets SetEL(3, true) and SetDown(3, false) hold at the same time.
            switch (index)
            {
                    // CPU Fan
                case 1:
                    // A true status makes the element Visible and a false status makes it Hidden.
                    // Cases 1 to 5 and 10 each change only their single f element.
                    if (status)
                    {
                        cpufan1f.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        cpufan1f.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;

                    // #1 System Fan
                case 2:
                    if (status)
                    {
                        sysfan1f.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        sysfan1f.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;

                    // HDD LED
                case 3:
                    if (status)
                    {
                        HDDLEDf.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        HDDLEDf.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;

                    // Power LED
                case 4:
                    if (status)
                    {
                        powerLEDf.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        powerLEDf.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;

                    // ECO LED
                case 5:
                    if (status)
                    {
                        ECOLEDf.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        ECOLEDf.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;

                    // LAN Port LED
                case 6:
                    if (status)
                    {
                        LANportLEDf.Visibility = System.Windows.Visibility.Visible;
                        // BackShow is shared by indexes 6, 7, 8 and 9, and each of those cases
                        // sets it to its own status. Whichever of them ran last decides it. For
                        // example, SetEL(6, true) followed by SetEL(7, false) leaves BackShow
                        // hidden while LANportLEDf, LANportLEDbf1 and LANportLEDbf2 stay visible.
                        BackShow.Visibility = System.Windows.Visibility.Visible;
                        LANportLEDbf1.Visibility = System.Windows.Visibility.Visible;
                        LANportLEDbf2.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        // Hides the same four elements the true branch shows, including the shared
                        // BackShow. A false call for index 6 can therefore hide BackShow while
                        // index 7, 8 or 9 is still showing its own elements.
                        LANportLEDf.Visibility = System.Windows.Visibility.Hidden;
                        BackShow.Visibility = System.Windows.Visibility.Hidden;
                        LANportLEDbf1.Visibility = System.Windows.Visibility.Hidden;
                        LANportLEDbf2.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;

                    // Audio Ports
                case 7:
                    if (status)
                    {
                        // Index 7 adds a single Audioportsbf element beside its f element and
                        // BackShow.
                        Audioportsf.Visibility = System.Windows.Visibility.Visible;
                        BackShow.Visibility = System.Windows.Visibility.Visible;
                        Audioportsbf.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        Audioportsf.Visibility = System.Windows.Visibility.Hidden;
                        // This also hides BackShow for every other index that shares it, not only
                        // for the audio ports.
                        BackShow.Visibility = System.Windows.Visibility.Hidden;
                        Audioportsbf.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;

                    // HDMI Port LED
                case 8:
                    if (status)
                    {
                        // As in SetDown, the HDMI and DVI elements move together here. The true
                        // branch shows both f elements, both bf elements and BackShow, five
                        // elements in all.
                        HDMIportLEDf.Visibility = System.Windows.Visibility.Visible;
                        HDMIportLEDbf.Visibility = System.Windows.Visibility.Visible;
                        DVIportsf.Visibility = System.Windows.Visibility.Visible;
                        BackShow.Visibility = System.Windows.Visibility.Visible;
                        DVIportsbf.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        // All five elements from the true branch are hidden here, so index 8 never
                        // leaves only the HDMI or only the DVI elements showing.
                        HDMIportLEDf.Visibility = System.Windows.Visibility.Hidden;
                        HDMIportLEDbf.Visibility = System.Windows.Visibility.Hidden;
                        DVIportsf.Visibility = System.Windows.Visibility.Hidden;
                        BackShow.Visibility = System.Windows.Visibility.Hidden;
                        DVIportsbf.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;

                    // LAN Port
                case 9:
                    if (status)
                    {
                        // Index 9 works like index 7: one f element, one bf element and the shared
                        // BackShow.
                        LANportf.Visibility = System.Windows.Visibility.Visible;
                        BackShow.Visibility = System.Windows.Visibility.Visible;
                        // LANportLEDbf is a different element from the LANportLEDbf1 and
                        // LANportLEDbf2 used by index 6. Indexes 6 and 9 share only BackShow.
                        LANportLEDbf.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        LANportf.Visibility = System.Windows.Visibility.Hidden;
                        BackShow.Visibility = System.Windows.Visibility.Hidden;
                        LANportLEDbf.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;

                    // #1 PCI Slot
                case 10:
                    if (status)
                    {
                        // Like cases 1 to 5, the last case changes only its own f element. It
                        // leaves BackShow as the most recent call for index 6 to 9 set it.
                        PCIslotf.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        PCIslotf.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
            }
        }
    }
}
