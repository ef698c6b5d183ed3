#region Usings

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.VoyageReporting.View.Port.CommonPortCallDialog
{
	/// <summary>
	///     Interaction logic for PortDataCorrectionReasonDialogView.xaml.
	/// </summary>
	public partial class PortDataCorrectionReasonDialogView : UserControl
	{
		#region Constructors and Destructors

		/// <summary>
		///     Initializes a new instance of the <see cref="PortDataCorrectionReasonDialogView" /> class.
		/// </summary>
		public PortDataCorrectionReasonDialogView()
		{
			// Creates the controls declared in the XAML. The Updated By, Updated On and reason
			// fields stay null until this call has run.
			InitializeComponent();
		}

		#endregion
	}
}
