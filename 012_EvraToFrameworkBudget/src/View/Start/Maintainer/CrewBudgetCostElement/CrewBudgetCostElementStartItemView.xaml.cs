/*
 * The constructor only loads the XAML markup for this WPF user control.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.CrewBudgetCostElement
{
	/// <summary>
	/// Interaction logic for CrewBudgetCostElementStartItemView.xaml
	/// </summary>
	public partial class CrewBudgetCostElementStartItemView : UserControl
	{
		public CrewBudgetCostElementStartItemView()
		{
			// This call must run first; named elements stay null before it.
			InitializeComponent();
		}
	}
}
