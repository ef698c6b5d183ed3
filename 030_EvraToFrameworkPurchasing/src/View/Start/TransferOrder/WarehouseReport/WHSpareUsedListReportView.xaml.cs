/*
 * Code-behind for a WPF report view that only loads its XAML, so any layout changes belong in the
 * markup.
 */
namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder.WarehouseReport
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for WHSpareUsedListReportView.xaml
    /// </summary>
    public partial class WHSpareUsedListReportView : UserControl
    {
        public WHSpareUsedListReportView()
        {
            // Parses the XAML and hooks up its declared handlers; it runs as soon as the view is
            // constructed.
            InitializeComponent();
        }
    }
}
