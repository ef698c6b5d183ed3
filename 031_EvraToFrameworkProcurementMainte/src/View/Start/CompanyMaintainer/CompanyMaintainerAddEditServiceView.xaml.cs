namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
	/// <summary>
	/// Interaction logic for CompanyMaintainerAddEditServiceView.xaml
	/// </summary>
	public partial class CompanyMaintainerAddEditServiceView
	{
		/// <summary>
		/// Name must match the XAML x:Class, or the generated partial won't merge.
		/// </summary>
		public CompanyMaintainerAddEditServiceView()
		{
			this.InitializeComponent();
		}
	}
}
