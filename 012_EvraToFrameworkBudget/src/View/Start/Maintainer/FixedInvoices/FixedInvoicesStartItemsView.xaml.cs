/*
 * A WPF user control whose structure is set entirely by its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.FixedInvoices
{
	/// <summary>
	/// Interaction logic for FixedInvoicesStartItemsView.xaml
	/// </summary>
	public partial class FixedInvoicesStartItemsView : UserControl
	{
		public FixedInvoicesStartItemsView()
		{
			// Reads the markup and builds the control's children.
			InitializeComponent();
		}
	}
}
