#pragma warning disable CS1591

namespace EvraTo.Framework.Crew.View.Start.CRATracking
{
	/// <summary>
	/// Interaction logic for AddEditCRATrackingView.xaml
	/// </summary>
	public partial class AddEditCRATrackingView : System.Windows.Controls.UserControl {

		/// <summary>
		/// Loads the XAML-defined layout and bindings; without this call the add or edit form shows
		/// no controls.
		/// </summary>
		public AddEditCRATrackingView() {
			InitializeComponent();
		}
	}
}
