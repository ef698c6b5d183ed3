/*
 * Provides the code side of a WPF UserControl, limited to loading the markup, so its look and
 * behaviour come from XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.InvoiceAddressMaintainer
{
    /// <summary>
    /// Interaction logic for InvoiceAddressMaintainerNavigationView.xaml
    /// </summary>
    public partial class InvoiceAddressMaintainerNavigationView : UserControl
    {
        public InvoiceAddressMaintainerNavigationView()
        {
            // Parses the markup and creates its elements, so this must run first in the
            // constructor.
            InitializeComponent();
        }
    }
}
