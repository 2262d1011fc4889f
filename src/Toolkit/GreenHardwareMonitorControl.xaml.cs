/*
 * Defines the shared board settings object and the fan-control section. The section shows one
 * selector button per fan, with only the selected fan's panel visible and running, plus an
 * auto-fan button that starts a background job through the service client. The constructor builds
 * one MOTHERBOARD_VARIABLE with an INI reader and a service client and hands it to every
 * FanCombineData. Each FanCombineData pairs a FanCKB button with a GreenHMFanControl panel. Edit
 * notices travel from the fan editors through GreenHMFanControl and FanCombineData to this
 * control's ModeSelectChange as "none".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Threading;
using System.ServiceProcess;
using System.Management;
using Microsoft.Win32;


namespace ECO.Toolkit
{
    /// <summary>
    /// The board kind in MOTHERBOARD_VARIABLE.mb_type. Nothing sets or reads it, so every board
    /// stays NORMAL.
    /// </summary>
    public enum SPECIAL_MB_TYPE
    {
        NORMAL
    }
    /// <summary>
    /// Settings object passed by reference to every fan panel and editor; a single instance is
    /// shared, so a field set by one panel is seen by all.
    /// </summary>
    public class MOTHERBOARD_VARIABLE
    {
        public SPECIAL_MB_TYPE mb_type { get; set; }
        public Color Label_title_color { get; set; }
        public string Image_Path { get; set; }
        public string Reg_Path { get; set; }
        public string Show_Name { get; set; }
        public bool bSmartFanControl_4_Points { get; set; }
        public IniProcessor inip { get; set; }
        public ServiceClient cli { get; set; }
    }
    /// <summary>
    /// Interaction logic for GreenHardwareMonitorControl.xaml
    /// </summary>
    public partial class GreenHardwareMonitorControl : UserControl
    {
        #region Variables
           /// <summary>
           /// Created once in the constructor and shared by all fans of this control.
           /// </summary>
           private MOTHERBOARD_VARIABLE motherboard_variable { get; set; }
                             //control change  dependency property 
                                private static readonly DependencyPropertyKey ModeChangePropertyKey = DependencyProperty.RegisterReadOnly(
                                    "ModeChange2",
                                    typeof(string),
                                    typeof(GreenCutPowerControl),
                                    new PropertyMetadata(""));
                                /// <summary>
                                /// The key is registered as ModeChange2 to stay distinct from the
                                /// other ModeChange registrations on the same owner type, because
                                /// WPF refuses a duplicate name for one owner.
                                /// </summary>
                                public static readonly DependencyProperty ModeChangeProperty = ModeChangePropertyKey.DependencyProperty;
        #endregion
        
        #region Thread_variables

        /// <summary>
        /// Dialog shown while auto fan runs; EndTimeDlg closes it.
        /// </summary>
        AutoFan formAutoFan;

        //auto fan button
        private Button m_autoFan;
        //fan index
        private int m_fanIndex;
        //check auto fan thread
        private bool bAutoFan;

        //fan combineData
        private List<FanCombineData> m_listComFan;
        //biso fan value
        private List<BIOSItemType> m_listFan;        
        //run auto fan thread
        private Thread Thread_AutoFan;                
                        
        #endregion
        
        #region function
        //control
                   private Func<object> customDataContextCallback;
                   /// <summary>
                   /// Assigned by whoever hosts this control; ModeSelectChange calls it after
                   /// updating ModeChange, making it the last hop of the chain that starts in the
                   /// fan editors.
                   /// </summary>
                   public Func<object> CustomDataContextCallback
                   {
                       get { return customDataContextCallback; }
                       set { customDataContextCallback = value; }
                   }

                   public string ModeChange
                   {
                       get
                       {
                           return (string)GetValue(ModeChangeProperty);
                       }
                   }

                   private void ModeSelectChange(string mode)
                   {
                       SetValue(ModeChangePropertyKey, mode);
                       if (customDataContextCallback != null)
                           customDataContextCallback();
                   }
        //initial fan
        public GreenHardwareMonitorControl(List<BIOSItemType> listFan)
        {
            InitializeComponent();

            

            // Every GreenHMFanControl overwrites Show_Name and Reg_Path on this object, so after
            // initialUI those two hold the last fan's values.
            motherboard_variable = new MOTHERBOARD_VARIABLE();
            motherboard_variable.Image_Path = @"/Image\";
            motherboard_variable.bSmartFanControl_4_Points = true;
            // Every fan panel reads its mode and curve keys from this file through inip.
            motherboard_variable.inip = new IniProcessor(@"C:\PELRAVEL\MSIECO\MSIECO.cfg");
            // RunAutoFan sends the auto-fan command through this client.
            motherboard_variable.cli = new ServiceClient("PELRAVEL_ECOSERVICE");

           m_listComFan = new List<FanCombineData>();
            // Copied, so later changes to the caller's list do not affect the buttons built from
            // it.
            m_listFan = new List<BIOSItemType>(listFan);
            

            // Uses the shared object and both lists, so it must run after them.
            initialUI();
        }

        //initial all setting
        private void initialUI()
        {
            //initail fan
            for (int i = 0; i < m_listFan.Count; i++)
            {
                // itemName becomes the button text. tagName becomes the button's Name, which
                // Fan_MouseLeftButtonDown matches on, and it is also the panel's type, whose last
                // digit picks the fan index.
                FanCombineData fd = new FanCombineData(motherboard_variable,m_listFan[i].itemName, m_listFan[i].tagName);
                fd.m_fan.MouseLeftButtonDown += new MouseButtonEventHandler(Fan_MouseLeftButtonDown);
                // Assigned after construction; FanCombineData's inner lambda reads the field at
                // call time, so edits still reach this control.
                fd.CustomDataContextCallback = () => { ModeSelectChange("none"); return null; };

                Canvas.SetLeft(fd.m_fan, 645.0);
                // Buttons stack 49 px apart from y 71; with three fans they sit at 71, 120 and
                // 169.
                Canvas.SetTop(fd.m_fan, 71.0 + i * 49.0);
                this.Canvas_Main.Children.Add(fd.m_fan);

                // All panels share one position, and only the selected one is visible.
                Canvas.SetLeft(fd.m_fanControl, 100.0);
                Canvas.SetTop(fd.m_fanControl, 25.0);
                this.Canvas_Main.Children.Add(fd.m_fanControl);

                fd.m_fanControl.Visibility = Visibility.Hidden;
                m_listComFan.Add(fd);
            }

            // The first fan starts selected, so listFan must hold at least one item or this
            // indexing throws.
            m_listComFan[0].m_fan.SetStatus(true);
            m_listComFan[0].m_fanControl.Visibility = Visibility.Visible;
            m_fanIndex = 0;
                                    
            //initial auto fan
            m_autoFan = new Button();
            m_autoFan.Click += new System.Windows.RoutedEventHandler(m_autoFan_Click);
            m_autoFan.Style = Application.Current.FindResource("Style_Button_AutoFan") as Style;
            Canvas.SetLeft(m_autoFan, 645.0);
            // The auto-fan button goes one row below the last fan; with three fans that is 71 + 3
            // × 49 = 218.
            Canvas.SetTop(m_autoFan, 71.0 + m_listFan.Count * 49.0);
            Canvas_Main.Children.Add(m_autoFan);

        }
        /// <summary>
        /// Passing false also nulls Thread_AutoFan, which makes RunAutoFan's loop end at its next
        /// check.
        /// </summary>
        public void SetThreadStatus(bool status)
        {            
            for (int i = 0; i < m_listComFan.Count; i++)
            {
                m_listComFan[i].m_fanControl.SetThreadStatus(status);
            }
            if (!status)
            {
                Thread_AutoFan = null;
            }
        }
        /// <summary>
        /// Indexes past the list are ignored. After enabling, IsPress is re-applied so the button's
        /// pressed state is set again, and the auto-fan button follows the change only when index
        /// is the fan currently shown.
        /// </summary>
        public void SetEnabled(int index,bool state)
        {
            if (index < m_listComFan.Count)
            {
                m_listComFan[index].SetEnabled(state);
                if (state)
                    m_listComFan[index].m_fan.SetStatus(m_listComFan[index].m_fan.IsPress);

                if (index == m_fanIndex)
                    m_autoFan.IsEnabled = state;
            }
        }
        /// <summary>
        /// Worker loop that runs only while this thread is still Thread_AutoFan, so any
        /// reassignment of that field ends it. It polls bAutoFan every 100 ms. On seeing the flag
        /// it clears it first, so one click sends the command once, then waits 10 s before ending
        /// the run on the UI thread.
        /// </summary>
        private void RunAutoFan()
        {
            Thread nowThread = Thread.CurrentThread;
            while (nowThread == Thread_AutoFan)
            {
                if (bAutoFan)
                {
                    bAutoFan = false;
                    motherboard_variable.cli.Execute(ServiceCommand.WM_SET_NAUTO_FAN);
                    Thread.Sleep(10000);
                    // Dispatcher.Invoke moves EndTimeDlg onto the UI thread, because this code
                    // runs on the worker thread.
                    if (formAutoFan != null)
                        this.Dispatcher.Invoke(new TimerEnd(EndTimeDlg), new object[] { });
                }
                Thread.Sleep(100);
            }
        }
        /// <summary>
        /// Runs on the UI thread. Nulling Thread_AutoFan ends the worker loop, every panel then
        /// reloads data for its pressed mode, and closing the dialog lets m_autoFan_Click return.
        /// </summary>
        private void EndTimeDlg()
        {
            m_autoFan.IsEnabled = true;            
            Thread_AutoFan = null;

            for (int i = 0; i < m_listComFan.Count; i++)
            {
                m_listComFan[i].m_fanControl.initialFanData();
            }
            formAutoFan.Close();
        }
        public void ModeSetFan(int index, int min, int smin, int smax,int max,int low,int slow,int shigh,int high)
        {
            m_listComFan[index].m_fanControl.ModeSetFan(min, smin, smax, max, low, slow, shigh, high);
        }
                
        #endregion
        
        private delegate void TimerEnd();
        #region  eventhandle
        /// <summary>
        /// Reports "none" first, then keeps a live worker or starts a new one. It then disables the
        /// button and sets bAutoFan, which the worker notices within one 100 ms poll. The handler
        /// stays in ShowDialog until the dialog closes, which EndTimeDlg does.
        /// </summary>
        private void m_autoFan_Click(object sender, RoutedEventArgs e)
        {
            ModeSelectChange("none");
            //run auto fan thread
            if (Thread_AutoFan == null || !Thread_AutoFan.IsAlive)
            {
                Thread_AutoFan = new Thread(new ThreadStart(RunAutoFan));
                Thread_AutoFan.Start();
            }            

            m_autoFan.IsEnabled = false;
            bAutoFan = true;           
            
            formAutoFan = new AutoFan(); 
            formAutoFan.ShowDialog();
            
           }

        /// <summary>
        /// Matches the clicked button by Name against every entry. The match is selected, shown,
        /// its thread started and m_fanIndex set to its position; every other panel is hidden with
        /// its thread stopped. The auto-fan button takes the selected fan's enabled state.
        /// </summary>
        private void Fan_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            FanCKB fan = sender as FanCKB;
            for (int i = 0; i < m_listComFan.Count; i++)
            {
                if (fan.Name == m_listComFan[i].m_fan.Name)
                {
                    m_listComFan[i].m_fan.SetStatus(true);
                    m_listComFan[i].m_fanControl.Visibility = Visibility.Visible;
                    m_listComFan[i].m_fanControl.SetThreadStatus(true);
                    m_fanIndex = i;
                    m_autoFan.IsEnabled = m_listComFan[i].m_fan.IsEnabled;
                }
                else
                {
                    m_listComFan[i].m_fan.SetStatus(false);
                    m_listComFan[i].m_fanControl.Visibility = Visibility.Hidden;
                    m_listComFan[i].m_fanControl.SetThreadStatus(false);
                }
            }

        }
        #endregion
    }
    /// <summary>
    /// Pairs one fan's selector button with its panel and relays the panel's edit notices to
    /// whoever sets CustomDataContextCallback.
    /// </summary>
    public class FanCombineData
    {
        public FanCKB m_fan;
        public GreenHMFanControl m_fanControl;
        /// <summary>
        /// name serves as both the button's Name and the panel's type.
        /// </summary>
        public FanCombineData(MOTHERBOARD_VARIABLE mv,string text, string name)
        {
            m_fan = new FanCKB(text);
            m_fan.Name = name;
            m_fanControl = new GreenHMFanControl(mv,text, name);
            // The lambda calls this object's ModeSelectChange, which looks up
            // customDataContextCallback only when invoked, so the callback can be assigned after
            // construction.
            m_fanControl.CustomDataContextCallback = () => { ModeSelectChange("none"); return null; };
        }
        public void SetEnabled(bool state)
        {
            m_fan.IsEnabled = state;
            m_fanControl.SetEnabled(state);
        }
                        private Func<object> customDataContextCallback;
                        public Func<object> CustomDataContextCallback
                        {
                            get { return customDataContextCallback; }
                            set { customDataContextCallback = value; }
                        }

                        private static readonly DependencyPropertyKey ModeChangePropertyKey = DependencyProperty.RegisterReadOnly(
                                                    "ModeChange3",
                                                    typeof(string),
                                                    typeof(GreenCutPowerControl),
                                                    new PropertyMetadata(""));
                        /// <summary>
                        /// Registered as ModeChange3 to stay distinct from the other registrations
                        /// on the same owner type.
                        /// </summary>
                        public static readonly DependencyProperty ModeChangeProperty = ModeChangePropertyKey.DependencyProperty;
                        /// <summary>
                        /// This class is not a DependencyObject and so cannot hold the property's
                        /// value; ModeChange always reads "none".
                        /// </summary>
                        public string ModeChange
                        {
                            get
                            {
                                return "none";
                            }
                        }

                        /// <summary>
                        /// The mode argument is ignored; the method only forwards, and it does
                        /// nothing while no callback is set.
                        /// </summary>
                        private void ModeSelectChange(string mode)
                        {
                            if (customDataContextCallback != null)
                                customDataContextCallback();
                        }
    }
}
