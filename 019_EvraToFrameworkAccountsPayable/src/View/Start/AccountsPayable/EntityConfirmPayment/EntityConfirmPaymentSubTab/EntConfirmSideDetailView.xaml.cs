/*
 * Code-behind for a WPF user control; all of its layout comes from its paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.EntityConfirmPayment.EntityConfirmPaymentSubTab
{
	/// <summary>
	/// Interaction logic for EntConfirmSideDetailView.xaml
	/// </summary>
	public partial class EntConfirmSideDetailView : UserControl
	{
		public EntConfirmSideDetailView()
		{
			this.InitializeComponent();
		}
	}
}
