/*
 * Code-behind for a WPF user control that only loads its XAML when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountReceivableConsolidated.MatchPayment
{
	/// <summary>
	/// Interaction logic for NSARMatchedInvoicesTabView.xaml
	/// </summary>
	public partial class NSARMatchedInvoicesTabView : UserControl
	{
		public NSARMatchedInvoicesTabView()
		{
			// Builds the elements declared in the control's markup.
			InitializeComponent();
		}
	}
}
