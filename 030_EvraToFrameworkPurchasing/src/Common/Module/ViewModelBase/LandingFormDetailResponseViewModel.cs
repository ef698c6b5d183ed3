/*
 * Wraps a landing form detail response so views can edit its status id. The StatusId setter writes
 * through to the entity, raises a change notice and calls AddConditionalIsDirty, and it does
 * nothing when Entity is null or the value is the same.
 */
using EvraTo.Contracts.Custom.LandingForm;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A landing form detail response, as its views show and edit it.
    /// </summary>
    public class LandingFormDetailResponseViewModel : BaseEntityWrapper<LandingFormDetailResponse>
    {
        #region Constructors

        public LandingFormDetailResponseViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing response and passes false as the base's third argument. The new-record
        /// constructor below instead passes true with a fresh entity and always shows delete
        /// confirmation.
        /// </summary>
        public LandingFormDetailResponseViewModel(LandingFormDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public LandingFormDetailResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new LandingFormDetailResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="LandingFormDetailResponse.StatusId"/>
        /// </summary>
        public string StatusId
        {
            // Returns null both when Entity is null and when the status is unset, so a null here
            // does not tell which case applies.
            get { return Entity?.StatusId; }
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

        #endregion
    }
}
