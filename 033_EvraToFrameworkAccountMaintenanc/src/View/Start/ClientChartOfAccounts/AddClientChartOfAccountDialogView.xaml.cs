#region Using Directives
using System.Windows.Controls;
#endregion
namespace EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts
{
	/// <summary> 
	///  Add Client Chart Account Dialog View Codebehind
	/// </summary>
	public partial class AddClientChartOfAccountDialogView : UserControl
	{
		/// <summary> 
		///  Initializes a new instance of AddClientChartOfAccountDialogView class
		/// </summary>
		public AddClientChartOfAccountDialogView()
		{
			// Until this call returns, TextBoxDescription and the Save and Cancel buttons are
			// still null.
			InitializeComponent();
		}
	}
}
