/*
 * Code-behind for a WPF user control defined entirely by its paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
	/// <summary>
	/// Interaction logic for EntityProjectCodeAnalysisReportView.xaml
	/// </summary>
	public partial class EntityProjectCodeAnalysisReportView : UserControl
	{
		public EntityProjectCodeAnalysisReportView()
		{
			// Creates the elements and bindings declared in that markup.
			InitializeComponent();
		}
	}
}
