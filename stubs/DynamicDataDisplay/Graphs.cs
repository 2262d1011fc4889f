// Stands in for the Microsoft.Research.DynamicDataDisplay chart library, which no package registry here serves.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;
using Microsoft.Research.DynamicDataDisplay.DataSources;
using Microsoft.Research.DynamicDataDisplay.PointMarkers;

namespace Microsoft.Research.DynamicDataDisplay
{
    /// <summary>
    /// A graph of the points of one data source, filling the plotter and redrawn when they change.
    /// </summary>
    public abstract class PointsGraph : FrameworkElement
    {
        private readonly ChartPlotter m_plotter;
        internal readonly ObservableCollection<Point> m_points;

        internal PointsGraph(ChartPlotter plotter, PointDataSource source)
        {
            m_plotter = plotter;
            m_points = source.m_points;
            m_points.CollectionChanged += (s, e) => m_plotter.Redraw();
        }

        protected List<Point> ScreenPoints()
        {
            List<Point> list = new List<Point>();
            foreach (Point p in m_points)
                list.Add(m_plotter.Viewport.ToScreen(p, RenderSize));
            return list;
        }
    }

    public class LineGraph : PointsGraph
    {
        private readonly Pen m_pen;

        internal LineGraph(ChartPlotter plotter, PointDataSource source, Pen pen) : base(plotter, source)
        {
            m_pen = pen;
        }

        protected override void OnRender(DrawingContext dc)
        {
            List<Point> points = ScreenPoints();
            for (int i = 1; i < points.Count; i++)
                dc.DrawLine(m_pen, points[i - 1], points[i]);
        }
    }

    /// <summary>
    /// Draws the marker at every point.
    /// </summary>
    public class ElementMarkerPointsGraph : PointsGraph
    {
        private readonly CircleElementPointMarker m_marker;

        internal ElementMarkerPointsGraph(ChartPlotter plotter, PointDataSource source, CircleElementPointMarker marker) : base(plotter, source)
        {
            m_marker = marker;
        }

        protected override void OnRender(DrawingContext dc)
        {
            foreach (Point p in ScreenPoints())
                m_marker.Render(dc, p);
        }
    }

    /// <summary>
    /// What AddLineGraph returns for a line with markers; its callers only hold it.
    /// </summary>
    public class LineAndMarker<T>
    {
    }
}

namespace Microsoft.Research.DynamicDataDisplay.PointMarkers
{
    /// <summary>
    /// A circle of Size across, filled with Fill and outlined with Brush.
    /// </summary>
    public class CircleElementPointMarker
    {
        public double Size { get; set; }
        public Brush Brush { get; set; }
        public Brush Fill { get; set; }

        internal void Render(DrawingContext dc, Point center)
        {
            dc.DrawEllipse(Fill, new Pen(Brush, 1), center, Size / 2, Size / 2);
        }
    }
}

namespace Microsoft.Research.DynamicDataDisplay.DataSources
{
    /// <summary>
    /// The points of an ObservableCollection, followed as it changes.
    /// </summary>
    public class PointDataSource
    {
        internal readonly ObservableCollection<Point> m_points;

        internal PointDataSource(ObservableCollection<Point> points)
        {
            m_points = points;
        }
    }

    public static class DataSourceExtensions
    {
        public static PointDataSource AsDataSource(this ObservableCollection<Point> points)
        {
            return new PointDataSource(points);
        }
    }
}
