/*
 * Code-behind for a WPF user control that loads its XAML content and hands a hyperlink's
 * navigation request to a shared helper.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.Properties;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MakerMaintainer
{
    /// <summary>
    /// Interaction logic for SupplierDetailsTabView.xaml
    /// </summary>
    public partial class SupplierDetailsTabView : UserControl
    {
        public SupplierDetailsTabView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Handles RequestNavigate by passing the sender Hyperlink itself to HyperlinkHelper; e is
        /// not read, and a sender of any other type throws InvalidCastException.
        /// </summary>
        private void Hyperlink_OnRequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
             HyperlinkHelper.ProcessHyperlink((System.Windows.Documents.Hyperlink)sender);
        }
    }
}
