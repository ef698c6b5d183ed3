/*
 * Code-behind for a WPF user control that adds nothing beyond loading its paired XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
	/// <summary>
	/// Interaction logic for EntityOutstandingSalesInvoiceView.xaml
	/// </summary>
	public partial class EntityOutstandingSalesInvoiceView : UserControl
	{
		public EntityOutstandingSalesInvoiceView()
		{
			// Any code added to this constructor belongs after this call, once the elements exist.
			InitializeComponent();
		}
	}
}
