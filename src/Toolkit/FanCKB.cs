using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ECO.Toolkit
{
    /// <summary>
    /// The selector of one fan: its text in a box drawn pressed while selected. Its caller handles
    /// the clicks.
    /// </summary>
    public class FanCKB : UserControl
    {
        private readonly Brush m_green = new SolidColorBrush(Color.FromArgb(255, 124, 237, 45));

        public bool IsPress { get; private set; }

        public FanCKB(string text) : this(text, 180, 40)
        {
        }

        protected FanCKB(string text, double width, double height)
        {
            Width = width;
            Height = height;
            BorderBrush = m_green;
            BorderThickness = new Thickness(1);
            Content = new TextBlock { Text = text, HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center };
            SetStatus(false);
        }

        /// <summary>
        /// Pressed is green with dark text; not pressed is clear with white text.
        /// </summary>
        public void SetStatus(bool press)
        {
            IsPress = press;
            Background = press ? m_green : Brushes.Transparent;
            Foreground = press ? Brushes.Black : Brushes.White;
        }
    }

    /// <summary>
    /// The smart or manual mode button of a fan panel; type ("smart" or "manual") is its name.
    /// </summary>
    public class FanModeCKB : FanCKB
    {
        public FanModeCKB(string type, string text) : base(text, 155, 22)
        {
            Name = type;
        }
    }

    /// <summary>
    /// Shown modal while the service calibrates the fans; GreenHardwareMonitorControl closes it.
    /// </summary>
    public class AutoFan : Window
    {
        public AutoFan()
        {
            WindowStyle = WindowStyle.None;
            ResizeMode = ResizeMode.NoResize;
            ShowInTaskbar = false;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            SizeToContent = SizeToContent.WidthAndHeight;
            Background = new SolidColorBrush(Color.FromArgb(0xFF, 11, 28, 5));
            Content = new TextBlock { Text = new LanguageCenterGreen().AutoTuning, Foreground = Brushes.White, Margin = new Thickness(40, 30, 40, 30) };
        }
    }
}
