/*
 * A restart prompt that stores the user's answer as a number in result and hides itself instead of
 * closing, so the caller reads result from the same instance afterwards. Once the native window
 * exists, its title-bar system menu and close button are removed, so the three buttons are the way
 * out. The two radio buttons clear each other, so only one choice stays checked.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using System.Windows.Interop;

namespace ECO
{
    /// <summary>
    /// MessageBox.xaml 的互動邏輯
    /// </summary>
    public partial class MessageBoxEx : Window
    {
      
        #region disable close-button
        private const int GWL_STYLE = -16;
        private const int WS_SYSMENU = 0x80000;

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hwnd, int index, int value);

        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hwnd, int index);
        #endregion

        public int result = 0; // 1:Restart; 2:Cancel;3-程式關閉不動作

        public MessageBoxEx()
        {
            // SourceInitialized is raised once the native window handle exists; the style change
            // in the handler needs that handle, so it cannot run in the constructor itself.
            this.SourceInitialized += new EventHandler(MessageBoxEx_SourceInitialized);
            InitializeComponent();
        }

        private void MessageBoxEx_SourceInitialized(object sender, EventArgs e)
        {
            // 取消Form關閉按鈕指令
            WindowInteropHelper helper = new WindowInteropHelper(this);
            int intTemp = GetWindowLong(helper.Handle, GWL_STYLE);
            // Masking with the complement clears only WS_SYSMENU and keeps every other style bit.
            // For example, a style of 0x16CF0000 becomes 0x16C70000.
            SetWindowLong(helper.Handle, GWL_STYLE, (intTemp & (~WS_SYSMENU)));
        }

        /// <summary>
        /// Call before showing the window again so a choice left from the last use does not carry
        /// over.
        /// </summary>
        public void initial()
        {
            m_rdbRestart.IsChecked = true;
            m_rdbNotRestart.IsChecked = false;
        }
        private void m_btnYes_Click(object sender, RoutedEventArgs e)
        {
            // Restart is tested first and wins if both are checked. If neither is checked, result
            // keeps its previous value, which is 0 on a fresh instance.
            if (m_rdbRestart.IsChecked == true && m_rdbRestart.IsChecked != null)
            {
                result = 1;
            }
            else if (m_rdbNotRestart.IsChecked == true && m_rdbNotRestart.IsChecked != null)
            {
                result = 2;
            }
            // Hide keeps the window object alive, so result can still be read and the window shown
            // again.
            this.Hide();  
        }

        private void m_btnNo_Click(object sender, RoutedEventArgs e)
        {
            result = 2;
            this.Hide();
        }

        private void m_btnCancel_Click(object sender, RoutedEventArgs e)
        {
            result = 3;
            this.Hide();
        }

        private void m_rdbRestart_Checked(object sender, RoutedEventArgs e)
        {
            // Unchecking the other button keeps the pair exclusive without relying on a shared
            // group.
            m_rdbNotRestart.IsChecked = false;
        }

        private void m_rdbNotRestart_Checked(object sender, RoutedEventArgs e)
        {
            m_rdbRestart.IsChecked = false;
        }
    }
}
