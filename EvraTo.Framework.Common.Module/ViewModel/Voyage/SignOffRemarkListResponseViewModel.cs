using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage
{
    /// <summary>
    /// A sign off remark list response, as its views show and edit it.
    /// </summary>
    public class SignOffRemarkListResponseViewModel : BaseEntityWrapper<SignOffRemarkListResponse>
    {
        #region Constructors

        public SignOffRemarkListResponseViewModel(SignOffRemarkListResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public SignOffRemarkListResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SignOffRemarkListResponse.reviewerDate"/>
        /// </summary>
        public DateTime? reviewerDate
        {
            get { return Entity != null ? Entity.reviewerDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.reviewerDate, value))
                {
                    Entity.reviewerDate = value;
                    RaisePropertyChanged(() => reviewerDate);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isLastRecord;
        /// <summary>
        /// True for the last remark of the list, which its view shows without a separator.
        /// </summary>
        public bool IsLastRecord
        {
            get { return _isLastRecord; }
            set { Set(() => IsLastRecord, ref _isLastRecord, value); }
        }

        #endregion
    }
}
