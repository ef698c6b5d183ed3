/*
 * WPF user control whose code-behind only loads its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO
{
    /// <summary>
    /// Interaction logic for EntityInvoiceOverviewSideListIView.xaml
    /// </summary>
    public partial class EntityInvoiceOverviewSideListIView : UserControl
    {
        public EntityInvoiceOverviewSideListIView()
        {
            // Creates the elements declared in the XAML markup.
            InitializeComponent();
        }
    }
}
