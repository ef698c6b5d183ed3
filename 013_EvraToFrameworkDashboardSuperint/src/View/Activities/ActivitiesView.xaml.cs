using Microsoft.Practices.Prism.Regions;
using System.Windows.Controls;
 

namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities
{
    /// <summary>
    /// Interaction logic for ActivitiesView.xaml
    /// </summary>
    public partial class ActivitiesView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ActivitiesView"/> class.
        /// </summary>
        /// <param name="regionManager">The region manager.</param>
        public ActivitiesView(IRegionManager regionManager)
        {
            // The region manager is attached before InitializeComponent so regions declared in the
            // XAML can find it as the markup loads.
            RegionManager.SetRegionManager(this, regionManager);

            InitializeComponent();
        }
    }
}
