/*
 * Wraps a FleetOverviewAccountDetails entity so views can bind to its account currency. A
 * parameterless constructor is provided alongside the one taking the entity and navigation
 * context. The single property follows the usual pattern: read from the entity, and write only
 * when an entity exists and the value differs, followed by a change notification and
 * AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fleet overview account details, as its views show and edit it.
    /// </summary>
    public class FleetOverviewAccountDetailsViewModel : BaseEntityWrapper<FleetOverviewAccountDetails>
    {
        #region Constructors

        public FleetOverviewAccountDetailsViewModel()
        {
        }

        /// <summary>
        /// The flags go to the base unchanged, and the third base argument is fixed to false.
        /// </summary>
        public FleetOverviewAccountDetailsViewModel(FleetOverviewAccountDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FleetOverviewAccountDetails.AccountCurrency"/>
        /// </summary>
        public string AccountCurrency
        {
            // Returns null when no entity is wrapped.
            get { return Entity != null ? Entity.AccountCurrency : default(string); }
            set
            {
                // An equal currency, including null over null, leaves the entity untouched and
                // raises nothing.
                if (Entity != null && !Equals(Entity.AccountCurrency, value))
                {
                    Entity.AccountCurrency = value;
                    RaisePropertyChanged(() => AccountCurrency);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
