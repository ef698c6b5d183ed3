/*
 * Code-behind for a WPF user control; all of its content comes from the paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
	/// <summary>
	/// Interaction logic for EntityOpenTransactionsView.xaml
	/// </summary>
	public partial class EntityOpenTransactionsView : UserControl
	{
		public EntityOpenTransactionsView()
		{
			// Builds the elements declared in the XAML; this must run before anything touches
			// them.
			InitializeComponent();
		}
	}
}
