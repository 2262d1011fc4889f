using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ECO.Toolkit.MB;

namespace ECO.Toolkit
{
    /// <summary>
    /// The board picture, one check per part (checked keeps it powered), the ECO, Lounge and
    /// Server modes and Apply.
    /// </summary>
    public partial class GreenCutPowerControl : UserControl
    {
        #region Variables
        /// <summary>
        /// Index is the value of BTN_Mode/mode in the green .cfg.
        /// </summary>
        private static readonly string[] m_modes = { "none", "eco", "lounge", "server" };
        /// <summary>
        /// Parts each mode keeps powered ('1'), by part number 1 to 10. The fans (1, 2) and the
        /// ports (7 to 10 on both boards) stay on; the modes differ in parts 3 to 6, the LEDs
        /// (and the audio ports on MS-7817_7).
        /// </summary>
        private static readonly string[] m_presets = { null, "1100001111", "1101001111", "1110011111" };

        private static readonly DependencyPropertyKey ModeChangePropertyKey = RegisterMode("ModeChange");
        private static readonly DependencyPropertyKey ModeChangeApplyPropertyKey = RegisterMode("ModeChangeApply");
        private static readonly DependencyPropertyKey ModeChangeFanApplyPropertyKey = RegisterMode("ModeChangeFanApply");

        private LanguageCenterGreen lan;
        private Mainboard m_board;
        private List<CheckBox> m_listCKB;
        private RadioButton[] m_modeBTN;
        private IniProcessor inip;
        private IniProcessor inip2;
        private ServiceClient cli;
        #endregion

        #region function
        /// <summary>
        /// Raised with ModeChange: a mode picked, or "none" when a part is changed by hand.
        /// </summary>
        public Func<object> CustomDataContextCallback { get; set; }
        /// <summary>
        /// Raised by Apply with a mode other than the saved one: its power plan and fan presets.
        /// </summary>
        public Func<object> CustomDataContextCallback2 { get; set; }
        /// <summary>
        /// Raised by Apply with the saved mode: its power plan is in place, only the fan presets.
        /// </summary>
        public Func<object> CustomDataContextCallback3 { get; set; }

        public string ModeChange
        {
            get { return (string)GetValue(ModeChangePropertyKey.DependencyProperty); }
        }
        public string ModeChangeApply
        {
            get { return (string)GetValue(ModeChangeApplyPropertyKey.DependencyProperty); }
        }
        public string ModeChangeFanApply
        {
            get { return (string)GetValue(ModeChangeFanApplyPropertyKey.DependencyProperty); }
        }

        /// <summary>
        /// A mode notice: "eco", "lounge", "server" or "none".
        /// </summary>
        private static DependencyPropertyKey RegisterMode(string name)
        {
            return DependencyProperty.RegisterReadOnly(name, typeof(string), typeof(GreenCutPowerControl), new PropertyMetadata("none"));
        }

        /// <summary>
        /// BlueList names the parts in the board's part order (Mainboard.SetDown numbers 1 to 10).
        /// </summary>
        public GreenCutPowerControl(string mb, List<string> BlueList)
        {
            InitializeComponent();
            lan = new LanguageCenterGreen();
            inip = new IniProcessor();
            inip2 = new IniProcessor(@"C:\PELRAVEL\MSIECO\MSIECO.cfg");
            cli = new ServiceClient("PELRAVEL_ECOSERVICE");

            m_board = new Mainboard(mb);
            Canvas.SetLeft(m_board, 0);
            Canvas.SetTop(m_board, 0);
            Canvas_Main.Children.Add(m_board);

            string[] modeText = { lan.ECOMode, lan.LoungeMode, lan.ServerMode };
            m_modeBTN = new RadioButton[modeText.Length];
            for (int i = 0; i < modeText.Length; i++)
            {
                m_modeBTN[i] = new RadioButton();
                m_modeBTN[i].Content = modeText[i];
                m_modeBTN[i].Tag = m_modes[i + 1];
                m_modeBTN[i].Foreground = Brushes.White;
                m_modeBTN[i].Click += new RoutedEventHandler(m_mode_Click);
                Canvas.SetLeft(m_modeBTN[i], 600);
                Canvas.SetTop(m_modeBTN[i], 20 + i * 30);
                Canvas_Main.Children.Add(m_modeBTN[i]);
            }

            m_listCKB = new List<CheckBox>();
            for (int i = 0; i < BlueList.Count; i++)
            {
                // Part numbers start at 1.
                int index = i + 1;
                CheckBox ckb = new CheckBox();
                ckb.Content = BlueList[i];
                ckb.Foreground = Brushes.White;
                ckb.Click += new RoutedEventHandler(m_part_Click);
                ckb.MouseEnter += (s, e) => m_board.SetEL(index, true);
                ckb.MouseLeave += (s, e) => m_board.SetEL(index, false);
                Canvas.SetLeft(ckb, 600);
                Canvas.SetTop(ckb, 130 + i * 30);
                Canvas_Main.Children.Add(ckb);
                m_listCKB.Add(ckb);
            }

            GreenCutPower.AddButton(Canvas_Main, lan.Apply, "Style_Button_ApplyGreen", m_apply_Click, 600, 470);
        }

