namespace ECO
{
    /// <summary>
    /// Custom commands sent to PELRAVEL_ECOSERVICE through ServiceClient.Execute. Windows passes
    /// on only custom commands from 128 to 255, so the numbering starts at 128.
    /// </summary>
    public enum ServiceCommand
    {
        WM_SET_THREAD_START = 128,
        WM_SET_THREAD_STOP,
        WM_SET_NAUTO_FAN,
        WM_SET_SF1,
        WM_SET_SF2,
        WM_SET_SF3,
        WM_SET_SF4,
        WM_SET_SF5,
        WM_SET_MF1,
        WM_SET_MF2,
        WM_SET_MF3,
        WM_SET_MF4,
        WM_SET_MF5,
        /// <summary>
        /// The parts' states in CTRL_STATUS of the settings file have changed.
        /// </summary>
        WM_SET_GPIO
    }
}
