/*
 * Code-behind for a WPF user control whose layout is declared in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselCompanyBankDetail
{
	/// <summary>
	/// Interaction logic for CompanyBankDetailTabView.xaml
	/// </summary>
	public partial class CompanyBankDetailTabView : UserControl
	{
		public CompanyBankDetailTabView()
		{
			// Builds the element tree from the markup; without this call the control renders
			// empty.
			this.InitializeComponent();
		}
	}
}
