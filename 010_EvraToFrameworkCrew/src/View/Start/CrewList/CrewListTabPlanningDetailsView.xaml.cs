/*
 * Declares a WPF user control whose constructor only loads its paired XAML markup.
 */
namespace EvraTo.Framework.Crew.View.Start.CrewList
{
	#region Using Directives
	using System.Windows.Controls;
	#endregion //Using Directives

	public partial class CrewListTabPlanningDetailsView : UserControl
	{
		#region Constructor

		public CrewListTabPlanningDetailsView()
		{
			// Without this call, the elements declared in the markup are never built.
			this.InitializeComponent();
		}
		#endregion

	}
}
