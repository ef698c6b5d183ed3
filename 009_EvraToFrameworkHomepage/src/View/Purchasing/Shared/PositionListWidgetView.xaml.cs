using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Homepage.View.Purchasing.Shared
{
    /// <summary>
    /// Interaction logic for PositionListWidgetView.xaml
    /// </summary>
    public partial class PositionListWidgetView 
    {
        #region Constructor

        /// <summary>
        /// Loads the XAML, which wires HyperlinkOnRequestNavigate to the map hyperlinks.
        /// </summary>
        public PositionListWidgetView()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Handles the RequestNavigate event of the hyperlink control.
        /// </summary>
        private void HyperlinkOnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The cast throws unless this handler is attached only to Hyperlink elements; the
            // shared helper opens the link.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }
    }
}
