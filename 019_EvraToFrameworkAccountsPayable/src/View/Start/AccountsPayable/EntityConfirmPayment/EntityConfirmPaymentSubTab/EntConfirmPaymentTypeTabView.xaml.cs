/*
 * WPF user control code-behind that only loads its XAML layout and adds no behavior of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.EntityConfirmPayment.EntityConfirmPaymentSubTab
{
	/// <summary>
	/// Interaction logic for EntConfirmPaymentTypeTabView.xaml
	/// </summary>
	public partial class EntConfirmPaymentTypeTabView : UserControl
	{
		public EntConfirmPaymentTypeTabView()
		{
			this.InitializeComponent();
		}
	}
}
