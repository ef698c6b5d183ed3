/*
 * Code-behind for a WPF user control that adds no behaviour beyond loading its XAML-defined
 * layout.
 */
using System.Windows.Controls;
using EvraTo.Framework.VoyageReporting.ViewModel.Start.ExportToExcel;

namespace EvraTo.Framework.VoyageReporting.View.Start.ExportToExcel
{
    /// <summary>
    /// Interaction logic for VoyageExportToExcelNavigationView.xaml
    /// </summary>
    public partial class VoyageExportToExcelNavigationView : UserControl
    {
        public VoyageExportToExcelNavigationView()
        {
            // Without this call the control would show no content, since its XAML elements are
            // only created here.
            InitializeComponent();           
        }

    }
}
