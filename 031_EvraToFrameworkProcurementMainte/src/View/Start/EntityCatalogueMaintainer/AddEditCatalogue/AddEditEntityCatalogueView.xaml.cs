/*
 * Code-behind for a WPF user control. Its constructor only loads the content declared in the
 * paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.AddEditCatalogue
{
	/// <summary>
	/// Interaction logic for AddEditEntityCatalogueView.xaml
	/// </summary>
	public partial class AddEditEntityCatalogueView : UserControl
	{
		public AddEditEntityCatalogueView()
		{
			InitializeComponent();
		}
	}
}
