/*
 * Code-behind for a WPF user control; construction only loads the layout defined in its XAML file.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.EntityR2R.View
{
    /// <summary>
    /// Interaction logic for EntitySeniorMgmtSalesInvoiceDetailView.xaml
    /// </summary>
    public partial class EntitySeniorMgmtSalesInvoiceDetailView : UserControl
    {
        public EntitySeniorMgmtSalesInvoiceDetailView()
        {
            // Child controls declared in the markup exist only after this call.
            InitializeComponent();
        }
    }
}
