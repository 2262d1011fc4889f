using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml;

namespace ECO.Toolkit
{
    /// <summary>
    /// One row per PowerManagementList item, with Default and Apply. The values live in
    /// PowerManagement.xml beside the program: one element per item tag, whose attributes hold
    /// the saved Value, the Default and eco/lounge/server plans, and a COMBO's Options or a
    /// TEXT's Min and Max.
    /// </summary>
    public partial class GreenPowerManagementControl : UserControl
    {
        #region Variables
        private static readonly DependencyPropertyKey ModeChangePropertyKey = DependencyProperty.RegisterReadOnly(
            "ModeChange", typeof(string), typeof(GreenPowerManagementControl), new PropertyMetadata(""));

        private readonly string m_path = AppDomain.CurrentDomain.BaseDirectory + "PowerManagement.xml";
        private XmlDocument m_doc;
        private LanguageCenterGreen lan;
        private List<PMControl> m_listPM;
        /// <summary>
        /// The row controls, by PMControl.Index.
        /// </summary>
        private List<Control> m_listCtrl;
        /// <summary>
        /// Set while the rows are filled in code, so only the user's changes count as by hand.
        /// </summary>
        private bool m_fill;
        #endregion

        #region function
        /// <summary>
        /// Raised with ModeChange "none" when the user changes a row.
        /// </summary>
        public Func<object> CustomDataContextCallback { get; set; }

        public string ModeChange
        {
            get { return (string)GetValue(ModeChangePropertyKey.DependencyProperty); }
        }

        public GreenPowerManagementControl(string mb)
        {
            InitializeComponent();
            lan = new LanguageCenterGreen();
            m_doc = new XmlDocument();
            m_doc.Load(m_path);
            m_listPM = new List<PMControl>();
            m_listCtrl = new List<Control>();

            // In PowerManagementList's item order.
            string[] labels = { lan.HyperThread, lan.ActiveProc, lan.LimitCPUID, lan.ExecuteDisBit, lan.Virtual, lan.HWPre,
                lan.Adjacent, lan.CPUAES, lan.Adaptive, lan.CState, lan.C1E, lan.PackageC, lan.LakeTiny, lan.LongLimit,
                lan.LongMaintain, lan.ShortLimit, lan.CPULimit };
            List<BIOSItemType> list;
            new PowerManagementList(mb, out list);
            for (int i = 0; i < list.Count; i++)
            {
                PMControl pm = new PMControl(labels[i], list[i].type, list[i].tagName);
                pm.Index = i;
                XmlElement item = Item(pm);
                Control ctrl;
                switch (pm.Type)
                {
                    case ControlType.CKB:
                        CheckBox ckb = new CheckBox();
                        ckb.Click += new RoutedEventHandler(m_row_Changed);
                        ctrl = ckb;
                        break;
                    case ControlType.COMBO:
                        ComboBox cmb = new ComboBox();
                        cmb.Width = 120;
                        foreach (string option in Options(item))
                        {
                            cmb.Items.Add(OptionText(option));
                        }
                        cmb.SelectionChanged += new SelectionChangedEventHandler(m_row_Changed);
                        ctrl = cmb;
                        break;
                    default:
                        pm.Min = Convert.ToInt32(item.GetAttribute("Min"));
                        pm.Max = Convert.ToInt32(item.GetAttribute("Max"));
                        TextBox tbx = new TextBox();
                        tbx.Width = 80;
                        tbx.TextChanged += new TextChangedEventHandler(m_row_Changed);
                        ctrl = tbx;
                        break;
                }
                TextBlock title = new TextBlock();
                title.Text = pm.Title;
                title.Foreground = Brushes.White;
                Canvas.SetLeft(title, 40);
                Canvas.SetTop(title, 12 + i * 28);
                Canvas_Main.Children.Add(title);
                Canvas.SetLeft(ctrl, 420);
                Canvas.SetTop(ctrl, 10 + i * 28);
                Canvas_Main.Children.Add(ctrl);
                m_listPM.Add(pm);
                m_listCtrl.Add(ctrl);
            }
            ShowPlan("Value");

            GreenCutPower.AddButton(Canvas_Main, lan.Default, "Style_Button_DefaultGreen", m_default_Click, 600, 500);
            GreenCutPower.AddButton(Canvas_Main, lan.Apply, "Style_Button_ApplyGreen", m_apply_Click, 720, 500);
        }

