/*
 * Constructs the navigation view, whose only named control is a search ribbon group.
 */
namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable {
    
    /// <summary>
    /// VesselCrewAccountsPayableNavigationView
    /// </summary>
    public partial class VesselCrewAccountsPayableNavigationView {
        
        public VesselCrewAccountsPayableNavigationView() {
            // Loads the markup once and assigns the ribbon group field.
            InitializeComponent();
        }
    }
}
