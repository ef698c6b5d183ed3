/*
 * Code-behind for the delivery addresses view, with no logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.CompanyMaintainer.DeliveryAddress
{
    /// <summary>
    /// The company's delivery addresses.
    /// </summary>
    public partial class CompanyMaintainerCommonDeliveryAddressView : UserControl
    {
        public CompanyMaintainerCommonDeliveryAddressView()
        {
            // Builds this control's element tree from its XAML markup.
            InitializeComponent();
        }
    }
}
