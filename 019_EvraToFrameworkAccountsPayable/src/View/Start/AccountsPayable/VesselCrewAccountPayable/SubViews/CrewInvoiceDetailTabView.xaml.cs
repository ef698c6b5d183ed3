/*
 * Code-behind for a WPF user control whose content comes from its XAML markup; it adds no
 * behaviour.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable.SubViews
{
	/// <summary>
	/// Interaction logic for CrewInvoiceDetailTabView.xaml
	/// </summary>
	public partial class CrewInvoiceDetailTabView : UserControl
	{
		public CrewInvoiceDetailTabView()
		{
			// Loads the compiled markup and wires up named elements, so it must precede any access
			// to them.
			this.InitializeComponent();
		}		
	}
}
