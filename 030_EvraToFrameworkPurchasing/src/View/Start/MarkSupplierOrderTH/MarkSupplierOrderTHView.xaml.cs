/*
 * WPF user control whose code-behind only loads its XAML markup when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.MarkSupplierOrderTH
{
    /// <summary>
    /// Interaction logic for MarkSupplierOrderTHView.xaml
    /// </summary>
    public partial class MarkSupplierOrderTHView : UserControl
    {
        public MarkSupplierOrderTHView()
        {
            // Without this call the control renders no content.
            InitializeComponent();
        }
    }
}
