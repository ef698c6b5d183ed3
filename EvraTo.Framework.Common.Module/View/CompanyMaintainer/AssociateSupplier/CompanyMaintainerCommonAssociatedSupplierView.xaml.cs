using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.CompanyMaintainer.AssociateSupplier
{
    /// <summary>
    /// The suppliers associated with the company.
    /// </summary>
    public partial class CompanyMaintainerCommonAssociatedSupplierView : UserControl
    {
        public CompanyMaintainerCommonAssociatedSupplierView()
        {
            InitializeComponent();
        }
    }
}
