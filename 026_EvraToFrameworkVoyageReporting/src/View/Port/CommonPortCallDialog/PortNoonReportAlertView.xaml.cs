#region Usings

using System.Windows.Controls;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.CommonPortCallDialog;

#endregion

namespace EvraTo.Framework.VoyageReporting.View.Port.CommonPortCallDialog
{
	/// <summary>
	///     Interaction logic for PortNoonReportAlertView.xaml.
	/// </summary>
	public partial class PortNoonReportAlertView : UserControl
	{
		#region Constructors and Destructors

		/// <summary>
		///     Initializes a new instance of the <see cref="PortNoonReportAlertView" /> class.
		/// </summary>
		public PortNoonReportAlertView()
		{
			// Creates the validation text boxes, the VCallOut callout and the OK and Cancel
			// buttons from the XAML. None of them can be touched before this call.
			InitializeComponent();
		}

		#endregion
	}
}
