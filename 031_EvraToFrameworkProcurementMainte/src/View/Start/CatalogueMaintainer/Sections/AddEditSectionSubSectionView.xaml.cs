/*
 * Code-behind for a XAML view; its only work is loading that view's markup when an instance is
 * created.
 */
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Sections
{
    /// <summary>
    /// Interaction logic for AddEditSectionSubSectionView.xaml
    /// </summary>
    public partial class AddEditSectionSubSectionView
    {
        public AddEditSectionSubSectionView()
        {
            // Builds the element tree from the markup so its named elements exist.
            this.InitializeComponent();
        }
    }

}
