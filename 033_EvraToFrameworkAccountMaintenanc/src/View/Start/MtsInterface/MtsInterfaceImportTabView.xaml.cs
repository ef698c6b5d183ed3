/*
 * Code-behind for another WPF user control, likewise holding only a constructor that builds its
 * content from the paired XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MtsInterface
{
	/// <summary>
	/// Interaction logic for MtsInterfaceImportTabView.xaml
	/// </summary>
	public partial class MtsInterfaceImportTabView : UserControl
	{
		#region Constructor

		/// <inheritdoc />
		public MtsInterfaceImportTabView()
		{
			// This must run before any code touches named elements, which exist only after this
			// call.
			InitializeComponent();
		}

		#endregion
	}
}
