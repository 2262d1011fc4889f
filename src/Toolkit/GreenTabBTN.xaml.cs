using System;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace ECO.Toolkit
{
    /// <summary>
    /// A tab of the green face: its picture with the text over it. MainWindow handles the clicks.
    /// </summary>
    public partial class GreenTabBTN : UserControl
    {
        /// <summary>
        /// left and top place the text on the picture.
        /// </summary>
        public GreenTabBTN(string text, int left, int top)
        {
            InitializeComponent();
            m_text.Text = text;
            Canvas.SetLeft(m_text, left);
            Canvas.SetTop(m_text, top);
        }

        /// <summary>
        /// state "down" or "default" picks Image/Green/tab_down.png or tab_default.png.
        /// </summary>
        public void SetBackground(string state)
        {
            m_bg.Source = new BitmapImage(new Uri("pack://application:,,,/Image/Green/tab_" + state + ".png"));
        }
    }
}
