/*
 * Builds the crew search screen's command surface, its availability date filter, its message
 * registrations and its drop-down data loading. GetAvailabilityFilter tests one service and
 * availability record pair against the date fields of CrewFilter. Commands are created lazily on
 * first read and then cached. The main constructor subscribes to messenger traffic for
 * reassignment results, experience filters, grid selection and attribute filters.
 * GetAllDropDownData runs its lookup loads concurrently under a fresh cancellation token, then
 * derives the office lists and the planning status list, and refreshes command state last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model.Enums;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public partial class CrewSearchViewModel : DetailViewModel
    {
        #region utility

        /// <summary>
        /// Returns true when the pair matches the date filters in CrewFilter, using srv.StsId for
        /// the status and the dates on both records. When neither AvailableFrom nor
        /// PreferredOnboard is set, the final else returns false, so no record passes.
        /// </summary>
        private bool GetAvailabilityFilter(CrewServiceDetailResponse srv, CrewAvailabilityNotificationDetailsResponse avl)
        {
            // WORKING and RELIEVING are the statuses that may pass on service end date rather than
            // on the availability record.
            List<string> localStatusList = new List<string>
            {
                CrewStatus.WORKING.GetCachedKey<CrewStatus>(),
                CrewStatus.RELIEVING.GetCachedKey<CrewStatus>()
            };
            // All five service statuses. A status outside this list passes on the availability
            // record's own date. DISCONNECTING, REASSIGNED and REMOVING are in this list but not
            // in the local list, so members with those statuses never pass either branch.
            List<string> allStatusList = new List<string>()
            {
                CrewStatus.WORKING.GetCachedKey<CrewStatus>(),
                CrewStatus.RELIEVING.GetCachedKey<CrewStatus>(),
                CrewStatus.DISCONNECTING.GetCachedKey<CrewStatus>(),
                CrewStatus.REASSIGNED.GetCachedKey<CrewStatus>(),
                CrewStatus.REMOVING.GetCachedKey<CrewStatus>()
            };

            // Both halves require AvailableFrom, and together they accept PreferredOnboard either
            // set or unset. The test therefore reduces to AvailableFrom.HasValue, and when
            // AvailableFrom is set this branch wins and PreferredOnboard is ignored.
            if (CrewFilter.PreferredOnboard.HasValue && CrewFilter.AvailableFrom.HasValue || (!CrewFilter.PreferredOnboard.HasValue && CrewFilter.AvailableFrom.HasValue))
            {
                // Without an availability date the record fails, even for a WORKING or RELIEVING
                // member whose service end date would otherwise qualify.
                if (avl.AvailabilityDate is null)
                    return false;
                else
                {
                    // Example: with today on the 1st and AvailableFrom on the 10th, a WORKING
                    // member whose service ends on the 5th passes. A service end on the 10th fails
                    // because the test is strict. A service end before today also fails, and so
                    // does a member with no listed status whose availability date is the 11th.
                    if ((!allStatusList.Contains(srv.StsId) && avl.AvailabilityDate.Value <= CrewFilter.AvailableFrom.Value) ||
                        (localStatusList.Contains(srv.StsId) && (srv.ServiceEndDate < CrewFilter.AvailableFrom.Value && srv.ServiceEndDate >= DateTime.Today)))
                        return true;
                    else
                        return false;

                }
            }
            else if (CrewFilter.PreferredOnboard.HasValue && !CrewFilter.AvailableFrom.HasValue)
            {
                // In this branch only PreferredOnboard is set, and the comparison below uses
                // CrewFilter.PreferredOnboard's value. A member without a recorded preferred
                // onboard date always fails here.
                if (avl.PreferredOnboardDate is null)
                    return false;
                else
                {

                    // As in the AvailableFrom branch, a status outside the five service statuses
                    // passes when the member's preferred onboard date is on or before
                    // PreferredOnboard. WORKING and RELIEVING members pass only if their service
                    // ends before PreferredOnboard and not before today.
                    if ((!allStatusList.Contains(srv.StsId) && avl.PreferredOnboardDate.Value <= CrewFilter.PreferredOnboard.Value) ||
                        (localStatusList.Contains(srv.StsId) && (srv.ServiceEndDate < CrewFilter.PreferredOnboard.Value && srv.ServiceEndDate >= DateTime.Today)))
                        return true;
                    else
                        return false;
                }

            }
            else
                return false;
        }

        #endregion

        #region CommandProperties

        /// <summary>
        /// The ??= operator creates the command on first read and stores it in the backing field,
        /// so every later read returns the same instance. The second delegate supplies CanExecute.
        /// </summary>
        public RelayCommand DetailsToggleCommand
        { get => _detailsToggleCommand ??= new RelayCommand(DetailsToggle, CanDetailsToggle); }

        public RelayCommand CrewComplianceCommand
        { get => _crewComplianceCommand ??= new RelayCommand(CrewCompliance, CanCrewCompliance); }

        /// <summary>
        /// No CanExecute delegate is given, so the command is always executable.
        /// </summary>
        public RelayCommand AppraisalPreviewCommand
        { get => _appraisalPreviewCommand ??= new RelayCommand(AppraisalPreview); }

        public RelayCommand ApproveDispensationCommand
        { get => _approveDispensationCommand ??= new RelayCommand(ApproveDispensation, CanApproveDispensation); }

        /// <summary>
        /// The ?? with assignment form behaves the same as ??=: one instance is created on first
        /// access and then reused.
        /// </summary>
        public RelayCommand AdditionalColumnCheckUnchecked
        { get => _additionalColumnCheckUnchecked ?? (_additionalColumnCheckUnchecked = new RelayCommand(SetSelectedColumnsNumber)); }

        /// <summary>
        /// GridSourceSearch runs only while CanGridSourceSearch allows it.
        /// </summary>
        public RelayCommand FilteredGridSource
        { get => _filteredGridSource ?? (_filteredGridSource = new RelayCommand(GridSourceSearch, CanGridSourceSearch)); }

        public RelayCommand ClearFilters
        { get => _clearFilters ?? (_clearFilters = new RelayCommand(ClearSearchFilters)); }

        /// <summary>
        /// This command is bound to ShowBioData, not to a method named after the property.
        /// </summary>
        public RelayCommand NavToBiodata
        { get => _navToBioData ?? (_navToBioData = new RelayCommand(ShowBioData)); }

        public RelayCommand StatusCheckUnchecked
        { get => _statusCheckUnchecked ?? (_statusCheckUnchecked = new RelayCommand(SetNumberOfStatusSelected)); }

        /// <summary>Gets the AdvancedFiltersCommand.</summary>
        public RelayCommand AdvancedFiltersCommand
            => _advancedFiltersCommand
            ?? (_advancedFiltersCommand = new RelayCommand(() => IsShowHideAdvanced = !IsShowHideAdvanced));

        /// <summary>Gets the NewCrewMemberValidationCommand.</summary>
        public RelayCommand NewCrewMemberValidationCommand
            => _newCrewMemberValidationCommand
            ?? (_newCrewMemberValidationCommand = new RelayCommand(ShowAddCrew));

        /// <summary>Gets the AddToStandardWorkingListCommand.</summary>
        public RelayCommand AddToStandardWorkingListCommand
            => _addToStandardWorkingListCommand
            ?? (_addToStandardWorkingListCommand = new RelayCommand(AddToStandardWL, CanAddToDefaultWL));

        /// <summary>Gets the AddToOperationalWorkingListCommand.</summary>
        public RelayCommand AddToOperationalWorkingListCommand
            => _addToOperationalWorkingListCommand
            ?? (_addToOperationalWorkingListCommand = new RelayCommand(AddToOperationalWL, CanAddToOperationalWL));

        /// <summary>
        /// CreateCv, contact, notification, task and experience matrix actions each pair an action
        /// with its own Can method, which gates whether it runs.
        /// </summary>
        public RelayCommand CreateCvCommand
            => _createCvCommand
            ?? (_createCvCommand = new RelayCommand(CreateCv, CanCreateCv));

        public RelayCommand AddContactCommand
            => _addContactCommand
            ?? (_addContactCommand = new RelayCommand(AddContact, CanAddContact));

        public RelayCommand ScheduleContactCommand
            => _scheduleContactCommand
            ?? (_scheduleContactCommand = new RelayCommand(ScheduleContact, CanScheduleContact));

        public RelayCommand AddNotificationCommand
            => _addNotificationCommand
            ?? (_addNotificationCommand = new RelayCommand(AddNotification, CanAddNotification));

        public RelayCommand AddCrewTaskCommand
            => _addCrewTaskCommand
            ?? (_addCrewTaskCommand = new RelayCommand(AddCrewTask, CanAddCrewTask));

        public RelayCommand AddToExperienceMatrixCommand
            => _addToExperienceMatrixCommand
            ?? (_addToExperienceMatrixCommand = new RelayCommand(AddToExperienceMatrix, CanAddToExperienceMatrix));

        /// <summary>
        /// The selection commands from here to SelectRankCommand have no CanExecute delegate and
        /// only forward to their setter or getter methods.
        /// </summary>
        public RelayCommand NationalitySelectionCommand
            => _nationalitySelectionCommand
            ?? (_nationalitySelectionCommand = new RelayCommand(SetNationalitySelected));

        public RelayCommand MobilisationCellSelectionCommand
            => _mobilisationCellSelectionCommand
            ?? (_mobilisationCellSelectionCommand = new RelayCommand(SetSelectedMobilisationCells));

        public RelayCommand PlanningCellSelectionCommand
            => _planningCellSelectionCommand
            ?? (_planningCellSelectionCommand = new RelayCommand(SetSelectedPlanningCells));

        public RelayCommand CMPCellSelectionCommand
            => _cmpCellSelectionCommand
            ?? (_cmpCellSelectionCommand = new RelayCommand(SetSelectedCMPCells));

        public RelayCommand RecruitmentCellSellectCommand
            => _recruitmentCellSellectCommand
            ?? (_recruitmentCellSellectCommand = new RelayCommand(SetSelectedRecruitmentCells));

        public RelayCommand AdditionalFilterSelectCommand
            => _additionalFilterSelectCommand
            ?? (_additionalFilterSelectCommand = new RelayCommand(SetSelectedAdditionalFilters));

        public RelayCommand SelectDocumentsCommand
            => _selectDocumentsCommand
            ?? (_selectDocumentsCommand = new RelayCommand(GetSelectedDocuments));

        public RelayCommand SelectRankCommand
            => _selectRankCommand
            ?? (_selectRankCommand = new RelayCommand(GetSelectedRanks));

        /// <summary>
        /// ExportExcel runs only while CanExportExcel allows it.
        /// </summary>
        public RelayCommand ExportCommand
            => _exportCommand
            ?? (_exportCommand = new RelayCommand(ExportExcel, CanExportExcel));

        /// <summary>
        /// Each reassignment command pairs its action with a matching Can method.
        /// </summary>
        public RelayCommand ReAssignSFCCommand
            => _reAssignSFCCommand
            ?? (_reAssignSFCCommand = new RelayCommand(ReAssignSFC, CanReAssignSFC));

        public RelayCommand ReAssignMobilisationCellCommand
            => _reAssignMobilisationCellCommand
            ?? (_reAssignMobilisationCellCommand = new RelayCommand(ReAssignMobilisationCell, CanReAssignMobilisationCell));

        public RelayCommand ReassignRecruitmentCellCommand
            => _reassignRecruitmentCellCommand
            ?? (_reassignRecruitmentCellCommand = new RelayCommand(ReassignRecruitmentCell, CanReassignRecruitmentCell));

        public RelayCommand AssignUserAsCrewRecruiterCommand
            => _assignUserAsCrewRecruiterCommand
            ?? (_assignUserAsCrewRecruiterCommand = new RelayCommand(AssignUserAsCrewRecruiter, CanAssignUserAsCrewRecruiter));

        public RelayCommand ReAssignPlanningCellCommand
            => _reAssignPlanningCellCommand
            ?? (_reAssignPlanningCellCommand = new RelayCommand(ReAssignPlanningCell, CanReAssignPlanningCell));

        public RelayCommand PlanningStatusSelectionCommand
            => _planningStatusSelectionCommand
            ?? (_planningStatusSelectionCommand = new RelayCommand(SetNumberOfPlannningStatusSelected));

        public RelayCommand SelectExperianceCommand
            => _selectExperianceCommand
            ?? (_selectExperianceCommand = new RelayCommand(GetSelectedExperiance));

        public RelayCommand SelectAttributeCommand
            => _selectAttributeCommand
            ?? (_selectAttributeCommand = new RelayCommand(GetSelectAttribute));

        public RelayCommand NavigateToMedicalHistoryCommand
            => _navigateToMedicalHistoryCommand
            ?? (_navigateToMedicalHistoryCommand = new RelayCommand(NavigateToMedicalHistory));

        public RelayCommand NavigateToBenefitCommand
            => _navigateToBenefitCommand
            ?? (_navigateToBenefitCommand = new RelayCommand(NavigateToBenefit));

        /// <summary>
        /// This property is private, unlike its neighbours, so it can only be reached from inside
        /// the class.
        /// </summary>
        private RelayCommand NavigateToCadetJourneyTrackingCommand
            => _navigateToCadetJourneyTrackingCommand
            ?? (_navigateToCadetJourneyTrackingCommand = new RelayCommand(NavigateToCadetJourney));

        public RelayCommand AddToCentralisedRequestCommand
           => _addToCentralisedRequestCommand
           ?? (_addToCentralisedRequestCommand = new RelayCommand(AddToCentralisedRequest, CanAddToCentralisedRequest));

        public RelayCommand ReAssignFleetCellCommand
           => _reAssignFleetCellCommand
           ?? (_reAssignFleetCellCommand = new RelayCommand(ReAssignFleetCell, CanReAssignFleetCell));

        /// <summary>
        /// The command opens the save dialog through NavigateSaveSearchParametersDialogView, gated
        /// by CanSaveSearchParameters.
        /// </summary>
        public RelayCommand SaveSearchParametersCommand
            => _saveSearchParametersCommand
            ?? (_saveSearchParametersCommand = new RelayCommand(NavigateSaveSearchParametersDialogView, CanSaveSearchParameters));

        public RelayCommand NavigateSavedSearchParameterFileLocationCommand
            => _navigateSavedSearchParameterFileLocationCommand
            ?? (_navigateSavedSearchParameterFileLocationCommand = new RelayCommand(NavigateSavedSearchParameterFileLocation));

        public RelayCommand NavigateToCrewOperationalWorkingListCommand
            => _navigateToCrewOperationalWorkingListCommand
            ?? (_navigateToCrewOperationalWorkingListCommand = new RelayCommand(NavigateToCrewOperationalWorkingList));

        public RelayCommand NavigateDocumentSearchCommand
            => _navigateDocumentSearchCommand
            ?? (_navigateDocumentSearchCommand = new RelayCommand(CrewDocumentSearchRequest));

        /// <summary>
        /// ShowStandardView and ShowDocumentView are both always executable.
        /// </summary>
        public RelayCommand ShowStandardViewCommand
           => _showStandardViewCommand ?? (_showStandardViewCommand = new RelayCommand(ShowStandardView));

        public RelayCommand ShowDocumentViewCommand
           => _showDocumentViewCommand ?? (_showDocumentViewCommand = new RelayCommand(ShowDocumentView));
        #endregion

        #region Properties

        /// <summary>
        /// Skip Siomple Filter selection change
        /// </summary>
        private bool _skipSelectionChange = false;

        //Default view
        private bool _isStandardViewVisible = true;


        /// <summary>
        /// The four document state flags start true, so valid, expiring, expired and missing states
        /// all begin selected.
        /// </summary>
        private bool _isValidSelected = true;
        private bool _isExpiringSelected = true;
        private bool _isExpiredSelected = true;
        private bool _isMissingSelected = true;

        #endregion
        #region Constructors
        /// <summary>Initializes a new instance of the <see cref="CrewSearchViewModel" /> class.</summary>
        public CrewSearchViewModel(EvraTo.Framework.Common.Services.INavigationContext context)
            : base(context)
        {
            // The null-conditional gives a null id when context is null. The id is used only as
            // the token for the attribute filter registration.
            var id = context?.ID;
            // The handler receives only messages sent with this exact token string and a
            // List<CrewReassignActionResponse> payload.
            Messenger.Default.Register<List<CrewReassignActionResponse>>(this, "OnReassignActionCompleteToken", RefreshOnReassignActionComplete);
            // Experience filter lists arrive under their own string token, separate from the
            // reassignment messages.
            Messenger.Default.Register<List<CrewSearchExperienceType>>(this, "CrewSearchExperienceFilter", GetCrewSearchExperienceFilter);
            // This registration has no token, so it handles only selection messages sent without a
            // token.
            Messenger.Default.Register<SelectionMessage<CrewSearchResultViewModel>>(this, UpdateCrewSearchSelection);
            // Scoping the token to the navigation context id means attribute filter lists reach
            // only the instance opened with that id.
            Messenger.Default.Register<List<AttributeSearchFilterDetails>>(this, id, GetAttributeSearchFilters);

        }

        /// <summary>Initializes a new instance of the <see cref="CrewSearchViewModel" /> class.</summary>
        public CrewSearchViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // The design-time constructor uses a design navigation context and registers no
            // messages. Its IsInDesignMode block is empty.
            if (IsInDesignMode)
            {
           
            }
        }

        #endregion
        #region Methodes

        /// <summary>
        /// Loads all lookup data for the search filters, then builds the lists derived from it.
        /// </summary>
        private async Task GetAllDropDownData()
        {
            // The current token is released before a new one is created, and every load below
            // shares that new token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // The eight loads run concurrently. The steps that follow run only after all of them
            // have completed.
            await Task.WhenAll(
                GetNationalityData(token),
                GetAllCrewPoolCellsList(token),
                GetCrewMovementTypes(token),
                GetThirdPartyAgent(token),
                SetOwnerPoolListAsync(token),
                GetPlanRestrictedTypeList(token),
                GetFleetList(token),
                GetAllOfficesListAsync(token));
            // These calls follow the WhenAll, so the office list they filter has already been
            // loaded. GetCrewingOffices reads _allOfficesList.
            GetCrewingOffices(token);
            GetTechnicalOffices(token);
            GetSFCOffices(token);
            // This call is synchronous, like the three office list calls above it.
            InitialiseGlobalSettings();
            // Creates one unselected entry per CrewSearchPlanningStatus value. Each entry takes
            // its description and key from the cached enum metadata, and the list is rebuilt on
            // every call.
            PlanningStatusList = new SpecialisedObservableCollection<LookUpWrapper>((from x in Enum.GetValues(typeof(CrewSearchPlanningStatus)).OfType<CrewSearchPlanningStatus>().ToList()
                                                                         select new LookUpWrapper { IsSelected = false, LookUp = new Lookup() { Description = x.GetCachedDescription<CrewSearchPlanningStatus>(), Identifier = x.GetCachedKey<CrewSearchPlanningStatus>() } }).ToList());
            // This runs last, after every list has been assigned.
            RaiseCommandChanges();
        }
        /// <summary>
        /// Builds the crewing office drop-down from _allOfficesList. An office qualifies when its
        /// company type is SUPPLIER, SUPPLIER_PLUS or BOTH, and its site type is PRINCIPLE_OFFICE,
        /// SITE or BRANCH.
        /// </summary>
        public void GetCrewingOffices(CancellationToken token)
        {

            // companies stays null when there are no offices to filter.
            List<Lookup> companies = null;
            // A null or empty office list skips the query entirely.
            if (_allOfficesList is not null && _allOfficesList.Any())
            {
                // Grouping by CompanyId gives one entry per company, described by its first
                // qualifying office, and the entries are sorted by description. Example: a
                // SUPPLIER company with a principal office and a branch becomes a single lookup.
                companies = _allOfficesList
                    .Where(x =>
                        (x.CompanyType == CompanyTypeEnum.SUPPLIER.GetCachedKey<CompanyTypeEnum>()
                         || x.CompanyType == CompanyTypeEnum.SUPPLIER_PLUS.GetCachedKey<CompanyTypeEnum>()
                         || x.CompanyType == CompanyTypeEnum.BOTH.GetCachedKey<CompanyTypeEnum>()
                         ) && (x.SiteType== GlobalSiteCompanyType.PRINCIPLE_OFFICE.GetCachedKey<GlobalSiteCompanyType>() || x.SiteType == GlobalSiteCompanyType.SITE.GetCachedKey<GlobalSiteCompanyType>()
                         || x.SiteType == GlobalSiteCompanyType.BRANCH.GetCachedKey<GlobalSiteCompanyType>()))
                    .GroupBy(z => z.CompanyId)
                    .Select(y => new Lookup() { Identifier = y.Key, Description = y.First().CompanyDescription })
                    .OrderBy(z => z.Description).ToList();
            }

            // CrewingOfficeList is replaced only when at least one company qualifies. Otherwise it
            // keeps whatever value it already had.
            if (companies != null && companies.Any())
            {
                CrewingOfficeList = companies;

            }
        }
        #endregion

    }
}
