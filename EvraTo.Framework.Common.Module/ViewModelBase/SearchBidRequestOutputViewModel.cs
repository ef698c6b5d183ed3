using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A search bid request output, as its views show and edit it.
    /// </summary>
    public class SearchBidRequestOutputViewModel : BaseEntityWrapper<SearchBidRequestOutput>
    {
        #region Constructors

        public SearchBidRequestOutputViewModel(SearchBidRequestOutput entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public SearchBidRequestOutputViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new SearchBidRequestOutput(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public SearchBidRequestOutputViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SearchBidRequestOutput.CreatedDate"/>
        /// </summary>
        public DateTime? CreatedDate
        {
            get { return Entity != null ? Entity.CreatedDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.CreatedDate, value))
                {
                    Entity.CreatedDate = value;
                    RaisePropertyChanged(() => CreatedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchBidRequestOutput.DueDate"/>
        /// </summary>
        public DateTime? DueDate
        {
            get { return Entity != null ? Entity.DueDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.DueDate, value))
                {
                    Entity.DueDate = value;
                    RaisePropertyChanged(() => DueDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchBidRequestOutput.BidRequestId"/>
        /// </summary>
        public string BidRequestId
        {
            get { return Entity != null ? Entity.BidRequestId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BidRequestId, value))
                {
                    Entity.BidRequestId = value;
                    RaisePropertyChanged(() => BidRequestId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchBidRequestOutput.Status"/>
        /// </summary>
        public BidRequestStatus? Status
        {
            get { return Entity != null ? Entity.Status : default(BidRequestStatus?); }
            set
            {
                if (Entity != null && !Equals(Entity.Status, value))
                {
                    Entity.Status = value;
                    RaisePropertyChanged(() => Status);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
