using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Escalate
{
	/// <summary>
	/// Interaction logic for EscalateRiskAssessmentTabView.xaml
	/// </summary>
	public partial class EscalateRiskAssessmentTabView : UserControl
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public EscalateRiskAssessmentTabView()
		{
			// Loads the XAML; both hazard lists sit in the same grid row, stacked over each other.
			this.InitializeComponent();
		}
	}
}
