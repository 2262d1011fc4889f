using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace ECO.Toolkit
{
    /// <summary>
    /// The ECO power panel: the parts and modes control with the system information below it.
    /// </summary>
    public partial class GreenCutPower : UserControl
    {
        public GreenCutPowerControl m_CPControl;

        public GreenCutPower(string m_OS, string m_MB, string m_Market, string m_MBV, string m_VGA, string m_VGAV, List<string> BlueList)
        {
            InitializeComponent();
            m_CPControl = new GreenCutPowerControl(m_MB, BlueList);
            Layout(Canvas_Main, m_CPControl, m_OS, m_Market, m_MBV, m_VGA, m_VGAV);
        }

        /// <summary>
        /// Places a green panel's control under the tabs and the system information under it.
        /// </summary>
        internal static void Layout(Canvas canvas, UserControl control, string m_OS, string m_Market, string m_MBV, string m_VGA, string m_VGAV)
        {
            Canvas.SetLeft(control, 0);
            Canvas.SetTop(control, 40);
            canvas.Children.Add(control);

            BottomInfo info = new BottomInfo(m_OS, m_Market, m_MBV, m_VGA, m_VGAV);
            Canvas.SetLeft(info, 0);
            Canvas.SetTop(info, 585);
            canvas.Children.Add(info);
        }

        /// <summary>
        /// Adds a green text button. The style is a reference, not FindResource: the panels are
        /// made before MainWindow loads UIResource.xaml.
        /// </summary>
        internal static void AddButton(Canvas canvas, string text, string style, RoutedEventHandler click, double left, double top)
        {
            Button btn = new Button();
            btn.Width = 110;
            btn.Height = 23;
            btn.Content = text;
            btn.Click += click;
            btn.SetResourceReference(StyleProperty, style);
            Canvas.SetLeft(btn, left);
            Canvas.SetTop(btn, top);
            canvas.Children.Add(btn);
        }

        /// <summary>
        /// This panel runs no thread; MainWindow switches it with the others' when the tab changes.
        /// </summary>
        public void SetThreadState(bool state)
        {
        }
    }
}
