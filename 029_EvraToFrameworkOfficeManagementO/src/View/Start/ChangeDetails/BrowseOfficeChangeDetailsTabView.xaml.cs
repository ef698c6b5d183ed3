/*
 * Code-behind for a WPF user control whose layout is declared in its XAML.
 */
namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.ChangeDetails {
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for BrowseOfficeChangeDetailsTabView.xaml
    /// </summary>
    public partial class BrowseOfficeChangeDetailsTabView : UserControl {
        /// <summary>
        /// Loads that markup into this instance.
        /// </summary>
        public BrowseOfficeChangeDetailsTabView() { this.InitializeComponent(); }
    }
}
