using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    /// <summary>
    /// The loading steps that RefreshAsync and RefreshDetails name, joined to this screen's loaders.
    /// </summary>
    public partial class AddEditAppraisalViewModel
    {
        #region Fields

        private object _parameters;
        private bool _navigatedFromCrewSummary;

        #endregion

        #region Properties

        /// <summary>
        /// The header id of the list item the screen was opened from.
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// Whether edits are tracked from the start of loading.
        /// </summary>
        public bool IsStartMarkDirty { get; set; }

        /// <summary>
        /// Whether a failed load may be retried.
        /// </summary>
        public bool RetryAllowed { get; set; }

        /// <summary>
        /// The appraisal header id the details are loaded by.
        /// </summary>
        public string VslAppraisQnnaireHeaderId => _cahId;

        /// <summary>
        /// The vessel type the lookups are loaded for.
        /// </summary>
        public VesselType VesselType { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Takes the keys that OnboardCrewingNavigation.NavigateToAddEditAppraisalView hands the
        /// screen, then loads as the other ways in do: the crew member's current appraisal (its
        /// CurrentAppraisalCahId; the last one when only that is asked for) for editing, else a new
        /// one on the vessel's default form. A null "ParamterDetails" counts as no team structure.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            var keys = parameter as Dictionary<string, object>;
            if (keys == null)
            {
                return;
            }

            _refreshParameter = keys;
            _vesselId = keys["VesselId"] as string;
            IsFromPerformance = (bool)keys["IsFromPerformance"];
            IsSelfAppraisal = (bool)keys["IsSelfAppraisal"];
            IsLastAppraisal = (bool)keys["IsLastAppraisal"];
            _startParam = keys["ParamterDetails"] as OnboardCrewingStartParameter ?? new OnboardCrewingStartParameter();
            IsCrewTeamStructureApplicable = _startParam.IsCrewStructureApplicable;
            CrewDetails = new AppraisalCrewDetailResponseViewModel((AppraisalCrewDetailResponse)keys["CrewDetails"], NavigationContext, false);
            _isInitialLoad = false;

            var cahId = !string.IsNullOrWhiteSpace(CrewDetails.CurrentAppraisalCahId) || !IsLastAppraisal ? CrewDetails.CurrentAppraisalCahId : CrewDetails.LastAppraisalCahId;
            await InitialiseItemsAsync(cahId, _vesselId);
            _isEditMode = !string.IsNullOrWhiteSpace(_cahId);
            await GetAppraisalFormType(GetCurrentCancellationToken());
        }

        private void CrewInfoChanged(BaseScrollItem<OnboardCrewSearchResponseViewModel> selectedCrew)
        {
            OnSelectedCrewChanged(selectedCrew);
        }

        /// <summary>
        /// Stops loading: the screen closes.
        /// </summary>
        private void Break()
        {
            base.Close();
        }

        private async void AddNew(object parameter)
        {
            _isEditMode = false;
            await GetAppraisalFormType(GetCurrentCancellationToken());
        }

        private void AddNewFromCrewSummary()
        {
            AddNew(_parameters);
        }

        private async Task RefreshCrewDetail(string cahId, CancellationToken token)
        {
            _cahId = cahId;
            await GetLoggedInCrewInformation(token);
        }

        private async void IsTakenAtSignoff(string cahId, bool fromRefresh)
        {
            _validationAppraisalDetails = await FetchValidationAppraisalDetails();
        }

        private Task LoadAttachments(string cahId)
        {
            return LoadAttachments(cahId, _vesselId, GetCurrentCancellationToken());
        }

        private Task LoadAttachments(string cahId, DocumentCategory category)
        {
            return LoadAttachments(cahId);
        }

        private void GetIntialParameters(AppraisalDetailsQueryResponse response)
        {
            _cahId = response.CahId;
            _formId = response.AfmId;
            _vesselId = response.VesselId ?? _vesselId;
        }

        private async Task LoadLookupsAsync(string vesselType)
        {
            var token = GetCurrentCancellationToken();
            await GetStatusList();
            await GetAppraisalTypeList(token);
            await GetAppraisalAttributeLookup();
            await GetAppraisalReason(token);
            await GetAppraisalConfirmationTypes();
        }

        private Task LoadAppraisalSectionQuestion()
        {
            return GetAppraisalMaintainerContents(_fromRefreshTrue);
        }

        private void InitializeSectionsQuestions()
        {
            RaiseIsAllCompleteChecked();
        }

        private void UpdateWithDetailsResponse(AppraisalDetailsQueryResponse response)
        {
            _isEditMode = !string.IsNullOrWhiteSpace(response.CahId);
        }

        private void LoadSyncNumber()
        {
            RaiseCommandChanges();
        }

        #endregion
    }
}
