/*
 * Code-behind for a WPF user control; its constructor does nothing but load the paired XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

using EvraTo.Framework.Common.Module;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation
{
	/// <summary>
	/// Interaction logic for CompanyMaintainerStartItemView.xaml
	/// </summary>
	public partial class CompanyMaintainerStartItemView : UserControl
	{
		public CompanyMaintainerStartItemView()
		{
			// Builds the element tree; named XAML elements are null until this runs.
			this.InitializeComponent();
		}
	}
}
