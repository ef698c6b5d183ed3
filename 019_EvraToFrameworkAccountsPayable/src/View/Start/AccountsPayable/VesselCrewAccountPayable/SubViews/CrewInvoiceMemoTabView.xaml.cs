/*
 * Code-behind for a WPF user control that does nothing beyond loading its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable.SubViews
{
	/// <summary>
	/// Interaction logic for CrewInvoiceMemoTabView.xaml
	/// </summary>
	public partial class CrewInvoiceMemoTabView : UserControl
	{
		public CrewInvoiceMemoTabView()
		{
			// Builds the visual tree from the markup, so it must run before any element is
			// touched.
			this.InitializeComponent();
		}
	}
}
