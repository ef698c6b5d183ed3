/*
 * Wraps an AccountVesselDetail entity and shows its Vessaccomps records as a collection of
 * AccountVessaccompDetailsViewModel children. The collection is built once initialisation finishes
 * and rebuilt whenever the entity is swapped. Before each rebuild, and on Cleanup, the old
 * children are torn down first.
 */
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.Accounts;
using System.Linq;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    /// <summary>
    /// View model for VesselEntity entity
    /// </summary>
    public class AccountMaintenanceVesselEntityViewModel : AccountVesselDetailViewModel
    {
        #region Constructors

        /// <summary>
        /// Creates an instance of the viewmodel for a completely new VesselEntity entity
        /// </summary>
        public AccountMaintenanceVesselEntityViewModel(INavigationContext navigationContext) : base(navigationContext)
        { }
       
        public AccountMaintenanceVesselEntityViewModel(AccountVesselDetail entity, INavigationContext context)
                : base(entity, context)
        {
           
        }
        /// <summary>
        /// Filled by AfterInitialised and OnEntityChanged, and set to null by CleanupLocal. The
        /// private setter means only this class replaces it.
        /// </summary>
        public SpecialisedObservableCollection<AccountVessaccompDetailsViewModel> VesselAccountingCompanies { get; private set; }

        #endregion

        #region " Customisation (initialising) "

        protected override void AfterInitialised()
        {
            // Builds one child per Vessaccomps record, each sharing this view model's
            // NavigationContext. ToList makes the projection run once, so the children are not
            // re-created on every enumeration. Unlike OnEntityChanged, this has no guard for a
            // null Entity.
            VesselAccountingCompanies = new SpecialisedObservableCollection<AccountVessaccompDetailsViewModel>(
                                                    Entity.Vessaccomps.Select(vm =>
                                                    new AccountVessaccompDetailsViewModel(vm, NavigationContext)).ToList());
        }

        protected override void OnEntityChanged()
        {
            // With no entity, the previous collection is left untouched.
            if (Entity == null)
                return;

            // The old children are cleaned up before the new collection replaces them, so they are
            // not left alive.
            CleanupLocal();
            VesselAccountingCompanies = new SpecialisedObservableCollection<AccountVessaccompDetailsViewModel>(
                                                Entity.Vessaccomps.Select(vm =>
                                                new AccountVessaccompDetailsViewModel(vm, NavigationContext)).ToList());
        }
        #endregion

        #region " Customisation (cleanup) "
        /// <summary>
        /// When overridden, performs additional actions when the viewmodel gets disconnected from the underlying entity.
        /// This method gets called before the underlying entity will get cleaned up.
        /// </summary>
        public override void Cleanup()
        {
            // Children go first, then the base cleanup, keeping the rule that this runs before the
            // entity itself is cleaned up.
            CleanupLocal();
            base.Cleanup();
        }

        private void CleanupLocal()
        {
            // Cleanup happens only when the collection has a View. A collection whose View is null
            // is neither cleaned nor set to null.
            if(VesselAccountingCompanies != null && VesselAccountingCompanies.View != null)
            {
                VesselAccountingCompanies.CleanupItems();
                VesselAccountingCompanies.Cleanup();
                // Setting the field to null makes a second CleanupLocal call do nothing.
                VesselAccountingCompanies = null;
            }
        }
        #endregion
    }
}
