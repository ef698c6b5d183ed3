/*
 * WPF user control code-behind with no logic beyond construction.
 */
using Telerik.Windows.Controls;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.DigitalVerificationWizards
{
	public partial class VesselDigitalVerificationWithReportWizardView : UserControl
	{

		#region Constructors

		public VesselDigitalVerificationWithReportWizardView()
		{
			// Builds the elements declared in the paired XAML markup.
			InitializeComponent();
		}

		#endregion
	}
}
