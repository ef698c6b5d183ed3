/*
 * Exposes a BudgetManagementVesselLookupDetail entity to views as five bindable values: vessel,
 * accounting company, fleet, office and budget year. Reads go to the wrapped entity. A setter that
 * receives a different value writes the entity, raises the property's change notification, then
 * calls AddConditionalIsDirty, in that order. The only constructor requires an entity and passes
 * false as the base's third argument.
 */
using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget management vessel lookup detail, as its views show and edit it.
    /// </summary>
    public class BudgetManagementVesselLookupDetailViewModel : BaseEntityWrapper<BudgetManagementVesselLookupDetail>
    {
        #region Constructors

        /// <summary>
        /// Both switches are forwarded unchanged to the base and default to true.
        /// </summary>
        public BudgetManagementVesselLookupDetailViewModel(BudgetManagementVesselLookupDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetManagementVesselLookupDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                // When Entity is null the assignment is dropped without error. An equal value is
                // skipped, so a binding that echoes the current value back causes no notification
                // or dirty call.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    // The entity is written before RaisePropertyChanged, so handlers that read
                    // VesselId back already see the new value.
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetManagementVesselLookupDetail.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetManagementVesselLookupDetail.FleetId"/>
        /// </summary>
        public string FleetId
        {
            get { return Entity?.FleetId; }
            set
            {
                if (Entity != null && !Equals(Entity.FleetId, value))
                {
                    Entity.FleetId = value;
                    RaisePropertyChanged(() => FleetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetManagementVesselLookupDetail.OfficeId"/>
        /// </summary>
        public string OfficeId
        {
            get { return Entity?.OfficeId; }
            set
            {
                if (Entity != null && !Equals(Entity.OfficeId, value))
                {
                    Entity.OfficeId = value;
                    RaisePropertyChanged(() => OfficeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetManagementVesselLookupDetail.BudgetYear"/>
        /// </summary>
        public int? BudgetYear
        {
            // The null-conditional yields null both when there is no entity and when the entity's
            // year is unset, so a null here does not tell the two apart.
            get { return Entity?.BudgetYear; }
            set
            {
                // Equals on boxed int? values treats null and null as equal and compares numbers
                // by value. Setting 2024 over 2024 does nothing, while null over 2024 counts as a
                // change.
                if (Entity != null && !Equals(Entity.BudgetYear, value))
                {
                    Entity.BudgetYear = value;
                    RaisePropertyChanged(() => BudgetYear);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
