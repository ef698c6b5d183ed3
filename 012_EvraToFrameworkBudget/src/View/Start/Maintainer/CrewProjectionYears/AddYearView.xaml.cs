using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.CrewProjectionYears
{
	/// <summary>
	/// Interaction logic for AddYearView.xaml
	/// </summary>
	public partial class AddYearView : UserControl
	{
		public AddYearView()
		{
			// Builds the two year pickers and the Apply and Cancel buttons; fields are null before
			// this call.
			InitializeComponent();
		}
	}
}
