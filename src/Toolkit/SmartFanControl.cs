using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace ECO.Toolkit
{
    /// <summary>
    /// The editor of the four-point fan curve, laid over the smart panel's chart: 510 x 250, with
    /// temperature 24.5 to 90 across and 0 to 110 % up, as the chart's Viewport. Points 0 to 3 are
    /// Min, Min_2, Max_2 and Max.
    /// </summary>
    public class SmartFanControl : UserControl
    {
        private const double ChartWidth = 510, ChartHeight = 250, Left = 24.5, Degrees = 65.5, Percents = 110, HandleSize = 14;
        private const int MinDegree = 25, MaxDegree = 90, MaxPercent = 100;
        private int[] m_degree = new int[4];
        private int[] m_percent = new int[4];
        private Ellipse[] m_handle = new Ellipse[4];
        private Polyline m_curve;
        private Canvas m_canvas;
        // The point being dragged, or -1.
        private int m_drag = -1;

        /// <summary>
        /// Called at every move of a dragged point.
        /// </summary>
        public Func<object> CustomDataContextCallback { get; set; }

        /// <summary>
        /// Called when a dragged point is let go.
        /// </summary>
        public Func<object> CustomDataContextCallback2 { get; set; }

        /// <summary>
        /// The curve is the same for every fan, so neither argument is read.
        /// </summary>
        public SmartFanControl(MOTHERBOARD_VARIABLE motherboard_variable, string type)
        {
            Brush green = new SolidColorBrush(Color.FromArgb(255, 124, 237, 45));
            Width = ChartWidth;
            Height = ChartHeight;
            Background = Brushes.Transparent;
            m_canvas = new Canvas();
            m_curve = new Polyline { Stroke = green, StrokeThickness = 2, Points = new PointCollection(new Point[4]) };
            m_canvas.Children.Add(m_curve);
            for (int i = 0; i < 4; i++)
            {
                int index = i;
                m_handle[i] = new Ellipse { Width = HandleSize, Height = HandleSize, Fill = green, Stroke = Brushes.White };
                m_handle[i].MouseLeftButtonDown += (s, e) => { m_drag = index; CaptureMouse(); e.Handled = true; };
                m_canvas.Children.Add(m_handle[i]);
            }
            Content = m_canvas;

            MouseMove += SmartFanControl_MouseMove;
            MouseLeftButtonUp += (s, e) => ReleaseMouseCapture();
            // Letting go, or losing the mouse any other way, ends the drag.
            LostMouseCapture += (s, e) =>
            {
                if (m_drag < 0)
                    return;
                m_drag = -1;
                if (CustomDataContextCallback2 != null)
                    CustomDataContextCallback2();
            };
        }

        #region Points
        // The string and bool arguments are the same at every call and are not read.
        public void SetPositionForMinValue(int degree, int percent, string type, bool b1, bool b2) { Place(0, degree, percent); }
        public void SetPositionForMin_2Value(int degree, int percent, string type, bool b1, bool b2) { Place(1, degree, percent); }
        public void SetPositionForMax_2Value(int degree, int percent, string type, bool b1, bool b2) { Place(2, degree, percent); }
        public void SetPositionForMaxValue(int degree, int percent, string type, bool b1, bool b2) { Place(3, degree, percent); }

        public int GetCurrentMinPercentage(string type) { return m_percent[0]; }
        public int GetCurrentMin_2Percentage(string type) { return m_percent[1]; }
        public int GetCurrentMax_2Percentage(string type) { return m_percent[2]; }
        public int GetCurrentMaxPercentage(string type) { return m_percent[3]; }

        public int GetCurrentMinDegree() { return m_degree[0]; }
        public int GetCurrentMin_2Degree() { return m_degree[1]; }
        public int GetCurrentMax_2Degree() { return m_degree[2]; }
        public int GetCurrentMaxDegree() { return m_degree[3]; }
        #endregion

        /// <summary>
        /// Puts point i at degree and percent, kept inside the chart.
        /// </summary>
        private void Place(int i, int degree, int percent)
        {
            m_degree[i] = Clamp(degree, MinDegree, MaxDegree);
            m_percent[i] = Clamp(percent, 0, MaxPercent);
            Point p = new Point((m_degree[i] - Left) * ChartWidth / Degrees, ChartHeight - m_percent[i] * ChartHeight / Percents);
            m_curve.Points[i] = p;
            Canvas.SetLeft(m_handle[i], p.X - HandleSize / 2);
            Canvas.SetTop(m_handle[i], p.Y - HandleSize / 2);
        }

        private static int Clamp(int value, int min, int max)
        {
            return Math.Max(min, Math.Min(max, value));
        }

        /// <summary>
        /// A dragged point stays between its neighbours, so the points keep their order.
        /// </summary>
        private void SmartFanControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_drag < 0)
                return;
            int i = m_drag;
            Point p = e.GetPosition(this);
            int degree = (int)Math.Round(p.X * Degrees / ChartWidth + Left);
            int percent = (int)Math.Round((ChartHeight - p.Y) * Percents / ChartHeight);
            Place(i, Clamp(degree, i > 0 ? m_degree[i - 1] : MinDegree, i < 3 ? m_degree[i + 1] : MaxDegree),
                Clamp(percent, i > 0 ? m_percent[i - 1] : 0, i < 3 ? m_percent[i + 1] : MaxPercent));
            if (CustomDataContextCallback != null)
                CustomDataContextCallback();
        }
    }
}
