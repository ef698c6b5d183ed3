/*
 * Code-behind for a XAML view that does nothing except load its markup when it is constructed.
 */
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Sections
{
    /// <summary>
    /// Interaction logic for AddEditSubSectionView.xaml
    /// </summary>
    public partial class AddEditSubSectionView
    {
        public AddEditSubSectionView()
        {
            // Creates the controls declared in markup and connects their named fields.
            this.InitializeComponent();
        }
    }

}
