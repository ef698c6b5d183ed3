using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.DrillAndCampaignMaintainer
{
    /// <summary>
    /// Interaction logic for AddEditDrillMaintainerNavigationView.xaml
    /// </summary>
    public partial class AddEditDrillMaintainerNavigationView : UserControl
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditDrillMaintainerNavigationView"/> class.
        /// </summary>
        public AddEditDrillMaintainerNavigationView()
        {
            // InitializeComponent loads the XAML layout and builds the named elements of this
            // panel; any code that reads those elements must run after this call, or they are
            // still null.
            InitializeComponent();
        }
        #endregion
    }
}
