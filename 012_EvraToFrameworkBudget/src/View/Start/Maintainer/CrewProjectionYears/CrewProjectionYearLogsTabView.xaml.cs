/*
 * A WPF user control with an empty code-behind and a layout defined in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.CrewProjectionYears
{
	/// <summary>
	/// Interaction logic for CrewProjectionYearLogTabView.xaml
	/// </summary>
	public partial class CrewProjectionYearLogsTabView : UserControl
	{
		public CrewProjectionYearLogsTabView()
		{
			// Instantiates everything the markup declares.
			InitializeComponent();
		}
	}
}
