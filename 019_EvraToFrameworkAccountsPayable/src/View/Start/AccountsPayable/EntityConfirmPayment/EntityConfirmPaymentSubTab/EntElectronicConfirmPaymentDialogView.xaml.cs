/*
 * WPF user control code-behind with no logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.EntityConfirmPayment.EntityConfirmPaymentSubTab
{
	/// <summary>
	/// Interaction logic for EntElectronicConfirmPaymentDialogView.xaml
	/// </summary>
	public partial class EntElectronicConfirmPaymentDialogView : UserControl
	{
		public EntElectronicConfirmPaymentDialogView()
		{
			// Named XAML elements stay null until this call builds them.
			this.InitializeComponent();
		}
	}
}
