/*
 * Code-behind for a WPF user control built from XAML markup.
 */
using Telerik.Windows.Controls;
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselExchangeRevaluation
{
	public partial class VesselExchangeRevaluationStartView : UserControl
	{
		public VesselExchangeRevaluationStartView()
		{
			// Without this call, none of the markup-defined content is created.
			this.InitializeComponent();
		}
	}
}
