/*
 * WPF code-behind that adds nothing beyond its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;


namespace EvraTo.Framework.Crew.View.Start.Performance.OnboardCrewAppraisal
{
	public partial class AddEditNewAppraisalDialogView : UserControl
	{
		public AddEditNewAppraisalDialogView()
		{
			// Builds the element tree from the XAML.
			InitializeComponent();
		}
	}
}
