/*
 * WPF user control code-behind whose constructor just loads the XAML that defines the control's
 * content.
 */
using System.Windows;
using System.Windows.Controls;

using EvraTo.Framework.Common.Module;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation
{
	/// <summary>
	/// Interaction logic for CompanyMaintainerStartItemsView.xaml
	/// </summary>
	public partial class CompanyMaintainerStartItemsView : UserControl
	{
		public CompanyMaintainerStartItemsView()
		{
			// Any later constructor logic touching named elements must follow this call.
			this.InitializeComponent();
        }
	}
}
