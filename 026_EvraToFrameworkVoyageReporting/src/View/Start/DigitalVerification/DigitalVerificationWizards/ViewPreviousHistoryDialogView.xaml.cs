/*
 * WPF user control code-behind whose only step is loading its XAML layout when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.DigitalVerificationWizards
{
	public partial class ViewPreviousHistoryDialogView : UserControl
	{

		#region Constructors

		public ViewPreviousHistoryDialogView()
		{
			InitializeComponent();
		}

		#endregion
	}
}
