/*
 * Holds one fan's panel: two mode buttons on the top row, with a smart editor and a manual editor
 * placed below them. Only one editor is visible with its thread running at a time. The constructor
 * picks the starting mode from the fan's INI section. The two button handlers switch editors by
 * changing button status, thread state and visibility together. An edit in either editor is passed
 * upward as a "none" ModeChange through CustomDataContextCallback. ModeSetFan loads preset values
 * into the smart editor and then forces smart mode through the same handler a click uses.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

using Microsoft.Win32;

namespace ECO.Toolkit
{
    /// <summary>
    /// Interaction logic for GreenHMFanControl.xaml
    /// </summary>
    public partial class GreenHMFanControl : UserControl
    {
        /// <summary>
        /// The two editors are placed on the same canvas area; the active one is Visible with its
        /// thread on, and the other is Hidden with its thread off.
        /// </summary>
        SmartFanControlMain smartMain;
        ManualFanControlMain manualMain;

        /// <summary>
        /// initialFanData reads IsPress on these buttons to decide which editor to reload.
        /// </summary>
        FanModeCKB m_smart, m_manual;
        /// <summary>
        /// Digit parsed from the tag passed as type; Title, "Fan" plus this digit, is the INI
        /// section read in the constructor and is handed to both editors.
        /// </summary>
        int fIndex;
        string Title;
        
        #region control change react          
                                            /// <summary>
                                            /// Read-only dependency property that only
                                            /// ModeSelectChange writes, through the private key.
                                            /// Its registered name differs from ModeChange2 and
                                            /// ModeChange3 because all three registrations use the
                                            /// same owner type, and WPF rejects a second
                                            /// registration of one name for one owner.
                                            /// </summary>
                                            private static readonly DependencyPropertyKey ModeChangePropertyKey = DependencyProperty.RegisterReadOnly(
                                                                        "ModeChange4",
                                                                        typeof(string),
                                                                        typeof(GreenCutPowerControl),
                                                                        new PropertyMetadata(""));
                                            public static readonly DependencyProperty ModeChangeProperty = ModeChangePropertyKey.DependencyProperty;
                                            /// <summary>
                                            /// Set by the owning FanCombineData and invoked after
                                            /// each ModeChange update, so the notice keeps
                                            /// travelling upward.
                                            /// </summary>
                                            private Func<object> customDataContextCallback;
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

                                            /// <summary>
                                            /// The mode is written before the callback runs, so a
                                            /// callback that reads ModeChange sees the new value;
                                            /// with no callback set, the chain stops here.
                                            /// </summary>
                                            private void ModeSelectChange(string mode)
                                            {
                                                SetValue(ModeChangePropertyKey, mode);
                                                if (customDataContextCallback != null)
                                                    customDataContextCallback();
                                            }
        #endregion
        /// <summary>
        /// The object passed in is shared with the caller and with both editors, so writes made
        /// here are seen by all of them.
        /// </summary>
        private MOTHERBOARD_VARIABLE m_motherboard_variable { get; set; }                 
        
        /// <summary>
        /// True when the constructor fell back to manual mode because min, smin, smax and max were
        /// equal; the first switch to smart then applies SetDefaultFan once.
        /// </summary>
        bool sameFour = false;
        public GreenHMFanControl(MOTHERBOARD_VARIABLE motherboard_variable,string text, string type)
        {

            InitializeComponent();

            m_motherboard_variable = motherboard_variable;                
            // Show_Name and Reg_Path are overwritten on the shared object. When one
            // MOTHERBOARD_VARIABLE serves several fans, these two end up holding the values of the
            // last control built.
            m_motherboard_variable.Show_Name = text;
            m_motherboard_variable.Reg_Path = type;

            // Only the final character of type is parsed, so it must be a digit or Convert.ToInt32
            // throws; a type ending in "3" gives fIndex 3 and Title "Fan3".
            fIndex = Convert.ToInt32(type.Substring(type.Length - 1));
            Title = "Fan" + fIndex.ToString();
            //initial smart fan mode            
            m_smart = new FanModeCKB("smart", "Smart mode");
            m_smart.MouseLeftButtonDown += new MouseButtonEventHandler(m_smart_MouseLeftButtonDown);
            Canvas.SetLeft(m_smart, 0.0);
            Canvas.SetTop(m_smart, 0.0);
            this.Canvas_Main.Children.Add(m_smart);
            //initial manual fan mode
            m_manual = new FanModeCKB("manual", "Manual mode");
            m_manual.MouseLeftButtonDown += new MouseButtonEventHandler(m_manual_MouseLeftButtonDown);
            // The manual button sits beside the smart button on the same row, 161 px to its right.
            Canvas.SetLeft(m_manual, 161.0);
            Canvas.SetTop(m_manual, 0.0);
            this.Canvas_Main.Children.Add(m_manual);
                        
            //add fan control
            smartMain = new SmartFanControlMain(motherboard_variable,fIndex, Title);
            // Both editors go below the buttons (top 22 and top 40) in overlapping space, and
            // visibility decides which one shows.
            Canvas.SetLeft(smartMain, 0);
            Canvas.SetTop(smartMain, 22);
            this.Canvas_Main.Children.Add(smartMain);
             //add manual control
            manualMain = new ManualFanControlMain(motherboard_variable,fIndex,Title);
            Canvas.SetLeft(manualMain, 0);
            Canvas.SetTop(manualMain, 40);
            this.Canvas_Main.Children.Add(manualMain);

            // A stored "m" or "s" in the fan's section decides the mode. Failing that, four equal
            // values (for example all "40") start manual mode with sameFour set, and anything else
            // starts smart mode. In every branch the unselected editor is hidden and its thread
            // stopped.
            if (motherboard_variable.inip.getKeyValue(Title, "mode", "") == "m")
            {
                m_manual.SetStatus(true);
                smartMain.Visibility = System.Windows.Visibility.Hidden;
                smartMain.SetThreadStatus(false);
            }
            else if (motherboard_variable.inip.getKeyValue(Title, "mode", "") == "s")
            {                
                m_smart.SetStatus(true);
                manualMain.Visibility = System.Windows.Visibility.Hidden;
                manualMain.SetThreadStatus(false);
            }
            //initial mode select
            else if (motherboard_variable.inip.getKeyValue(Title, "min", "") == motherboard_variable.inip.getKeyValue(Title, "smin", "") &&
                      motherboard_variable.inip.getKeyValue(Title, "min", "") == motherboard_variable.inip.getKeyValue(Title, "smax", "") &&
                      motherboard_variable.inip.getKeyValue(Title, "min", "") == motherboard_variable.inip.getKeyValue(Title, "max", ""))
            {
                sameFour = true;
                m_manual.SetStatus(true);
                smartMain.Visibility = System.Windows.Visibility.Hidden;
                smartMain.SetThreadStatus(false);
            }
            else
            {
                m_smart.SetStatus(true);
                manualMain.Visibility = System.Windows.Visibility.Hidden;
                manualMain.SetThreadStatus(false);
            }
     
            // Both editors report edits the same way, so the mode passed up is "none" whichever
            // editor changed.
            smartMain.CustomDataContextCallback = () => { ModeSelectChange("none"); return null; };
            manualMain.CustomDataContextCallback = () => { ModeSelectChange("none"); return null; };

        }
        /// <summary>
        /// Reloads data only for the editor whose mode button is pressed; EndTimeDlg calls this on
        /// every fan panel after the auto-fan run.
        /// </summary>
        public void initialFanData()
        {
            if (m_smart.IsPress)
            {
                smartMain.initialFanData();
            }
            if (m_manual.IsPress)
            {
                manualMain.initialFanData();
            }
        }
        /// <summary>
        /// Sets both editors' threads alike without regard to the active mode; the mode handlers
        /// are what turn only one of them back on.
        /// </summary>
        public void SetThreadStatus(bool status)
        {
            smartMain.SetThreadStatus(status);            
            manualMain.SetThreadStatus(status);
        }
        /// <summary>
        /// Enabling re-applies each mode button's own IsPress through SetStatus, so the pressed
        /// state is set again after IsEnabled changes; disabling leaves the status alone.
        /// </summary>
        public void SetEnabled(bool state)
        {
            m_smart.IsEnabled = state;
            m_manual.IsEnabled = state;            
            smartMain.SetEnabled(state);
            manualMain.SetEnabled(state);

            if (state)
            {
                m_smart.SetStatus(m_smart.IsPress);
                m_manual.SetStatus(m_manual.IsPress);
            }
        }
        /// <summary>
        /// Hands the eight values to the smart editor, then switches to smart mode. sameFour is
        /// cleared first so that the handler does not call SetDefaultFan and replace the values
        /// just set.
        /// </summary>
        public void ModeSetFan(int min, int smin, int smax, int max, int low, int slow, int shigh, int high)
        {

            smartMain.ModeSetFan(min, smin, smax, max, low, slow, shigh, high);
            sameFour = false;
            // The handler never reads its arguments, so null sender and args are accepted.
            m_smart_MouseLeftButtonDown(null, null);

        }

        #region eventhandle
        /// <summary>
        /// Status, threads and visibility change together so that the hidden editor never keeps a
        /// running thread.
        /// </summary>
        private void m_manual_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            m_smart.SetStatus(false);
            m_manual.SetStatus(true);

            smartMain.SetThreadStatus(false);
            manualMain.SetThreadStatus(true);
            smartMain.Visibility = System.Windows.Visibility.Hidden;
            manualMain.Visibility = System.Windows.Visibility.Visible;
        }
        private void m_smart_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            m_smart.SetStatus(true);
            m_manual.SetStatus(false);

            smartMain.SetThreadStatus(true);
            manualMain.SetThreadStatus(false);
            smartMain.Visibility = System.Windows.Visibility.Visible;
            manualMain.Visibility = System.Windows.Visibility.Hidden;
            // SetDefaultFan runs only on the first switch to smart after the constructor chose
            // manual for four equal values; clearing the flag keeps it from repeating.
            if (sameFour)
            {
                smartMain.SetDefaultFan();
                sameFour = false;
            }
        }
        #endregion


    }
}
