using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media;
using System.Windows.Interop;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Threading;
using System.Diagnostics;
using System.Windows.Controls.Primitives;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Windows.Media.Effects;
using System.Windows.Automation;
using System.Security.Principal;
using System.Reflection;
using System.Windows.Documents;

namespace ECO
{
    /// <summary>
    /// InfoWindow.xaml 的互動邏輯
    /// </summary>
    public partial class InfoWindow : Window
    {
        private Button m_close;
        private string m_col;

        /// <summary>
        /// col is kept for the hover colour later; only the exact string "Green" matches, with
        /// case.
        /// </summary>
        public InfoWindow(String col)
        {
            InitializeComponent();

            // Replaces the Source of the application-wide resource dictionary, so every window is
            // affected; it comes before the FindResource lookup of the close style, which reads
            // from these resources.
            System.Windows.Application.Current.Resources.Source = new Uri("pack://application:,,,/Resource/UIResource.xaml");

            m_col = col;

            AA.Source = new BitmapImage(new Uri("pack://application:,,,/Image/info_bg.png"));

            m_close = new Button();
            m_close.Width = 25;
            m_close.Height = 25;
            m_close.Click += new RoutedEventHandler(m_close_Click);
            m_close.Style = System.Windows.Application.Current.FindResource("Style_Button_Close") as Style;
            Canvas.SetLeft(m_close, 414);
            Canvas.SetTop(m_close, 11);
            Canvas_Main.Children.Add(m_close);

            if (m_col == "Green")
                TextBlock_Information.Inlines.Add(new Run("ECO CENTER PRO Information"));
            else
                TextBlock_Information.Inlines.Add(new Run("ECO CENTER Information"));
            TextBlock_Information.Inlines.Add(new LineBreak());
            TextBlock_Information.Inlines.Add(new LineBreak());
            TextBlock_Information.Inlines.Add(new Run("Version\u00A0 " + Assembly.GetExecutingAssembly().GetName().Version.ToString()));
            TextBlock_Information.Inlines.Add(new LineBreak());
            TextBlock_Information.Inlines.Add(new Run("Copyright © 2015 SyvaNo INT'L CO., LTD." ));
            TextBlock_Information.Inlines.Add(new LineBreak());
            TextBlock_Information.Inlines.Add(new Run("All Rights Reserved." ));            
        }

        void m_close_Click(object sender, RoutedEventArgs e)
        {
            // Hides instead of closing, so the same instance can be shown again; a closed WPF
            // window cannot be reopened.
            Hide();
        }

        private void ThumbTop_Move(object sender, MouseButtonEventArgs e)
        {
            // DragMove only works while the left mouse button is held, which is why it runs from a
            // button-down handler.
            this.DragMove();
        }

        private void m_lblUrl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Hands the address to Explorer, which opens it in the default browser.
            System.Diagnostics.Process.Start("explorer.exe", "http://www.pelravel.example/");
        }

        private void m_lblUrl_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_col == "Green")
                m_lblUrl.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 124, 237, 45));
            else
                m_lblUrl.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 0, 150, 255));

            this.Cursor = System.Windows.Input.Cursors.Hand;
        }

        private void m_lblUrl_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leaving restores white and the arrow cursor, whichever hover colour was used.
            m_lblUrl.Foreground = Brushes.White;

            this.Cursor = System.Windows.Input.Cursors.Arrow;
        }
    }
}
