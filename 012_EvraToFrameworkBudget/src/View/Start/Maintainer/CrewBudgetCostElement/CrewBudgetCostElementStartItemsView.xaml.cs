/*
 * A markup-only WPF user control with no behaviour of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.CrewBudgetCostElement
{
	/// <summary>
	/// Interaction logic for CrewBudgetCostElementStartItemsView.xaml
	/// </summary>
	public partial class CrewBudgetCostElementStartItemsView : UserControl
	{
		public CrewBudgetCostElementStartItemsView()
		{
			// Loads and connects the elements declared in the matching XAML.
			InitializeComponent();
		}
	}
}
