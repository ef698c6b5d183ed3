/*
 * WPF user control code-behind that loads its markup and sends hyperlink navigation requests to a
 * shared helper.
 */
namespace EvraTo.Framework.Purchasing.View.Start.ReturnOfGoods.ViewLandingForm {
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Navigation;
    using EvraTo.Framework.Resource.Helpers;
    
    
    /// <summary>
    /// LandingFormTabContentView
    /// </summary>
    public partial class LandingFormTabContentView : System.Windows.Controls.UserControl {
        
        public LandingFormTabContentView() {
            InitializeComponent();
        }
        
        /// <summary>
        /// Receives a hyperlink's navigation request and hands that Hyperlink to
        /// HyperlinkHelper.ProcessHyperlink; the cast throws if any other element raises it.
        /// </summary>
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e) {
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }
    }
}
