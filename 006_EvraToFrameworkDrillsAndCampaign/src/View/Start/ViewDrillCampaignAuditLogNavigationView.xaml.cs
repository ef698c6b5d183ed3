using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using System.Windows;

namespace EvraTo.Framework.DrillsAndCampaigns.View.Start
{
    /// <summary>
    /// Interaction logic for ViewDrillCampaignAuditLogNavigationView.xaml
    /// </summary>
    public partial class ViewDrillCampaignAuditLogNavigationView
    {       

        /// <summary>
        /// Initializes a new instance of the <see cref="ViewDrillCampaignAuditLogNavigationView"/> class.
        /// </summary>
        public ViewDrillCampaignAuditLogNavigationView()
        {
            // Builds the details header, log grid and cancel button; none of the named fields can
            // be referenced before this call.
            InitializeComponent();
        }
    }
}
