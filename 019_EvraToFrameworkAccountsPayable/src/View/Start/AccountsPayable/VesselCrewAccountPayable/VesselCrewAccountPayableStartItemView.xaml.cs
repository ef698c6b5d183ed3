/*
 * Constructs the start item view, which shows company status, functional currency and cutoff dates
 * as label and text pairs.
 */
namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable {
    
    /// <summary>
    /// VesselCrewAccountPayableStartItemView
    /// </summary>
    public partial class VesselCrewAccountPayableStartItemView {
        
        public VesselCrewAccountPayableStartItemView() {
            // Binds the eighteen named controls; a second call returns at once.
            InitializeComponent();
        }
    }
}
