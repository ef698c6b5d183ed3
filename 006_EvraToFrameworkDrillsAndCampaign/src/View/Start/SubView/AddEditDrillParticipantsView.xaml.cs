using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView
{
    /// <summary>
    /// Interaction logic for AddEditDrillParticipantsView.xaml
    /// </summary>
    public partial class AddEditDrillParticipantsView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditDrillParticipantsView"/> class.
        /// </summary>
        public AddEditDrillParticipantsView()
        {
            // Loads the participants grid, whose header checkbox and save and cancel buttons exist
            // only after this call.
            InitializeComponent();
        }
    }
}
