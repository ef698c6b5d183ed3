/*
 * Constructs the pay-run invoice control and loads its XAML layout.
 */
namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable {
    
    /// <summary>
    /// CrewByPayRunSubTabView
    /// </summary>
    public partial class CrewByPayRunSubTabView {
        
        public CrewByPayRunSubTabView() {
            // Sets every named control field from the markup; a repeated call returns at once, so
            // fields stay null until this runs.
            InitializeComponent();
        }
    }
}
