/*
 * Wraps an HfmFinancialDataRequest so views can edit its company id and a from/to date range. Each
 * property writes through to the entity, raises a change notification and calls
 * AddConditionalIsDirty. When no entity is wrapped or the value is unchanged, the setter does
 * nothing. The parameterless constructor supplies no entity, so each getter returns null while
 * Entity is null.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A hfm financial data request, as its views show and edit it.
    /// </summary>
    public class HfmFinancialDataRequestViewModel : BaseEntityWrapper<HfmFinancialDataRequest>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing request; the dirty-marking and delete-confirmation flags pass straight
        /// to the base.
        /// </summary>
        public HfmFinancialDataRequestViewModel(HfmFinancialDataRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Supplies no entity, so property reads return null and writes are ignored until Entity is
        /// set.
        /// </summary>
        public HfmFinancialDataRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="HfmFinancialDataRequest.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HfmFinancialDataRequest.FromDate"/>
        /// </summary>
        public DateTime? FromDate
        {
            // Both ends of the range are nullable, and a null end reads the same as having no
            // entity.
            get { return Entity != null ? Entity.FromDate : default(DateTime?); }
            set
            {
                // DateTime? values compare by value here, so re-entering the same date and time is
                // a no-op.
                if (Entity != null && !Equals(Entity.FromDate, value))
                {
                    Entity.FromDate = value;
                    RaisePropertyChanged(() => FromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HfmFinancialDataRequest.ToDate"/>
        /// </summary>
        public DateTime? ToDate
        {
            get { return Entity != null ? Entity.ToDate : default(DateTime?); }
            set
            {
                // FromDate and ToDate are set independently of each other.
                if (Entity != null && !Equals(Entity.ToDate, value))
                {
                    Entity.ToDate = value;
                    RaisePropertyChanged(() => ToDate);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
