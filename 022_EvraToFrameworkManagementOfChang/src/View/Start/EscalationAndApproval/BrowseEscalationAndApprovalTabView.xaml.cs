using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.EscalationAndApproval
{
	/// <summary>
	/// Interaction logic for BrowseEscalationAndApprovalTabView.xaml
	/// </summary>
	public partial class BrowseEscalationAndApprovalTabView : UserControl
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public BrowseEscalationAndApprovalTabView()
		{
			// Loads the XAML and assigns the named elements; any access to them before this call
			// finds null fields.
			this.InitializeComponent();
		}
	}
}
