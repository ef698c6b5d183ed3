/*
 * WPF user control whose constructor only loads the content declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CreateCompany
{
	public partial class CreateCompanyDetailsView : UserControl
	{
		public CreateCompanyDetailsView()
		{
			InitializeComponent();
		}
	}
}
