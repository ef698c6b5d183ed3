using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.FixedInvoices
{
	/// <summary>
	/// Interaction logic for FixedInvoicesStartView.xaml
	/// </summary>
	public partial class FixedInvoicesStartView : UserControl
	{
		public FixedInvoicesStartView()
		{
			// Also builds the nested items and item views declared in the XAML, so those
			// constructors run here.
			InitializeComponent();
		}
	}
}
