using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace ECO.Toolkit
{
    /// <summary>
    /// The dial of the manual fan panel. Its knob stands at one of four steps, 25, 50, 75 and
    /// 100 %, spread over a 270 degree arc from lower left round to lower right; dragging it takes
    /// the nearest step.
    /// </summary>
    public class ManualCircle : UserControl
    {
        private const double Center = 110, Radius = 90, KnobSize = 24;
        private Ellipse m_knob;
        private int m_percent;

        /// <summary>
        /// The step as the panel shows it, e.g. "75%".
        /// </summary>
        public string MoveSYSCircle { get; private set; }

        public Func<object> CustomDataContextCallback { get; set; }

        /// <summary>
        /// Callers pass the fan kind (1 CPU, 3 system), zeros and false; the dial is the same for
        /// every fan, so none of them is read.
        /// </summary>
        public ManualCircle(MOTHERBOARD_VARIABLE motherboard_variable, int type, int a, int b, int c, int d, int e, bool f)
        {
            Width = Height = 2 * Center;
            Background = Brushes.Transparent;
            m_knob = new Ellipse { Width = KnobSize, Height = KnobSize, Fill = new SolidColorBrush(Color.FromArgb(255, 124, 237, 45)) };
            Canvas canvas = new Canvas();
            canvas.Children.Add(m_knob);
            Content = canvas;

            MouseLeftButtonDown += (s, ev) => { CaptureMouse(); MoveTo(ev); };
            MouseMove += (s, ev) => { if (IsMouseCaptured) MoveTo(ev); };
            MouseLeftButtonUp += (s, ev) => ReleaseMouseCapture();
        }

        /// <summary>
        /// Moves the knob to percent (25, 50, 75 or 100) and reports it like a move by mouse, so
        /// the panel's text follows every move.
        /// </summary>
        public void SetValue(int percent)
        {
            m_percent = percent;
            // Step 0 (25 %) is at 225 degrees, each next one 90 degrees further clockwise.
            double angle = (225 - (percent / 25 - 1) * 90) * Math.PI / 180;
            Canvas.SetLeft(m_knob, Center + Radius * Math.Cos(angle) - KnobSize / 2);
            Canvas.SetTop(m_knob, Center - Radius * Math.Sin(angle) - KnobSize / 2);
            MoveSYSCircle = percent + "%";
            if (CustomDataContextCallback != null)
                CustomDataContextCallback();
        }

        private void MoveTo(MouseEventArgs ev)
        {
            Point p = ev.GetPosition(this);
            double angle = Math.Atan2(Center - p.Y, p.X - Center) * 180 / Math.PI;
            // Below the lower left step the angle wraps to -180; counted on from 225 instead.
            if (angle < -135)
                angle += 360;
            int percent = 25 * (Math.Max(0, Math.Min(3, (int)Math.Round((225 - angle) / 90))) + 1);
            if (percent != m_percent)
                SetValue(percent);
        }
    }
}
