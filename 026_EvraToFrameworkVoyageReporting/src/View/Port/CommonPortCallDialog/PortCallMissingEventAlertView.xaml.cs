#region Usings

using System.Windows.Controls;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.CommonPortCallDialog;

#endregion

namespace EvraTo.Framework.VoyageReporting.View.Port.CommonPortCallDialog
{
	/// <summary>
	///     Interaction logic for PortCallMissingEventAlertView.xaml.
	/// </summary>
	public partial class PortCallMissingEventAlertView : UserControl
	{
		#region Constructors and Destructors

		/// <summary>
		///     Initializes a new instance of the <see cref="PortCallMissingEventAlertView" /> class.
		/// </summary>
		public PortCallMissingEventAlertView()
		{
			// Loads the XAML tree, including both Add buttons, the two message text blocks and
			// TextBoxReason. Nothing in the view can be reached by name before this call runs.
			InitializeComponent();
		}

		#endregion
	}
}
