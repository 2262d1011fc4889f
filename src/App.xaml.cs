using System.Windows;

namespace ECO
{
    /// <summary>
    /// Starts MainWindow (StartupUri in App.xaml).
    /// </summary>
    public partial class App : Application
    {
    }
}
