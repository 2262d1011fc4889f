/*
 * Builds the main window of a WPF utility. At startup it exits if another copy is running, then
 * reads board, OS, BIOS, video and PnP details through WMI in checkSupport, and exits unless the
 * suffixed board name passes MBSupportList with a Type that fits the edition chosen by IsGreen. It
 * then starts a thread in a Windows service through ServiceClient, adds a tray icon, and lays out
 * on Canvas_Main either a single BlueFace page or three Green pages switched by tab buttons. In
 * the green edition, CallBackSetting links the pages with callbacks: a mode picked on the ECO
 * power page updates the banner, the power settings and the fan curves, and a return to "none" on
 * another page clears it. WndProc receives messages only after Window_SourceInitialized_1 hooks
 * it, and each of the three exit handlers stops the service thread, disposes the tray icon and
 * ends the process.
 */
using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using System.Management;
using System.Diagnostics;
using ECO.Toolkit;

namespace ECO
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Broadcast target handle. PostMessage to it reaches every top-level window, so the
        /// running copy gets the message without this copy knowing its handle.
        /// </summary>
        internal const int HWND_BROADCAST = 0xffff;
        /// <summary>
        /// RegisterWindowMessage returns the same id for the same string in every process, so both
        /// copies agree on this value and WndProc can compare incoming messages with it.
        /// </summary>
        internal static readonly int WM_SHOWAPP = RegisterWindowMessage("WM_SHOWAPP_ECO_Center");

        [DllImport("user32")]
        internal static extern bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);
        [DllImport("user32")]
        internal static extern int RegisterWindowMessage(string message);

        /// <summary>
        /// Windows Forms tray icon created in InitialTray. It stays while the window is hidden, and
        /// its double-click and Exit menu are the ways back or out.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon;

        /// <summary>
        /// Built in checkSupport from the OS version and architecture, e.g. "Windows 10 64-bit".
        /// For versions not matched there, only "64-bit" or "32-bit" remains, because appending to
        /// a null string yields just the appended text.
        /// </summary>
        private string m_OS;
        /// <summary>
        /// Board name cut from the baseboard Product. The constructor may append a suffix such as
        /// "_5" or "_XX" before the name goes to MBSupportList and the pages.
        /// </summary>
        private string m_MB;
        /// <summary>
        /// Whole baseboard Product string as WMI reported it, before the parenthesis cut.
        /// </summary>
        private string m_Market;
        /// <summary>
        /// BIOS version from SMBIOSBIOSVersion, reshaped by TransBIOSVer when it contains "V".
        /// </summary>
        private string m_MBV;
        private string m_VGA;
        private string m_VGAV;
        /// <summary>
        /// Baseboard Version with its last character dropped, e.g. "5.0" becomes "5.". The
        /// constructor looks for prefixes like "5." in it to choose the suffix.
        /// </summary>
        private string m_PCB;
        /// <summary>
        /// Either "Green" or "". It is inserted into the top bar image path and passed to
        /// InfoWindow.
        /// </summary>
        private string col;
        private bool m_WFBT;
        private bool m_SATA;
        /// <summary>
        /// Chooses the edition: true builds the three Green tab pages and false builds BlueFace.
        /// The support check also rejects a list whose Type belongs to the other edition.
        /// </summary>
        private bool IsGreen;

        private BlueFace bMain;
        private GreenCutPower gCutPower;
        private GreenPowerManagement gPowerManagement;
        private GreenHardwareMonitor gHardwareMonitor;
        private GreenTabBTN m_cutPower;
        private GreenTabBTN m_powerManagement;
        private GreenTabBTN m_hardwareMonitor;
        private Button m_info;
        private Button m_min;
        private Button m_close;
        private Image top_mode;

        /// <summary>
        /// Client for a Windows service. The constructor starts its thread and each exit handler
        /// stops it.
        /// </summary>
        private ServiceClient cli;
        /// <summary>
        /// Default-constructed ini reader. checkSupport reads VGA BIOSVer from it and the hardware
        /// monitor tab reads CTRL_STATUS from it.
        /// </summary>
        private IniProcessor inip;
        /// <summary>
        /// Reader for a fixed config file path. It is created only in the green edition, and the
        /// constructor reads the saved BTN_Mode value from it.
        /// </summary>
        private IniProcessor inip2;
        private InfoWindow info;

        public MainWindow()
        {
            InitializeComponent();

            // When this executable carries the matched name, the list includes this process. So
            // more than one entry means an earlier copy is already running.
            Process[] allprocess = Process.GetProcessesByName("ECO Center");
            if (allprocess.Length > 1)
            {
                // Asks the running copy to show itself (see WndProc) before this copy quits, so a
                // second launch only reveals the first.
                PostMessage((IntPtr)HWND_BROADCAST, WM_SHOWAPP, IntPtr.Zero, IntPtr.Zero);
                Environment.Exit(0);
            }

            inip = new IniProcessor();
            // Must follow the inip assignment, since checkSupport reads the VGA BIOS version
            // through it. It fills m_MB, m_PCB and the other fields used below.
            checkSupport();

            IsGreen = false;

            // Appends a revision suffix from m_PCB for the listed boards. For example, Version
            // "5.0" gives m_PCB "5.", so the first board's name gains "_5". A listed board whose
            // m_PCB matches none of its prefixes keeps the bare name.
            if (m_MB == "MS-7817")
            {
                if (m_PCB.IndexOf("5.") >= 0) m_MB += "_5";
                else if (m_PCB.IndexOf("7.") >= 0) m_MB += "_7";
            }
            else if (m_MB == "MS-7885")
            {
                if (m_PCB.IndexOf("1.") >= 0) m_MB += "_1";
                else if (m_PCB.IndexOf("3.") >= 0) m_MB += "_3";
                else if (m_PCB.IndexOf("4.") >= 0) m_MB += "_4";
                else if (m_PCB.IndexOf("5.") >= 0) m_MB += "_5";
            }
            else if (m_MB == "MS-7917")
            {
                if (m_PCB.IndexOf("2.") >= 0) m_MB += "_2";
            }
            else if (m_MB == "MS-7881")
            {
                if (m_PCB.IndexOf("2.") >= 0) m_MB += "_2";
            }
            else if (m_MB == "MS-7882")
            {
                if (m_PCB.IndexOf("2.") >= 0) m_MB += "_2";
            }
            else
            {
                // Any other board gets "_XX" unless m_PCB contains "1.". For an unlisted board,
                // revision "2.0" yields the name plus "_XX", while "1.0" keeps the plain name.
                if (m_PCB.IndexOf("1.") < 0) m_MB += "_XX";
            }
            List<string> BlueList;
            // The suffixed name selects the support entry. BlueList is filled through the out
            // parameter and later handed to whichever page is built.
            MBSupportList all_sup_list = new MBSupportList(m_MB, out BlueList);

            // Exits with a message when BlueList is empty, or when Type is "blue" in the green
            // edition or "green" in the blue edition. Any other Type value passes.
            if (BlueList.Count <= 0 || (IsGreen && all_sup_list.Type == "blue") || (!IsGreen && all_sup_list.Type == "green"))
            {
                MessageBox.Show("The platform does not support this application.");
                Environment.Exit(0);
            }

            // bottom 
            Image bg_bottom = new Image();
            // Body background drawn from y 54, under the 54-pixel top bar, across the 850-pixel
            // width.
            bg_bottom.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Image/Green/bg_bottom.png"));
            bg_bottom.Width = 850;
            bg_bottom.Height = 696;
            Canvas.SetLeft(bg_bottom, 0)
            ;
            Canvas.SetTop(bg_bottom, 54);
            Canvas_Main.Children.Add(bg_bottom);

            // Runs after IsGreen has its value, since the tray text and icon depend on it.
            InitialTray();

            cli = new ServiceClient("PELRAVEL_ECOSERVICE");
            // The matching stop command is sent by exit_Click, m_close_Click and Window_Closing_1.
            cli.Execute(ServiceCommand.WM_SET_THREAD_START);

            // Must come before the FindResource calls for the button styles below, because
            // FindResource throws when a key cannot be found.
            Application.Current.Resources.Source = new Uri("pack://application:,,,/Resource/UIResource.xaml");

            if (IsGreen)
            {
                // load ini
                inip2 = new IniProcessor("C:\\PELRAVEL\\MSIECO\\MSIECO.cfg");

                Title = "PELRAVEL ECO Center Pro";
                Icon = new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Image/ECO Center Pro.ico"));
                // Receives the values gathered by checkSupport plus BlueList.
                gCutPower = new GreenCutPower(m_OS, m_MB, m_Market, m_MBV, m_VGA, m_VGAV, BlueList);
                // Must run right after gCutPower exists, since it sets callbacks on
                // gCutPower.m_CPControl. It also creates the hidden power management and hardware
                // monitor pages that those callbacks use.
                CallBackSetting();
                Canvas.SetLeft(gCutPower, 0);
                Canvas.SetTop(gCutPower, 54);
                Canvas_Main.Children.Add(gCutPower);

                // The three tabs sit 166 pixels apart at x 10, 176 and 342. The ECO power tab
                // starts pressed because its page is the one shown.
                m_cutPower = new GreenTabBTN("ECO power", 50, 13);
                m_cutPower.SetBackground("down");
                m_cutPower.MouseLeftButtonDown += new MouseButtonEventHandler(m_cutPower_MouseLeftButtonDown);
                Canvas.SetLeft(m_cutPower, 10);
                Canvas.SetTop(m_cutPower, 53);
                Canvas_Main.Children.Add(m_cutPower);

                m_powerManagement = new GreenTabBTN("Power management", 20, 13);
                m_powerManagement.SetBackground("default");
                m_powerManagement.MouseLeftButtonDown += new MouseButtonEventHandler(m_powerManagement_MouseLeftButtonDown);
                Canvas.SetLeft(m_powerManagement, 176);
                Canvas.SetTop(m_powerManagement, 53);
                Canvas_Main.Children.Add(m_powerManagement);

                m_hardwareMonitor = new GreenTabBTN("Hardware monitor", 20, 13);
                m_hardwareMonitor.SetBackground("default");
                m_hardwareMonitor.MouseLeftButtonDown += new MouseButtonEventHandler(m_hardwareMonitor_MouseLeftButtonDown);
                Canvas.SetLeft(m_hardwareMonitor, 342);
                Canvas.SetTop(m_hardwareMonitor, 53);
                Canvas_Main.Children.Add(m_hardwareMonitor);

                col = "Green";
            }
            else
            {
                Title = "PELRAVEL ECO Center";
                Icon = new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Image/eco.ico"));
                // Unlike the green pages, BlueFace also gets m_WFBT and m_SATA. It is placed at y
                // 0, so the top bar added later covers its first 54 pixels.
                bMain = new BlueFace(m_OS, m_MB, m_Market, m_MBV, m_VGA, m_VGAV, m_WFBT, m_SATA, BlueList);
                Canvas.SetLeft(bMain, 0);
                Canvas.SetTop(bMain, 0);
                Canvas_Main.Children.Add(bMain);

                col = "";
            }

            // Created after col is set, so it gets the edition's colour prefix.
            info = new InfoWindow(col);

            // Added after the page so it draws above it on the canvas, and a left press on it
            // drags the window. With col "Green" the path becomes "Image/Greenbg_top.png"; with ""
            // it becomes "Image/bg_top.png".
            Image top_bg = new Image();
            top_bg.MouseLeftButtonDown += new MouseButtonEventHandler(bg_top_MouseLeftButtonDown);
            top_bg.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Image/" + col + "bg_top.png"));
            top_bg.Width = 850;
            top_bg.Height = 54;
            Canvas.SetLeft(top_bg, 0)
            ;
            Canvas.SetTop(top_bg, 0);
            Canvas_Main.Children.Add(top_bg);

            /* top_mode */
            top_mode = new Image();
            // Mode banner on the right half of the top bar. It starts hidden and also drags the
            // window when pressed.
            top_mode.MouseLeftButtonDown += new MouseButtonEventHandler(top_mode_MouseLeftButtonDown);
            top_mode.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Image/Green/top mode_eco.png"));
            top_mode.Width = 455;
            top_mode.Height = 54;
            Canvas.SetLeft(top_mode, 395);
            Canvas.SetTop(top_mode, 0);
            Canvas_Main.Children.Add(top_mode);
            top_mode.Visibility = Visibility.Hidden;

            // The info, minimize and close buttons sit 30 pixels apart at x 736, 766 and 796. They
            // are added last so they stay above the top bar image.
            m_info = new Button();
            m_info.Width = 25;
            m_info.Height = 25;
            m_info.Click += new RoutedEventHandler(m_info_Click);
            m_info.Style = Application.Current.FindResource("Style_Button_Info") as Style;
            Canvas.SetLeft(m_info, 736);
            Canvas.SetTop(m_info, 14);
            Canvas_Main.Children.Add(m_info);

            m_min = new Button();
            m_min.Width = 25;
            m_min.Height = 25;
            m_min.Click += new RoutedEventHandler(m_min_Click);
            m_min.Style = Application.Current.FindResource("Style_Button_Mini") as Style;
            Canvas.SetLeft(m_min, 766);
            Canvas.SetTop(m_min, 14);
            Canvas_Main.Children.Add(m_min);

            m_close = new Button();
            m_close.Width = 25;
            m_close.Height = 25;
            m_close.Click += new RoutedEventHandler(m_close_Click);
            m_close.Style = Application.Current.FindResource("Style_Button_Close") as Style;
            Canvas.SetLeft(m_close, 796);
            Canvas.SetTop(m_close, 14);
            Canvas_Main.Children.Add(m_close);

            if (IsGreen)
            {
                /* load mode */
                this.gCutPower.m_CPControl.initSaveMode();
                top_mode.Visibility = Visibility.Visible;
                switch (inip2.getKeyValue("BTN_Mode", "mode", ""))
                {
                    case "1":
                        top_mode.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Image/Green/top mode_eco.png"));
                        break;
                    case "2":
                        top_mode.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Image/Green/top mode_lounge.png"));
                        break;
                    case "3":
                        top_mode.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Image/Green/top mode_server.png"));
                        break;
                    default:
                        top_mode.Visibility = Visibility.Hidden;
                        break;
                }
                // end load mode;
            }
        }

        //共通訊息 
        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            //電源訊息 
            const int WM_POWERBROADCAST = 0x0218;
            const int PBT_APMRESUMESUSPEND = 0x0007; //從睡眠恢復
            // Only resume from sleep is acted on, by running bMain.GetGPIOControl again. In the
            // green edition bMain is null, so nothing happens.
            if (msg == WM_POWERBROADCAST)
            {
                switch ((int)wParam)
                {
                    case PBT_APMRESUMESUSPEND:
                        if (bMain != null)
                        {
                            bMain.GetGPIOControl();
                        }
                        break;
                }
            }

            // Sent by a second copy at launch. It restores and shows this window, even when
            // m_min_Click had hidden it to the tray.
            if (msg == WM_SHOWAPP)
            {
                this.WindowState = WindowState.Normal;
                this.Visibility = Visibility.Visible;
            }

            // Returns zero without setting handled, so every message still goes on to WPF's own
            // processing.
            return (IntPtr.Zero);
        }

        private void InitialTray()
        {
            this.notifyIcon = new System.Windows.Forms.NotifyIcon();
            if (IsGreen==true)
            {
                notifyIcon.Text = "PELRAVEL ECO Center Pro";
                // These icons load from files in the program's folder, not from pack resources.
                notifyIcon.Icon = new System.Drawing.Icon(AppDomain.CurrentDomain.BaseDirectory + "ECO Center Pro.ico");
            }
            else
            {
                notifyIcon.Text = "PELRAVEL ECO Center";
                notifyIcon.Icon = new System.Drawing.Icon(AppDomain.CurrentDomain.BaseDirectory + "ECO Center.ico");
            }
            // The icon appears in the notification area only once Visible is true. Double-clicking
            // it restores the window.
            notifyIcon.Visible = true;
            notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(notifyIcon_MouseDoubleClick);

            System.Windows.Forms.MenuItem itemExit = new System.Windows.Forms.MenuItem("Exit");
            itemExit.Click += new EventHandler(exit_Click);
            System.Windows.Forms.MenuItem[] mcs = { itemExit };
            // The context menu holds only the Exit item.
            notifyIcon.ContextMenu = new System.Windows.Forms.ContextMenu(mcs);
        }

        private void exit_Click(object sender, System.EventArgs e)
        {
            // Same shutdown as m_close_Click: stop the service thread, dispose the icon so it
            // leaves the notification area, then end the process.
            cli.Execute(ServiceCommand.WM_SET_THREAD_STOP);
            notifyIcon.Dispose();
            Environment.Exit(0);
        }

        private void notifyIcon_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Reverses m_min_Click: shows the main window again and returns the info window to
            // normal size and to the taskbar, also keeping it above other windows.
            this.Visibility = Visibility.Visible;

            info.Topmost = true;
            info.ShowInTaskbar = true;
            info.WindowState = WindowState.Normal;
        }

        /// <summary>
        /// Queries the WMI classes in turn. In each loop the last returned object overwrites
        /// earlier values, so with several video controllers m_VGA holds the last one's Caption.
        /// </summary>
        private void checkSupport()
        {
            // get machine and system information
            string mb_name = "";
            string os_version = "";
            string major = "";
            string minor = "";

            // main board sku
            SelectQuery q = new SelectQuery("Win32_BaseBoard");

            ManagementObjectSearcher objS = new ManagementObjectSearcher(q);
            ManagementObjectCollection resS = objS.Get();
            int index = -1;
            int index_end = -1;
            string tmp_product = "", tmp_ver;
            foreach (ManagementObject oReturn in resS)
            {
                // m_Market keeps the whole Product, and only tmp_product is trimmed below.
                tmp_product = oReturn["Product"].ToString();
                m_Market = tmp_product;
                // Takes the text between the parentheses and keeps up to its first seven
                // characters, e.g. "X (MS-7885)" gives "MS-7885". Without "(", m_MB stays "".
                index = tmp_product.IndexOf("(");

                index_end = tmp_product.IndexOf(")");
                if (index >= 0)
                {
                    tmp_product = tmp_product.Substring(index + 1, index_end - index - 1);
                    mb_name = tmp_product.Substring(0, Math.Min(7, tmp_product.Length));//ms-7xxx                         
                }

                tmp_ver = oReturn["Version"].ToString();
                // Drops the final character of Version, e.g. "5.0" becomes "5.", the form the
                // constructor's prefix checks expect.
                m_PCB = tmp_ver.Substring(0, tmp_ver.Length - 1);
            }
            // Stays "" when no Product contained "(".
            m_MB = mb_name;
            // os type
            q = new SelectQuery("Win32_OperatingSystem");
            objS = new ManagementObjectSearcher(q);
            resS = objS.Get();

            foreach (ManagementObject oReturn in resS)
            {
                // tmp_product is reused here for OSArchitecture, which is checked for "64" below.
                tmp_product = oReturn["OSArchitecture"].ToString();
                os_version = oReturn["Version"].ToString();
                // Major is the text before the first dot and minor is the single character after
                // it. For example, "10.0.19045" gives "10" and "0", and "6.3.9600" gives "6" and
                // "3".
                major = os_version.Substring(0, os_version.IndexOf("."));
                minor = os_version.Substring(os_version.IndexOf(".") + 1, 1);
            }
            // Each name ends with a space, so the appended bitness reads, e.g., "Windows 8.1
            // 64-bit".
            if (major == "5" && minor == "1")
            { m_OS = "WindowsXP "; }
            if (major == "6" && minor == "1")
            { m_OS = "Windows 7 "; }
            if (major == "6" && minor == "2")
            { m_OS = "Windows 8 "; }
            if (major == "6" && minor == "3")
            { m_OS = "Windows 8.1 "; }
            if (major == "10" && minor == "0")
            { m_OS = "Windows 10 "; }
            if (tmp_product.IndexOf("64") >= 0)
            { m_OS += "64-bit"; }
            else
            { m_OS += "32-bit"; }

            // smbios version
            q = new SelectQuery("Win32_BIOS");
            objS = new ManagementObjectSearcher(q);
            resS = objS.Get();
            foreach (ManagementObject oReturn in resS)
            {
                // Reshaped by TransBIOSVer right after the loop.
                m_MBV = oReturn["SMBIOSBIOSVersion"].ToString();
            }
            TransBIOSVer();

            // vga
            q = new SelectQuery("Win32_VideoController");
            objS = new ManagementObjectSearcher(q);
            resS = objS.Get();
            foreach (ManagementObject oReturn in resS)
            {
                m_VGA = oReturn["Caption"].ToString();

            }
            // The video BIOS version comes from the ini file, not WMI, and is "UNKNOWN" when the
            // key is missing.
            m_VGAV = inip.getKeyValue("VGA", "BIOSVer", "UNKNOWN");
            //WFBT
            m_WFBT = false;
            // Sets m_WFBT when any Plug and Play device ID contains either of the two vendor and
            // device substrings; otherwise it stays false.
            q = new SelectQuery("Win32_PnPEntity");
            objS = new ManagementObjectSearcher(q);
            resS = objS.Get();
            foreach (ManagementObject oReturn in resS)
            {
                string deviceID = oReturn["DeviceID"].ToString();
                if (deviceID.IndexOf("VEN_168C&DEV_003E") >= 0 || deviceID.IndexOf("VEN_8086&DEV_08B1") >= 0)
                {
                    m_WFBT = true;
                }

            }
            // Set to false here and passed to BlueFace unchanged.
            m_SATA = false;

        }

        /// <summary>
        /// Rewrites a version that starts with "V" and has the form V&lt;a&gt;.&lt;b&gt;B&lt;c&gt;,
        /// turning &lt;b&gt; and &lt;c&gt; into upper-case hex. For example, "V17.12B3" gives
        /// "H.C3" and "V10.5B20" gives "A.514". Any parse failure leaves m_MBV as read, since it is
        /// assigned only at the end and exceptions are swallowed.
        /// </summary>
        private void TransBIOSVer()
        {
            try
            {
                if (m_MBV.IndexOf("V") != -1)
                {
                    string strOne = m_MBV.Substring(1, m_MBV.IndexOf(".") - m_MBV.IndexOf("V") - 1);
                    string strTwo = m_MBV.Substring(m_MBV.IndexOf(".") + 1, m_MBV.IndexOf("B") - m_MBV.IndexOf(".") - 1);
                    string strThr = m_MBV.Substring(m_MBV.IndexOf("B") + 1);

                    int n = Convert.ToInt32(strOne); //int->16 
                    // Values 10 to 35 map to 'A' to 'Z', because 'A' is code 65 = 10 + 55. Values
                    // 0 to 9 keep their digit.
                    if (n > 9)
                        strOne = Convert.ToChar(n + 55).ToString();//int->字母  
                    strTwo = Convert.ToString(Convert.ToInt32(strTwo), 16).ToUpper();
                    strThr = Convert.ToString(Convert.ToInt32(strThr), 16).ToUpper();

                    m_MBV = strOne + "." + strTwo + strThr;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Shows the ECO power page and restarts its thread, hides the other pages and stops the
        /// monitor's thread. The power management page has no thread to toggle.
        /// </summary>
        private void m_cutPower_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            m_cutPower.SetBackground("down");
            m_powerManagement.SetBackground("default");
            m_hardwareMonitor.SetBackground("default");
            gCutPower.Visibility = Visibility.Visible;
            gCutPower.SetThreadState(true);

            if (gPowerManagement != null)
            {
                gPowerManagement.Visibility = Visibility.Hidden;
            }
            if (gHardwareMonitor != null)
            {
                gHardwareMonitor.Visibility = Visibility.Hidden;
                gHardwareMonitor.SetThreadState(false);
            }
        }

        private void m_powerManagement_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            m_cutPower.SetBackground("default");
            m_powerManagement.SetBackground("down");
            m_hardwareMonitor.SetBackground("default");
            gCutPower.Visibility = Visibility.Hidden;
            gCutPower.SetThreadState(false);

            if (gHardwareMonitor != null)
            {
                gHardwareMonitor.Visibility = Visibility.Hidden;
                gHardwareMonitor.SetThreadState(false);
            }
            // Created on first use if still null. In the green edition CallBackSetting has already
            // made it, so normally only the visibility branch runs.
            if (gPowerManagement == null)
            {
                gPowerManagement = new GreenPowerManagement(m_OS, m_MB, m_Market, m_MBV, m_VGA, m_VGAV);
                gPowerManagement.Visibility = Visibility.Visible;
                Canvas.SetLeft(gPowerManagement, 0);
                Canvas.SetTop(gPowerManagement, 54);
                Canvas_Main.Children.Add(gPowerManagement);
            }
            else
            {
                gPowerManagement.Visibility = Visibility.Visible;
            }
        }

        private void m_hardwareMonitor_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            m_cutPower.SetBackground("default");
            m_powerManagement.SetBackground("default");
            m_hardwareMonitor.SetBackground("down");
            gCutPower.Visibility = Visibility.Hidden;
            gCutPower.SetThreadState(false);

            if (gPowerManagement != null)
            {
                gPowerManagement.Visibility = Visibility.Hidden;
            }
            if (gHardwareMonitor == null)
            {
                gHardwareMonitor = new GreenHardwareMonitor(m_MB);
                gHardwareMonitor.Visibility = Visibility.Visible;
                Canvas.SetLeft(gHardwareMonitor, 0);
                Canvas.SetTop(gHardwareMonitor, 54);
                Canvas_Main.Children.Add(gHardwareMonitor);
            }
            else
            {
                gHardwareMonitor.Visibility = Visibility.Visible;
                // An existing monitor has its thread started again, after being stopped by the
                // other tabs.
                gHardwareMonitor.SetThreadState(true);
            }
            // Reads Control1 to Control5 from CTRL_STATUS and enables monitor control i only for
            // the value "1". For example, Control3=1 calls SetEnabled(2, true), and a missing key
            // counts as "0".
            for (int i = 0; i < 5; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1")
                {
                    gHardwareMonitor.SetEnabled(i, true);
                }
                else
                {
                    gHardwareMonitor.SetEnabled(i, false);
                }
            }
        }
        /// <summary>
        /// Creates the two other green pages hidden if absent, then wires the callbacks. This must
        /// happen before any mode change can reach gPowerManagement or gHardwareMonitor.
        /// </summary>
        private void CallBackSetting()
        {
            if (gPowerManagement == null)
            {
                gPowerManagement = new GreenPowerManagement(m_OS, m_MB, m_Market, m_MBV, m_VGA, m_VGAV);
                Canvas.SetLeft(gPowerManagement, 0);
                Canvas.SetTop(gPowerManagement, 54);
                Canvas_Main.Children.Add(gPowerManagement);
                gPowerManagement.Visibility = Visibility.Hidden;
            }
            if (gHardwareMonitor == null)
            {
                gHardwareMonitor = new GreenHardwareMonitor(m_MB);
                Canvas.SetLeft(gHardwareMonitor, 0);
                Canvas.SetTop(gHardwareMonitor, 54);
                Canvas_Main.Children.Add(gHardwareMonitor);
                gHardwareMonitor.Visibility = Visibility.Hidden;
            }

            // Runs when the ECO power control reports a mode change. "none" hides the banner; any
            // other value, e.g. "lounge", loads "top mode_lounge.png", shows it and passes the
            // mode to the power management page.
            gCutPower.m_CPControl.CustomDataContextCallback = () =>
            {
                if (gCutPower.m_CPControl.ModeChange == "none")
                {
                    top_mode.Visibility = Visibility.Hidden;
                }
                else
                {
                    top_mode.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Image/Green/top mode_" + gCutPower.m_CPControl.ModeChange + ".png"));
                    top_mode.Visibility = Visibility.Visible;
                    gPowerManagement.SetPMbyMode(gCutPower.m_CPControl.ModeChange);
                }
                // Every callback set here returns null.
                return null;
            };

            // Applies a mode: the power settings when ModeChangeApply is not "none", and fan
            // curves when ModeChangeFanApply is eco, lounge or server. Any other name leaves the
            // fans unchanged.
            gCutPower.m_CPControl.CustomDataContextCallback2 = () =>
            {
                if (gCutPower.m_CPControl.ModeChangeApply != "none")
                {
                    gPowerManagement.ModePMApply(gCutPower.m_CPControl.ModeChangeApply);
                }
                if (gCutPower.m_CPControl.ModeChangeFanApply != "none")
                {
                    switch (gCutPower.m_CPControl.ModeChangeFanApply)
                    {
                        case "eco":
                            // Fan 1 and the last four arguments are the same in all three modes.
                            // The modes differ only in fan 0's first four values: eco
                            // 25,38,63,100, lounge 13,25,50,100, server 13,38,63,100.
                            gHardwareMonitor.ModeSetFan(0, 25, 38, 63, 100, 40, 50, 60, 70);
                            gHardwareMonitor.ModeSetFan(1, 50, 60, 80, 100, 40, 50, 60, 70);
                            break;
                        case "lounge":
                            gHardwareMonitor.ModeSetFan(0, 13, 25, 50, 100, 40, 50, 60, 70);
                            gHardwareMonitor.ModeSetFan(1, 50, 60, 80, 100, 40, 50, 60, 70);
                            break;
                        case "server":
                            gHardwareMonitor.ModeSetFan(0, 13, 38, 63, 100, 40, 50, 60, 70);
                            gHardwareMonitor.ModeSetFan(1, 50, 60, 80, 100, 40, 50, 60, 70);
                            break;
                    }
                }

                return null;
            };
            // Same fan handling as the previous callback, but without the power management step.
            gCutPower.m_CPControl.CustomDataContextCallback3 = () =>
            {
                if (gCutPower.m_CPControl.ModeChangeFanApply != "none")
                {
                    switch (gCutPower.m_CPControl.ModeChangeFanApply)
                    {
                        case "eco":
                            gHardwareMonitor.ModeSetFan(0, 25, 38, 63, 100, 40, 50, 60, 70);
                            gHardwareMonitor.ModeSetFan(1, 50, 60, 80, 100, 40, 50, 60, 70);
                            break;
                        case "lounge":
                            gHardwareMonitor.ModeSetFan(0, 13, 25, 50, 100, 40, 50, 60, 70);
                            gHardwareMonitor.ModeSetFan(1, 50, 60, 80, 100, 40, 50, 60, 70);
                            break;
                        case "server":
                            gHardwareMonitor.ModeSetFan(0, 13, 38, 63, 100, 40, 50, 60, 70);
                            gHardwareMonitor.ModeSetFan(1, 50, 60, 80, 100, 40, 50, 60, 70);
                            break;
                    }
                }

                return null;
            };

            // When the power management or hardware monitor page reports mode "none", the banner
            // is hidden and the ECO power control is set back to none. This keeps the pages and
            // the banner in agreement that no preset is active.
            gPowerManagement.m_PMControl.CustomDataContextCallback = () =>
            {
                if (gPowerManagement.m_PMControl.ModeChange == "none")
                {
                    this.top_mode.Visibility = Visibility.Hidden;
                    gCutPower.m_CPControl.SetModeToNone();
                }
                return null;
            };
            gHardwareMonitor.m_control.CustomDataContextCallback = () =>
            {
                if (gHardwareMonitor.m_control.ModeChange == "none")
                {
                    this.top_mode.Visibility = Visibility.Hidden;
                    gCutPower.m_CPControl.SetModeToNone();
                }
                return null;
            };
        }
        private void m_close_Click(object sender, RoutedEventArgs e)
        {
            cli.Execute(ServiceCommand.WM_SET_THREAD_STOP);
            notifyIcon.Dispose();
            Environment.Exit(0);
        }

        private void m_info_Click(object sender, RoutedEventArgs e)
        {
            info.Show();
        }

        /// <summary>
        /// Hides the window rather than minimizing it, so it leaves the taskbar and is reached
        /// again through the tray icon or a second launch. The info window is minimized and removed
        /// from the taskbar too.
        /// </summary>
        private void m_min_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Hidden;
            info.WindowState = WindowState.Minimized;
            info.ShowInTaskbar = false;
        }
        /// <summary>
        /// DragMove needs the left button held down, which is true inside a MouseLeftButtonDown
        /// handler. The top bar and the mode banner both act as the window's title bar.
        /// </summary>
        private void bg_top_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }
        private void top_mode_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }
        /// <summary>
        /// Does the same shutdown as the exit handlers, and also stops the page threads and clears
        /// bMain.m_runThread. It then ends the process inside the handler, so the close never
        /// returns to WPF.
        /// </summary>
        private void Window_Closing_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            cli.Execute(ServiceCommand.WM_SET_THREAD_STOP);
            notifyIcon.Dispose();
            if (gCutPower != null)
                gCutPower.SetThreadState(false);
            if (gHardwareMonitor != null)
                gHardwareMonitor.SetThreadState(false);
            if (bMain != null)
                bMain.m_runThread = null;
            Environment.Exit(0);
        }

        /// <summary>
        /// A window handle exists only once the source is initialized, so the WndProc hook is added
        /// here rather than in the constructor.
        /// </summary>
        private void Window_SourceInitialized_1(object sender, EventArgs e)
        {
            HwndSource source = PresentationSource.FromVisual((Visual)sender) as HwndSource;
            source.AddHook(new HwndSourceHook(WndProc));
        }
    }
}
