// Stands in for the Microsoft.Research.DynamicDataDisplay chart library, which no package registry here serves.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Research.DynamicDataDisplay.Charts.Axes;
using Microsoft.Research.DynamicDataDisplay.DataSources;
using Microsoft.Research.DynamicDataDisplay.PointMarkers;

namespace Microsoft.Research.DynamicDataDisplay
{
    /// <summary>
    /// A chart that draws its graphs in Viewport coordinates: X grows to the right, Y upwards.
    /// </summary>
    public class ChartPlotter : Grid
    {
        public ChartPlotter()
        {
            ClipToBounds = true;
            Viewport = new Viewport(this);
            MouseNavigation = new Border { Background = Brushes.Transparent };
            Panel.SetZIndex(MouseNavigation, 1);
            Children.Add(MouseNavigation);
            DefaultContextMenu = new DefaultContextMenu(this);
        }

        public Viewport Viewport { get; private set; }

        /// <summary>
        /// The layer over the graphs that takes the mouse. This stand-in neither pans nor zooms.
        /// </summary>
        public UIElement MouseNavigation { get; private set; }

        public DefaultContextMenu DefaultContextMenu { get; private set; }

        /// <summary>
        /// No axes are drawn, so these only hold what callers set.
        /// </summary>
        public Axis MainHorizontalAxis { get; set; }
        public Axis MainVerticalAxis { get; set; }

        public LineGraph AddLineGraph(PointDataSource source, Color color, double thickness)
        {
            return AddLineGraph(source, new Pen(new SolidColorBrush(color), thickness));
        }

        /// <summary>
        /// A line through the points with the marker drawn on each; description is not shown.
        /// </summary>
        public LineAndMarker<ElementMarkerPointsGraph> AddLineGraph(PointDataSource source, Pen pen, CircleElementPointMarker marker, string description)
        {
            AddLineGraph(source, pen);
            Children.Add(new ElementMarkerPointsGraph(this, source, marker));
            return new LineAndMarker<ElementMarkerPointsGraph>();
        }

        private LineGraph AddLineGraph(PointDataSource source, Pen pen)
        {
            LineGraph line = new LineGraph(this, source, pen);
            Children.Add(line);
            return line;
        }

        /// <summary>
        /// Fits the view to all points while AutoFitToView is on, then redraws every graph.
        /// </summary>
        internal void Redraw()
        {
            if (Viewport.AutoFitToView)
            {
                Rect bounds = Rect.Empty;
                foreach (UIElement child in Children)
                {
                    PointsGraph graph = child as PointsGraph;
                    if (graph != null)
                        foreach (Point p in graph.m_points)
                            bounds.Union(p);
                }
                // A single point or a flat line gives no area to scale to.
                if (bounds.Width > 0 && bounds.Height > 0)
                    Viewport.m_visible = bounds;
            }
            foreach (UIElement child in Children)
                child.InvalidateVisual();
        }
    }

    /// <summary>
    /// The data rectangle the plotter shows.
    /// </summary>
    public class Viewport
    {
        private readonly ChartPlotter m_plotter;
        internal Rect m_visible = new Rect(0, 0, 1, 1);

        internal Viewport(ChartPlotter plotter)
        {
            m_plotter = plotter;
            AutoFitToView = true;
        }

        public Rect Visible
        {
            get { return m_visible; }
            set { m_visible = value; m_plotter.Redraw(); }
        }

        /// <summary>
        /// While true, Visible follows the bounds of the data at every change.
        /// </summary>
        public bool AutoFitToView { get; set; }

        internal Point ToScreen(Point p, Size size)
        {
            return new Point((p.X - m_visible.X) * size.Width / m_visible.Width, (m_visible.Bottom - p.Y) * size.Height / m_visible.Height);
        }
    }

    /// <summary>
    /// The plotter's right-click menu.
    /// </summary>
    public class DefaultContextMenu
    {
        private readonly ChartPlotter m_plotter;

        internal DefaultContextMenu(ChartPlotter plotter)
        {
            m_plotter = plotter;
            plotter.ContextMenu = new ContextMenu();
        }

        public void Remove()
        {
            m_plotter.ContextMenu = null;
        }
    }
}

namespace Microsoft.Research.DynamicDataDisplay.Charts.Axes
{
    /// <summary>
    /// The type of the plotter's axes; this stand-in draws none.
    /// </summary>
    public abstract class Axis
    {
    }
}
