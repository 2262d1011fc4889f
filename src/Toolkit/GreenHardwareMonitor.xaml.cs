/*
 * Lays out the hardware monitor page from a board name. HardwareMonitorList fills four item lists;
 * the fourth goes to the fan-control section at the top, and the other three go to the readings
 * panel at y 524. A one-pixel line at y 522 separates the two sections. The public methods only
 * forward thread, enable and preset calls to those two children.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace ECO.Toolkit
{
    /// <summary>
    /// Interaction logic for GreenHardwareMonitor.xaml
    /// </summary>
    public partial class GreenHardwareMonitor : UserControl
    {
        public GreenHardwareMonitorControl m_control;
        private GreenHardwareMonitorInfo m_Hinfo;
                
        public GreenHardwareMonitor(string mb)
        {
            InitializeComponent();

            List<BIOSItemType> vlist = new List<BIOSItemType>();
            List<BIOSItemType> tlist = new List<BIOSItemType>();
            List<BIOSItemType> flist = new List<BIOSItemType>();
            List<BIOSItemType> alist = new List<BIOSItemType>();
            // The object is not kept; it is constructed only to fill the four out lists.
            new HardwareMonitorList(mb, out vlist, out tlist, out flist, out alist);
                                    
            m_control = new GreenHardwareMonitorControl(alist);
            Canvas.SetLeft(m_control, 0.0);
            Canvas.SetTop(m_control, 40.0);
            Canvas_Main.Children.Add(m_control);

            m_Hinfo = new GreenHardwareMonitorInfo(vlist, tlist, flist);
            Canvas.SetLeft(m_Hinfo, 0.0);
            Canvas.SetTop(m_Hinfo, 524.0);
            Canvas_Main.Children.Add(m_Hinfo);

            // An 850-wide Frame with only a top border, one pixel thick, draws the divider between
            // the two sections.
            Frame f = new Frame();
            f.Width = 850;
            f.BorderBrush = new SolidColorBrush(System.Windows.Media.Color.FromArgb(0xFF, 11, 28, 5));
            f.BorderThickness = new Thickness(0, 1, 0, 0);
            Canvas.SetLeft(f, 0);
            Canvas.SetTop(f, 522);
            Canvas_Main.Children.Add(f);

        }

        public void SetThreadState(bool state)
        {
            m_control.SetThreadStatus(state);
            m_Hinfo.SetThreadStatus(state);
        }

        /// <summary>
        /// Only the fan section takes enable changes; the readings panel has none.
        /// </summary>
        public void SetEnabled(int index, bool state)
        {
            m_control.SetEnabled(index, state);
        }

        /// <summary>
        /// index selects a fan in the control's list and is passed on without a range check.
        /// </summary>
        public void ModeSetFan(int index, int min, int smin, int smax,int max,int low,int slow,int shigh,int high)
        {
            m_control.ModeSetFan(index, min, smin, smax, max, low, slow, shigh, high);
        }
    }
}
