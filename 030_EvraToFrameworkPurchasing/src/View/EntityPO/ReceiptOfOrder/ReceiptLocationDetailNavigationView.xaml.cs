/*
 * WPF user control whose elements come from its XAML markup, created by the generated
 * InitializeComponent call in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.ReceiptOfOrder
{
    /// <summary>
    /// Interaction logic for ReceiptLocationDetailNavigationView.xaml
    /// </summary>
    public partial class ReceiptLocationDetailNavigationView : UserControl
    {
        public ReceiptLocationDetailNavigationView()
        {
            // Loads the compiled markup and connects the named fields and event handlers declared
            // in it.
            InitializeComponent();
        }
    }
}
