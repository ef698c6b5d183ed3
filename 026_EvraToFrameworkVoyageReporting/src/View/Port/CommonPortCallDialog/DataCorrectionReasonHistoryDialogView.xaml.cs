#region Usings

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.VoyageReporting.View.Port.CommonPortCallDialog
{
	/// <summary>
	///     Interaction logic for DataCorrectionReasonHistoryDialogView.xaml.
	/// </summary>
	public partial class DataCorrectionReasonHistoryDialogView : UserControl
	{
		#region Constructors and Destructors

		/// <summary>
		///     Initializes a new instance of the <see cref="DataCorrectionReasonHistoryDialogView" /> class.
		/// </summary>
		public DataCorrectionReasonHistoryDialogView()
		{
			// Builds the named elements declared in the XAML, such as ItemsControlDataCorrection
			// and ButtonCancel. No field backing those elements is set until this call returns.
			InitializeComponent();
		}

		#endregion
	}
}
