/*
 * Shows a manual speed dial for one fan, stores the chosen percent in the shared INI object and
 * sends a per-fan service command. A background thread refreshes the measured rpm from the
 * registry every two seconds. The constructor picks the dial variant and the starting step by
 * whether Show_Name contains "System". It wires the dial's move callback to show the percent,
 * raise ModeChange "none" and enable Apply, then restores the stored step before building the
 * label, rpm text and buttons. Apply writes "percent" and mode "m" under Title and sends the
 * command for fIndex. Default reloads the step from the "Def_" section without saving it.
 */
using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Threading;
using Microsoft.Win32;

namespace ECO.Toolkit
{
	/// <summary>
	/// Interaction logic for ManualFanControlMain.xaml
	/// </summary>
	public partial class ManualFanControlMain : UserControl
	{
		MOTHERBOARD_VARIABLE m_motherboard_variable;

		/// <summary>
		/// Position 0 holds fan 1's command, so fIndex must be 1 to 5 or m_apply_Click indexes
		/// outside the list.
		/// </summary>
		List<ServiceCommand> m_listCommand;

		private ManualCircle m_manual;
		private TextBlock m_item;
		private TextBlock m_value;
		private Button m_apply;
		private Button m_default;

		private Thread m_runThread;

		/// <summary>
		/// Value name read by UpdateInfo, derived from Show_Name further down.
		/// </summary>
		private string m_fanRegPath;
		private delegate void UpdateUI();

		/// <summary>
		/// One-based fan number; m_apply_Click subtracts one before indexing m_listCommand.
		/// </summary>
		private int fIndex;
		/// <summary>
		/// INI section name for this fan; m_default_Click reads the section with "Def_" prefixed.
		/// </summary>
		private string Title;
		private bool isSystemFan;

		private bool bOS;
		private string regPath;

