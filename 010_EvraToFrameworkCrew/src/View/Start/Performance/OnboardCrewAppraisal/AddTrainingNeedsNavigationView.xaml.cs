/*
 * Code-behind only; the control's content comes from its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Performance.OnboardCrewAppraisal
{
	public partial class AddTrainingNeedsNavigationView : UserControl
	{
		public AddTrainingNeedsNavigationView()
		{
			// Creates the child elements declared in markup.
			InitializeComponent();
		}
	}
}
