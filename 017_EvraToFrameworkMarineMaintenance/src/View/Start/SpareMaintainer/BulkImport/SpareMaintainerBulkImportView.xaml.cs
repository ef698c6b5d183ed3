/*
 * Code-behind for a WPF user control whose layout is defined in its XAML; the class adds no logic
 * beyond building that markup when it is constructed.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.SpareMaintainer.BulkImport
{
    using System.Windows;
    using System.Windows.Controls;

    using Telerik.Windows.Controls.GridView;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Animation;

    using EvraTo.Framework.Common;
    using EvraTo.Framework.Resource.Controls;

    using EvraTo.Framework.MarineMaintenance.ViewModel.Start.SpareMaintainer.BulkImport;

    /// <summary>
    /// Interaction logic for SpareMaintainerBulkImportView.xaml
    /// </summary>
    public partial class SpareMaintainerBulkImportView : UserControl
    {
        public SpareMaintainerBulkImportView()
        {
            // Loads the XAML markup and connects its named elements, so any code that touches
            // those elements must come after this call.
            this.InitializeComponent();
        }
    }
}
