/*
 * Code-behind for a WPF user control whose layout lives in XAML. Its only behavior is to take
 * hyperlink navigation requests raised from the markup and pass the clicked hyperlink to a shared
 * helper.
 */
namespace EvraTo.Framework.Purchasing.View.EntityPO.Summary
{
    # region Using Directives

    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Navigation;

    using EvraTo.Framework.Resource.Helpers;
    # endregion

    public partial class EntityOrderTrackerSideDetailsView : UserControl
    {
        # region Constructors and Destructors
        public EntityOrderTrackerSideDetailsView()
        {
            this.InitializeComponent();
        }

        #endregion End Of Constructors and Destructors

        # region event
        /// <summary>
        /// The handler is attached in the XAML. The cast throws InvalidCastException if the handler
        /// is hooked to any element other than a Hyperlink.
        /// </summary>
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }
        #endregion
    }
}
