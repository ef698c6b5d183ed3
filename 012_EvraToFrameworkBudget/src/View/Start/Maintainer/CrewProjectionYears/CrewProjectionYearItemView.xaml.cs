/*
 * A WPF user control whose code-behind just loads its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.CrewProjectionYears
{
	/// <summary>
	/// Interaction logic for CrewProjectionYearItemView.xaml
	/// </summary>
	public partial class CrewProjectionYearItemView : UserControl
	{
		public CrewProjectionYearItemView()
		{
			// Skipping this call would leave the control blank.
			InitializeComponent();
		}
	}
}
