#region Using Directives
using System.Windows.Controls;
#endregion
namespace EvraTo.Framework.AccountMaintenance.View.Start.Collections.CollectorCountryMapping
{
	/// <summary> 
	///  Collector Country Logs Dialog View Codebehind
	/// </summary>
	public partial class CollectorCountryLogsDialogView : UserControl
	{
		/// <summary> 
		///  Initializes a new instance of CollectorCountryLogsDialogView class
		/// </summary>
		public CollectorCountryLogsDialogView()
		{
			// The partial class is joined to its XAML by x:Class, not by this file's name, so the
			// name must match the XAML exactly.
			InitializeComponent();
		}
	}
}
