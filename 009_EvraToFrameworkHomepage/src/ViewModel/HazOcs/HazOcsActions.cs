using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.HazOcs
{
    /// <summary>
    /// Represents the actions related to HazOcsActions.
    /// </summary> 
    public class HazOcsActions : BaseViewModel
    {
        /// <summary>
        /// Gets or sets the vessel id.
        /// </summary>
        /// <value>
        /// The vessel id.
        /// </value>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the vessel name.
        /// </summary>
        /// <value>
        /// The vessel name.
        /// </value>
        public string VesselName { get; set; }

        /// <summary>
        /// Gets or sets the coy id.
        /// </summary>
        /// <value>
        /// The coy id.
        /// </value>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets the action count.
        /// </summary>
        /// <value>
        /// The action count.
        /// </value>
        public int Actions { get; set; }

        /// <summary>
        /// Gets or sets the review count.
        /// </summary>
        /// <value>
        /// The review count.
        /// </value>
        public int Review { get; set; }

        /// <summary>
        /// Gets or sets the overdue action count.
        /// </summary>
        /// <value>
        /// The overdue action count.
        /// </value>
        public int Overdue { get; set; }

        /// <summary>
        /// Gets or sets the in progress action count.
        /// </summary>
        /// <value>
        /// The in progress action count.
        /// </value>
        public int InProgress { get; set; }

        /// <summary>
        /// Gets or sets the pending message count.
        /// </summary>
        /// <value>
        /// The pending message count.
        /// </value>
        public int Messages { get; set; }

        /// <summary>
        /// Gets or sets closed action count.
        /// </summary>
        /// <value>
        /// The closed action count.
        /// </value>
        public int Close { get; set; }

        /// <summary>
        /// Gets the navigate ves command.
        /// </summary>
        /// <value>The navigate ves command.</value>
        private RelayCommand _navigateVesselCommand;
        /// <summary>
        /// Created on first read and then reused, so a binding always receives the same command
        /// instance. The command has no CanExecute delegate, so it is always enabled.
        /// </summary>
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                // The command calls NavigateVessel with whatever VesselId holds at the moment it
                // runs, not the value held when the command was created.
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(this.NavigateVessel));
            }
        }

        /// <summary>
        /// Gets the navigate haz ocs command.
        /// </summary>
        /// <value>The navigate haz ocs command.</value>
        private RelayCommand _navigateHazOcsCommand;
        /// <summary>
        /// Created on first read and reused in the same way as NavigateVesselCommand.
        /// </summary>
        public RelayCommand NavigateHazOcsCommand
        {
            get
            {
                return _navigateHazOcsCommand ?? (_navigateHazOcsCommand = new RelayCommand(this.NavigateHazOcs));
            }
        }

        /// <summary>
        /// Navigates the ocses.
        /// </summary>
        private void NavigateHazOcs()
        {
            // Opens the hazard module at its start view. The vessel and company on this row are
            // not passed along.
            this.VMService.ModuleNavigationService.HazOcs.NavigateStart();
        }

        /// <summary>
        /// Navigates the vessel.
        /// </summary>
        private void NavigateVessel()
        {
            // Only VesselId goes to the vessel module, along with two false flags. VesselName and
            // CoyId are used only for display.
            this.VMService.ModuleNavigationService.Vessel.VesselNavigateItem(this.VesselId, false, false);
        }
    }
}
