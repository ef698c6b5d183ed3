namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
	/// <summary>
	/// Interaction logic for CompanyMaintainerProcurementView.xaml
	/// </summary>
	public partial class CompanyMaintainerProcurementView
	{
		public CompanyMaintainerProcurementView()
		{
			// Loads the XAML markup; the named controls are null before this call.
			this.InitializeComponent();
		}
	}
}
