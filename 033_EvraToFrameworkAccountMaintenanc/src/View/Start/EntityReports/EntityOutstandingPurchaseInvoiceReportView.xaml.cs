/*
 * Code-behind for a WPF user control whose whole layout is declared in its paired XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
	/// <summary>
	/// Interaction logic for EntityOutstandingPurchaseInvoiceReportView.xaml
	/// </summary>
	public partial class EntityOutstandingPurchaseInvoiceReportView : UserControl
	{
		public EntityOutstandingPurchaseInvoiceReportView()
		{
			// Loads that markup; named elements stay null until this call returns.
			InitializeComponent();
		}
	}
}
