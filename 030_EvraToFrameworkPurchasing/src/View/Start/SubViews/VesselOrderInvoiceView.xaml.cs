/*
 * Code-behind for the invoice sub-view, whose constructor only builds the XAML-defined layout
 * through InitializeComponent.
 */
#region

using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

#endregion

namespace EvraTo.Framework.Purchasing.View.Start.SubViews
{
    /// <summary>
    ///     Interaction logic for VesselOrderInvoiceView.xaml
    /// </summary>
    public partial class VesselOrderInvoiceView
    {
        public VesselOrderInvoiceView() => InitializeComponent();
    }
}
