/*
 * WPF user control code-behind whose only work is loading its XAML layout when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.EditInvoice
{
	/// <summary>
	/// Interaction logic for EditEntityInvoiceDialogView.xaml
	/// </summary>
	public partial class EditEntityInvoiceDialogView : UserControl
	{
		public EditEntityInvoiceDialogView()
		{
			this.InitializeComponent();
		}
	}
}
