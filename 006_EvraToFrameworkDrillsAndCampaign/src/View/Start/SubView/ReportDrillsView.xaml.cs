using System.Windows.Controls;

namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView
{
	/// <summary>
	/// Interaction logic for ReportDrillsView.xaml
	/// </summary>
	public partial class ReportDrillsView : UserControl
	{
		public ReportDrillsView()
		{
			// Loads the XAML. RichTextBoxDescription and EmailBodyHtmlDataProvider exist only
			// after this call.
			InitializeComponent();
		}
	}
}
