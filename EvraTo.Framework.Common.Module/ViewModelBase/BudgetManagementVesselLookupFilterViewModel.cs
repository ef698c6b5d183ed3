/*
 * Holds the criteria for looking up vessels for budget management: accounting company, vessel
 * name, budget year, and switches for quick search, budget and vessels currently in management.
 * Views bind to these properties. Each setter changes the wrapped filter entity only when the
 * value differs, then raises that property's change notification and calls AddConditionalIsDirty.
 * A filter can wrap an existing entity, start from a new empty one, or be built with no entity at
 * all.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget management vessel lookup filter, as its views show and edit it.
    /// </summary>
    public class BudgetManagementVesselLookupFilterViewModel : BaseEntityWrapper<BudgetManagementVesselLookupFilter>
    {
        #region Constructors

        /// <summary>
        /// Wraps a filter supplied by the caller and passes false as the base's third argument,
        /// unlike the new-record constructor below, which passes true.
        /// </summary>
        public BudgetManagementVesselLookupFilterViewModel(BudgetManagementVesselLookupFilter entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public BudgetManagementVesselLookupFilterViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new BudgetManagementVesselLookupFilter(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Supplies no entity; with Entity null, every filter value reads as null or false and the
        /// setters leave it that way.
        /// </summary>
        public BudgetManagementVesselLookupFilterViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetManagementVesselLookupFilter.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
            set
            {
                // Skipping equal values keeps a view that writes the current company back from
                // raising a notification or reaching AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetManagementVesselLookupFilter.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetManagementVesselLookupFilter.IsQuickSearch"/>
        /// </summary>
        public bool IsQuickSearch
        {
            // False is returned when there is no entity, so a switch on a missing filter reads as
            // off rather than throwing.
            get { return Entity != null ? Entity.IsQuickSearch : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsQuickSearch, value))
                {
                    Entity.IsQuickSearch = value;
                    RaisePropertyChanged(() => IsQuickSearch);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetManagementVesselLookupFilter.BudgetYear"/>
        /// </summary>
        public int? BudgetYear
        {
            // Null covers both a missing entity and a filter with no year set.
            get { return Entity?.BudgetYear; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetYear, value))
                {
                    Entity.BudgetYear = value;
                    RaisePropertyChanged(() => BudgetYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetManagementVesselLookupFilter.IsBudget"/>
        /// </summary>
        public bool IsBudget
        {
            get { return Entity != null ? Entity.IsBudget : default(bool); }
            set
            {
                // Comparing through Equals boxes both bools. True over true is skipped, while
                // false over true writes the entity and notifies.
                if (Entity != null && !Equals(Entity.IsBudget, value))
                {
                    Entity.IsBudget = value;
                    RaisePropertyChanged(() => IsBudget);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetManagementVesselLookupFilter.IsVesselsCurrentlyInManagement"/>
        /// </summary>
        public bool IsVesselsCurrentlyInManagement
        {
            get { return Entity != null ? Entity.IsVesselsCurrentlyInManagement : default(bool); }
            set
            {
                // This uses the same guard as the other switches: without an entity, ticking the
                // option in a view has no effect and raises nothing.
                if (Entity != null && !Equals(Entity.IsVesselsCurrentlyInManagement, value))
                {
                    Entity.IsVesselsCurrentlyInManagement = value;
                    RaisePropertyChanged(() => IsVesselsCurrentlyInManagement);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
