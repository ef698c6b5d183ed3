using System.Windows.Controls;

namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView
{
	/// <summary>
	/// Interaction logic for DrillsAddCrewView.xaml
	/// </summary>
	public partial class DrillsAddCrewView : UserControl
	{
		public DrillsAddCrewView()
		{
			// Loads the XAML. GridViewCrewMembers and the date pickers stay null until this call
			// returns.
			InitializeComponent();
		}
	}
}
