using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.CreateRequisition
{
    /// <summary>
    /// The create requisition wizard's supplier step (AddSupplierDetailsViewModel): the marketplace
    /// suppliers that quoted the order lines, and the preferred one.
    /// </summary>
    public partial class AddSupplierDetailsView : UserControl
    {
        public AddSupplierDetailsView()
        {
            InitializeComponent();
        }
    }
}