		public ManualFanControlMain(MOTHERBOARD_VARIABLE motherboard_variable, int fIn, string Tit)
		{
			InitializeComponent();
			m_motherboard_variable = motherboard_variable;
			fIndex = fIn;
			Title = Tit;

			if (m_motherboard_variable.Show_Name.IndexOf("System") >= 0)
			{
				isSystemFan = true;
			}
			else
			{
				isSystemFan = false;
			}

			m_listCommand = new List<ServiceCommand>();
			m_listCommand.Add(ServiceCommand.WM_SET_MF1);
			m_listCommand.Add(ServiceCommand.WM_SET_MF2);
			m_listCommand.Add(ServiceCommand.WM_SET_MF3);
			m_listCommand.Add(ServiceCommand.WM_SET_MF4);
			m_listCommand.Add(ServiceCommand.WM_SET_MF5);

			bOS = Environment.Is64BitOperatingSystem;

			// On a 64-bit OS the key is looked up under the Wow6432Node subtree of HKLM.
			if (bOS == true)
			{
				regPath = @"SOFTWARE\Wow6432Node\PELRAVEL\ECO Center Pro";
			}
			else
			{
				regPath = @"SOFTWARE\PELRAVEL\ECO Center Pro";
			}

			bg.Source = new BitmapImage(new Uri("Pack://application:,,,/Image/Green/HardwareMonitor/Fan Control/Manual/bg.png"));
			if (isSystemFan == true)
			{
				circle.Source = new BitmapImage(new Uri("Pack://application:,,,/Image/Green/HardwareMonitor/Fan Control/Manual/System Fan_enable.png"));
				m_manual = new ManualCircle(motherboard_variable, 3, 0, 0, 0, 0, 0, false);
				m_manual.SetValue(50);
				m_percent.Text = "50%";
			}
			else
			{
				circle.Source = new BitmapImage(new Uri("Pack://application:,,,/Image/Green/HardwareMonitor/Fan Control/Manual/Manual Fan Board_enable.png"));
				m_manual = new ManualCircle(motherboard_variable, 1, 0, 0, 0, 0, 0, false);
				m_manual.SetValue(25);
				m_percent.Text = "25%";
			}
			Canvas.SetLeft(m_manual, 185);
			Canvas.SetTop(m_manual, 67);
			Canvas_Main.Children.Add(m_manual);
			// Runs when the dial moves; the shown text must end in one suffix character because
			// m_apply_Click strips the last character.
			m_manual.CustomDataContextCallback = () =>
				{
					m_percent.Text = m_manual.MoveSYSCircle;
					ModeSelectChange("none");
					m_apply.IsEnabled = true;

					return null;
				};

			// Restores the saved step without saving or sending it: the move callback reaches m_apply
			// before it exists, initialFanData swallows that, and the stored mode is kept.
			initialFanData();

			// "CPU" wins outright; otherwise later digit checks overwrite earlier ones, so a name
			// holding both "1" and "5" ends with sysspeed5.
			if (motherboard_variable.Show_Name.IndexOf("CPU") > -1)
			{
				m_fanRegPath = "cpuspeed";
			}
			else
			{
				if (motherboard_variable.Show_Name.IndexOf("1") > -1)
				{
					m_fanRegPath = "sysspeed1";
				}
				if (motherboard_variable.Show_Name.IndexOf("2") > -1)
				{
					m_fanRegPath = "sysspeed2";
				}
				if (motherboard_variable.Show_Name.IndexOf("3") > -1)
				{
					m_fanRegPath = "sysspeed3";
				}
				if (motherboard_variable.Show_Name.IndexOf("4") > -1)
				{
					m_fanRegPath = "sysspeed4";
				}
				if (motherboard_variable.Show_Name.IndexOf("5") > -1)
				{
					m_fanRegPath = "sysspeed5";
				}
			}

			m_item = new TextBlock();
			m_item.Foreground = System.Windows.Media.Brushes.White;
			m_item.Text = motherboard_variable.Show_Name;
			m_item.FontFamily = new FontFamily("Arial");
			m_item.FontSize = 18;
			m_item.Foreground = new SolidColorBrush(Color.FromArgb(255, 124, 237, 45));

			Canvas.SetLeft(m_item, 191);
			Canvas.SetTop(m_item, 300);
			Canvas_Main.Children.Add(m_item);

			m_value = new TextBlock();
			m_value.Foreground = System.Windows.Media.Brushes.White;
			m_value.Text = "     (rpm)";
			m_value.FontFamily = new FontFamily("Arial");
			m_value.FontSize = 18;
			m_value.Foreground = System.Windows.Media.Brushes.White;

			Canvas.SetLeft(m_value, 310);
			Canvas.SetTop(m_value, 300);
			Canvas_Main.Children.Add(m_value);

			m_apply = new Button();
			m_apply.Width = 110;
			m_apply.Height = 23;
			m_apply.Click += new RoutedEventHandler(m_apply_Click);
			m_apply.Style = System.Windows.Application.Current.FindResource("Style_Button_ApplyGreen") as Style;
			Canvas.SetLeft(m_apply, 546);
			Canvas.SetTop(m_apply, 323);
			Canvas_Main.Children.Add(m_apply);
			// Stays off until the dial moves or Default is pressed.
			m_apply.IsEnabled = false;

			m_default = new Button();
			m_default.Width = 110;
			m_default.Height = 23;
			m_default.Click += new RoutedEventHandler(m_default_Click);
			m_default.Style = System.Windows.Application.Current.FindResource("Style_Button_DefaultGreen") as Style;
			Canvas.SetLeft(m_default, 546);
			Canvas.SetTop(m_default, 300);
			Canvas_Main.Children.Add(m_default);
		}

