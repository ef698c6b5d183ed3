/*
 * Shows one crew member's appraisal history as a tab. Refresh reads vessel and crew ids from an
 * OnboardCrewingStartParameter and replaces the collection with an empty one. It then swaps in a
 * new cancellation token and loads the history through VesselOnboardCrewService. The selected row
 * drives two commands: view, allowed for any status other than NotAvailable, and approve, allowed
 * only for Completed. Both navigate to the add/edit appraisal view with a crew record built from
 * the selected row plus the parameter's selected crew. A bool message on the "RefreshAppraisal"
 * token reloads the list. Cleanup removes that registration and disposes the collection.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails
{
    public class OnboardCrewAppraisalTabViewModel : TabItemViewModel
    {
        #region Variables

        /// <summary>
        /// Kept after Refresh because GetSelectedCrewDetail later reads SelectedCrew from it.
        /// </summary>
        private OnboardCrewingStartParameter _parameter;
        /// <summary>
        /// Both ids must be non-blank for any history load to happen.
        /// </summary>
        string _vesselId;
        string _crewId;


        /// <summary>
        /// Set from the constructor argument and exposed for binding.
        /// </summary>
        private bool _isSelfAppraisal;


        /// <summary>
        /// Replaced as a whole on Refresh and after a successful load, rather than cleared and
        /// refilled.
        /// </summary>
        private SpecialisedObservableCollection<CrewAppraisalDetailViewModel> _appraisalHistoryCollection;

        private CrewAppraisalDetailViewModel _selectedAppraisal;

        private RelayCommand _viewAppraisalFormCommand;
        private RelayCommand _approveAppraisalFormCommand;
        #endregion

        #region Properties

        public bool IsSelfAppraisal
        {
            get { return _isSelfAppraisal; }
            set { Set(() => IsSelfAppraisal, ref _isSelfAppraisal, value); }
        }

        public SpecialisedObservableCollection<CrewAppraisalDetailViewModel> AppraisalHistoryCollection
        {
            get { return _appraisalHistoryCollection; }
            set { Set(() => AppraisalHistoryCollection, ref _appraisalHistoryCollection, value); }
        }

        public CrewAppraisalDetailViewModel SelectedAppraisal
        {
            get { return _selectedAppraisal; }
            // Changing the selection re-queries both commands, so the view and approve buttons
            // track the selected row's status.
            set
            {
                Set(() => SelectedAppraisal, ref _selectedAppraisal, value);
                RaiseCommandChanges();
            }
        }

        public RelayCommand ViewAppraisalFormCommand
        {
            // Both commands are created lazily on first access and then cached.
            get { return _viewAppraisalFormCommand ?? (_viewAppraisalFormCommand = new RelayCommand(NavigateViewAppraisal, CanNavigateViewAppraisal)); }
        }
        public RelayCommand ApproveAppraisalFormCommand
        {
            get { return _approveAppraisalFormCommand ?? (_approveAppraisalFormCommand = new RelayCommand(NavigateApproveAppraisal, CanNavigateApproveAppraisal)); }
        }


        #endregion

        #region Constructor

        /// <summary>
        /// Registers this instance for bool messages on the "RefreshAppraisal" token. Cleanup
        /// removes exactly this registration, using the same token and handler.
        /// </summary>
        public OnboardCrewAppraisalTabViewModel(INavigationContext navigationContext, bool isSelfAppraisal)
    : base(navigationContext, "APPRAISAL", false, false)
        {
            Messenger.Default.Register<bool>(this, "RefreshAppraisal", RefreshAppraisalDetails);

            IsSelfAppraisal = isSelfAppraisal;

            // In the designer, sample rows are shown instead of loaded data.
            if (IsInDesignMode)
            {
                GetDummyData();
            }


        }

        /// <summary>
        /// This constructor registers no message handler and passes no base arguments, so an
        /// instance built this way does not reload on "RefreshAppraisal".
        /// </summary>
        public OnboardCrewAppraisalTabViewModel()
        {

        }
        #endregion

        #region Implementation

        /// <summary>
        /// Overrides with async void, so callers cannot await the load. The collection is reset
        /// before loading: if the service returns no rows, the tab shows an empty list rather than
        /// the previous crew member's history.
        /// </summary>
        public async override void Refresh(object parameter)
        {

            if (parameter != null)
            {
                // _parameter is read right away, so a parameter of another type would fail here.
                _parameter = parameter as OnboardCrewingStartParameter;
                _vesselId = _parameter.VesselId;

                _crewId = _parameter.CrewId;

                AppraisalHistoryCollection = new SpecialisedObservableCollection<CrewAppraisalDetailViewModel>(NavigationContext);

                // The previous token is released before a new one is made, so each Refresh runs
                // its load under its own token.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                if (!string.IsNullOrWhiteSpace(_crewId) && !string.IsNullOrWhiteSpace(_vesselId))
                {
                    await GetAppraisalDetailsAsync(token);
                }


            }
        }

        private bool CanNavigateViewAppraisal()
        {
            // Status strings are compared with enum descriptions. A row whose status matches
            // Completed enables both commands. One matching NotAvailable enables neither, and any
            // other status enables view only.
            return SelectedAppraisal != null && SelectedAppraisal.Status != EnumsHelper.GetDescription(CrewAppraisalFormStatus.NotAvailable);
        }
        private bool CanNavigateApproveAppraisal()
        {
            return SelectedAppraisal != null && SelectedAppraisal.Status == EnumsHelper.GetDescription(CrewAppraisalFormStatus.Completed);
        }

        private void NavigateViewAppraisal()
        {
            if (SelectedAppraisal != null)
            {
                AppraisalCrewDetailResponse selectedCrew = GetSelectedCrewDetail();
                // Same navigation as approve, except that approve passes one extra true argument.
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToAddEditAppraisalView(NavigationContext, _vesselId, selectedCrew, true, true);
            }
        }
        private void NavigateApproveAppraisal()
        {
            if (SelectedAppraisal != null)
            {
                AppraisalCrewDetailResponse selectedCrew = GetSelectedCrewDetail();
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToAddEditAppraisalView(NavigationContext, _vesselId, selectedCrew, true, true, true);
            }
        }

        /// <summary>
        /// Appraisal ids, status and rank come from SelectedAppraisal, while name, birth date,
        /// nationality and department come from the parameter's SelectedCrew. It requires a
        /// non-null SelectedAppraisal, and SelectedCrew must be an
        /// OnboardCrewSearchResponseViewModel, otherwise the cast throws.
        /// </summary>
        private AppraisalCrewDetailResponse GetSelectedCrewDetail()
        {
            return new AppraisalCrewDetailResponse
            {
                CrewId = SelectedAppraisal.CrewId,
                CurrentAppraisalCahId = SelectedAppraisal.CahId,
                StatusShortCode = SelectedAppraisal.StatusShortCode,
                AppraisalStatus = SelectedAppraisal.Status,

                RankDescription = SelectedAppraisal.RankDescription,
                RankShortCode = SelectedAppraisal.RankShortCode,
                RnkId = SelectedAppraisal.RankId,
                RankSequenceNumber = ((OnboardCrewSearchResponseViewModel)_parameter.SelectedCrew).RankSequenceNumber,
                DateOfBirth = ((OnboardCrewSearchResponseViewModel)_parameter.SelectedCrew).BirthDate,



                FirstName = ((OnboardCrewSearchResponseViewModel)_parameter.SelectedCrew).FirstName,
                MiddleName = ((OnboardCrewSearchResponseViewModel)_parameter.SelectedCrew).MiddleName,
                SurName = ((OnboardCrewSearchResponseViewModel)_parameter.SelectedCrew).LastName,
                SetId = SelectedAppraisal.SetId,
                PcnNumber = ((OnboardCrewSearchResponseViewModel)_parameter.SelectedCrew).PersonalCompanyNumber,
                NatId = ((OnboardCrewSearchResponseViewModel)_parameter.SelectedCrew).Nationality,

                DepartmentName = ((OnboardCrewSearchResponseViewModel)_parameter.SelectedCrew).DepartmentDescription,
                DepartmentShortCode = ((OnboardCrewSearchResponseViewModel)_parameter.SelectedCrew).DepartmentShortCode,
                DepId = ((OnboardCrewSearchResponseViewModel)_parameter.SelectedCrew).DepId,





                SasId =((OnboardCrewSearchResponseViewModel)_parameter.SelectedCrew).SasId
            };
        }

        /// <summary>
        /// The getters build the commands if needed, so both are always refreshed.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (ViewAppraisalFormCommand != null)
            {
                ViewAppraisalFormCommand.RaiseCanExecuteChanged();
            }
            if (ApproveAppraisalFormCommand != null)
            {
                ApproveAppraisalFormCommand.RaiseCanExecuteChanged();
            }
        }


        /// <summary>
        /// Cancellation is swallowed and leaves data null, so the collection stays as it was. Other
        /// exceptions propagate after the finally block removes the busy state. Example: after a
        /// "RefreshAppraisal" message that returns no rows, the previously shown history remains.
        /// </summary>
        private async Task GetAppraisalDetailsAsync(CancellationToken token)
        {
            System.Collections.Generic.List<CrewAppraisalDetail> data = null;

            if (!string.IsNullOrWhiteSpace(_crewId) && !string.IsNullOrWhiteSpace(_vesselId))
            {
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.VesselOnboardCrewService.GetCrewAppraisalHistory(_crewId, _vesselId, token);

                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }


            if (data != null && data.Any())
            {
                // Each returned record is wrapped in its own CrewAppraisalDetailViewModel tied to
                // the navigation context.
                AppraisalHistoryCollection = new SpecialisedObservableCollection<CrewAppraisalDetailViewModel>(NavigationContext, data.Select(x => new CrewAppraisalDetailViewModel(x, NavigationContext)));
            }
        }

        /// <summary>
        /// The message's bool payload is ignored. The reload reuses the token from the last Refresh
        /// and is not awaited.
        /// </summary>
        private void RefreshAppraisalDetails(bool obj)
        {
            Task _ = GetAppraisalDetailsAsync(GetCurrentCancellationToken());
        }

        #endregion

        #region Dummy Data

        /// <summary>
        /// Builds five fixed sample rows for the designer. The collection is created without a
        /// navigation context.
        /// </summary>
        private void GetDummyData()
        {
            SpecialisedObservableCollection<CrewAppraisalDetailViewModel> CrewAppraisalHistoryData = new SpecialisedObservableCollection<CrewAppraisalDetailViewModel>();

            CrewAppraisalHistoryData.Add(new CrewAppraisalDetailViewModel
            {
                RankShortCode = "Master",
                AppraisalType = "Appraisal_FY 2018-19",
                ReasonDescription = "Person Signing Off vessel",
                ReportDate = new DateTime(2019, 02, 11),
                ReviewEndDate = new DateTime(2019, 11, 26),
                AppraisedByRankShortCode = "Master",
                Status = "Pending",

            });

            CrewAppraisalHistoryData.Add(new CrewAppraisalDetailViewModel
            {
                RankShortCode = "SftyOff",
                AppraisalType = "Crew Appraisal_FY 2018-2019",
                ReasonDescription = "Appraiser leaving vessel",
                ReportDate = new DateTime(2019, 02, 11),
                ReviewEndDate = new DateTime(2019, 11, 26),
                AppraisedByRankShortCode = "Chief Engineer",
                Status = "Pending",

            });

            CrewAppraisalHistoryData.Add(new CrewAppraisalDetailViewModel
            {
                RankShortCode = "Bosun",
                AppraisalType = "Crew Appraisal_FY 2018-2019",
                ReasonDescription = "Midway through contract",
                ReportDate = new DateTime(2019, 03, 10),
                ReviewEndDate = new DateTime(2019, 12, 25),
                AppraisedByRankShortCode = "Superitendent",
                Status = "Pending",

            });


            CrewAppraisalHistoryData.Add(new CrewAppraisalDetailViewModel
            {
                RankShortCode = "SecurityOff",
                AppraisalType = "Appraisal_FY 2018-19",
                ReasonDescription = "Special Report",
                ReportDate = new DateTime(2018, 10, 11),
                ReviewEndDate = new DateTime(2019, 01, 05),
                AppraisedByRankShortCode = "Master",
                Status = "Completed",

            });


            CrewAppraisalHistoryData.Add(new CrewAppraisalDetailViewModel
            {
                RankShortCode = "3/Off",
                AppraisalType = "Appraisal_FY 2018-19",
                ReasonDescription = "Resignation",
                ReportDate = new DateTime(2019, 03, 01),
                ReviewEndDate = new DateTime(2019, 04, 30),
                AppraisedByRankShortCode = "Superitendent",
                Status = "Completed",

            });

            AppraisalHistoryCollection = CrewAppraisalHistoryData;

        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // The token and handler match the registration in the constructor, so only that
            // subscription is removed.
            Messenger.Default.Unregister<bool>(this, "RefreshAppraisal", RefreshAppraisalDetails);
            _parameter = null;

            // The collection's own Cleanup runs before the field is dropped.
            if (_appraisalHistoryCollection != null)
            {
                _appraisalHistoryCollection.Cleanup();
                _appraisalHistoryCollection = null;
            }

        }


        #endregion
    }
}
