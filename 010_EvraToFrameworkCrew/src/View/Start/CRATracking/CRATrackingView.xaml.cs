#pragma warning disable CS1591

namespace EvraTo.Framework.Crew.View.Start.CRATracking
{
	/// <summary>
	/// Interaction logic for CRATrackingView.xaml
	/// </summary>
	public partial class CRATrackingView : System.Windows.Controls.UserControl {

		/// <summary>
		/// Builds the list screen's controls from XAML; nothing renders without it.
		/// </summary>
		public CRATrackingView() {
			InitializeComponent();
		}
	}
}
