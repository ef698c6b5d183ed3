/*
 * Declares a WPF user control whose visual content is defined in its XAML file.
 */
namespace EvraTo.Framework.Crew.View.Start.CrewList
{
	#region Using Directives
	using System.Windows.Controls;
	#endregion //Using Directives

	public partial class CrewListStartItemsView : UserControl
	{
		#region Constructor

		public CrewListStartItemsView()
		{
			// Builds the elements declared in that markup.
			this.InitializeComponent();
		}
		#endregion

	}
}
