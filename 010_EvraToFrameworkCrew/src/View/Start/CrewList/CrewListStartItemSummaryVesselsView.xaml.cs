/*
 * Declares a WPF user control whose constructor only loads its paired XAML markup.
 */
namespace EvraTo.Framework.Crew.View.Start.CrewList
{
	#region Using Directives
	using System.Windows.Controls;
	#endregion //Using Directives

	public partial class CrewListStartItemSummaryVesselsView : UserControl
	{
		#region Constructor

		public CrewListStartItemSummaryVesselsView()
		{
			// Without this call, the elements declared in the markup are never created.
			this.InitializeComponent();
		}
		#endregion

	}
}
