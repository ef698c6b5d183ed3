/*
 * Loads the escalations awaiting review for one MOC, vessel and role, wraps each one in a review
 * view model and keeps one of them selected. Refresh builds a request from the three ids given at
 * construction and calls the office MOC service. It maps each returned model record to its
 * contract type, adds one view model per record, then selects the first item. Changing the
 * selection rebuilds EscalateTypeToLoad, the detail view chosen by the escalation type. Changes in
 * items and commands are passed up through the shared ExternalChanges callback, and Validate and
 * GetSaveObject gather results across all items.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Framework.Common.Model.Marine.OfficeMoc;
using EvraTo.Framework.Common.Module.ViewModelBase.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    public class ReviewOfficeEscalationDetailsCollectionViewModel : BaseEntityCollection<ReviewOfficeMOCTaskEscalationViewModel>
    {

        #region "Constructor"

        /// <summary>
        /// Invoked by RaiseExternalChanges. Each item created in Refresh is given
        /// RaiseExternalChanges as its own callback, so a change in any item reaches whoever
        /// subscribes here. Cleanup clears it.
        /// </summary>
        public System.Action ExternalChanges;
        private string _modId;
        private string _vesselId;
        private string _roleId;

        public ReviewOfficeEscalationDetailsCollectionViewModel(INavigationContext context, string modId, string vesselId, string roleId) : base(context)
        {
            _modId = modId;
            _vesselId = vesselId;
            _roleId = roleId;

        }

        /// <summary>
        /// Leaves the three ids null, so GetMOCEscalationReviewRequest returns null and Refresh
        /// makes no service call; the list stays empty and the selection becomes null.
        /// </summary>
        public ReviewOfficeEscalationDetailsCollectionViewModel(INavigationContext context)
            : base(context)
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region "Load"

        protected async override Task Refresh(CancellationToken token)
        {
            // Paired with RemoveIsBusy in the finally block, so the busy state is released even
            // when the service call throws.
            AddIsBusy();
            List<OfficeMOCTaskEscalation> response = null;

            var request = GetMOCEscalationReviewRequest();

            // A cancelled call is swallowed and leaves response null, so nothing is added; any
            // other exception propagates after the busy state is released.
            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCTaskEscalationsForReview(request, token);
                }
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }


            // A null or empty response skips the mapping, but the selection step below still runs,
            // so an empty list ends with SelectedEscalate null.
            if (response != null && response.Any())
            {
                var newResponse = TransformToOfficeManagementOfChange(response);
                AddRange(newResponse.Select(x =>
                {
                    ReviewOfficeMOCTaskEscalationViewModel res = new ReviewOfficeMOCTaskEscalationViewModel(x, NavigationContext);
                    res.ExternalChanges = RaiseExternalChanges;
                    return res;
                }).ToList());
            }

            // Runs after the items are added so that the first one becomes selected, which builds
            // EscalateTypeToLoad through the SelectedEscalate setter.
            SelecteFirstEscalation();
        }
        #endregion
        /// <summary>
        /// Copies each service model record into the contract type field by field; fields not
        /// listed are not carried over. Returns null for null or empty input, which Refresh never
        /// passes because it checks first.
        /// </summary>
        private List<Contracts.Custom.OfficeManagementOfChange.OfficeMOCTaskEscalation> TransformToOfficeManagementOfChange(List<OfficeMOCTaskEscalation> response)
        {
            if (response != null && response.Any())
            {
                var escalations = new List<Contracts.Custom.OfficeManagementOfChange.OfficeMOCTaskEscalation>();
                foreach (var item in response)
                {
                    escalations.Add(new Contracts.Custom.OfficeManagementOfChange.OfficeMOCTaskEscalation()
                    {
                        MedId = item.MedId,
                        ModId = item.ModId,
                        MoaIdStatus = item.MoaIdStatus,
                        VesId = item.VesId,
                        Status = item.Status,
                        RoleIdentifier = item.RoleIdentifier,
                        EscalateApproveRejectComment = item.EscalateApproveRejectComment,
                        EscalateTo = item.EscalateTo,
                        EscalatedBy = item.EscalatedBy,
                        EscalatedDate = item.EscalatedDate,
                        EscalateReason = item.EscalateReason,
                        EscalateToName = item.EscalateToName,
                        EscalationTypeId = item.EscalationTypeId,
                        EscalationApprovedOn = item.EscalationApprovedOn,
                        Med_Deleted = item.Med_Deleted,
                        RoleName = item.RoleName,
                    });
                }

                return escalations;
            }
            else
                return null;
        }

        #region "Command Methods"

        protected override void RaiseCommandChanges()
        {
            RaiseExternalChanges();
        }

        #endregion

        #region "Behaviour Methods"

        protected override void OnSelectedItemChanged()
        {
            ResetEscalationDetailsView();
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        #endregion

        #region "Validation methods"

        /// <summary>
        /// Validates every item and shows a single warning if any item fails. Writing i.Validate()
        /// before &amp;&amp; isValid makes each item validate even after an earlier failure. For
        /// example, with three items where the second fails, all three run, isValid ends false and
        /// one alert is shown. An empty collection counts as valid.
        /// </summary>
        public bool Validate()
        {
            bool isValid = true;

            if (this!=null && this.Any())
            {
                this.ToList().ForEach(delegate(ReviewOfficeMOCTaskEscalationViewModel i)
                {
                    isValid = i.Validate() && isValid;
                });
            }
            if (!isValid)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Please add comment and status for each item in escalation list");
            }
            return isValid;
        }

        #endregion

        #region "Business Methods"

        public void ResetEscalationDetailsView()
        {
            AddIsBusy();
            // A blank type id or the None key loads the task details view, and the RiskAssessment
            // key loads the risk assessment view; any other type, or no selection, leaves no
            // detail view.
            if (SelectedEscalate != null && (string.IsNullOrWhiteSpace(SelectedEscalate.EscalationTypeId) || SelectedEscalate.EscalationTypeId == DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.EscalationType.None)))
            {
                _escalateTypeToLoad = new Start.Escalate.OfficeMocEscalationTaskDetailsViewModel(NavigationContext, null, SelectedEscalate);
                
            }
            else if (SelectedEscalate != null && !string.IsNullOrWhiteSpace(SelectedEscalate.EscalationTypeId) && SelectedEscalate.EscalationTypeId.Equals(DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.EscalationType.RiskAssessment)))
            {
                _escalateTypeToLoad = new Start.Escalate.OfficeMocEscalationRiskAssessmentDetailsViewModel(NavigationContext,null, SelectedEscalate);

            }
            else
            {
                _escalateTypeToLoad = null;
            }

            // The field was assigned directly rather than through the property setter, so the
            // change notification is raised here by hand.
            RaisePropertyChanged(() => EscalateTypeToLoad);
            RemoveIsBusy();
        }

        #endregion

        #region "Post methods"

        /// <summary>
        /// Returns null when the collection is empty. Otherwise it returns a list of only those
        /// items whose own save object is not null, and that list may be empty.
        /// </summary>
        public List<OfficeMOCReviewEscalationDetail> GetSaveObject()
        {
            List<OfficeMOCReviewEscalationDetail> officeMOCCrewEscalationDetails = null;

            if (this!= null && this.Any())
            {
                officeMOCCrewEscalationDetails = new List<OfficeMOCReviewEscalationDetail>();
                foreach (var i in this)
                {
                    var r = i.GetSaveObject();
                    if (r != null)
                    {
                        officeMOCCrewEscalationDetails.Add(r);
                    }
                }
            }
            return officeMOCCrewEscalationDetails;
        }

        private OfficeMOCEscalationReviewRequest GetMOCEscalationReviewRequest()
        {
            // All three ids must be non-blank; otherwise no request is built and Refresh skips the
            // service call.
            if (!string.IsNullOrWhiteSpace(_modId) && !string.IsNullOrWhiteSpace(_roleId) && !string.IsNullOrWhiteSpace(_vesselId))
            {
                return new OfficeMOCEscalationReviewRequest
                {
                    ModId = _modId,
                    RoleIdentifier = _roleId,
                    VesselId = _vesselId,
                };
            }
            else
                return null;
        }

        #endregion

        private void SelecteFirstEscalation()
        {
            if (this!=null && this.Any())
            {
                SelectedEscalate = this.FirstOrDefault();
            }
            else
            {
                SelectedEscalate = null;
            }
        }

        /// <summary>
        /// Clears the callback first, then cleans up the selected item and the loaded detail view,
        /// and calls the base last. Setting SelectedEscalate to null goes through its setter, so
        /// ResetEscalationDetailsView runs and sets the loaded view to null.
        /// </summary>
        public override void Cleanup()
        {
            ExternalChanges = null;
            if (SelectedEscalate != null)
            {
                SelectedEscalate.Cleanup();
                SelectedEscalate = null;
            }
            if (EscalateTypeToLoad != null)
            {
                EscalateTypeToLoad.Cleanup();
                EscalateTypeToLoad = null;
            }
            base.Cleanup();
        }

        private ReviewOfficeMOCTaskEscalationViewModel _selectedEscalate;
        public ReviewOfficeMOCTaskEscalationViewModel SelectedEscalate
        {
            get { return _selectedEscalate; }
            set
            {
                // OnSelectedItemChanged runs only when Set reports that the value changed, so
                // assigning the same item again does not rebuild the detail view.
                if (Set(() => SelectedEscalate, ref _selectedEscalate, value))
                {
                    OnSelectedItemChanged();
                }
            }
        }

        /// <summary>
        /// Holds the detail view that ResetEscalationDetailsView chose for the selected escalation,
        /// or null when none applies.
        /// </summary>
        private BaseViewModel _escalateTypeToLoad;

        public BaseViewModel EscalateTypeToLoad
        {
            get { return _escalateTypeToLoad; }
            set { Set(() => EscalateTypeToLoad, ref _escalateTypeToLoad, value); }
        }

    }
}
