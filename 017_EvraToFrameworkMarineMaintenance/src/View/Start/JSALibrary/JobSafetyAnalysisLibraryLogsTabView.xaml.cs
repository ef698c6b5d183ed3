using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.MarineMaintenance.View.Start.JSALibrary
{
	/// <summary>
	/// Interaction logic for JobSafetyAnalysisLibraryLogsTabView.xaml
	/// </summary>
	public partial class JobSafetyAnalysisLibraryLogsTabView
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="JobSafetyAnalysisLibraryLogsTabView"/> class.
		/// </summary>
		public JobSafetyAnalysisLibraryLogsTabView()
		{
			// Creates BusyIndicator and GridViewAuditLogsList; both stay null until this call
			// returns.
			this.InitializeComponent();
		}
	}
}
