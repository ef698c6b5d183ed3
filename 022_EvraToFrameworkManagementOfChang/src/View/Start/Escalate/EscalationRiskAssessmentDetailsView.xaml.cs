using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Escalate
{
	/// <summary>
	/// Interaction logic for EscalationRiskAssessmentDetailsView.xaml
	/// </summary>
	public partial class EscalationRiskAssessmentDetailsView : UserControl
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public EscalationRiskAssessmentDetailsView()
		{
			// Creates the named elements from XAML; until this runs, every named field of this
			// view stays null.
			this.InitializeComponent();
		}
	}
}
