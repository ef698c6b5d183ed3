/*
 * Code-behind for a WPF user control whose constructor does nothing but load the XAML-defined
 * layout, so the control's content and behaviour come from its markup.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.AlertMaintainer
{
    using Microsoft.Practices.Unity;
    using System.Windows;
    using System.Windows.Controls;
    using EvraTo.DataServices.ShipSure;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.Module;
    using EvraTo.Framework.MarineMaintenance.ViewModel.Start.AlertMaintainer;

    /// <summary>
    /// Interaction logic for AlertMaintainerAttachmentsAndLinksTabView.xaml
    /// </summary>
    public partial class AlertMaintainerAttachmentsAndLinksTabView : UserControl
    {
        /// <summary>
        /// Constructor to Initialize the components
        /// </summary>
        public AlertMaintainerAttachmentsAndLinksTabView()
        {
            // Builds the elements declared in the XAML and assigns their named fields, so no named
            // element can be used before this call.
            this.InitializeComponent();
        }
    }
}