        /// <summary>
        /// Shows the saved parts (CTRL_STATUS/ControlN, "1" powered) and the saved mode.
        /// </summary>
        public void initSaveMode()
        {
            for (int i = 0; i < m_listCKB.Count; i++)
            {
                // A missing key reads as off, as MainWindow and the blue face read it.
                SetPart(i, inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1");
            }
            ShowMode(SavedMode());
        }

        /// <summary>
        /// Another panel was changed by hand: no mode holds any more, and none is saved.
        /// </summary>
        public void SetModeToNone()
        {
            ShowMode("none");
            SaveMode("none");
        }

        private void SetPart(int i, bool on)
        {
            m_listCKB[i].IsChecked = on;
            m_board.SetDown(i + 1, on);
        }

        /// <summary>
        /// Presses the mode's button (none for "none") and sets ModeChange.
        /// </summary>
        private void ShowMode(string mode)
        {
            foreach (RadioButton r in m_modeBTN)
            {
                r.IsChecked = (string)r.Tag == mode;
            }
            SetValue(ModeChangePropertyKey, mode);
        }

        private void ModeSelectChange(string mode)
        {
            ShowMode(mode);
            CustomDataContextCallback?.Invoke();
        }

        private string SavedMode()
        {
            int i = Array.IndexOf(new string[] { "0", "1", "2", "3" }, inip2.getKeyValue("BTN_Mode", "mode", "0"));
            return m_modes[Math.Max(i, 0)];
        }

        private void SaveMode(string mode)
        {
            inip2.setKeyValue("BTN_Mode", "mode", Array.IndexOf(m_modes, mode).ToString());
        }
        #endregion

        #region eventhandle
        private void m_mode_Click(object sender, RoutedEventArgs e)
        {
            string mode = (string)((RadioButton)sender).Tag;
            string preset = m_presets[Array.IndexOf(m_modes, mode)];
            for (int i = 0; i < m_listCKB.Count; i++)
            {
                SetPart(i, preset[i] == '1');
            }
            ModeSelectChange(mode);
        }

        private void m_part_Click(object sender, RoutedEventArgs e)
        {
            CheckBox ckb = (CheckBox)sender;
            // Only cutting asks; No leaves the part powered.
            if (ckb.IsChecked != true && MessageBox.Show(lan.Pro_CutPower, "Warning", MessageBoxButton.YesNo) == MessageBoxResult.No)
            {
                ckb.IsChecked = true;
                return;
            }
            SetPart(m_listCKB.IndexOf(ckb), ckb.IsChecked == true);
            ModeSelectChange("none");
        }

        /// <summary>
        /// Saves the parts and the mode, tells the service, then lets MainWindow apply the mode's
        /// power plan and fan presets.
        /// </summary>
        private void m_apply_Click(object sender, RoutedEventArgs e)
        {
            string mode = ModeChange;
            // Read before saving: the saved mode's plan was applied with it.
            bool samePlan = SavedMode() == mode;
            for (int i = 0; i < m_listCKB.Count; i++)
            {
                inip.setKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), m_listCKB[i].IsChecked == true ? "1" : "0");
            }
            SaveMode(mode);
            cli.Execute(ServiceCommand.WM_SET_GPIO);

            SetValue(ModeChangeFanApplyPropertyKey, mode);
            if (samePlan)
            {
                CustomDataContextCallback3?.Invoke();
            }
            else
            {
                SetValue(ModeChangeApplyPropertyKey, mode);
                CustomDataContextCallback2?.Invoke();
            }
        }
        #endregion
    }
}
