/*
 * A WPF user control that passes hyperlink navigation requests to a shared helper instead of
 * handling them itself.
 */
using System.Windows.Controls;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.View.Start.CrewSearch
{
    public partial class CrewMemberSearchDetailsView : UserControl
    {
        public CrewMemberSearchDetailsView()
        {
            InitializeComponent();
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The event arguments go unused and the helper receives the Hyperlink itself; the cast
            // throws InvalidCastException if any other element raises this event.
            HyperlinkHelper.ProcessHyperlink((System.Windows.Documents.Hyperlink)sender);
        }
    }
}
