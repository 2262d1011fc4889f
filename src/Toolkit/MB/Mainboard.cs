/*
 * Hosts one board-layout control picked by the name given to the constructor, and forwards
 * per-index SetDown and SetEL calls to it. The constructor builds the matching child and sizes
 * both it and this control to 560 by 540. It pins the child at the canvas origin and adds it to
 * Canvas_Main. The two forwarding methods switch on the same stored name, so they reach whichever
 * field the constructor filled. An unrecognised name leaves both fields null and the canvas empty,
 * and later calls then do nothing.
 */
using System.Windows;
using System.Windows.Controls;


namespace ECO.Toolkit.MB
{
    using System.Windows;
    using System.Windows.Media.Animation;

    /// <summary>
    /// Interaction logic for Mainboard.xaml
    /// </summary>
    public partial class Mainboard : UserControl
    {
        /// <summary>
        /// Kept so every later call repeats the constructor's switch; it must equal a case string
        /// exactly, since the switch compares ordinally and case-sensitively.
        /// </summary>
        private string m_MBname;
        /// <summary>
        /// At most one of these two fields is ever set, by the name; the other stays null.
        /// </summary>
        private MS_7817 ms7817;
        private MS_7817_7 ms7817_7;

        public Mainboard(string MBname)
        {
            InitializeComponent();
            m_MBname = MBname;

            switch (m_MBname)
            {
                case "MS-7817_5":
                    {
                        ms7817 = new MS_7817();
                        ms7817.Width = 560;
                        ms7817.Height = 540;
                        Canvas.SetLeft(ms7817, 0);
                        Canvas.SetTop(ms7817, 0);
                        this.Width = 560;
                        this.Height = 540;
                        Canvas_Main.Children.Add(ms7817);
                    } break;

                case "MS-7817_7":
                    {
                        ms7817_7 = new MS_7817_7();
                        ms7817_7.Width = 560;
                        ms7817_7.Height = 540;
                        Canvas.SetLeft(ms7817_7, 0);
                        Canvas.SetTop(ms7817_7, 0);
                        this.Width = 560;
                        this.Height = 540;
                        Canvas_Main.Children.Add(ms7817_7);
                    } break;

                default: break;
            }
        }

        /// <summary>
        /// Passes index and status straight through; what they mean is decided by the hosted layout
        /// control.
        /// </summary>
        public void SetDown(int index, bool status)
        {
            switch (m_MBname)
            {
                case "MS-7817_5":
                    {
                        ms7817.SetDown(index, status);
                    } break;

                case "MS-7817_7":
                    {
                        ms7817_7.SetDown(index, status);
                    } break;

                default: break;
            }
        }

        /// <summary>
        /// Same dispatch as SetDown, reaching the same single hosted control.
        /// </summary>
        public void SetEL(int index, bool status)
        {
            switch (m_MBname)
            {
                case "MS-7817_5":
                    {
                        ms7817.SetEL(index, status);
                    } break;

                case "MS-7817_7":
                    {
                        ms7817_7.SetEL(index, status);
                    } break;

                default: break;
            }
        }
    }
}
