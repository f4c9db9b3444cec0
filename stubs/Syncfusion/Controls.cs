// Stand-in for Syncfusion's WPF grid and sparkline controls, which can't be had here:
// only the members that the program calls, on top of WPF's own DataGrid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.UI.Xaml.Grid")]
[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.UI.Xaml.Charts")]

namespace Syncfusion.UI.Xaml.Grid
{
    /// <summary>
    /// This stub derives from WPF's DataGrid and so behaves as that control, whereas Syncfusion's
    /// SfDataGrid is a separate control that is not built on DataGrid.
    /// </summary>
    public class SfDataGrid : DataGrid
    {
    }

    public class GridTemplateColumn : DataGridTemplateColumn
    {
        /// <summary>
        /// Here MappingName is a plain property that nothing reads, so it binds no data, while in
        /// Syncfusion it names the record property the column shows.
        /// </summary>
        public string MappingName { get; set; }
    }
}

namespace Syncfusion.UI.Xaml.Charts
{
    public class SfLineSparkline : FrameworkElement
    {
        public static readonly DependencyProperty ItemsSourceProperty = Register("ItemsSource", typeof(IEnumerable), null);
        public static readonly DependencyProperty XBindingPathProperty = Register("XBindingPath", typeof(string), null);
        public static readonly DependencyProperty YBindingPathProperty = Register("YBindingPath", typeof(string), null);
        public static readonly DependencyProperty MarkerVisibilityProperty = Register("MarkerVisibility", typeof(Visibility), Visibility.Collapsed);

        public SfLineSparkline()
        {
            MinHeight = 24;
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public string XBindingPath
        {
            get { return (string)GetValue(XBindingPathProperty); }
            set { SetValue(XBindingPathProperty, value); }
        }

        public string YBindingPath
        {
            get { return (string)GetValue(YBindingPathProperty); }
            set { SetValue(YBindingPathProperty, value); }
        }

        public Visibility MarkerVisibility
        {
            get { return (Visibility)GetValue(MarkerVisibilityProperty); }
            set { SetValue(MarkerVisibilityProperty, value); }
        }

        private static DependencyProperty Register(string name, Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(SfLineSparkline),
                new FrameworkPropertyMetadata(defaultValue, FrameworkPropertyMetadataOptions.AffectsRender));
        }

        private static double Read(object item, string path)
        {
            return Convert.ToDouble(item.GetType().GetProperty(path).GetValue(item, null));
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            if (ItemsSource == null || XBindingPath == null || YBindingPath == null)
            {
                return;
            }
            var points = new List<Point>();
            foreach (object item in ItemsSource)
            {
                points.Add(new Point(Read(item, XBindingPath), Read(item, YBindingPath)));
            }
            if (points.Count == 0)
            {
                return;
            }
            double minX = double.MaxValue, maxX = double.MinValue, minY = double.MaxValue, maxY = double.MinValue;
            foreach (Point p in points)
            {
                minX = Math.Min(minX, p.X);
                maxX = Math.Max(maxX, p.X);
                minY = Math.Min(minY, p.Y);
                maxY = Math.Max(maxY, p.Y);
            }
            const double margin = 3;
            double width = Math.Max(ActualWidth - 2 * margin, 0), height = Math.Max(ActualHeight - 2 * margin, 0);
            for (int i = 0; i < points.Count; i++)
            {
                double x = maxX > minX ? (points[i].X - minX) / (maxX - minX) * width : width / 2;
                double y = maxY > minY ? (maxY - points[i].Y) / (maxY - minY) * height : height / 2;
                points[i] = new Point(x + margin, y + margin);
            }
            var pen = new Pen(Brushes.SteelBlue, 1);
            for (int i = 1; i < points.Count; i++)
            {
                drawingContext.DrawLine(pen, points[i - 1], points[i]);
            }
            if (MarkerVisibility == Visibility.Visible)
            {
                foreach (Point p in points)
                {
                    drawingContext.DrawEllipse(Brushes.SteelBlue, null, p, 2, 2);
                }
            }
        }
    }
}
