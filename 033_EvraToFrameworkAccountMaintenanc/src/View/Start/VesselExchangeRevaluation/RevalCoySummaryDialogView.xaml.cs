/*
 * Code-behind for a WPF user control whose layout is declared in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselExchangeRevaluation
{
	/// <summary>
	/// Interaction logic for RevalCoySummaryDialogView.xaml
	/// </summary>
	public partial class RevalCoySummaryDialogView : UserControl
	{
		public RevalCoySummaryDialogView()
		{
			// This loads the markup and connects named elements to their fields before the control
			// is shown.
			this.InitializeComponent();
		}
	}
}
