/*
 * Wraps a RiskAssessmentOfficeReview for binding and persistence. Property setters copy changed
 * values onto Entity and then call RaisePropertyChanged and AddConditionalIsDirty; SerialNumber
 * alone lives on the wrapper. The two overrides plug save and delete into the base class. Saving
 * sends the whole entity to AddEditRAOfficeReview. Deleting sends only RaaId to
 * DeleteRAOfficeReview and turns its reply into the same UpdateResponse shape that the save path
 * returns.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A risk assessment office review, as its views show and edit it.
    /// </summary>
    public class RiskAssessmentOfficeReviewViewModel : BaseEntityWrapper<RiskAssessmentOfficeReview>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing review: isNew is fixed to false and the entity is passed as given,
        /// with no empty-entity substitution.
        /// </summary>
        public RiskAssessmentOfficeReviewViewModel(RiskAssessmentOfficeReview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public RiskAssessmentOfficeReviewViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new RiskAssessmentOfficeReview(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// SerialNumber is kept on the wrapper and set through Set, not AddConditionalIsDirty.
        /// Renumbering a list therefore neither touches the entity nor reaches the dirty tracking,
        /// and ExecuteSave never sends it.
        /// </summary>
        private int _serialNumber;

        /// <summary>
        /// The review's number in the list shown.
        /// </summary>
        public int SerialNumber
        {
            get { return _serialNumber; }
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }

        /// <summary>
        /// <see cref="RiskAssessmentOfficeReview.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RiskAssessmentOfficeReview.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RiskAssessmentOfficeReview.RavId"/>
        /// </summary>
        public string RavId
        {
            get { return Entity?.RavId; }
            set
            {
                if (Entity != null && !Equals(Entity.RavId, value))
                {
                    Entity.RavId = value;
                    RaisePropertyChanged(() => RavId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RiskAssessmentOfficeReview.UpdatedBy"/>
        /// </summary>
        public string UpdatedBy
        {
            get { return Entity?.UpdatedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.UpdatedBy, value))
                {
                    Entity.UpdatedBy = value;
                    RaisePropertyChanged(() => UpdatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RiskAssessmentOfficeReview.UpdatedDate"/>
        /// </summary>
        public DateTime UpdatedDate
        {
            // A missing Entity reads as DateTime.MinValue, the default for the non-nullable
            // DateTime, not as null.
            get { return Entity != null ? Entity.UpdatedDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.UpdatedDate, value))
                {
                    Entity.UpdatedDate = value;
                    RaisePropertyChanged(() => UpdatedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RiskAssessmentOfficeReview.RaaId"/>
        /// </summary>
        public string RaaId
        {
            // RaaId is the only value ExecuteDelete passes to identify the review, so it must be
            // filled in before a delete.
            get { return Entity != null ? Entity.RaaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RaaId, value))
                {
                    Entity.RaaId = value;
                    RaisePropertyChanged(() => RaaId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Saves the office review and takes back the stored record.
        /// </summary>
        protected override Task<UpdateResponse<RiskAssessmentOfficeReview>> ExecuteSave(RiskAssessmentOfficeReview entity, CancellationToken token)
        {
            // The call's task is returned directly, so its result and any failure pass through
            // unchanged. The second argument is fixed to true.
            return VMService.DataService.VesselServiceCoreAPI.AddEditRAOfficeReview(entity, true, token);
        }

        /// <summary>
        /// Deletes the office review by its id.
        /// </summary>
        protected override async Task<UpdateResponse<RiskAssessmentOfficeReview>> ExecuteDelete(RiskAssessmentOfficeReview entity, CancellationToken token)
        {
            // Only RaaId is sent to the delete call, not the entity.
            var response = await VMService.DataService.VesselServiceCoreAPI.DeleteRAOfficeReview(entity.RaaId, token);
            // A null reply gives a null response. Otherwise success needs both flags, so
            // OperationSuccess true with Result false counts as failure. Result is set to the
            // entity passed in, not anything the service returns, so the caller gets back the same
            // object it asked to delete.
            return response == null ? null : new UpdateResponse<RiskAssessmentOfficeReview>
            {
                OperationSuccess = response.OperationSuccess && response.Result,
                RecordsAffected = response.RecordsAffected,
                Result = entity
            };
        }

        #endregion
    }
}
