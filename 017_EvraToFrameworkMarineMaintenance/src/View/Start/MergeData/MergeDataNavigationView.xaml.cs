/*
 * Code-behind for a WPF user control that only loads its XAML content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MergeData
{
	/// <summary>
	/// Interaction logic for MergeDataNavigationView.xaml
	/// </summary>
	public partial class MergeDataNavigationView : UserControl
	{
		#region Constructor
		public MergeDataNavigationView()
		{
			// Instantiates the elements declared in the XAML for this control.
			InitializeComponent();
		}
		#endregion
	}
}
