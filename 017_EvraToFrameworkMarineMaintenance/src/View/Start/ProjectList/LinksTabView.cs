/*
 * Code-behind for a user control that loads its XAML layout and hands each hyperlink navigation
 * request to a shared helper.
 */
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ProjectList
{
	public partial class LinksTabView : UserControl
	{
		public LinksTabView()
		{
			this.InitializeComponent();
		}

		private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
		{
			// The cast throws if this handler is attached to anything other than a Hyperlink.
			HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
		}
	}
}
