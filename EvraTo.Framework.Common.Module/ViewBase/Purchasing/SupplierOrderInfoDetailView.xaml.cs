using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase.Purchasing
{
    /// <summary>
    /// The supplier of an order: the order, the supplier company and its response.
    /// </summary>
    public partial class SupplierOrderInfoDetailView : UserControl
    {
        public SupplierOrderInfoDetailView()
        {
            InitializeComponent();
        }
    }
}
