/*
 * Code-behind for a UserControl whose behaviour lies wholly in its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.AddEditCatalogue
{
    public partial class EditAttachmentCatalogueItemView : UserControl
    {
        public EditAttachmentCatalogueItemView()
        {
            // The XAML root must also be a UserControl.
            InitializeComponent();
        }
    }
}
