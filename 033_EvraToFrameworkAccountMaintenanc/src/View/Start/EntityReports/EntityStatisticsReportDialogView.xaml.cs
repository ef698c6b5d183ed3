/*
 * Code-behind for a WPF user control; its content is declared wholly in the paired XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
	/// <summary>
	/// Interaction logic for EntityStatisticsReportDialogView.xaml
	/// </summary>
	public partial class EntityStatisticsReportDialogView : UserControl
	{
		public EntityStatisticsReportDialogView()
		{
			// Loads that markup into this instance.
			InitializeComponent();
		}
	}
}
