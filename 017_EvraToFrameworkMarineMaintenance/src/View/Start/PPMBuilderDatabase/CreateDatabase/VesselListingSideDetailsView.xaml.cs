using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase.CreateDatabase
{
    /// <summary>
    /// Interaction logic for VesselListingSideDetailsView.xaml
    /// </summary>
    public partial class VesselListingSideDetailsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VesselListingSideDetailsView"/> class.
        /// </summary>
        public VesselListingSideDetailsView()
        {
            // Creates the named label and text block pairs; the fields stay null until this runs.
            this.InitializeComponent();
        }
    }
}
