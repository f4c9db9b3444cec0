using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Syncfusion.UI.Xaml.Grid;
using Syncfusion.UI.Xaml.Charts;
using System.Collections.ObjectModel;

namespace SyncFusionSparkLineGridPOC
{
    public class App : Application
    {
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            this.StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
        }
        [System.STAThread]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public static void Main()
        {
            SyncFusionSparkLineGridPOC.App app = new SyncFusionSparkLineGridPOC.App();
            app.InitializeComponent();
            app.Run();
        }
    }
    public partial class MainWindow : Window
    {
        private Random random = new Random();

        public MainWindow()
        {
            InitializeComponent();
            Orders orders = new Orders();
            List<Order> ordersList = new List<Order>();
            for (int j = 0; j < 105; j++)
            {
                GenerateSFSparkLineColumn();
                ordersList = generateRowData(Convert.ToString(j));
                orders.AllOrders.Add(ordersList);
            }
            MySFGrid.ItemsSource = orders.AllOrders.SelectMany(rowOrders => rowOrders);
        }
        public void GenerateSFSparkLineColumn()
        {
            GridTemplateColumn dynamicColumn = new GridTemplateColumn()
            {
                MappingName = "CvDataPoint",
                Width = 250
            };
            var sparkline = new SfLineSparkline { MarkerVisibility = Visibility.Visible };
            sparkline.YBindingPath = "CvDataPoint";
            sparkline.XBindingPath = "MvfvDataPoint";
            DataTemplate template = new DataTemplate();
            FrameworkElementFactory sparklineFactory = new FrameworkElementFactory(typeof(SfLineSparkline));
            Binding ordersBinding = new Binding { Path = new PropertyPath("Orders") };
            sparklineFactory.SetValue(SfLineSparkline.ItemsSourceProperty, ordersBinding);
            sparklineFactory.SetValue(SfLineSparkline.MarkerVisibilityProperty, sparkline.MarkerVisibility);
            sparklineFactory.SetValue(SfLineSparkline.YBindingPathProperty, sparkline.YBindingPath);
            sparklineFactory.SetValue(SfLineSparkline.XBindingPathProperty, sparkline.XBindingPath);
            template.VisualTree = sparklineFactory;
            dynamicColumn.CellTemplate = template;
            MySFGrid.Columns.Add(dynamicColumn);
        }
        public List<Order> generateRowData(string key)
        {
            List<Order> m_orders = new List<Order>();
            for (int i = 0; i < 19; i++)
            {
                Order orderInfo = new Order();
                for (int j = 1; j < 5; j++)
                {
                    orderInfo.Orders.Add(new OrderData { CvDataPoint = j, MvfvDataPoint = random.Next(0, 160) });
                }
                m_orders.Add(orderInfo);
            }
            return m_orders;
        }
        public void GenerateOrderData()
        {
            Random random = new Random();
            Order orderInfo = new Order();

            for (int j = 1; j < 45; j++)
            {
                orderInfo.Orders.Add(new OrderData { CvDataPoint = j, MvfvDataPoint = random.Next(0, 160) });
            }
        }


        public class Orders
        {
            List<List<Order>> allorders;

            public List<List<Order>> AllOrders
            {
                get { return allorders; }
                set { allorders = value; }
            }

            public Orders()
            {
                this.AllOrders = new List<List<Order>>();
            }
        }
        public class Order
        {
            List<OrderData> orders;

            public List<OrderData> Orders
            {
                get { return orders; }
                set { orders = value; }
            }

            public Order()
            {
                this.Orders = new List<OrderData>();
            }
        }
        public class OrderData
        {
            private int cvDataPoint;

            public int CvDataPoint
            {
                get { return cvDataPoint; }
                set { cvDataPoint = value; }
            }
            private int mvfvDataPoint;

            public int MvfvDataPoint
            {
                get { return mvfvDataPoint; }
                set { mvfvDataPoint = value; }
            }
        }
        public class Row
        {
            public string Name { get; set; }

            public System.Collections.ObjectModel.ObservableCollection<double> DataPoints { get; set; }
        }
    }
}
