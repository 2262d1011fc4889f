using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace ECO.Toolkit
{
    /// <summary>
    /// The system information lines of BottomInfo, each value after its label.
    /// </summary>
    public class GreenInfoRTB : RichTextBox
    {
        public GreenInfoRTB(string m_OS, string m_Market, string m_MBV, string m_VGA, string m_VGAV)
        {
            LanguageCenterGreen lan = new LanguageCenterGreen();
            string[] labels = { lan.OperatingSystem, lan.MotherboardModel, lan.MotherboardBIOS, lan.GraphicsCardModel, lan.GraphicsCardBIOS };
            string[] values = { m_OS, m_Market, m_MBV, m_VGA, m_VGAV };
            // A RichTextBox takes no width from its content, so it gets the room right of the
            // picture.
            Width = 600;
            Height = 95;
            IsReadOnly = true;
            Background = Brushes.Transparent;
            BorderThickness = new Thickness(0);
            Foreground = Brushes.White;
            Paragraph p = new Paragraph();
            for (int i = 0; i < labels.Length; i++)
            {
                p.Inlines.Add(new Run(labels[i] + ": " + values[i]));
                p.Inlines.Add(new LineBreak());
            }
            Document.Blocks.Clear();
            Document.Blocks.Add(p);
        }
    }
}
