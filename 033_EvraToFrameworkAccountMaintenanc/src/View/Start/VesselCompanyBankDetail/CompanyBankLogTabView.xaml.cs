/*
 * Code-behind for a WPF user control whose content is declared in XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselCompanyBankDetail
{
	/// <summary>
	/// Interaction logic for CompanyBankLogTabView.xaml
	/// </summary>
	public partial class CompanyBankLogTabView : UserControl
	{
		public CompanyBankLogTabView()
		{
			// This must run before any named child element is accessed.
			this.InitializeComponent();
		}
	}
}
