/*
 * WPF user control with no code-behind logic; its layout is declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MergeData.MergeDataTabs
{
	/// <summary>
	/// Interaction logic for MergeDataComponentsTabView.xaml
	/// </summary>
	public partial class MergeDataComponentsTabView : UserControl
	{
		#region constructor
		public MergeDataComponentsTabView()
		{
			// Loads the markup; named elements in the XAML become usable only after this.
			InitializeComponent();
		}
		#endregion
	}
}
