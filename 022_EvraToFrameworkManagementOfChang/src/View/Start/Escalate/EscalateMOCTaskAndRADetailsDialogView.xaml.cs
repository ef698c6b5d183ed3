using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Escalate
{
	/// <summary>
	/// Interaction logic for EscalateMOCTaskAndRADetailsDialogView.xaml
	/// </summary>
	public partial class EscalateMOCTaskAndRADetailsDialogView : UserControl
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public EscalateMOCTaskAndRADetailsDialogView()
		{
			// Builds the XAML tree and named fields; the two hazard lists share one grid row and
			// overlap.
			this.InitializeComponent();
		}
	}
}
