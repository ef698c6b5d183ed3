/*
 * Code-behind for a WPF user control; construction consists solely of loading its XAML layout and
 * bindings.
 */
using System.Windows;
using System.Windows.Controls;

using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Resource.Common;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation
{
	/// <summary>
	/// Interaction logic for CompanyMaintainerStartView.xaml
	/// </summary>
	public partial class CompanyMaintainerStartView : UserControl
	{
		public CompanyMaintainerStartView()
		{
			// Loads the markup; referencing named elements before this line would find them null.
			this.InitializeComponent();
		}
	}
}
