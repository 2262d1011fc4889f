/*
 * Shows live readings as label and value rows in three groups and refreshes them every two seconds
 * from registry values. The constructor builds a prefixed label and a named value TextBlock for
 * each item and registers each value block in its own name scope, so UpdateInfo can find it by
 * tagName. A background thread loops while it is still m_runThread and marshals UpdateInfo to the
 * UI thread. UpdateInfo reads each tagName's value, cuts it at the first null character and
 * appends a unit: V for the first list, Celsius and Fahrenheit for the second, rpm for the third.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

using System.Threading;
using Microsoft.Win32;

namespace ECO.Toolkit
{
    /// <summary>
    /// Interaction logic for GreenHardwareMonitorInfo.xaml
    /// </summary>
    public partial class GreenHardwareMonitorInfo : UserControl
    {
        /// <summary>
        /// Items for the V, temperature and rpm rows respectively.
        /// </summary>
        private List<BIOSItemType> m_vlist;
        private List<BIOSItemType> m_tlist;
        private List<BIOSItemType> m_rlist;

        private Thread m_runThread;
        /// <summary>
        /// On a 64-bit OS the key is read under Wow6432Node, where registry data written by 32-bit
        /// programs is redirected.
        /// </summary>
        private bool bOS; //32 false, 64 true;
        string regPath;

        public GreenHardwareMonitorInfo(List<BIOSItemType> vlist, List<BIOSItemType> tlist, List<BIOSItemType> rlist)
        {
            InitializeComponent();
            bOS = System.Environment.Is64BitOperatingSystem;
            if (bOS)
            {
                regPath = @"SOFTWARE\Wow6432Node\PELRAVEL\ECO Center Pro";
            }
            else
            {
                regPath = @"SOFTWARE\PELRAVEL\ECO Center Pro";
            }

            // RegisterName needs a name scope on this element, and FindName in UpdateInfo relies
            // on it. Names must be unique across all three lists, or RegisterName throws.
            NameScope.SetNameScope(this, new NameScope());

            m_vlist = new List<BIOSItemType>(vlist);
            m_tlist = new List<BIOSItemType>(tlist);
            m_rlist = new List<BIOSItemType>(rlist);
            // A single byte decoded with code page 1252 gives the label prefix, and three spaces
            // follow it.
            Byte[] bArray = { 149 };
            //code：149 -> string
            String oneSpot = System.Text.Encoding.GetEncoding(1252).GetString(bArray);
            oneSpot += "   ";
            for (int i = 0; i < m_vlist.Count; i++)
            {
                TextBlock t1 = new TextBlock();
                t1.Text = oneSpot + m_vlist[i].itemName;
                t1.Foreground = Brushes.White;
                TextBlock t2 = new TextBlock();
                t2.Foreground = Brushes.White;
                t2.Text = "";
                // The value block's Name is the tagName, which is also the registry value name
                // read for it.
                t2.Name = m_vlist[i].tagName;
                this.RegisterName(t2.Name, t2);
                // Rows are 18 px apart from y 19, so item 2 sits at 55.
                Canvas.SetLeft(t1, 160.0);
                Canvas.SetTop(t1, 19.0 + 18.0 * i);
                Canvas.SetLeft(t2, 327.0);
                Canvas.SetTop(t2, 19.0 + 18.0 * i);
                Canvas_Main.Children.Add(t1);
                Canvas_Main.Children.Add(t2);
            }
            for (int i = 0; i < m_tlist.Count; i++)
            {
                TextBlock t1 = new TextBlock();
                t1.Text = oneSpot + m_tlist[i].itemName;
                t1.Foreground = Brushes.White;
                TextBlock t2 = new TextBlock();
                t2.Foreground = Brushes.White;
                t2.Text = "";
                t2.Name = m_tlist[i].tagName;
                this.RegisterName(t2.Name, t2);
                // Temperature rows use the right-hand columns at x 526 and 641.
                Canvas.SetLeft(t1, 526.0);
                Canvas.SetTop(t1, 19.0 + 18.0 * i);
                Canvas.SetLeft(t2, 641.0);
                Canvas.SetTop(t2, 19.0 + 18.0 * i);
                Canvas_Main.Children.Add(t1);
                Canvas_Main.Children.Add(t2);
            }
            for (int i = 0; i < m_rlist.Count; i++)
            {
                TextBlock t1 = new TextBlock();
                t1.Text = oneSpot + m_rlist[i].itemName;
                t1.Foreground = Brushes.White;
                TextBlock t2 = new TextBlock();
                t2.Foreground = Brushes.White;
                t2.Text = "";
                t2.Name = m_rlist[i].tagName;
                this.RegisterName(t2.Name, t2);
                Canvas.SetLeft(t1, 526.0);
                // Fan-speed rows share the temperature columns but start at y 88.
                Canvas.SetTop(t1, 88.0 + 18.0 * i);
                Canvas.SetLeft(t2, 641.0);
                Canvas.SetTop(t2, 88.0 + 18.0 * i);
                Canvas_Main.Children.Add(t1);
                Canvas_Main.Children.Add(t2);
            }
            // Polling starts as soon as the panel is built.
            SetThreadStatus(true);
        }
        /// <summary>
        /// true starts a thread only when none is alive. false nulls the field, and the running
        /// loop exits after its current sleep plus one last update.
        /// </summary>
        public void SetThreadStatus(bool status)
        {
            if (status)
            {
                if (m_runThread == null || !m_runThread.IsAlive)
                {
                    m_runThread = new Thread(new ThreadStart(RunThread));
                    m_runThread.Start();
                }
            }
            else
            {
                m_runThread = null;
            }
        }
        private delegate void UpdateUI();
        private void RunThread()
        {
            Thread nowThread = Thread.CurrentThread;
            // Once m_runThread is nulled or replaced, this loop ends, so a restart never leaves
            // two pollers running.
            while (nowThread == m_runThread)
            {
                Thread.Sleep(2000);
                // Invoke runs UpdateInfo on the UI thread that owns the TextBlocks and blocks
                // until it finishes.
                this.Dispatcher.Invoke(new UpdateUI(UpdateInfo), new object[] { });
            }

        }
        /// <summary>
        /// Each tagName is a string value under regPath. Until the service has written the key,
        /// nothing changes; a value not written yet leaves its text as it is.
        /// </summary>
        public void UpdateInfo()
        {
            TextBlock t;
            string value;

            // Opened read-only under HKLM and closed at the end of each pass.
            RegistryKey registry = Registry.LocalMachine.OpenSubKey(regPath);
            if (registry == null)
                return;

            //UpdateInfo
            for (int i = 0; i < m_vlist.Count; i++)
            {
                t = this.FindName(m_vlist[i].tagName) as TextBlock;
                // The cast expects string data.
                value = (string)registry.GetValue(m_vlist[i].tagName);
                if (value == null)
                    continue;
                // Text after the first null is dropped, so "1.25\0\0" shows as "1.25V".
                if (value.IndexOf("\0") > -1)
                    value = value.Substring(0, value.IndexOf("\0"));
                t.Text = value;
                t.Text += "V";
            }
            for (int i = 0; i < m_tlist.Count; i++)
            {
                t = this.FindName(m_tlist[i].tagName) as TextBlock;
                value = (string)registry.GetValue(m_tlist[i].tagName);
                if (value == null)
                    continue;
                if (value.IndexOf("\0") > -1)
                    value = value.Substring(0, value.IndexOf("\0"));
                t.Text = value + "℃/";
                // Fahrenheit uses integer math on whole-number text: 37 gives 37 × 9 = 333, then /
                // 5 = 66 (truncated), then + 32 = 98, shown as "37℃/98℉".
                value = Convert.ToString(Convert.ToInt32(value) * 9 / 5 + 32);
                t.Text += value + "℉";
            }
            for (int i = 0; i < m_rlist.Count; i++)
            {
                t = this.FindName(m_rlist[i].tagName) as TextBlock;
                value = (string)registry.GetValue(m_rlist[i].tagName);
                if (value == null)
                    continue;
                if (value.IndexOf("\0") > -1)
                    value = value.Substring(0, value.IndexOf("\0"));
                t.Text = value;
                t.Text += "rpm";
            }
            registry.Close();
        }
    }
}
