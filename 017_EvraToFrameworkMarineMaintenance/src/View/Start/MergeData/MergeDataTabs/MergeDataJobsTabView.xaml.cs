/*
 * Minimal code-behind: the control's content comes entirely from its paired XAML file.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MergeData.MergeDataTabs
{
	/// <summary>
	/// Interaction logic for MergeDataJobsTabView.xaml
	/// </summary>
	public partial class MergeDataJobsTabView : UserControl
	{
		#region constructor
		public MergeDataJobsTabView()
		{
			// Builds the XAML-defined element tree for this control.
			InitializeComponent();
		}
		#endregion
	}
}
