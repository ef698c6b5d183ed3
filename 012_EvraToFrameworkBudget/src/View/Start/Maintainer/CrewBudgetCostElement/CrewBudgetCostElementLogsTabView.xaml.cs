/*
 * The code-behind adds no logic, and the XAML defines the whole layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.CrewBudgetCostElement
{
	/// <summary>
	/// Interaction logic for CrewBudgetCostElementLogsTabView.xaml
	/// </summary>
	public partial class CrewBudgetCostElementLogsTabView : UserControl
	{
		public CrewBudgetCostElementLogsTabView()
		{
			// Builds the visual tree from the paired markup file.
			InitializeComponent();
		}
	}
}
