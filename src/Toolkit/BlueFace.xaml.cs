/*
 * Builds and drives the board screen. The constructor picks the board's routines by model string,
 * creates one clickable Label per BlueList entry, loads the stored part states and starts a
 * polling thread. SetBoard keeps the board's display, EL and check delegates, which ImageSet,
 * ELSet and Apply call later. Part states live in m_listchecked: they are read from the
 * CTRL_STATUS section on load and written back by Apply before the GPIO service command goes out.
 * Every two seconds the thread re-reads the device registry values on the UI thread and paints
 * attached parts red, and Apply may end in a Windows restart.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Microsoft.Win32;

namespace ECO.Toolkit
{
    /// <summary>
    /// The blue face: the board's layout, one list button per part, the stored part states and
    /// Apply. Part i (1-based) is BlueList[i - 1], m_listchecked[i - 1] (true = powered) and
    /// CTRL_STATUS "Control" + i.
    /// </summary>
    public partial class BlueFace : UserControl
    {
        #region Variables
        /// <summary>
        /// RunThread loops only while this field still refers to its own thread. Assigning any
        /// other value, such as null, ends the loop after at most one more sleep and update.
        /// </summary>
        public Thread m_runThread;

        private IniProcessor inip;
        private string cutPowerMsg;
        private string m_restartMsg;
        private ImageSource tbxCheckEnter;
        private ImageSource tbxCheckLeave;
        private ImageSource tbxUncheckEnter;
        private ImageSource tbxUncheckLeave;
        /// <summary>
        /// Grows in step with m_listButton in the constructor; the shared count bounds the loops in
        /// GetGPIOControl, Apply and UpdateDevice.
        /// </summary>
        private List<bool> m_listchecked = new List<bool>();
        private List<Label> m_listButton = new List<Label>();
        private string regPath;
        private bool m_WFBT;
        private bool m_SATA;

        // The current board's methods, and its WIFI and SATA910 part numbers (0: none).
        private Action<int, bool> m_UISet;
        private Action<int, bool> m_ELSet;
        private Func<bool> m_RestartCheck;
        private Func<bool> m_SetBIOSCheck;
        private int m_wifiIndex;
        private int m_sata910Index;
        #endregion

        /// <summary>
        /// m_MB must match a case below whenever BlueList is non-empty. Otherwise m_UISet stays
        /// null and the first ImageSet call inside GetGPIOControl throws NullReferenceException.
        /// </summary>
        public BlueFace(string m_OS, string m_MB, string m_Market, string m_MBV, string m_VGA, string m_VGAV, bool m_WFBT, bool m_SATA, List<string> BlueList)
        {
            InitializeComponent();
            inip = new IniProcessor();
            this.m_WFBT = m_WFBT;
            this.m_SATA = m_SATA;
            // On a 64-bit OS the values are read under the Wow6432Node path, otherwise under the
            // plain path; UpdateDevice opens it below HKEY_LOCAL_MACHINE.
            regPath = Environment.Is64BitOperatingSystem ? @"SOFTWARE\Wow6432Node\PELRAVEL\ECO Center Pro" : @"SOFTWARE\PELRAVEL\ECO Center Pro";
            tbxCheckEnter = Picture("Button/check_enter.png");
            tbxCheckLeave = Picture("Button/check_leave.png");
            tbxUncheckEnter = Picture("Button/uncheck_enter.png");
            tbxUncheckLeave = Picture("Button/uncheck_leave.png");
            LanguageCenterGreen lan = new LanguageCenterGreen();
            cutPowerMsg = lan.Pro_CutPower;
            m_restartMsg = lan.NeedRestart;

            // Suffixed strings such as _2 or _3 pick their own routine sets. Trailing numbers are
            // the WIFI and SATA910 part numbers; for example, MS-7914 passes 13 and 12, matching
            // the WIFI and SATA910 cases of MS7914UISet.
            switch (m_MB)
            {
                case "MS-7881": SetBoard(MS7881InitialItems, MS7881UISet, MS7881ELSet, MS7881RestartCheck, MS7881SetBIOSCheck, 8); break;
                case "MS-7881_2": SetBoard(MS7881_2InitialItems, MS7881_2UISet, MS7881_2ELSet, MS7881_2RestartCheck, MS7881_2SetBIOSCheck, 8); break;
                case "MS-7882": SetBoard(MS7882InitialItems, MS7882UISet, MS7882ELSet, MS7882RestartCheck, MS7882SetBIOSCheck, 7); break;
                case "MS-7882_2": SetBoard(MS7882_2InitialItems, MS7882_2UISet, MS7882_2ELSet, MS7882_2RestartCheck, MS7882_2SetBIOSCheck, 7); break;
                case "MS-7885_1": SetBoard(MS7885InitialItems, MS7885UISet, MS7885ELSet, MS7885RestartCheck, MS7885SetBIOSCheck); break;
                case "MS-7885_3": SetBoard(MS7885_3InitialItems, MS7885_3UISet, MS7885_3ELSet, MS7885_3RestartCheck, MS7885_3SetBIOSCheck); break;
                case "MS-7885_4": SetBoard(MS7885_4InitialItems, MS7885_4UISet, MS7885_4ELSet, MS7885_4RestartCheck, MS7885_4SetBIOSCheck); break;
                case "MS-7885_5": SetBoard(MS7885_5InitialItems, MS7885_5UISet, MS7885_5ELSet, MS7885_5RestartCheck, MS7885_5SetBIOSCheck); break;
                case "MS-7888": SetBoard(MS7888InitialItems, MS7888UISet, MS7888ELSet, MS7888RestartCheck, MS7888SetBIOSCheck, 7); break;
                case "MS-7914": SetBoard(MS7914InitialItems, MS7914UISet, MS7914ELSet, MS7914RestartCheck, MS7914SetBIOSCheck, 13, 12); break;
                case "MS-7915": SetBoard(MS7915InitialItems, MS7915UISet, MS7915ELSet, MS7915RestartCheck, MS7915SetBIOSCheck); break;
                case "MS-7916": SetBoard(MS7916InitialItems, MS7916UISet, MS7916ELSet, MS7916RestartCheck, MS7916SetBIOSCheck); break;
                case "MS-7917": SetBoard(MS7917InitialItems, MS7917UISet, MS7917ELSet, MS7917RestartCheck, MS7917SetBIOSCheck); break;
                case "MS-7917_2": SetBoard(MS7917_2InitialItems, MS7917_2UISet, MS7917_2ELSet, MS7917_2RestartCheck, MS7917_2SetBIOSCheck); break;
                case "MS-7918": SetBoard(MS7918InitialItems, MS7918UISet, MS7918ELSet, MS7918RestartCheck, MS7918SetBIOSCheck); break;
                case "MS-7919": SetBoard(MS7919InitialItems, MS7919UISet, MS7919ELSet, MS7919RestartCheck, MS7919SetBIOSCheck); break;
                case "MS-7921": SetBoard(MS7921InitialItems, MS7921UISet, MS7921ELSet, MS7921RestartCheck, MS7921SetBIOSCheck); break;
                case "MS-7922": SetBoard(MS7922InitialItems, MS7922UISet, MS7922ELSet, MS7922RestartCheck, MS7922SetBIOSCheck); break;
                case "MS-7923": SetBoard(MS7923InitialItems, MS7923UISet, MS7923ELSet, MS7923RestartCheck, MS7923SetBIOSCheck); break;
                case "MS-7924": SetBoard(MS7924InitialItems, MS7924UISet, MS7924ELSet, MS7924RestartCheck, MS7924SetBIOSCheck); break;
                case "MS-7926": SetBoard(MS7926InitialItems, MS7926UISet, MS7926ELSet, MS7926RestartCheck, MS7926SetBIOSCheck, 8); break;
                case "MS-7930": SetBoard(MS7930InitialItems, MS7930UISet, MS7930ELSet, MS7930RestartCheck, MS7930SetBIOSCheck); break;
            }

            // Each array holds 13 handlers and entry i gets those at index i, so BlueList may have
            // at most 13 entries; a fourteenth would throw IndexOutOfRangeException.
            MouseButtonEventHandler[] down = { m_control1_MouseLeftButtonDown, m_control2_MouseLeftButtonDown, m_control3_MouseLeftButtonDown,
                m_control4_MouseLeftButtonDown, m_control5_MouseLeftButtonDown, m_control6_MouseLeftButtonDown, m_control7_MouseLeftButtonDown,
                m_control8_MouseLeftButtonDown, m_control9_MouseLeftButtonDown, m_control10_MouseLeftButtonDown, m_control11_MouseLeftButtonDown,
                m_control12_MouseLeftButtonDown, m_control13_MouseLeftButtonDown };
            MouseEventHandler[] enter = { m_control1_MouseEnter, m_control2_MouseEnter, m_control3_MouseEnter, m_control4_MouseEnter,
                m_control5_MouseEnter, m_control6_MouseEnter, m_control7_MouseEnter, m_control8_MouseEnter, m_control9_MouseEnter,
                m_control10_MouseEnter, m_control11_MouseEnter, m_control12_MouseEnter, m_control13_MouseEnter };
            MouseEventHandler[] leave = { m_control1_MouseLeave, m_control2_MouseLeave, m_control3_MouseLeave, m_control4_MouseLeave,
                m_control5_MouseLeave, m_control6_MouseLeave, m_control7_MouseLeave, m_control8_MouseLeave, m_control9_MouseLeave,
                m_control10_MouseLeave, m_control11_MouseLeave, m_control12_MouseLeave, m_control13_MouseLeave };
            for (int i = 0; i < BlueList.Count; i++)
            {
                // A Label, unlike a Button, leaves MouseLeftButtonDown unhandled for the m_control handlers.
                Label button = new Label();
                button.Content = BlueList[i];
                button.Width = 190;
                button.Height = 34;
                button.Foreground = Brushes.White;
                button.MouseLeftButtonDown += down[i];
                button.MouseEnter += enter[i];
                button.MouseLeave += leave[i];
                Canvas.SetLeft(button, 630);
                // Stacks the buttons in a column at x 630: entry 0 at y 100, entry 12 at 100 + 36
                // * 12 = 532. The 34 px height leaves a 2 px gap between buttons.
                Canvas.SetTop(button, 100 + 36 * i);
                Canvas_Main.Children.Add(button);
                m_listButton.Add(button);
                // Every part starts off until GetGPIOControl reads the stored states.
                m_listchecked.Add(false);
            }

            GreenInfoRTB info = new GreenInfoRTB(m_OS, m_Market, m_MBV, m_VGA, m_VGAV);
            Canvas.SetLeft(info, 30);
            Canvas.SetTop(info, 620);
            Canvas_Main.Children.Add(info);

            // Runs after the loop above, since it indexes m_listButton for every stored state.
            GetGPIOControl();

            // Started last, once buttons and delegates are in place; its first update comes two
            // seconds later.
            m_runThread = new Thread(new ThreadStart(RunThread));
            m_runThread.Start();
        }

        #region Board
        /// <summary>
        /// Defaults of 0 mean no WIFI or SATA910 part, since UpdateDevice numbers parts from 1.
        /// initialItems runs after all delegates and indexes are stored.
        /// </summary>
        private void SetBoard(Action initialItems, Action<int, bool> uiSet, Action<int, bool> elSet, Func<bool> restartCheck, Func<bool> setBIOSCheck, int wifiIndex = 0, int sata910Index = 0)
        {
            m_UISet = uiSet;
            m_ELSet = elSet;
            m_RestartCheck = restartCheck;
            m_SetBIOSCheck = setBIOSCheck;
            m_wifiIndex = wifiIndex;
            m_sata910Index = sata910Index;
            initialItems();
        }

        private static ImageSource Picture(string name)
        {
            return new BitmapImage(new Uri("pack://application:,,,/Image/" + name));
        }

        /// <summary>
        /// Forwards a 1-based part number and state to the routine SetBoard stored.
        /// </summary>
        private void ImageSet(int index, bool status)
        {
            m_UISet(index, status);
        }

        /// <summary>
        /// Forwards to the board's EL routine that SetBoard stored, with the same 1-based
        /// numbering.
        /// </summary>
        private void ELSet(int index, bool status)
        {
            m_ELSet(index, status);
        }

        /// <summary>
        /// Hides every child of Canvas_Parts, both halves of each pair included; no UISet routine
        /// leaves a pair with both images hidden.
        /// </summary>
        private void ClearAllItems()
        {
            foreach (UIElement item in Canvas_Parts.Children)
            {
                item.Visibility = Visibility.Hidden;
            }
        }
        #endregion

        #region GPIO
        /// <summary>
        /// Redraws every part as stored; a missing key reads as off, as in the restart checks.
        /// </summary>
        public void GetGPIOControl()
        {
            for (int i = 0; i < m_listchecked.Count; i++)
            {
                // Only the exact string "1" counts as on. "0", a missing key (default "0") or any
                // other text reads as off.
                m_listchecked[i] = inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1";
                // Uses the leave variant of the checked or unchecked image as the resting
                // background.
                m_listButton[i].Background = new ImageBrush(m_listchecked[i] ? tbxCheckLeave : tbxUncheckLeave);
                ImageSet(i + 1, m_listchecked[i]);
            }
            // UISet enables Apply; nothing has changed yet.
            m_apply.IsEnabled = false;
        }

        private void m_apply_Click(object sender, RoutedEventArgs e)
        {
            // The checks compare the stored states with the new ones, so they run before saving.
            bool restart = m_RestartCheck() || m_SetBIOSCheck();
            // Writes every part, changed or not, as "1" or "0" under Control1, Control2 and so on.
            // Because || short-circuits, m_SetBIOSCheck above runs only when m_RestartCheck
            // returns false.
            for (int i = 0; i < m_listchecked.Count; i++)
            {
                inip.setKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), m_listchecked[i] ? "1" : "0");
            }
            // The service is told only after every key has been written.
            new ServiceClient("PELRAVEL_ECOSERVICE").Execute(ServiceCommand.WM_SET_GPIO);
            // Disabled before the prompt, so Apply stays off whether or not the user restarts.
            m_apply.IsEnabled = false;
            // With no restart needed there is no prompt; answering No keeps the saved states
            // without restarting.
            if (restart && MessageBox.Show(m_restartMsg, "Warning", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                Restart();
            }
        }
        #endregion

        #region Device thread
        private void RunThread()
        {
            Thread myThread = Thread.CurrentThread;
            while (m_runThread == myThread)
            {
                Thread.Sleep(2000);
                // Invoke blocks until UpdateDevice has run on the UI thread, which owns the Labels
                // it recolours.
                Dispatcher.Invoke(new UpdateUI(UpdateDevice));
            }
        }

        /// <summary>Part i has a device attached when the service's registry value "Device" + i is 1, or, for the WIFI / SATA910 part, when MainWindow found its card.</summary>
        private void UpdateDevice()
        {
            // A missing key gives null here; the loop then colours only the WIFI and SATA910
            // parts, from the flags.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(regPath))
            {
                for (int i = 1; i <= m_listButton.Count; i++)
                {
                    // Convert.ToString turns a missing value into an empty string, which reads as
                    // detached, and StartsWith makes "1" and "10" both count. For example, on
                    // MS-7914 with m_WFBT true, part 13 is red whatever Device13 holds.
                    bool attached = (key != null && Convert.ToString(key.GetValue("Device" + i)).StartsWith("1"))
                        || (i == m_wifiIndex && m_WFBT) || (i == m_sata910Index && m_SATA);
                    // Recomputed on every poll, so a part turns white again once its value stops
                    // starting with "1".
                    m_listButton[i - 1].Foreground = attached ? Brushes.Red : Brushes.White;
                }
            }
        }
        #endregion

        #region Restart
        [DllImport("advapi32.dll")]
        private static extern bool OpenProcessToken(IntPtr process, int access, out IntPtr token);

        [DllImport("advapi32.dll")]
        private static extern bool LookupPrivilegeValue(string host, string name, out long luid);

        [DllImport("advapi32.dll")]
        private static extern bool AdjustTokenPrivileges(IntPtr token, bool disableAll, ref TokPriv1Luid newState, int length, IntPtr previous, IntPtr returnLength);

        [DllImport("user32.dll")]
        private static extern bool ExitWindowsEx(int flags, int reason);

        /// <summary>
        /// Takes the shutdown privilege (TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY = 0x28,
        /// SE_PRIVILEGE_ENABLED = 2) and restarts Windows (EWX_REBOOT = 2).
        /// </summary>
        private void Restart()
        {
            IntPtr token;
            // Count 1, with the Luid filled in below, describes the single privilege to enable.
            TokPriv1Luid tp = new TokPriv1Luid { Count = 1, Attr = 2 };
            OpenProcessToken(Process.GetCurrentProcess().Handle, 0x28, out token);
            LookupPrivilegeValue(null, "SeShutdownPrivilege", out tp.Luid);
            // A zero length and null pointers mean the previous privilege state is not returned.
            AdjustTokenPrivileges(token, false, ref tp, 0, IntPtr.Zero, IntPtr.Zero);
            // Relies on the shutdown privilege enabled on the line above; reason 0 passes no
            // shutdown reason code.
            ExitWindowsEx(2, 0);
        }
        #endregion
    }
}
