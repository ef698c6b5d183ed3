/*
 * Wraps one company's row of an exchange revaluation batch for binding. AccCompanyName, CoyId and
 * StatusId read through to the entity and return null when none is wrapped. They write through
 * only on a real change, then raise it and call AddConditionalIsDirty. ErrorsList is kept on the
 * view model itself, outside the entity. The two entity-taking constructors differ only in
 * parameter order.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A exchange reval batch detail response, as its views show and edit it.
    /// </summary>
    public class ExchangeRevalBatchDetailResponseViewModel : BaseEntityWrapper<ExchangeRevalBatchDetailResponse>
    {
        #region Constructors

        public ExchangeRevalBatchDetailResponseViewModel(ExchangeRevalBatchDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Forwards to the first constructor with the arguments swapped back, so
        /// isStartMarkingDirty and showDeleteConfirmation take their defaults of true.
        /// </summary>
        public ExchangeRevalBatchDetailResponseViewModel(INavigationContext navigationContext, ExchangeRevalBatchDetailResponse entity)
            : this(entity, navigationContext)
        {
        }

        public ExchangeRevalBatchDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ExchangeRevalBatchDetailResponse.AccCompanyName"/>
        /// </summary>
        public string AccCompanyName
        {
            get { return Entity != null ? Entity.AccCompanyName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccCompanyName, value))
                {
                    Entity.AccCompanyName = value;
                    RaisePropertyChanged(() => AccCompanyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExchangeRevalBatchDetailResponse.CoyId"/>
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
        /// <see cref="ExchangeRevalBatchDetailResponse.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity != null ? Entity.StatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Not part of the entity, so filling it neither writes to the record nor goes through
        /// AddConditionalIsDirty.
        /// </summary>
        private System.Collections.Generic.List<string> _errorsList;

        /// <summary>
        /// The errors the revaluation of this company gave.
        /// </summary>
        public System.Collections.Generic.List<string> ErrorsList
        {
            get { return _errorsList; }
            // Only replacing the whole list passes through Set; adding to or removing from the
            // current list in place does not reach this setter.
            set { Set(() => ErrorsList, ref _errorsList, value); }
        }

        #endregion
    }
}