        /// <summary>
        /// Fills the rows from one attribute: "Value" (saved), "Default", "eco", "lounge" or
        /// "server".
        /// </summary>
        public void ShowPlan(string plan)
        {
            m_fill = true;
            foreach (PMControl pm in m_listPM)
            {
                XmlElement item = Item(pm);
                string value = item.GetAttribute(plan);
                Control ctrl = m_listCtrl[pm.Index];
                switch (pm.Type)
                {
                    case ControlType.CKB:
                        ((CheckBox)ctrl).IsChecked = value == "1";
                        break;
                    case ControlType.COMBO:
                        ((ComboBox)ctrl).SelectedIndex = Array.IndexOf(Options(item), value);
                        break;
                    default:
                        ((TextBox)ctrl).Text = value;
                        break;
                }
            }
            m_fill = false;
        }

        /// <summary>
        /// Saves the rows as the Value of each item, then asks whether to restart now, which the
        /// settings need to take effect.
        /// </summary>
        public void Apply()
        {
            foreach (PMControl pm in m_listPM)
            {
                XmlElement item = Item(pm);
                Control ctrl = m_listCtrl[pm.Index];
                switch (pm.Type)
                {
                    case ControlType.CKB:
                        pm.SetValue = ((CheckBox)ctrl).IsChecked == true ? "1" : "0";
                        break;
                    case ControlType.COMBO:
                        pm.SetValue = Options(item)[((ComboBox)ctrl).SelectedIndex];
                        break;
                    default:
                        // Kept within Min..Max; text that is no number counts as 0.
                        int value;
                        int.TryParse(((TextBox)ctrl).Text, out value);
                        pm.SetValue = Math.Min(Math.Max(value, pm.Min), pm.Max).ToString();
                        break;
                }
                item.SetAttribute("Value", pm.SetValue);
            }
            m_doc.Save(m_path);
            ShowPlan("Value");

            MessageBoxEx box = new MessageBoxEx();
            box.Title = lan.ManagementNeed;
            box.m_rdbRestart.Content = lan.ManagementRestart;
            box.m_rdbNotRestart.Content = lan.ManagementNoRestart;
            box.initial();
            // The box hides itself on a button, which ends ShowDialog.
            box.ShowDialog();
            if (box.result == 1)
            {
                Process.Start("shutdown", "/r /t 0");
            }
        }

        private XmlElement Item(PMControl pm)
        {
            return m_doc.DocumentElement[pm.TagName];
        }

        /// <summary>
        /// A COMBO item's choices, in the order its ComboBox lists them.
        /// </summary>
        private static string[] Options(XmlElement item)
        {
            return item.GetAttribute("Options").Split(',');
        }

        /// <summary>
        /// The words among the options are shown in the user's language.
        /// </summary>
        private string OptionText(string option)
        {
            switch (option)
            {
                case "All": return lan.All;
                case "Auto": return lan.Auto;
                case "Enabled": return lan.Enabled;
                case "Disabled": return lan.Disabled;
            }
            return option;
        }

        private void ModeSelectChange(string mode)
        {
            SetValue(ModeChangePropertyKey, mode);
            CustomDataContextCallback?.Invoke();
        }
        #endregion

        #region eventhandle
        private void m_row_Changed(object sender, RoutedEventArgs e)
        {
            if (!m_fill)
            {
                ModeSelectChange("none");
            }
        }

        private void m_default_Click(object sender, RoutedEventArgs e)
        {
            ShowPlan("Default");
            ModeSelectChange("none");
        }

        private void m_apply_Click(object sender, RoutedEventArgs e)
        {
            Apply();
        }
        #endregion
    }
}
