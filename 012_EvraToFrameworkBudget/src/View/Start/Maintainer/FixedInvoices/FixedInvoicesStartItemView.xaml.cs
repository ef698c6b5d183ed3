/*
 * The code-behind only loads the XAML for this WPF user control.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.FixedInvoices
{
	/// <summary>
	/// Interaction logic for FixedInvoicesStartItemView.xaml
	/// </summary>
	public partial class FixedInvoicesStartItemView : UserControl
	{
		public FixedInvoicesStartItemView()
		{
			// Named elements exist only after this call returns.
			InitializeComponent();
		}
	}
}
