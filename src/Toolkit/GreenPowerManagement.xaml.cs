using System.Windows.Controls;

namespace ECO.Toolkit
{
    /// <summary>
    /// The power management panel: the settings control with the system information below it.
    /// </summary>
    public partial class GreenPowerManagement : UserControl
    {
        public GreenPowerManagementControl m_PMControl;

        public GreenPowerManagement(string m_OS, string m_MB, string m_Market, string m_MBV, string m_VGA, string m_VGAV)
        {
            InitializeComponent();
            m_PMControl = new GreenPowerManagementControl(m_MB);
            GreenCutPower.Layout(Canvas_Main, m_PMControl, m_OS, m_Market, m_MBV, m_VGA, m_VGAV);
        }

        /// <summary>
        /// Shows the plan of mode "eco", "lounge" or "server" without saving it.
        /// </summary>
        public void SetPMbyMode(string mode)
        {
            m_PMControl.ShowPlan(mode);
        }

        public void ModePMApply(string mode)
        {
            m_PMControl.ShowPlan(mode);
            m_PMControl.Apply();
        }
    }
}
