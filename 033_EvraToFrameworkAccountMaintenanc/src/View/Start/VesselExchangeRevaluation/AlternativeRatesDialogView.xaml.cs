/*
 * Code-behind for a WPF user control whose elements are declared in XAML markup.
 */
using Telerik.Windows.Controls;
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselExchangeRevaluation
{
	public partial class AlternativeRatesDialogView : UserControl
	{
		public AlternativeRatesDialogView()
		{
			// Named element fields stay null until this call returns.
			this.InitializeComponent();
		}
	}
}
