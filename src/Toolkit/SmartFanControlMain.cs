/*
 * Shows and edits the curve of one fan while plotting its live readings. The constructor builds a
 * display-only chart, a SmartFanControl curve editor with four handles, a name label, an rpm label
 * and a default button, then starts a background thread that every two seconds has the UI thread
 * read the fan's values from the registry and add them to the chart. Handle positions load from an
 * ini section named by the title, falling back to fixed defaults, and CallSetSmartFan writes them
 * back and then sends the service the command chosen by the fan index. ModeSelectChange publishes
 * a mode string through the read-only ModeChange property and calls the optional
 * CustomDataContextCallback after edits and resets.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Threading;
using System.Collections.ObjectModel;
using Microsoft.Research.DynamicDataDisplay.PointMarkers;
using Microsoft.Research.DynamicDataDisplay.DataSources;
using Microsoft.Research.DynamicDataDisplay;
using Microsoft.Research.DynamicDataDisplay.Charts.Axes;
using Microsoft.Win32;
using System.Management;
using System.ServiceProcess;

namespace ECO.Toolkit
{
    /// <summary>
    /// SmartFanControlMain.xaml 的互動邏輯
    /// </summary>
    public partial class SmartFanControlMain : System.Windows.Controls.UserControl
    {
        ChartPlotter smart_chart = new ChartPlotter();
        /// <summary>
        /// Recent samples drawn as a grey line; UpdateInfo keeps at most 61 of them.
        /// </summary>
        ObservableCollection<System.Windows.Point> cpufan_data = new ObservableCollection<System.Windows.Point>();
        /// <summary>
        /// Holds at most one point, the latest reading, drawn as a grey circle marker.
        /// </summary>
        ObservableCollection<System.Windows.Point> cpufan_CurrentPoint = new ObservableCollection<System.Windows.Point>();

        LineAndMarker<ElementMarkerPointsGraph> m_currentPointGraph;
        private MOTHERBOARD_VARIABLE m_motherboard_variable;
        private List<ServiceCommand> m_listCommand;
        private SmartFanControl m_smart;
        private TextBlock m_item, m_value;
        private Button m_default;

        /// <summary>
        /// The thread whose identity keeps RunThread looping; replacing or nulling it makes a
        /// running loop end.
        /// </summary>
        private Thread m_runThread;
        private string m_speed;
        private string m_temper;
        /// <summary>
        /// Registry value name of the rpm shown in the label; stays null when the fan name matches
        /// none of the constructor's cases.
        /// </summary>
        private string m_fanRegPath;
        private int fIndex;
        private string Title;
        private bool bOS;
        private string regPath;

        private Func<Object> customDataContextCallback;

        /// <summary>
        /// fIn must be 1 to 5, as it indexes m_listCommand minus one; Tit names the ini section
        /// holding this fan's curve.
        /// </summary>
        public SmartFanControlMain(MOTHERBOARD_VARIABLE motherboard_variable, int fIn, string Tit)
        {
            InitializeComponent();
            m_motherboard_variable = motherboard_variable;            
            fIndex = fIn;
            Title = Tit;

            m_listCommand = new List<ServiceCommand>();
            m_listCommand.Add(ServiceCommand.WM_SET_SF1);
            m_listCommand.Add(ServiceCommand.WM_SET_SF2);
            m_listCommand.Add(ServiceCommand.WM_SET_SF3);
            m_listCommand.Add(ServiceCommand.WM_SET_SF4);
            m_listCommand.Add(ServiceCommand.WM_SET_SF5);

            // On 64-bit Windows the values are read under Wow6432Node, the branch where 32-bit
            // programs' HKLM\SOFTWARE keys are stored.
            bOS = Environment.Is64BitOperatingSystem;
            if (bOS)
            {
                regPath = @"SOFTWARE\Wow6432Node\PELRAVEL\ECO Center Pro";
            }
            else
            {
                regPath = @"SOFTWARE\PELRAVEL\ECO Center Pro";
            }

            // The chart only displays: it is disabled and loses its axes, mouse navigation and
            // context menu.
            smart_chart.IsEnabled = false;
            smart_chart.Width = 510;
            smart_chart.Height = 250;
            smart_chart.Background = Brushes.Transparent;
            smart_chart.MainHorizontalAxis = null;
            smart_chart.MainVerticalAxis = null;

            smart_chart.Children.Remove(smart_chart.MouseNavigation);
            smart_chart.DefaultContextMenu.Remove();
            // Fixes the view to X 24.5 to 90 (24.5 + 65.5) and Y 0 to 110; with AutoFitToView off
            // it does not rescale as points arrive.
            smart_chart.Viewport.Visible = new System.Windows.Rect(24.5, 0, 65.5, 110);
            smart_chart.IsEnabled = false;
            smart_chart.Viewport.AutoFitToView = false;

            Canvas.SetLeft(smart_chart, 24);
            Canvas.SetTop(smart_chart, 24);
            Canvas_Main.Children.Add(smart_chart);

            bg.Source = new BitmapImage(new Uri("Pack://application:,,,/Image/Green/HardwareMonitor/Fan Control/Smart/monitor_enable.png"));

            // Placed at the chart's canvas offset (24, 24), so the editor overlays the chart.
            m_smart = new SmartFanControl(motherboard_variable, "CPU");
            Canvas.SetLeft(m_smart, 24);
            Canvas.SetTop(m_smart, 24);
            Canvas_Main.Children.Add(m_smart);

            // m_speed names the value plotted as Y, m_temper the value plotted as X.
            m_speed = motherboard_variable.Reg_Path;
            // Any name containing "CPU" uses the CPU values; otherwise each matching digit
            // overwrites the last, e.g. a name with both "1" and "3" reads sysspeed3.
            if (motherboard_variable.Show_Name.IndexOf("CPU") > -1)
            {
                m_temper = "cputemp";
                m_fanRegPath = "cpuspeed";
            }
            else
            {
                if (motherboard_variable.Show_Name.IndexOf("1") > -1)
                    m_fanRegPath = "sysspeed1";
                if (motherboard_variable.Show_Name.IndexOf("2") > -1)
                    m_fanRegPath = "sysspeed2";
                if (motherboard_variable.Show_Name.IndexOf("3") > -1)
                    m_fanRegPath = "sysspeed3";

                m_temper = "systemp";
            }

            //default
            m_smart.SetPositionForMinValue(40, 20, "CPU", false, false);
            m_smart.SetPositionForMin_2Value(50, 60, "CPU", false, false);
            m_smart.SetPositionForMax_2Value(60, 80, "CPU", false, false);
            m_smart.SetPositionForMaxValue(80, 100, "CPU", false, false);
            // Stored settings replace the hard-coded positions above; if reading fails early the
            // defaults stay.
            initialFanData();

            // Empties the history from the end backwards, then reports mode "none".
            m_smart.CustomDataContextCallback = () =>
            {
                for (int num = cpufan_data.Count - 1; num >= 0; num--)
                    cpufan_data.RemoveAt(num);
                ModeSelectChange("none");
                return null;
            };

            // Saves the curve and signals the service before reporting the mode, so the outer
            // callback runs after the save.
            m_smart.CustomDataContextCallback2 = () =>
            {
                CallSetSmartFan();
                ModeSelectChange("none");
                return null;
            };
        
            // The history line is added first and the marker graph second, so the marker is drawn
            // over the line.
            smart_chart.AddLineGraph(cpufan_data.AsDataSource(), System.Windows.Media.Color.FromArgb(255, 165, 165, 165), 2);
            m_currentPointGraph = smart_chart.AddLineGraph(cpufan_CurrentPoint.AsDataSource(), new Pen(Brushes.Blue, 1), new CircleElementPointMarker { Size = 17, Brush = Brushes.Gray, Fill = Brushes.Gray }, null);

            m_item = new TextBlock();
            m_item.Foreground = Brushes.White;
            m_item.Text = motherboard_variable.Show_Name;
            m_item.FontFamily = new System.Windows.Media.FontFamily("Arial");
            m_item.FontSize = 18;
            m_item.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 124, 237, 45));
            Canvas.SetLeft(m_item, 25);
            Canvas.SetTop(m_item, 329);
            Canvas_Main.Children.Add(m_item);

            m_value = new TextBlock();
            m_value.Foreground = Brushes.White;
            m_value.Text = "     (rpm)";
            m_value.FontFamily = new System.Windows.Media.FontFamily("Arial");
            m_value.FontSize = 18;
            m_value.Foreground = Brushes.White;
            Canvas.SetLeft(m_value, 144);
            Canvas.SetTop(m_value, 329);
            Canvas_Main.Children.Add(m_value);

            m_default = new Button();
            m_default.Width = 110;
            m_default.Height = 23;
            m_default.Click += new RoutedEventHandler(m_default_Click);
            m_default.Style = System.Windows.Application.Current.FindResource("Style_Button_DefaultGreen") as Style;
            Canvas.SetLeft(m_default, 546);
            Canvas.SetTop(m_default, 318);
            Canvas_Main.Children.Add(m_default);

            // Polling starts as soon as the control is built.
            SetThreadStatus(true);
        }

        /// <summary>
        /// Each pair is a temperature and a percentage for one handle, with defaults 20/20, 40/40,
        /// 60/60 and 80/80; an exception stops the sequence and is swallowed, leaving earlier
        /// positions in place.
        /// </summary>
        public void initialFanData()
        {
            try
            {
                //low min
                int iLowMin = Convert.ToInt32(m_motherboard_variable.inip.getKeyValue(Title, "low", "20"));
                int minPercent = Convert.ToInt32(m_motherboard_variable.inip.getKeyValue(Title, "min", "20"));
                //slow smin
                int iSlowMin = Convert.ToInt32(m_motherboard_variable.inip.getKeyValue(Title, "slow", "40"));
                int sMinPercent = Convert.ToInt32(m_motherboard_variable.inip.getKeyValue(Title, "smin", "40"));
                //shigh smax
                int iShigh = Convert.ToInt32(m_motherboard_variable.inip.getKeyValue(Title, "shigh", "60"));
                int sMaxPercent = Convert.ToInt32(m_motherboard_variable.inip.getKeyValue(Title, "smax", "60"));
                //high max
                int iHigh = Convert.ToInt32(m_motherboard_variable.inip.getKeyValue(Title, "high", "80"));
                int maxPercent = Convert.ToInt32(m_motherboard_variable.inip.getKeyValue(Title, "max", "80"));

                // Only temperatures are capped at 85; e.g. a stored high of 95 is placed at 85
                // while its percentage is used as read.
                if (iLowMin > 85)
                    iLowMin = 85;

                if (iSlowMin > 85)
                    iSlowMin = 85;

                if (iShigh > 85)
                    iShigh = 85;

                if (iHigh > 85)
                    iHigh = 85;

                m_smart.SetPositionForMinValue(iLowMin, minPercent, "CPU", false, false);
                m_smart.SetPositionForMin_2Value(iSlowMin, sMinPercent, "CPU", false, false);
                m_smart.SetPositionForMax_2Value(iShigh, sMaxPercent, "CPU", false, false);
                m_smart.SetPositionForMaxValue(iHigh, maxPercent, "CPU", false, false);
            }
            catch 
            {
            }
        }

        public Func<Object> CustomDataContextCallback
        {
            get { return customDataContextCallback; }
            set { customDataContextCallback = value; }
        }

        /// <summary>
        /// Read-only dependency property: others can read ModeChange, only this class sets it
        /// through the private key.
        /// </summary>
        private static readonly DependencyPropertyKey ModeChangePropertyKey = DependencyProperty.RegisterReadOnly(
   "ModeChange5", typeof(string), typeof(GreenCutPowerControl), new PropertyMetadata(""));

        public static readonly DependencyProperty ModeChangeProperty = ModeChangePropertyKey.DependencyProperty;

        public string ModeChange
        {
            get { return (string)GetValue(ModeChangeProperty); }
        }

        /// <summary>
        /// Setting an equal string again raises no property change, as WPF ignores equal values;
        /// the callback still runs every time.
        /// </summary>
        private void ModeSelectChange(String mode)
        {
            SetValue(ModeChangePropertyKey, mode);

            if (customDataContextCallback != null)
            {
                customDataContextCallback();
            }
        }

        /// <summary>
        /// Disabling stops polling and enabling restarts it; both empty the history and the marker.
        /// </summary>
        public void SetEnabled(bool state)
        {
            m_smart.IsEnabled = state;
            m_item.IsEnabled = state;
            m_value.IsEnabled = state;
            m_default.IsEnabled = state;

            SetThreadStatus(state);

            if (state)
            {
                bg.Source = new BitmapImage(new Uri("Pack://application:,,,/Image/Green/HardwareMonitor/Fan Control/Smart/monitor_enable.png"));
            }
            else
            {
                bg.Source = new BitmapImage(new Uri("Pack://application:,,,/Image/Green/HardwareMonitor/Fan Control/Smart/monitor_disable.png"));
            }

            cpufan_CurrentPoint.Clear();
            cpufan_data.Clear();
        }

        /// <summary>
        /// Starting is skipped while the current worker is alive, so no second poller runs.
        /// Stopping only clears the reference: the worker runs at most one more update before its
        /// loop check fails. A stop followed by a start creates a new thread, and the old one exits
        /// on its next check.
        /// </summary>
        public void SetThreadStatus(bool status)
        {
            if (status)
            {
                if (m_runThread == null || m_runThread.IsAlive == false)
                {
                    m_runThread = new Thread(RunThread);
                    m_runThread.Start();
                }
            }
            else
            {
                m_runThread = null;
            }
        }

        private void RunThread()
        {
            Thread thrd = Thread.CurrentThread;

            // Comparing with the field lets a newer thread take over: once the field points
            // elsewhere or is null, this loop ends.
            while (thrd == m_runThread)
            {
                Thread.Sleep(2000);
                // Invoke runs UpdateInfo on the UI thread and waits for it, since the collections
                // feed the chart and the labels belong to that thread.
                this.Dispatcher.Invoke(new UpdateUI(UpdateInfo));
            }
        }

        private delegate void UpdateUI();        

        public void UpdateInfo()
        {
            RegistryKey BranchKey = Registry.LocalMachine.OpenSubKey(regPath);
            // Until the service has written the key and both plotted values, a tick changes
            // nothing.
            if (BranchKey == null)
                return;
            if (BranchKey.GetValue(m_speed) == null || BranchKey.GetValue(m_temper) == null)
            {
                BranchKey.Close();
                return;
            }

            // Each string is cut at its first NUL character, e.g. 1450 followed by NULs becomes
            // "1450" before conversion.
            string sSpeed = (string)BranchKey.GetValue(m_speed);
            if (sSpeed.IndexOf("\0") > -1)
                sSpeed = sSpeed.Substring(0, sSpeed.IndexOf("\0"));
            int fanSpeedValue = Convert.ToInt32(sSpeed);

            string sTemper = (string)BranchKey.GetValue(m_temper);
            if (sTemper.IndexOf("\0") > -1)
                sTemper = sTemper.Substring(0, sTemper.IndexOf("\0"));
            int Tvalue = Convert.ToInt32(sTemper);

            // The marker collection is replaced rather than grown, so only the newest reading is
            // marked.
            if (cpufan_CurrentPoint.Count > 0)
                cpufan_CurrentPoint.RemoveAt(0);
            cpufan_CurrentPoint.Add(new System.Windows.Point(Tvalue, fanSpeedValue));

            // Every older point moves one unit left per tick, e.g. a sample taken at X 50 sits at
            // 47 three ticks later.
            for (int i = 0; i < cpufan_data.Count; i++)
                cpufan_data[i] = new System.Windows.Point(cpufan_data[i].X - 1, cpufan_data[i].Y);

            // Trimming runs before the add, so the count settles at 61: at 61 one is removed and
            // one added.
            if (cpufan_data.Count > 60)
                cpufan_data.RemoveAt(0);

            cpufan_data.Add(new System.Windows.Point(Tvalue, fanSpeedValue));

            // The label shows a separate rpm value, not the plotted Y.
            sSpeed = (string)BranchKey.GetValue(m_fanRegPath);
            BranchKey.Close();
            // A fan whose name has no rpm value (no "CPU" and none of 1 to 3) keeps its label.
            if (sSpeed == null)
                return;
            if (sSpeed.IndexOf("\0") > -1)
                sSpeed = sSpeed.Substring(0, sSpeed.IndexOf("\0"));
            m_value.Text = sSpeed + " (rpm)";
        }

        /// <summary>
        /// Writes the editor's four percentages and four temperatures under the keys initialFanData
        /// reads, sets mode to "s", and only then sends the command: fIndex 1 sends WM_SET_SF1 and
        /// 5 sends WM_SET_SF5, while any other index throws from the list lookup.
        /// </summary>
        private void CallSetSmartFan()
        {
            m_motherboard_variable.inip.setKeyValue(Title, "min", m_smart.GetCurrentMinPercentage("CPU").ToString());
            m_motherboard_variable.inip.setKeyValue(Title, "smin", m_smart.GetCurrentMin_2Percentage("CPU").ToString());
            m_motherboard_variable.inip.setKeyValue(Title, "smax", m_smart.GetCurrentMax_2Percentage("CPU").ToString());
            m_motherboard_variable.inip.setKeyValue(Title, "max", m_smart.GetCurrentMaxPercentage("CPU").ToString());
            m_motherboard_variable.inip.setKeyValue(Title, "low", m_smart.GetCurrentMinDegree().ToString());
            m_motherboard_variable.inip.setKeyValue(Title, "slow", m_smart.GetCurrentMin_2Degree().ToString());
            m_motherboard_variable.inip.setKeyValue(Title, "shigh", m_smart.GetCurrentMax_2Degree().ToString());
            m_motherboard_variable.inip.setKeyValue(Title, "high", m_smart.GetCurrentMaxDegree().ToString());
            m_motherboard_variable.inip.setKeyValue(Title, "mode", "s");

            m_motherboard_variable.cli.Execute(m_listCommand[fIndex - 1]);

            // Application.DoEvents processes pending window messages before returning.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Moves the handles, saves the curve and signals the service. Unlike m_default_Click it
        /// raises no mode change: the preset belongs to the mode just applied.
        /// </summary>
        public void ModeSetFan(int min, int smin, int smax, int max, int low, int slow, int shigh, int high)
        {
            m_smart.SetPositionForMinValue(low, min, "CPU", false, false);
            m_smart.SetPositionForMin_2Value(slow, smin, "CPU", false, false);
            m_smart.SetPositionForMax_2Value(shigh, smax, "CPU", false, false);
            m_smart.SetPositionForMaxValue(high, max, "CPU", false, false);            
            CallSetSmartFan();
        }

        /// <summary>
        /// Reads the Def_ section with the same fallbacks as initialFanData but without the 85 cap,
        /// then saves and signals like an edit; an exception stops the sequence, leaving earlier
        /// handles moved and nothing saved.
        /// </summary>
        void m_default_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                m_smart.SetPositionForMinValue(Convert.ToInt32(m_motherboard_variable.inip.getKeyValue("Def_" + Title, "low", "20")), Convert.ToInt32(m_motherboard_variable.inip.getKeyValue("Def_" + Title, "min", "20")), "CPU", false, false);
                m_smart.SetPositionForMin_2Value(Convert.ToInt32(m_motherboard_variable.inip.getKeyValue("Def_" + Title, "slow", "40")), Convert.ToInt32(m_motherboard_variable.inip.getKeyValue("Def_" + Title, "smin", "40")), "CPU", false, false);
                m_smart.SetPositionForMax_2Value(Convert.ToInt32(m_motherboard_variable.inip.getKeyValue("Def_" + Title, "shigh", "60")), Convert.ToInt32(m_motherboard_variable.inip.getKeyValue("Def_" + Title, "smax", "60")), "CPU", false, false);
                m_smart.SetPositionForMaxValue(Convert.ToInt32(m_motherboard_variable.inip.getKeyValue("Def_" + Title, "high", "80")), Convert.ToInt32(m_motherboard_variable.inip.getKeyValue("Def_" + Title, "max", "80")), "CPU", false, false);

                CallSetSmartFan();
                ModeSelectChange("none");
            }
            catch { }
        }

        public void SetDefaultFan()
        {
            // The handler ignores its arguments, so nulls are passed.
            m_default_Click(null, null);
        }
    }
}
