/*
 * A WPF user control whose look and bindings are all declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.CrewProjectionYears
{
	/// <summary>
	/// Interaction logic for CrewProjectionYearDetailTabView.xaml
	/// </summary>
	public partial class CrewProjectionYearDetailTabView : UserControl
	{
		public CrewProjectionYearDetailTabView()
		{
			// Creates the declared elements from the paired markup.
			InitializeComponent();
		}
	}
}
