#region Using Directives
using System.Windows.Controls;
#endregion
namespace EvraTo.Framework.AccountMaintenance.View.Start.Collections.CollectorCountryMapping
{
	/// <summary> 
	///  Map Country To Collector Dialog View Codebehind
	/// </summary>
	public partial class MapCountryToCollectorDialogView : UserControl
	{
		/// <summary> 
		///  Initializes a new instance of MapCountryToCollectorDialogView class
		/// </summary>
		public MapCountryToCollectorDialogView()
		{
			// The partial class is joined to its XAML by x:Class, not by this file's name, so both
			// grids exist only after this call returns.
			InitializeComponent();
		}
	}
}
