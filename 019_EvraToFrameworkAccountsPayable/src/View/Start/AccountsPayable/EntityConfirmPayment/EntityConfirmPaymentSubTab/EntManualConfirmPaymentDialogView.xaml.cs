/*
 * Code-behind for a WPF user control whose content is defined entirely in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.EntityConfirmPayment.EntityConfirmPaymentSubTab
{
	/// <summary>
	/// Interaction logic for EntManualConfirmPaymentDialogView.xaml
	/// </summary>
	public partial class EntManualConfirmPaymentDialogView : UserControl
	{
		public EntManualConfirmPaymentDialogView()
		{
			// Any code that touches markup elements must come after this call.
			this.InitializeComponent();
		}
	}
}
