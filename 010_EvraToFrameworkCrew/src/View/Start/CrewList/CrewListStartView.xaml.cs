/*
 * Holds only the constructor of a WPF user control, which loads its XAML.
 */
namespace EvraTo.Framework.Crew.View.Start.CrewList
{
	#region Using Directives
	using System.Windows.Controls;
	#endregion //Using Directives

	public partial class CrewListStartView : UserControl
	{
		#region Constructor

		public CrewListStartView()
		{
			// Loads the paired XAML and creates the elements it declares.
			this.InitializeComponent();
		}
		#endregion

	}
}
