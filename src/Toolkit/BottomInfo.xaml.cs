/*
 * Builds a small information panel: a fixed background picture with a GreenInfoRTB text block
 * placed beside it. The five strings pass straight through to that text block.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Imaging;

namespace ECO.Toolkit
{
    /// <summary>
    /// BottomInfo.xaml 的互動邏輯
    /// </summary>
    public partial class BottomInfo : UserControl
    {
        public BottomInfo(string m_OS, string m_Market, string m_MBV, string m_VGA, string m_VGAV)
        {
            InitializeComponent();
            //set backgroud painting for info control
            Image infobg = new Image();
            infobg.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/Green/info.png", UriKind.RelativeOrAbsolute));
            infobg.Width = 183;
            infobg.Height = 99;
            Canvas.SetLeft(infobg, 5);
            Canvas.SetTop(infobg, 2);
            // The background is added before the text, so the text draws on top when both have the
            // same ZIndex.
            Canvas_Control.Children.Add(infobg);
            //Set Info Block Information
            GreenInfoRTB infoText = new GreenInfoRTB(m_OS, m_Market, m_MBV, m_VGA, m_VGAV);
            // The background spans x 5 to 188, so the text starting at 183 overlaps its right edge
            // by 5 units.
            Canvas.SetLeft(infoText, 183);
            Canvas.SetTop(infoText, 8);
            Canvas_Control.Children.Add(infoText);
        }
    }
}
