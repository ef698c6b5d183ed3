/*
 * WPF user control whose code-behind adds no behaviour; everything it shows is defined in its
 * XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.DeclineQuote
{
	/// <summary>
	/// Interaction logic for DeclineEntitySupplierQuoteView.xaml
	/// </summary>
	public partial class DeclineEntitySupplierQuoteView : UserControl
	{
		public DeclineEntitySupplierQuoteView()
		{
			this.InitializeComponent();
		}
	}
}
