/*
 * A WPF user control whose content and bindings come only from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.CrewBudgetCostElement
{
	/// <summary>
	/// Interaction logic for CrewBudgetCostElementDetailTabView.xaml
	/// </summary>
	public partial class CrewBudgetCostElementDetailTabView : UserControl
	{
		public CrewBudgetCostElementDetailTabView()
		{
			// Without this call the control shows nothing at all.
			InitializeComponent();
		}
	}
}
