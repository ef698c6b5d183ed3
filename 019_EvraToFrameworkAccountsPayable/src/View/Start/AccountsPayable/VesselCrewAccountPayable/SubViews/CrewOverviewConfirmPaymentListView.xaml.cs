/*
 * Code-behind for a WPF user control that holds no logic beyond loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable.SubViews
{
	/// <summary>
	/// Interaction logic for CrewOverviewConfirmPaymentListView.xaml
	/// </summary>
	public partial class CrewOverviewConfirmPaymentListView : UserControl
	{
		public CrewOverviewConfirmPaymentListView()
		{
			// Creates the control's elements from the compiled markup; any code added here that
			// uses them must come after this call.
			this.InitializeComponent();
		}
	}
}