		/// <summary>
		/// Snaps the stored percent to the nearest quarter step: 37 gives 25, 40 gives 50, 90 gives
		/// 100. A non-numeric value throws FormatException, which is swallowed, leaving the
		/// constructor's default step.
		/// </summary>
		public void initialFanData()
		{
			try
			{
				int percent = Convert.ToInt32(m_motherboard_variable.inip.getKeyValue(Title, "percent", "25"));

				// Thresholds sit between steps, so each value goes to the closest of 25, 50, 75
				// and 100.
				if (percent < 38)
				{
					m_manual.SetValue(25);
				}
				else if (percent >= 38 && percent < 63)
				{
					m_manual.SetValue(50);
				}
				else if (percent >= 63 && percent < 88)
				{
					m_manual.SetValue(75);
				}
				else if (percent >= 88)
				{
					m_manual.SetValue(100);
				}

				m_apply_Click(null, null);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Invoked by ModeSelectChange after the mode is set, so the owner sees the new ModeChange
		/// value.
		/// </summary>
		private Func<object> customDataContextCallback;
		public Func<object> CustomDataContextCallback
		{
			get { return customDataContextCallback; }
			set { customDataContextCallback = value; }
		}
		/// <summary>
		/// Read-only to outsiders: only code holding this key can set the value, which
		/// ModeSelectChange does.
		/// </summary>
		private static readonly DependencyPropertyKey ModeChangePropertyKey = DependencyProperty.RegisterReadOnly(
			"ModeChange6", typeof(string), typeof(GreenCutPowerControl), new PropertyMetadata(""));

		public static readonly DependencyProperty ModeChangeProperty = ModeChangePropertyKey.DependencyProperty;

		public string ModeChange
		{
			get { return (string)this.GetValue(ModeChangeProperty); }
		}

		private void ModeSelectChange(string mode)
		{
			this.SetValue(ModeChangePropertyKey, mode);
			if (customDataContextCallback == null)
				return;
			customDataContextCallback();
		}

		/// <summary>
		/// Apply is only forced off; enabling does not turn it back on, so it waits for a dial move
		/// or Default.
		/// </summary>
		public void SetEnabled(bool state)
		{
			m_manual.IsEnabled = state;
			m_item.IsEnabled = state;
			m_value.IsEnabled = state;
			if (!state)
				m_apply.IsEnabled = state;
			m_default.IsEnabled = state;

			SetThreadStatus(state);

			if (isSystemFan == true)
			{
				if (state == true)
				{
					circle.Source = new BitmapImage(new Uri("Pack://application:,,,/Image/Green/HardwareMonitor/Fan Control/Manual/System Fan_enable.png"));
				}
				else
				{
					circle.Source = new BitmapImage(new Uri("Pack://application:,,,/Image/Green/HardwareMonitor/Fan Control/Manual/System Fan_disable.png"));
				}
			}
			else
			{
				if (state == true)
				{
					circle.Source = new BitmapImage(new Uri("Pack://application:,,,/Image/Green/HardwareMonitor/Fan Control/Manual/Manual Fan Board_enable.png"));
				}
				else
				{
					circle.Source = new BitmapImage(new Uri("Pack://application:,,,/Image/Green/HardwareMonitor/Fan Control/Manual/Manual Fan Board_disable.png"));
				}
			}

		}

		/// <summary>
		/// Stopping only clears the field; RunThread sees it no longer matches its own thread and
		/// exits after the current sleep. A restart during that sleep therefore starts a fresh
		/// thread while the old one winds down.
		/// </summary>
		public void SetThreadStatus(bool status)
		{
			if (status == true)
			{
				if (m_runThread == null || m_runThread.IsAlive == false)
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

		private void RunThread()
		{
			Thread myThread = Thread.CurrentThread;
			while (m_runThread == myThread)
			{
				// Sleeping first means the first reading appears about two seconds after start;
				// Invoke blocks this worker until UpdateInfo finishes on the UI thread.
				System.Threading.Thread.Sleep(2000);
				this.Dispatcher.Invoke(new UpdateUI(UpdateInfo));
			}
		}

		public void UpdateInfo()
		{
			RegistryKey registry = Registry.LocalMachine.OpenSubKey(regPath);
			if (registry == null)
				return;
			string speed = (string)registry.GetValue(m_fanRegPath);
			registry.Close();
			if (speed == null)
				return;

			// Cuts at the first NUL, so "1200\0\0" shows as "1200 (rpm)".
			if (speed.IndexOf("\0") > -1)
			{
				speed = speed.Substring(0, speed.IndexOf("\0"));
			}
			m_value.Text = speed + " (rpm)";
		}

		private void m_apply_Click(object sender, RoutedEventArgs e)
		{
			// Drops the trailing character, so "75%" is stored as "75".
			m_motherboard_variable.inip.setKeyValue(Title, "percent", m_percent.Text.Substring(0, m_percent.Text.Length - 1));
			m_motherboard_variable.inip.setKeyValue(Title, "mode", "m");

			// fIndex 2 selects WM_SET_MF2.
			m_motherboard_variable.cli.Execute(m_listCommand[fIndex - 1]);
			// Pumps pending window messages before Apply is disabled.
			System.Windows.Forms.Application.DoEvents();
			m_apply.IsEnabled = false;
		}

		private void m_default_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				int percent = Convert.ToInt32(m_motherboard_variable.inip.getKeyValue("Def_" + Title, "percent", "25"));

				if (percent < 38)
				{
					m_manual.SetValue(25); 
				}
				else if (percent >= 38 && percent < 63)
				{
					m_manual.SetValue(50);
				}
				else if (percent >= 63 && percent < 88)
				{
					m_manual.SetValue(75);
				}
				else if (percent >= 88)
				{
					m_manual.SetValue(100);
				}
			}
			catch
			{
			}
			// Runs even if parsing failed, so Apply is enabled and the owner is notified either
			// way.
			ModeSelectChange("none");
			m_apply.IsEnabled = true;
		}
	}
}
