namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
	/// <summary>
	/// Interaction logic for CompanyMaintainerDetailsView.xaml
	/// </summary>
	public partial class CompanyMaintainerDetailsView
	{
		public CompanyMaintainerDetailsView()
		{
			// Loads the XAML markup; named controls stay null until this call runs.
			this.InitializeComponent();
		}
	}
}
