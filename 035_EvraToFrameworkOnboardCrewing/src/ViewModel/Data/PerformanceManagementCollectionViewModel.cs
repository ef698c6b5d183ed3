/*
 * Loads and shows, page by page, the crew appraisal rows for one vessel, and exposes the commands
 * and context menu that open the appraisal, briefing, objective, mid-term and log screens for the
 * selected crew member. SetParameters stores the vessel, the master flag and the signed-in user
 * before loading. GetItems then fetches the rows with the user's rank as a filter and wraps each
 * one with flags that decide whether that row may be opened. Selecting a row refreshes every
 * command's CanExecute. Most CanExecute checks combine a module security key with the row's
 * appraisal status, the ranks excluded from appraisal and, when crew team structure applies, the
 * user's team responsibilities. Cleanup drops the messenger registrations, menu, lists and
 * commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    /// <summary>
    /// Scrolling collection of appraisal rows; the base class loads items through GetItems and
    /// reports selection changes through OnSelectedItemChanged.
    /// </summary>
    public class PerformanceManagementCollectionViewModel : BaseScrollCollection<AppraisalCrewDetailResponseViewModel>

    {
        /// <summary>
        /// Optional callback that OnSelectedItemChanged invokes before refreshing this class's own
        /// commands; Cleanup sets it to null.
        /// </summary>
        public Action IsRaiseCommand;
        private string _vesselId;
        /// <summary>
        /// Rank of the signed-in user, copied into AppraisalRequest.RankId before each fetch; null
        /// when there is no user or the rank is blank.
        /// </summary>
        private string _rankId;
        private VesselLoggedInUserDetail _currentUserDetail;
        private string _vesselName;
        /// <summary>
        /// Set only by SetParameters; it gates editing of in-progress, draft, offline-proposed and
        /// reopened appraisals and is passed to each row and to the history screen.
        /// </summary>
        private bool _isLoginByMaster;
        /// <summary>
        /// Team responsibilities of the signed-in user; the add and appraise checks and each row's
        /// CanNavigateCrewAppraisal look for an entry that covers a crew member by crew and set, or
        /// by berth.
        /// </summary>
        private List<TeamResponsibilityDetailsResponse> _crewAppraiseeList;
        private int? _joiningBriefingDateConfigurationValue;
        private int? _reviewDateConfigurationValue;
        private AppraisalCrewDetailRequest _appraisalRequest;
        private SpecialisedObservableCollection<MenuItem> _contextMenu;
        private List<MarineLookup> _rankNotApplicableForAppraisal;
        private bool _isEnableMidTermFeedbackColumn;
        private string _midTermFeedbackColumnName;
        private bool _isEnableSignOnMeetingColumn;
        private bool _isEnableActiveOBJ;
        private bool _isCrewTeamsStructureAccessible;

        /// <summary>
        /// Setters here go through the MvvmLight Set helper, which raises PropertyChanged only when
        /// the value actually changes.
        /// </summary>
        public List<TeamResponsibilityDetailsResponse> CrewAppraiseeList
        {
            get => _crewAppraiseeList;
            set => Set(() => CrewAppraiseeList, ref _crewAppraiseeList, value);
        }

        public int? JoiningBriefingDateConfigurationValue
        {
            get => _joiningBriefingDateConfigurationValue;
            set => Set(() => JoiningBriefingDateConfigurationValue, ref _joiningBriefingDateConfigurationValue, value);
        }

        public int? ReviewDateConfigurationValue
        {
            get => _reviewDateConfigurationValue;
            set => Set(() => ReviewDateConfigurationValue, ref _reviewDateConfigurationValue, value);
        }
        /// <summary>
        /// Read-only reference to the request built in the constructor; callers change its fields
        /// in place, and it becomes null after Cleanup.
        /// </summary>
        public AppraisalCrewDetailRequest AppraisalRequest => _appraisalRequest;
        public SpecialisedObservableCollection<MenuItem> ContextMenu
        {
            get => _contextMenu;
            set => Set(() => ContextMenu, ref _contextMenu, value);
        }

        /// <summary>
        /// Ranks that may not be appraised on board; entries are matched by comparing their
        /// Description with a row's RnkId.
        /// </summary>
        public List<MarineLookup> RankNotApplicableForAppraisal
        {
            get => _rankNotApplicableForAppraisal;
            set => Set(() => RankNotApplicableForAppraisal, ref _rankNotApplicableForAppraisal, value);
        }

        /// <summary>
        /// This flag and the next two only take effect in the context menu when
        /// InitialiseContextMenu runs after they are set.
        /// </summary>
        public bool IsEnableMidTermFeedbackColumn
        {
            get => _isEnableMidTermFeedbackColumn;
            set => Set(() => IsEnableMidTermFeedbackColumn, ref _isEnableMidTermFeedbackColumn, value);
        }

        /// <summary>
        /// Used as the label of the mid-term menu item, so it should be set before
        /// InitialiseContextMenu adds that item.
        /// </summary>
        public string MidTermFeedbackColumnName
        {
            get => _midTermFeedbackColumnName;
            set => Set(() => MidTermFeedbackColumnName, ref _midTermFeedbackColumnName, value);
        }


        public bool IsEnableSignOnMeetingColumn
        {
            get => _isEnableSignOnMeetingColumn;
            set => Set(() => IsEnableSignOnMeetingColumn, ref _isEnableSignOnMeetingColumn, value);
        }

        public bool IsEnableActiveOBJ
        {
            get => _isEnableActiveOBJ;
            set => Set(() => IsEnableActiveOBJ, ref _isEnableActiveOBJ, value);
        }
        
        /// <summary>
        /// The signed-in user is a vessel office user, as the navigation view models tell it.
        /// </summary>
        public bool IsVesselOfficeUserView => VMService.ModuleService.VesselUserDetail != null
            && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselUserDetail.CrewId)
            && VMService.ModuleService.GetSecurityKey(null, "49610780-5685-4A09-88AF-C547A1413B96").Permission;

        public bool IsCrewTeamsStructureAccessible
        {
            get => _isCrewTeamsStructureAccessible;
            set => Set(() => IsCrewTeamsStructureAccessible, ref _isCrewTeamsStructureAccessible, value);
        }

        /// <summary>
        /// Runtime constructor: builds the default date range, stores the vessel and subscribes two
        /// bool messages before building the menu. ToDate is the last day of the current month: on
        /// the 15th of a 31-day month, the 1st plus one month gives the 1st of the next month, and
        /// one day less gives the 31st. FromDate is today minus 30 days with its kind set to
        /// Unspecified.
        /// </summary>
        public PerformanceManagementCollectionViewModel(INavigationContext navigationContext, string vesselId, string vesselName) : base(navigationContext)
        {
            _appraisalRequest = new AppraisalCrewDetailRequest
            {
                ToDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddDays(-1),
                FromDate = DateTime.SpecifyKind(DateTime.Now.Date.AddDays(-30), DateTimeKind.Unspecified)
            };
            _vesselName = vesselName;
            _vesselId = vesselId;
            // The two message registrations are keyed by token string and this instance; Cleanup
            // removes both with the same tokens and handlers.
            Messenger.Default.Register<bool>(this, "NavigateAppraisalAddView", NavigateAddAppraisalProceed);
            Messenger.Default.Register<bool>(this, "NavigateHistoryView", NavigateHistoryView);
            // At this point the three column flags still hold their default false, so only the
            // three fixed items are added to the menu.
            InitialiseContextMenu();
        }

        /// <summary>
        /// Design-time constructor: uses a design navigation context and fills the list with one
        /// sample row instead of calling a service.
        /// </summary>
        public PerformanceManagementCollectionViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            GetDummyData();
        }

        /// <summary>
        /// Clears the list, then fetches every row for AppraisalRequest and adds the wrapped rows
        /// directly through AddRange; the returned scroll result is always empty because the items
        /// are already in the collection.
        /// </summary>
        protected override async Task<ScrollResult<List<AppraisalCrewDetailResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            Reset();

            // The busy marker is removed in finally, so it is released even when the fetch throws
            // or is cancelled.
            AddIsBusy();
            List<AppraisalCrewDetailResponse> response = null;
            try
            {
                // Nothing is fetched when the request is missing or has no vessel id, and in that
                // case the list stays empty after the Reset.
                if (AppraisalRequest != null && !string.IsNullOrWhiteSpace(AppraisalRequest.VesId))
                {
                    AppraisalRequest.RankId = _rankId;
                    // Passes a page size of 200 and a lambda that asks the onboard crew service
                    // for one page with the shared request and the cancellation token.
                    response = await SharedFunctions.GetTotalItemsByPagedServiceAsync(200,
                          x => VMService.DataService.VesselOnboardCrewService.GetAppraisalCrewDetailList(AppraisalRequest, x, token));
                   
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled fetch leaves response null, so a cancelled load adds no rows instead of
            // raising an error.
            if (response != null)
            {
                // Each row receives the vessel, the master flag, the team-structure flag and the
                // responsibility list, and computes whether it belongs to the signed-in user.
                // CanNavigateCrewAppraisal is true unless team structure applies and the user is a
                // vessel office user; in that case it is true only for the user's own row, or when
                // some entry where the user signs off, approves or appraises lists this crew id or
                // this berth. Example: structure on, office user, another crew member, and no
                // covering entry gives false.
                AddRange(response.Select(x =>
                    new AppraisalCrewDetailResponseViewModel(x, NavigationContext, false)
                    {
                        VesselId = AppraisalRequest.VesId,
                        IsLoginByMaster = _isLoginByMaster,
                        IsCrewTeamsStructureAccessible = IsCrewTeamsStructureAccessible,
                        CrewAppraiseeList = CrewAppraiseeList,
                        IsCurrentUSerLoggedIn = _currentUserDetail != null ? x.CrewId == _currentUserDetail.CrewId : false,
                        CanNavigateCrewAppraisal = !(IsCrewTeamsStructureAccessible && IsVesselOfficeUserView) || (IsCrewTeamsStructureAccessible && ((_currentUserDetail != null && x.CrewId == _currentUserDetail.CrewId) ||
                        ((CrewAppraiseeList != null &&
                        CrewAppraiseeList.Any(a => (a.IsSignOff || a.IsApprover || a.IsAppraiser) &&
                        ((a.TeamCrewDetail != null && a.TeamCrewDetail.Any(crew => crew.CrewId == x.CrewId)) || (a.TeamBerthDetail != null && a.TeamBerthDetail.Any(crew => crew.SvlId == x.SvlId))))))))
                    }));
            }  
            return ScrollResult<List<AppraisalCrewDetailResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Runs on every selection change so that menu items and buttons enable or disable for the
        /// new row.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (IsRaiseCommand != null)
            {
                IsRaiseCommand();
            }

            RaiseCommandChange();
        }


        /// <summary>
        /// Handler for the "NavigateHistoryView" message; the bool payload is ignored. With no
        /// selected row or entity it does nothing; otherwise it opens the appraisal listing for
        /// that crew member with the team data.
        /// </summary>
        private void NavigateHistoryView(bool obj)
        {
            if (SelectedItem != null && SelectedItem.Entity != null)
            {
                EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing.OnboardCrewingStartParameter onboardCrewingStartParameter =
                    new EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing.OnboardCrewingStartParameter()
                    {
                        CrewDetails = SelectedItem.Entity,
                        VesselId = _vesselId,
                        IsLoginByMaster = _isLoginByMaster,
                        IsCrewStructureApplicable = IsCrewTeamsStructureAccessible,
                        TeamCrewResponsibility = CrewAppraiseeList
                    };

                VMService.ModuleNavigationService.OnboardCrewing.NavigateCrewAppraisalListing(NavigationContext, onboardCrewingStartParameter);
            }
        }

        /// <summary>
        /// Handler for the "NavigateAppraisalAddView" message and the direct path of
        /// NavigateAddAppraisal when the row has no earlier appraisals; the bool payload is
        /// ignored.
        /// </summary>
        private void NavigateAddAppraisalProceed(bool obj)
        {
            if (SelectedItem != null && SelectedItem.Entity != null)
            {
                // A rank listed as not applicable stops here with an alert, before any appraisal
                // object is built.
                if (RankNotApplicableForAppraisal != null && RankNotApplicableForAppraisal.Any(x => x.Description == SelectedItem.Entity.RnkId))
                {
                    VMService.DialogService.Alert("You cannot Add or Edit appraisal for selected rank on vessel. This can be added in Office");
                    return;
                }
                // Builds a fresh pending appraisal from the selected row: crew, rank, department,
                // sign-on and due-date details are copied, while all last-appraisal, appraiser,
                // current-appraisal and status-id fields are cleared to null.
                AppraisalCrewDetailResponse newAppraisal = new AppraisalCrewDetailResponse
                {
                    CrewId = SelectedItem.Entity.CrewId,
                    SetId = SelectedItem.Entity.SetId,
                    SignOnDate = SelectedItem.Entity.SignOnDate,
                    SignOffDate = SelectedItem.Entity.SignOffDate,
                    FirstName = SelectedItem.Entity.FirstName,
                    MiddleName = SelectedItem.Entity.MiddleName,
                    SurName = SelectedItem.Entity.SurName,
                    RankDescription = SelectedItem.Entity.RankDescription,
                    RankShortCode = SelectedItem.Entity.RankShortCode,
                    RankSequenceNumber = SelectedItem.Entity.RankSequenceNumber,
                    RnkId = SelectedItem.Entity.RnkId,
                    DepartmentName = SelectedItem.Entity.DepartmentName,
                    DepartmentShortCode = SelectedItem.Entity.DepartmentShortCode,
                    SasId = SelectedItem.Entity.SasId,
                    PcnNumber = SelectedItem.Entity.PcnNumber,
                    NatId = SelectedItem.Entity.NatId,
                    JoiningBriefingDate = SelectedItem.Entity.JoiningBriefingDate,
                    ActiveObjectives = SelectedItem.Entity.ActiveObjectives,
                    TrainingNeeds = SelectedItem.Entity.TrainingNeeds,
                    MidTermReviewDate = SelectedItem.Entity.MidTermReviewDate,
                    LastAppraisalCahId = null,
                    LastAppraisalDate = null,
                    AppraisedByFirstName = null,
                    AppraisedByMiddleName = null,
                    AppraisedByLastName = null,
                    AppraisedByRankDescription = null,
                    AppraisedByRankShortCode = null,
                    AppraisalDueDate = SelectedItem.Entity.AppraisalDueDate,
                    AppraisalStatus = CrewAppraisalFormStatus.Pending.GetDescription(),
                    DateOfBirth = SelectedItem.Entity.DateOfBirth,
                    CurrentAppraisalCahId = null,
                    IsObjectivesReviewed = SelectedItem.Entity.IsObjectivesReviewed,
                    StatusShortCode = SelectedItem.Entity.StatusShortCode,
                    IsCompletedOnVessel = SelectedItem.Entity.IsCompletedOnVessel,
                    IsCompletedOnOffice = SelectedItem.Entity.IsCompletedOnOffice,
                    AppraisalStatusId = null,
                    LastAppraisalSetId = null,
                    IsAppraiseeRegisteredOnline = SelectedItem.Entity.IsAppraiseeRegisteredOnline,
                    SvlId = SelectedItem.Entity.SvlId
                };
                // Opens the add/edit screen with the flags true, false, false and passes the team
                // data so that screen can apply the same responsibility rules.
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToAddEditAppraisalView(NavigationContext, AppraisalRequest.VesId, newAppraisal,
                    true, false, false,
                      new EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing.OnboardCrewingStartParameter()
                      {
                          IsCrewStructureApplicable = IsCrewTeamsStructureAccessible,
                          TeamCrewResponsibility = CrewAppraiseeList
                      });
            }  
        }

        /// <summary>
        /// Must run before a load for the rank filter, the master flag and the current-user checks
        /// to apply; nothing is fetched or refreshed here.
        /// </summary>
        public void SetParameters(string vesselId, string vesselName, bool isLoginByMaster, VesselLoggedInUserDetail currentUserDetail)
        {            
            _vesselId = vesselId;
            _vesselName = vesselName;
            _isLoginByMaster = isLoginByMaster;
            _currentUserDetail = currentUserDetail;
            _rankId = (_currentUserDetail != null && !string.IsNullOrWhiteSpace(_currentUserDetail.RankId)) ?
            _currentUserDetail.RankId : null;
        }

        /// <summary>
        /// Opens the joining briefing screen; it is in view mode when the selected row's rank is in
        /// the not-applicable list, and editable when no row is selected or the list is null.
        /// </summary>
        private void NavigateJoiningBriefing()
        {
            var param = new CrewOnboardParameters
            {
                VesselId = _vesselId,
                VesselName = _vesselName,
                SelectedCrew = SelectedItem,
                IsViewMode = (SelectedItem != null &&  RankNotApplicableForAppraisal != null && RankNotApplicableForAppraisal.Any(x => x.Description == SelectedItem.RnkId))
            };

            VMService.ModuleNavigationService.OnboardCrewing.NavigateToJoiningBriefing(NavigationContext, param);
        }

        /// <summary>
        /// Needs the joining briefing security key and a selected row whose IsCrewGeometryVisible
        /// is false.
        /// </summary>
        private bool CanNavigateJoiningBriefing()
        {
            var permission = VMService.ModuleService.GetSecurityKey("OnboardCrewing", "EDC71B57-2017-44C8-958C-A46FCB093039");
            return permission.Permission && SelectedItem != null && !SelectedItem.IsCrewGeometryVisible;
        }

        /// <summary>
        /// Needs the due-date security key, a selected row whose status is Pending by description
        /// or Completed or Cancel by key, and an allowed rank. A null rank list allows every rank.
        /// A non-null list needs a non-blank RnkId, at least one entry and no matching entry, so an
        /// empty, non-null list disables the command.
        /// </summary>
        private bool CanNavigateAppraisalDueDate()
        {
            var permission = VMService.ModuleService.GetSecurityKey("OnboardCrewing", "BAC74A48-3F23-498E-9616-AAB2E1AE7563");
            return permission.Permission &&
                (SelectedItem != null && (SelectedItem.AppraisalStatus == CrewAppraisalFormStatus.Pending.GetDescription()
                || SelectedItem.AppraisalStatusId == CrewAppraisalFormStatus.Completed.GetKeyValue()
                || SelectedItem.AppraisalStatusId == CrewAppraisalFormStatus.Cancel.GetKeyValue()) && (RankNotApplicableForAppraisal == null || ((!string.IsNullOrWhiteSpace(SelectedItem.RnkId) && (RankNotApplicableForAppraisal != null && RankNotApplicableForAppraisal.Any()
                && !RankNotApplicableForAppraisal.Any(x => x.Description == SelectedItem.RnkId))))));
        }

        /// <summary>
        /// Opens the due-date screen with the vessel and the selected row; the command's CanExecute
        /// has already required a selection.
        /// </summary>
        private void NavigateAppraisalDueDate()
        {
            var param = new CrewOnboardParameters
            {
                VesselId = _vesselId,
                VesselName = _vesselName,
                SelectedCrew = SelectedItem,
            };

            VMService.ModuleNavigationService.OnboardCrewing.NavigateToAppraisalDueDate(NavigationContext, param);
        }

        /// <summary>
        /// Only a selection is needed; no security key is checked for the log.
        /// </summary>
        private bool CanNavigateAppraisalLog()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Passes just the row's set id and the vessel; it relies on CanNavigateAppraisalLog having
        /// ensured a selection, as SelectedItem is read without a null check.
        /// </summary>
        private void NavigateAppraisalLog()
        {
            CrewOnboardParameters param = new CrewOnboardParameters
            {
                SetId = SelectedItem.SetId,
                VesselId = _vesselId,
            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateToAppraisalLog(NavigationContext, param);
        }

        /// <summary>
        /// Re-evaluates CanExecute for all eight commands. Reading AddAppraisalCommand,
        /// EditAppraisalCommand, AppraisalDueDateCommand and AppraisalLogCommand through their
        /// properties creates them if they do not exist yet, so those checks always pass; the other
        /// four are read from backing fields and are skipped until first created.
        /// </summary>
        public void RaiseCommandChange()
        {
            if (AddAppraisalCommand != null)
            {
                AddAppraisalCommand.RaiseCanExecuteChanged();
            }
            if (EditAppraisalCommand != null)
            {
                EditAppraisalCommand.RaiseCanExecuteChanged();
            }
            if (AppraisalDueDateCommand != null)
            {
                AppraisalDueDateCommand.RaiseCanExecuteChanged();
            }
            if (_joiningBriefingCommand != null)
            {
                _joiningBriefingCommand.RaiseCanExecuteChanged();
            }
            if (AppraisalLogCommand != null)
            {
                AppraisalLogCommand.RaiseCanExecuteChanged();
            }
            if (_viewAppraisalFormCommand != null)
            {
                _viewAppraisalFormCommand.RaiseCanExecuteChanged();
            }
            if (_midTermReviewCommand != null)
            {
                _midTermReviewCommand.RaiseCanExecuteChanged();
            }
            if (_reviewObjectiveCommand != null)
            {
                _reviewObjectiveCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// With team structure on, the user's responsibilities decide the result: a row with no
        /// appraisals uses the add check, and a row with one or more uses the appraise check.
        /// Example: structure on, a count of 3, and an appraiser entry covering the row that is not
        /// the user's own gives true. With structure on and a null list the result is false. With
        /// structure off only the add security key, a selection and a request are needed.
        /// </summary>
        private bool CanNavigateAddAppraisal()
        {
            if (IsCrewTeamsStructureAccessible && (SelectedItem != null) && SelectedItem.TotalAppraisalCount == 0 && _crewAppraiseeList != null && CheckIfCrewCanAddAppraise(_crewAppraiseeList))
            {
                return true;

            }
            else if (IsCrewTeamsStructureAccessible && (SelectedItem != null) && SelectedItem.TotalAppraisalCount > 0 && _crewAppraiseeList != null && CheckIfCrewCanAppraise(_crewAppraiseeList))
            {
                return true;
            }
            else if (!IsCrewTeamsStructureAccessible)
            {
                var permission = VMService.ModuleService.GetSecurityKey("OnboardCrewing", "BE82ED94-F185-4A26-AF54-54D3FB3F771B");
                return permission.Permission && (SelectedItem != null && AppraisalRequest != null);
            }

            return false;
        }

        /// <summary>
        /// Same test as CheckIfCrewCanAppraise, with one more condition: a signed-in user must be
        /// known and must be someone other than the selected crew member. Callers ensure
        /// SelectedItem is not null.
        /// </summary>
        private bool CheckIfCrewCanAddAppraise(List<TeamResponsibilityDetailsResponse> crewAppraiseeList)
        {
            bool isValid = false;           

            if ((_currentUserDetail != null && _currentUserDetail.CrewId != SelectedItem.CrewId))
            {
                foreach (var item in crewAppraiseeList)
                {
                    // Once a match has made isValid true, the remaining entries are skipped; a
                    // match on the user's own row leaves it false and the search goes on.
                    if (!isValid)
                    {
                        if (item.IsAppraiser && ((item.TeamCrewDetail != null && item.TeamCrewDetail.Any(x => x.CrewId == SelectedItem.CrewId && x.SetId == SelectedItem.SetId)) ||
                       (item.TeamBerthDetail != null && item.TeamBerthDetail.Any(x => x.SvlId == SelectedItem.SvlId))))
                        {
                            isValid = !SelectedItem.IsCurrentUSerLoggedIn;
                        }
                    }
                }
              
            }  
            return isValid;
        }

        /// <summary>
        /// True when some entry where the user is appraiser covers the selected crew by crew id and
        /// set id together, or by berth SvlId, and the row is not the signed-in user's own row.
        /// </summary>
        private bool CheckIfCrewCanAppraise(List<TeamResponsibilityDetailsResponse> crewAppraiseeList)
        {
            bool isValid = false;

            foreach (var item in crewAppraiseeList)
            {
                if (!isValid)
                {
                    if (item.IsAppraiser && ((item.TeamCrewDetail != null && item.TeamCrewDetail.Any(x => x.CrewId == SelectedItem.CrewId && x.SetId == SelectedItem.SetId)) ||
                        (item.TeamBerthDetail != null && item.TeamBerthDetail.Any(x => x.SvlId == SelectedItem.SvlId))))
                    {
                        isValid = !SelectedItem.IsCurrentUSerLoggedIn;
                    }
                }
            }          
            return isValid;
        }

        /// <summary>
        /// Rows with existing appraisals first show the multi-appraisal alert, which gets the
        /// status, the entity and the team data; other rows go straight to
        /// NavigateAddAppraisalProceed.
        /// </summary>
        private void NavigateAddAppraisal()
        {
            if (SelectedItem != null && SelectedItem.Entity != null && SelectedItem.TotalAppraisalCount > 0)
            {
                EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing.OnboardCrewingStartParameter onboardCrewingStartParameter =
                    new EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing.OnboardCrewingStartParameter()
                    {
                        Status = SelectedItem.AppraisalStatus,
                        CrewDetails = SelectedItem.Entity,
                        TeamCrewResponsibility = _crewAppraiseeList,
                        IsCrewStructureApplicable = IsCrewTeamsStructureAccessible
                    };

                VMService.ModuleNavigationService.OnboardCrewing.NavigateCrewMultiAppraisalAlert(NavigationContext, onboardCrewingStartParameter);
                return;
            }
            NavigateAddAppraisalProceed(true);
        }

        /// <summary>
        /// Needs the edit security key, a selected row and a request. Requested or Delete status is
        /// enough by itself. InProgress, Draft, OfflineProposed and Reopened status also need a
        /// login by master.
        /// </summary>
        private bool CanNavigateEditAppraisal()
        {
            var permission = VMService.ModuleService.GetSecurityKey("OnboardCrewing", "060D0527-CD78-431D-9CCB-515722F77E9D");
            return permission.Permission && (SelectedItem != null && AppraisalRequest != null
                && ((SelectedItem.AppraisalStatusId == CrewAppraisalFormStatus.Requested.GetKeyValue()
                    || SelectedItem.AppraisalStatusId == CrewAppraisalFormStatus.Delete.GetKeyValue())
                || ((SelectedItem.AppraisalStatusId == CrewAppraisalFormStatus.InProgress.GetKeyValue()
                        || SelectedItem.AppraisalStatusId == CrewAppraisalFormStatus.Draft.GetKeyValue()
                        || SelectedItem.AppraisalStatusId == CrewAppraisalFormStatus.OfflineProposed.GetKeyValue()
                        || SelectedItem.AppraisalStatusId == CrewAppraisalFormStatus.Reopened.GetKeyValue())
                    && _isLoginByMaster)));
        }

        /// <summary>
        /// Editing needs a current appraisal id on the entity; the same rank alert as adding
        /// applies before the add/edit screen opens in edit form with the existing entity.
        /// </summary>
        private void NavigateEditAppraisal()
        {
            if (SelectedItem != null && SelectedItem.Entity != null && !String.IsNullOrWhiteSpace(SelectedItem.Entity.CurrentAppraisalCahId))
            {
                if (RankNotApplicableForAppraisal != null && RankNotApplicableForAppraisal.Any(x => x.Description == SelectedItem.Entity.RnkId))
                {
                    VMService.DialogService.Alert("You cannot Add or Edit appraisal for selected rank on vessel. This can be added in Office");
                    return;
                }
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToAddEditAppraisalView(NavigationContext, AppraisalRequest.VesId, SelectedItem.Entity,
                    true, false, false);
            }
        }

        /// <summary>
        /// Sample data for the designer: one fixed row added to the list, with no service call.
        /// </summary>
        public void GetDummyData()
        {
            List<AppraisalCrewDetailResponseViewModel> newList = new List<AppraisalCrewDetailResponseViewModel>();

            newList = new List<AppraisalCrewDetailResponseViewModel>()
            {
                new AppraisalCrewDetailResponseViewModel
            {
                RankSequenceNumber=1,RankDescription="Fitter",DepartmentName="Engg",FirstName="DOE, JOHN MICHAEL",SignOnDate=new DateTime(2018,01,13),AppraisalDueDate=new DateTime(2018,10,09),JoiningBriefingDate=null,
                ActiveObjectives=2,TrainingNeeds=4,PriorityColor=KPI.Grey,MidTermReviewDate=new DateTime(2018,08,01),LastAppraisalDate=new DateTime(2018,01,26),SignOffDate=new DateTime(2018,10,09),AppraisalStatus="Pending",IsCrewGeometryVisible=false,
                IsJoiningBriefing=false,IsActiveObj=false,IsMidTerm=false,IsStatusComplete=false,
            }
            };
            AddRange(newList);
        }

        /// <summary>
        /// Rebuilds the menu in a fixed order: the optional sign-on, review-objectives and mid-term
        /// items, each only when its flag is true, then the add, due-date and log items, which are
        /// always added. An existing menu is Reset and reused rather than replaced.
        /// </summary>
        public void InitialiseContextMenu()
        {
            if (ContextMenu == null)
            {
                ContextMenu = new SpecialisedObservableCollection<MenuItem>();
            }
            else
            {
                ContextMenu.Reset();
            }

            if (IsEnableSignOnMeetingColumn)
            {
                ContextMenu.Add(new MenuItem { Label = "Sign On Meeting", Command = JoiningBriefingCommand, Icon = new ResourceIcon("SubmitForApprovalJobGeometry") });
            }

            if (IsEnableActiveOBJ)
            {
                ContextMenu.Add(new MenuItem { Label = "Review Objectives", Command = ReviewObjectiveCommand, Icon = new ResourceIcon("ResolveDisputeGeometry") });
            }
            
            if (IsEnableMidTermFeedbackColumn)
            {
                // The label comes from MidTermFeedbackColumnName, so it is whatever that property
                // holds when the menu is built.
                ContextMenu.Add(new MenuItem { Label = MidTermFeedbackColumnName, Command = MidTermReviewCommand, Icon = new ResourceIcon("ResolveDisputeGeometry") });
            }

            ContextMenu.AddRange(new SpecialisedObservableCollection<MenuItem>
            {
                new MenuItem { Label = "Add Appraisal", Command = AddAppraisalCommand, Icon = new ResourceIcon("PlusGeometry") },
                new MenuItem { Label = "Appraisal Due Date", Command = AppraisalDueDateCommand, Icon = new ResourceIcon("DueGeometry") },
                new MenuItem { Label = "View Performance Log", Command = AppraisalLogCommand, Icon = new ResourceIcon("ViewGeometry") },
            });
        }
        /// <summary>
        /// Viewing needs its security key and a selected row whose status description is anything
        /// other than Pending.
        /// </summary>
        private bool CanNavigateViewAppraisal()
        {
            var permission = VMService.ModuleService.GetSecurityKey("OnboardCrewing", "C2EB8E9F-9514-4D40-B362-7B4F0401ED38");
            return permission.Permission && SelectedItem != null &&SelectedItem.AppraisalStatus != CrewAppraisalFormStatus.Pending.GetDescription();
        }

        /// <summary>
        /// Opens the same add/edit screen as editing, but with the flags true, true, false, using
        /// the stored vessel id instead of the request's.
        /// </summary>
        private void NavigateViewAppraisal()
        {
            if (SelectedItem != null)
            {
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToAddEditAppraisalView(NavigationContext, _vesselId, SelectedItem.Entity,
                    true, true, false);
            }
        }

        /// <summary>
        /// Only the review-objectives security key and a selection are needed; rank limits only
        /// switch the screen to view mode.
        /// </summary>
        private bool CanNavigateReviewObjective()
        {
            var permission = VMService.ModuleService.GetSecurityKey("OnboardCrewing", "6A5A02AC-99F8-4063-B59C-7DE68041A332");
            return permission.Permission && SelectedItem != null;
        }

        private void NavigateReviewObjective()
        {
             // The check is repeated here so that running the command directly cannot open the
             // screen without permission or a selection.
             if (CanNavigateReviewObjective())
            {
                var param = new CrewOnboardParameters
                {
                    VesselId = _vesselId,
                    VesselName = _vesselName,
                    SelectedCrew = SelectedItem,
                    IsViewMode = (RankNotApplicableForAppraisal != null && RankNotApplicableForAppraisal.Any(x => x.Description == SelectedItem.RnkId)),
                    IsCrewTeamStructureApplicable = IsCrewTeamsStructureAccessible
                };
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToReviewObjectives(NavigationContext, param);
            }
        }

        /// <summary>
        /// Needs the mid-term security key, a selected row whose IsCrewGeometryVisible is false,
        /// and an allowed rank. Unlike the due-date check, a non-null but empty rank list still
        /// allows any non-blank RnkId, because Any on an empty list is false.
        /// </summary>
        private bool CanNavigateMidTermReview()
        {
            var permission = VMService.ModuleService.GetSecurityKey("OnboardCrewing", "20321723-0F3E-49EF-BB4E-95DDBBEE5791");
            return permission.Permission && SelectedItem != null &&
                !SelectedItem.IsCrewGeometryVisible && (RankNotApplicableForAppraisal == null || (SelectedItem != null && (!string.IsNullOrWhiteSpace(SelectedItem.RnkId) && (RankNotApplicableForAppraisal != null
                && !RankNotApplicableForAppraisal.Any(x => x.Description == SelectedItem.RnkId)))));
        }

        private void NavigateMidTermReview()
        {
            // The check is repeated before navigating for the same reason as in
            // NavigateReviewObjective.
            if (CanNavigateMidTermReview())
            {
                var param = new CrewOnboardParameters
                {
                    VesselId = _vesselId,
                    VesselName = _vesselName,
                    SelectedCrew = SelectedItem,
                };
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToMidTermReview(NavigationContext, param);
            }
        }

        /// <summary>
        /// Unregisters both messages with the same tokens and handlers used in the constructor, so
        /// a disposed instance no longer reacts to them.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "NavigateAppraisalAddView", NavigateAddAppraisalProceed);
            Messenger.Default.Unregister<bool>(this, "NavigateHistoryView", NavigateHistoryView);
            if (_appraisalRequest != null)
            {
                _appraisalRequest = null;
            }

            if (IsRaiseCommand != null)
            {
                IsRaiseCommand = null;
            }
            // The menu items are cleaned up, the collection is emptied and cleaned, and then the
            // reference is dropped.
            if (ContextMenu != null)
            {
                ContextMenu.CleanupItems();
                ContextMenu.Clear();
                ContextMenu.Cleanup();
                ContextMenu = null;
            }
            if (_rankNotApplicableForAppraisal != null)
            {
                _rankNotApplicableForAppraisal.Clear();
                _rankNotApplicableForAppraisal = null;
            }

            // The command fields are cleared; a later read of a command property would create a
            // new command.
            _addAppraisalCommand = null;
            _editAppraisalCommand = null;
            _appraisalDueDateCommand = null;
            _joiningBriefingCommand = null;
            _viewAppraisalFormCommand = null;
            _reviewObjectiveCommand = null;
            _midTermReviewCommand = null;
            _appraisalLogCommand = null;

            // The base cleanup runs last, after this class's own state has been released.
            base.Cleanup();
        }

        #region Properties And Commands

        /// <summary>
        /// Backing fields for the lazily created commands; each property builds its RelayCommand on
        /// first read and pairs a Navigate method with its CanNavigate check.
        /// </summary>
        private RelayCommand _joiningBriefingCommand;
        private RelayCommand _addAppraisalCommand;
        private RelayCommand _editAppraisalCommand;
        private RelayCommand _appraisalDueDateCommand;
        private RelayCommand _appraisalLogCommand;
        private RelayCommand _viewAppraisalFormCommand;
        private RelayCommand _reviewObjectiveCommand;
        private RelayCommand _midTermReviewCommand;

        public RelayCommand JoiningBriefingCommand => _joiningBriefingCommand ?? (_joiningBriefingCommand = new RelayCommand(NavigateJoiningBriefing, CanNavigateJoiningBriefing));

        public RelayCommand AddAppraisalCommand => _addAppraisalCommand ?? (_addAppraisalCommand = new RelayCommand(NavigateAddAppraisal, CanNavigateAddAppraisal));

        public RelayCommand EditAppraisalCommand => _editAppraisalCommand ?? (_editAppraisalCommand = new RelayCommand(NavigateEditAppraisal, CanNavigateEditAppraisal));

        public RelayCommand AppraisalDueDateCommand => _appraisalDueDateCommand ?? (_appraisalDueDateCommand = new RelayCommand(NavigateAppraisalDueDate, CanNavigateAppraisalDueDate));

        public RelayCommand AppraisalLogCommand => _appraisalLogCommand ?? (_appraisalLogCommand = new RelayCommand(NavigateAppraisalLog, CanNavigateAppraisalLog));

        public RelayCommand ViewAppraisalFormCommand => _viewAppraisalFormCommand ?? (_viewAppraisalFormCommand = new RelayCommand(NavigateViewAppraisal, CanNavigateViewAppraisal));
        
        public RelayCommand ReviewObjectiveCommand => _reviewObjectiveCommand ?? (_reviewObjectiveCommand = new RelayCommand(NavigateReviewObjective, CanNavigateReviewObjective));
        
        public RelayCommand MidTermReviewCommand => _midTermReviewCommand ?? (_midTermReviewCommand = new RelayCommand(NavigateMidTermReview, CanNavigateMidTermReview));


        #endregion
    }
}
