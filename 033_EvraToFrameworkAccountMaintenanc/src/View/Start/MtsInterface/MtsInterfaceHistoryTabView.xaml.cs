/*
 * Code-behind for a WPF user control whose only member is a constructor that loads the control's
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MtsInterface
{
	/// <summary>
	/// Interaction logic for MtsInterfaceHistoryTabView.xaml
	/// </summary>
	public partial class MtsInterfaceHistoryTabView : UserControl
	{
		#region Constructor

		/// <inheritdoc />
		public MtsInterfaceHistoryTabView()
		{
			// InitializeComponent is generated from the XAML; skipping it leaves the control empty
			// and its named elements null.
			InitializeComponent();
		}

		#endregion
	}
}
