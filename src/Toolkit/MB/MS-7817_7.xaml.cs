/*
 * A WPF user control draws a diagram with ten numbered parts, each backed by named overlay
 * elements from its XAML. SetDown swaps between a pair of elements per part, ending with the
 * "d"-suffixed one or the "l"-suffixed one visible. SetEL shows or hides the "f"-suffixed element
 * per part; for parts 5, 6, 7 and 9 it also toggles back-side elements and a shared BackShow
 * element. The two methods touch separate element sets, so a caller can set both states for the
 * same part in any order. Elements are switched with Visibility.Hidden rather than Collapsed, so
 * they keep their layout space.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace ECO.Toolkit.MB
{
    /// <summary>
    /// MS_7817_7.xaml 的互動邏輯
    /// </summary>
    public partial class MS_7817_7 : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the XAML and fills in every named element field, so it must
        /// run before SetDown or SetEL touch them.
        /// </summary>
        public MS_7817_7()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The index picks the part and status picks which element of its pair shows; after any
        /// handled call exactly one element of each pair is visible. An index outside 1 to 10
        /// matches no case, and the method returns without changing anything.
        /// </summary>
        public void SetDown(int index, bool status)
        {
            // Worked example: SetDown(3, true) hides HDDLEDd and shows HDDLEDl, and SetDown(3,
            // false) reverses both, showing HDDLEDd and hiding HDDLEDl.
            switch (index)
            {
                case 1:
                    // A true status ends with the "l" element shown, and false ends with the "d"
                    // element shown; every case below follows this same pattern.
                    if (status)
                    {
                        cpufan1d.Visibility = Visibility.Hidden;
                        cpufan1l.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        cpufan1d.Visibility = Visibility.Visible;
                        cpufan1l.Visibility = Visibility.Hidden;
                    }
                    break;
                case 2:
                    if (status)
                    {
                        sysfan1d.Visibility = Visibility.Hidden;
                        sysfan1l.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        sysfan1d.Visibility = Visibility.Visible;
                        sysfan1l.Visibility = Visibility.Hidden;
                    }
                    break;
                case 3:
                    if (status)
                    {
                        HDDLEDd.Visibility = Visibility.Hidden;
                        HDDLEDl.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        HDDLEDd.Visibility = Visibility.Visible;
                        HDDLEDl.Visibility = Visibility.Hidden;
                    }
                    break;
                case 4:
                    if (status)
                    {
                        powerLEDd.Visibility = Visibility.Hidden;
                        powerLEDl.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        powerLEDd.Visibility = Visibility.Visible;
                        powerLEDl.Visibility = Visibility.Hidden;
                    }
                    break;
                case 5:
                    if (status)
                    {
                        LANportLEDd.Visibility = Visibility.Hidden;
                        LANportLEDl.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        LANportLEDd.Visibility = Visibility.Visible;
                        LANportLEDl.Visibility = Visibility.Hidden;
                    }
                    break;
                case 6:
                    if (status)
                    {
                        Audioportsd.Visibility = Visibility.Hidden;
                        Audioportsl.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        Audioportsd.Visibility = Visibility.Visible;
                        Audioportsl.Visibility = Visibility.Hidden;
                    }
                    break;
                case 7:
                    // Index 7 drives two pairs at once, the HDMI and DVI elements, so this method
                    // cannot set them to different states.
                    if (status)
                    {
                        HDMIportLEDd.Visibility = Visibility.Hidden;
                        HDMIportLEDl.Visibility = Visibility.Visible;

                        DVIportsd.Visibility = Visibility.Hidden;
                        DVIportsl.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        HDMIportLEDd.Visibility = Visibility.Visible;
                        HDMIportLEDl.Visibility = Visibility.Hidden;

                        DVIportsd.Visibility = Visibility.Visible;
                        DVIportsl.Visibility = Visibility.Hidden;
                    }
                    break;
                case 8:
                    if (status)
                    {
                        USBportsd.Visibility = Visibility.Hidden;
                        USBportsl.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        USBportsd.Visibility = Visibility.Visible;
                        USBportsl.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 9 uses the LANportd/LANportl pair, which is separate from the
                // LANportLEDd/LANportLEDl pair that index 5 drives.
                case 9:
                    if (status)
                    {
                        LANportd.Visibility = Visibility.Hidden;
                        LANportl.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        LANportd.Visibility = Visibility.Visible;
                        LANportl.Visibility = Visibility.Hidden;
                    }
                    break;
                case 10:
                    if (status)
                    {
                        PCIslotd.Visibility = Visibility.Hidden;
                        PCIslotl.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        PCIslotd.Visibility = Visibility.Visible;
                        PCIslotl.Visibility = Visibility.Hidden;
                    }
                    break;
            }
        }
        /// <summary>
        /// Each index controls its "f" element on its own, with true showing it and false hiding
        /// it. Indices outside 1 to 10 change nothing, and the "d"/"l" pairs set by SetDown are
        /// left as they are.
        /// </summary>
        public void SetEL(int index, bool status)
        {
            switch (index)
            {
                // Cases 1 to 4, 8 and 10 change only one front element each, and none of them
                // touches BackShow.
                case 1:
                    if (status)
                        cpufan1f.Visibility = Visibility.Visible;
                    else
                        cpufan1f.Visibility = Visibility.Hidden;
                    break;
                case 2:
                    if (status)
                        sysfan1f.Visibility = Visibility.Visible;
                    else
                        sysfan1f.Visibility = Visibility.Hidden;
                    break;
                case 3:
                    if (status)
                        HDDLEDf.Visibility = Visibility.Visible;
                    else
                        HDDLEDf.Visibility = Visibility.Hidden;
                    break;
                case 4:
                    if (status)
                        powerLEDf.Visibility = Visibility.Visible;
                    else
                        powerLEDf.Visibility = Visibility.Hidden;
                    break;
                // Index 5 also toggles BackShow and the two back elements LANportLEDbf1 and
                // LANportLEDbf2.
                case 5:
                    if (status)
                    {
                        LANportLEDf.Visibility = Visibility.Visible;
                        // BackShow is shared by indices 5, 6, 7 and 9, and the most recent of
                        // these calls sets its state. For example, SetEL(5, true) followed by
                        // SetEL(6, false) leaves LANportLEDbf1 and LANportLEDbf2 visible but
                        // BackShow hidden.
                        BackShow.Visibility = Visibility.Visible;
                        
                        LANportLEDbf1.Visibility = Visibility.Visible;
                        LANportLEDbf2.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        LANportLEDf.Visibility = Visibility.Hidden;
                        BackShow.Visibility = Visibility.Hidden;

                        LANportLEDbf1.Visibility = Visibility.Hidden;
                        LANportLEDbf2.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 6 pairs the front Audioportsf with a single back element, Audioportsbf,
                // plus BackShow.
                case 6:
                    if (status)
                    {
                        Audioportsf.Visibility = Visibility.Visible;
                        BackShow.Visibility = Visibility.Visible;

                        Audioportsbf.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        Audioportsf.Visibility = Visibility.Hidden;
                        BackShow.Visibility = Visibility.Hidden;

                        Audioportsbf.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 7 switches five elements together: the HDMI front and back, the DVI front
                // and back, and BackShow. Turning it off hides BackShow whatever the other
                // back-side indices last set.
                case 7:
                    if (status)
                    {
                        HDMIportLEDf.Visibility = Visibility.Visible;
                        HDMIportLEDbf.Visibility = Visibility.Visible;

                        DVIportsf.Visibility = Visibility.Visible;
                        BackShow.Visibility = Visibility.Visible;
                        DVIportsbf.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        HDMIportLEDf.Visibility = Visibility.Hidden;
                        HDMIportLEDbf.Visibility = Visibility.Hidden;

                        DVIportsf.Visibility = Visibility.Hidden;
                        BackShow.Visibility = Visibility.Hidden;
                        DVIportsbf.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 8 changes only USBportsf1. No back element or BackShow is involved, so
                // this case leaves the back view unchanged.
                case 8:
                    if (status)
                        USBportsf1.Visibility = Visibility.Visible;
                    else
                        USBportsf1.Visibility = Visibility.Hidden;
                    break;
                // Index 9 toggles LANportf with the back element LANportLEDbf, which has no digit
                // suffix, and also sets the shared BackShow.
                case 9:
                    if (status)
                    {
                        LANportf.Visibility = Visibility.Visible;
                        BackShow.Visibility = Visibility.Visible;

                        LANportLEDbf.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        LANportf.Visibility = Visibility.Hidden;
                        BackShow.Visibility = Visibility.Hidden;

                        LANportLEDbf.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 10 changes only the front PCIslotf element, in the same way as the
                // single-element cases above.
                case 10:
                    if (status)
                        PCIslotf.Visibility = Visibility.Visible;
                    else
                        PCIslotf.Visibility = Visibility.Hidden;
                    break;
            }
        }
    }
}
