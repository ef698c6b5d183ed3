/*
 * Code-behind for a XAML view with no logic of its own beyond loading its markup on construction.
 */
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Sections
{
    /// <summary>
    /// Interaction logic for AddEditSectionView.xaml
    /// </summary>
    public partial class AddEditSectionView
    {
        public AddEditSectionView()
        {
            // Until this runs, the view has no child elements to show.
            this.InitializeComponent();
        }
    }

}
