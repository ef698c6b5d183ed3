/*
 * Wraps an exchange revaluation batch response for binding: batch request id, commit flag, total
 * and success counts, status, creation and last revaluation dates, and creator. Every property
 * reads from Entity and returns the type default (null, 0 or DateTime.MinValue) when no entity is
 * wrapped. Every setter writes only when an entity exists and the value differs, then raises that
 * property's change and calls AddConditionalIsDirty. No value here is derived from another; each
 * is stored as given.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An exchange reval batch response, as its views show and edit it.
    /// </summary>
    public class ExchangeRevalBatchResponseViewModel : BaseEntityWrapper<ExchangeRevalBatchResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false for the base's third argument; the two flags default to true and pass
        /// straight through.
        /// </summary>
        public ExchangeRevalBatchResponseViewModel(ExchangeRevalBatchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Takes no entity; if none is wrapped, the counts read 0 and the dates DateTime.MinValue
        /// rather than null, so such an instance looks like an empty batch.
        /// </summary>
        public ExchangeRevalBatchResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ExchangeRevalBatchResponse.BatchRequestId"/>
        /// </summary>
        public string BatchRequestId
        {
            get { return Entity?.BatchRequestId; }
            set
            {
                if (Entity != null && !Equals(Entity.BatchRequestId, value))
                {
                    Entity.BatchRequestId = value;
                    RaisePropertyChanged(() => BatchRequestId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExchangeRevalBatchResponse.IsCommit"/>
        /// </summary>
        public byte IsCommit
        {
            // IsCommit is a byte, not a bool, so any value from 0 to 255 is stored as given; with
            // no entity it reads 0.
            get { return Entity != null ? Entity.IsCommit : default(byte); }
            set
            {
                // Both sides box to byte, so Equals compares values: setting 1 over 1 does
                // nothing, while 1 over 0 updates the entity and raises the change.
                if (Entity != null && !Equals(Entity.IsCommit, value))
                {
                    Entity.IsCommit = value;
                    RaisePropertyChanged(() => IsCommit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExchangeRevalBatchResponse.TotalCount"/>
        /// </summary>
        public int TotalCount
        {
            // TotalCount and SuccessCount are separate entity fields. Neither setter touches the
            // other, and no relation between them is enforced here.
            get { return Entity != null ? Entity.TotalCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalCount, value))
                {
                    Entity.TotalCount = value;
                    RaisePropertyChanged(() => TotalCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExchangeRevalBatchResponse.BatchStatus"/>
        /// </summary>
        public string BatchStatus
        {
            get { return Entity?.BatchStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.BatchStatus, value))
                {
                    Entity.BatchStatus = value;
                    RaisePropertyChanged(() => BatchStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExchangeRevalBatchResponse.BatchCreationDate"/>
        /// </summary>
        public DateTime BatchCreationDate
        {
            // Non-nullable: a missing entity reads as DateTime.MinValue, not null.
            get { return Entity != null ? Entity.BatchCreationDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.BatchCreationDate, value))
                {
                    Entity.BatchCreationDate = value;
                    RaisePropertyChanged(() => BatchCreationDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExchangeRevalBatchResponse.CreatedBy"/>
        /// </summary>
        public string CreatedBy
        {
            get { return Entity?.CreatedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.CreatedBy, value))
                {
                    Entity.CreatedBy = value;
                    RaisePropertyChanged(() => CreatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExchangeRevalBatchResponse.LastRevaluationDate"/>
        /// </summary>
        public DateTime LastRevaluationDate
        {
            // Here LastRevaluationDate is a non-nullable DateTime, unlike the nullable one on
            // ExchangeRevaluationResponseViewModel.
            get { return Entity != null ? Entity.LastRevaluationDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.LastRevaluationDate, value))
                {
                    Entity.LastRevaluationDate = value;
                    RaisePropertyChanged(() => LastRevaluationDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExchangeRevalBatchResponse.SuccessCount"/>
        /// </summary>
        public int SuccessCount
        {
            get { return Entity != null ? Entity.SuccessCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.SuccessCount, value))
                {
                    Entity.SuccessCount = value;
                    RaisePropertyChanged(() => SuccessCount);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
