/*
 * Code-behind for a WPF user control whose visual content comes from XAML markup loaded at
 * construction.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselExchangeRevaluation
{
	/// <summary>
	/// Interaction logic for RevalBatchStatusDialogView.xaml
	/// </summary>
	public partial class RevalBatchStatusDialogView : UserControl
	{
		public RevalBatchStatusDialogView()
		{
			// This generated call creates the child elements and assigns the named fields.
			this.InitializeComponent();
		}
	}
}
