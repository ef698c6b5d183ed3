/*
 * WPF user control whose code-behind holds no logic beyond loading its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.EditEntityPOOutstandingAmount
{
	/// <summary>
	/// Interaction logic for EditEntityPOOutstandingAmountView.xaml
	/// </summary>
	public partial class EditEntityPOOutstandingAmountView : UserControl
	{
		public EditEntityPOOutstandingAmountView()
		{
			// InitializeComponent loads the XAML markup; without it the control would show
			// nothing.
			this.InitializeComponent();
		}
	}
}
