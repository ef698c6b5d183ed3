/*
 * Code-behind for the fleet visitation summary user control, which ModuleInit registers under the
 * key OfficeInsFleetVisitationSummaryForCargoVesselView; its constructor only loads the XAML
 * layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Start.Analysis
{

    /// <summary>
    /// Interaction logic for InsFleetVisitationSummaryForCargoVessel.xaml
    /// </summary>
    public partial class InsFleetVisitationSummaryForCargoVesselView : UserControl
    {

        #region Constructor

        /// <summary>
        ///  Constructor 
        /// </summary>
        public InsFleetVisitationSummaryForCargoVesselView()
        {
            InitializeComponent();
        }

        #endregion Constructor

    }

}
