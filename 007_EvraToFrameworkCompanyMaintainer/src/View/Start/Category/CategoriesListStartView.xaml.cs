/*
 * Code-behind for a WPF user control whose constructor only loads the associated XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Resource.Common;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.Category
{
	/// <summary>
	/// Interaction logic for CategoriesListStartView.xaml
	/// </summary>
	public partial class CategoriesListStartView : UserControl
	{
		public CategoriesListStartView()
		{
			// Creates the elements declared in XAML; they stay null until this call completes.
			this.InitializeComponent();
		}
	}
}
