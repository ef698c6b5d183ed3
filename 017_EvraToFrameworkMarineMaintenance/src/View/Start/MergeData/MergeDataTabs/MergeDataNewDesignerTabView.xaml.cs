/*
 * WPF user control whose layout and content are defined only in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MergeData.MergeDataTabs
{
	/// <summary>
	/// Interaction logic for MergeDataNewDesignerTabView.xaml
	/// </summary>
	public partial class MergeDataNewDesignerTabView : UserControl
	{
		#region Constructor
		public MergeDataNewDesignerTabView()
		{
			// Creates the markup-defined elements; without it the control shows nothing.
			InitializeComponent();
		}
		#endregion
	}
}
