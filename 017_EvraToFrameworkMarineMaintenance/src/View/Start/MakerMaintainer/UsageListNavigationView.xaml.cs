using Telerik.Windows.Controls.GridView;
using System.Windows;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MakerMaintainer
{
	/// <summary>
	/// Interaction logic for UsageListNavigationView.xaml
	/// </summary>
	public partial class UsageListNavigationView
	{
		#region CONSTRUCTOR

		/// <summary>
		/// Initializes a new instance of the <see cref="UsageListNavigationView"/> class.
		/// </summary>
		public UsageListNavigationView()
		{
			// InitializeComponent loads the XAML and assigns the named fields such as
			// GridViewMakerDetailsList; they stay null before this call.
			this.InitializeComponent();
		}

		#endregion CONSTRUCTOR
	}
}
