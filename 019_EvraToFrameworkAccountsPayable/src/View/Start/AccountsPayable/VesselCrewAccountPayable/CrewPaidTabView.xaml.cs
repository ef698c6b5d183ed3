/*
 * Constructs the paid tab control and loads its grid and tab layout.
 */
namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable {
    
    /// <summary>
    /// CrewPaidTabView
    /// </summary>
    public partial class CrewPaidTabView {
        
        public CrewPaidTabView() {
            // Assigns the grid and tab control fields before anything reads them.
            InitializeComponent();
        }
    }
}
