/*
 * Code-behind for a XAML view; constructing it loads its markup, and it has no other behaviour.
 */
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Sections
{
    /// <summary>
    /// Interaction logic for ManageSectionsView.xaml
    /// </summary>
    public partial class ManageSectionsView
    {
        public ManageSectionsView()
        {
            // The markup is loaded here, so the view is complete once the constructor returns.
            this.InitializeComponent();
        }
    }

}
