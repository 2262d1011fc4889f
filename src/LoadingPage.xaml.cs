/*
 * A WPF window that only loads its XAML-declared layout and adds no behavior of its own.
 */
#region Using Directives

using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;

#endregion

namespace ECO
{
	/// <summary>
	/// Interaction logic for LoadingPage.xaml
	/// </summary>

	public partial class LoadingPage : Window
	{
		public LoadingPage()
		{
            
			// Named elements from the XAML are null until this call runs.
			InitializeComponent();
		}
	}
}
