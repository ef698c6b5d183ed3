/*
 * Code-behind for a WPF report view that adds no logic of its own, so all of its content comes
 * from the XAML.
 */
namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder.WarehouseReport
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for WHSpareUsageListReportView.xaml
    /// </summary>
    public partial class WHSpareUsageListReportView : UserControl
    {
        public WHSpareUsageListReportView()
        {
            // Creates the elements declared in XAML and assigns any named element fields, so it
            // runs before anything else touches them.
            InitializeComponent();
        }
    }
}
