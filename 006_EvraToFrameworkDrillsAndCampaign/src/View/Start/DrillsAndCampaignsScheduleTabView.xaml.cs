using Telerik.Windows.Controls;
using System.Windows;

namespace EvraTo.Framework.DrillsAndCampaigns.View.Start
{
    /// <summary>
    /// Interaction logic for DrillsAndCampaignsScheduleTabView.xaml
    /// </summary>
    public partial class DrillsAndCampaignsScheduleTabView 
    {           
        /// <summary>
        /// Initializes a new instance of the <see cref="DrillsAndCampaignsScheduleTabView"/> class.
        /// </summary>
        public DrillsAndCampaignsScheduleTabView()
        {
            // Creates both the schedule grid and the Gantt chart in one shared cell, so each one
            // exists after this call, whichever is shown.
            InitializeComponent();
        }
    }
}
