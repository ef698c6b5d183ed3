/*
 * Code-behind for a WPF user control with no members beyond a constructor that loads its XAML
 * layout.
 */
using System.Windows.Controls;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MtsInterface
{
	/// <summary>
	/// Interaction logic for MtsInterfaceOptionsTabView.xaml
	/// </summary>
	public partial class MtsInterfaceOptionsTabView : UserControl
	{
		#region Constructor

		/// <inheritdoc />
		public MtsInterfaceOptionsTabView()
		{
			// Loading happens once per instance here, so each new view gets its own element tree.
			InitializeComponent();
		}
		
		#endregion
	}
}
