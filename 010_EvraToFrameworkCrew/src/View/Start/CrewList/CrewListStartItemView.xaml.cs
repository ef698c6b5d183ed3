/*
 * Declares a WPF user control whose constructor does nothing but load its XAML.
 */
namespace EvraTo.Framework.Crew.View.Start.CrewList
{
	#region Using Directives
	using System.Windows.Controls;
	#endregion //Using Directives

	public partial class CrewListStartItemView : UserControl
	{
		#region Constructor

		public CrewListStartItemView()
		{
			// This must run before any element from the markup is used.
			this.InitializeComponent();
		}
		#endregion

	}
}
