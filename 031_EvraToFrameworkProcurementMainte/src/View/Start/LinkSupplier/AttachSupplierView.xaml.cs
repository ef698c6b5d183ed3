/*
 * Code-behind for a WPF user control whose constructor only builds the markup-defined UI through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.LinkSupplier
{
    /// <summary>
    /// Interaction logic for AttachSupplierView.xaml
    /// </summary>
    public partial class AttachSupplierView : UserControl
    {
        public AttachSupplierView()
        {
            InitializeComponent();
        }
    }
}
