/*
 * Wraps one UsedByResponse record (accounting company, financial year start, location, vessel
 * name) for binding. Each getter reads the wrapped entity, or returns the default when there is
 * none. Each setter writes only on a real change, then raises notification and calls
 * AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A used by response, as its views show and edit it.
    /// </summary>
    public class UsedByResponseViewModel : BaseEntityWrapper<UsedByResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument and forwards the dirty-marking and
        /// delete-confirmation flags unchanged.
        /// </summary>
        public UsedByResponseViewModel(UsedByResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Relies on the base's parameterless constructor; with no entity set, reads return
        /// defaults and writes are dropped without notification.
        /// </summary>
        public UsedByResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="UsedByResponse.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    // The dirty call comes after the notification, once the entity already holds
                    // the new value.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UsedByResponse.COYFinYearStart"/>
        /// </summary>
        public DateTime? COYFinYearStart
        {
            get { return Entity != null ? Entity.COYFinYearStart : default(DateTime?); }
            set
            {
                // Boxed DateTime? values compare by value, so null against null, or the same date
                // and time twice, counts as no change and is not marked.
                if (Entity != null && !Equals(Entity.COYFinYearStart, value))
                {
                    Entity.COYFinYearStart = value;
                    RaisePropertyChanged(() => COYFinYearStart);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UsedByResponse.Location"/>
        /// </summary>
        public string Location
        {
            get { return Entity != null ? Entity.Location : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Location, value))
                {
                    Entity.Location = value;
                    RaisePropertyChanged(() => Location);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UsedByResponse.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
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

        #endregion
    }
}
