/*
 * Code-behind for a WPF user control. Its constructor only loads the element tree declared in the
 * paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CreateCompany
{
	/// <summary>
	/// Interaction logic for CreateCompanyCurrencyAndServiceView.xaml
	/// </summary>
	public partial class CreateCompanyCurrencyAndServiceView : UserControl
	{
		public CreateCompanyCurrencyAndServiceView()
		{
			InitializeComponent();
		}
	}
}
