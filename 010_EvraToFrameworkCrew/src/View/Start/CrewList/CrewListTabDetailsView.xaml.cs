/*
 * Declares a WPF user control whose code here only loads its XAML.
 */
namespace EvraTo.Framework.Crew.View.Start.CrewList
{
	#region Using Directives
	using System.Windows.Controls;
	#endregion //Using Directives

	public partial class CrewListTabDetailsView : UserControl
	{
		#region Constructor

		public CrewListTabDetailsView()
		{
			// Call this first so that named elements exist before anything reads them.
			this.InitializeComponent();
		}
		#endregion

	}
}
