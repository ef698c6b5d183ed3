/*
 * Backs the PERSONAL tab for one onboard crew member. Refresh stores the start parameter, sets
 * contact-detail visibility from a module security key, and starts three independent loads:
 * personal details, service record and team/approver details. Each load is wrapped in
 * AddIsBusy/RemoveIsBusy and ignores cancellation. The personal-details load also builds the
 * physical-details record that EditPhysicalDetailsCommand hands to the edit view. A
 * "PhysicalDetailsSaved" message re-runs Refresh with the stored parameter, and Cleanup
 * unregisters that message and releases the held data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails
{
    public class OnboardCrewPersonalTabViewModel : TabItemViewModel<OnboardCrewingStartParameter>
    {
        #region fields

        /// <summary>
        /// Built from the loaded personal details and passed on by the edit command. It stays null
        /// until a personal-details load returns a response.
        /// </summary>
        private OBPhysicalDetails _physicalDetails;
        /// <summary>
        /// Last parameter given to Refresh, kept so the PhysicalDetailsSaved message can reload the
        /// same crew member.
        /// </summary>
        private OnboardCrewingStartParameter _parameter;
        private OnboardCrewPersonalDetailsViewModel _personalDetails;
        private SpecialisedObservableCollection<CrewMemberTeamResponseViewModel> _teamRespList;
        private SpecialisedObservableCollection<OBCrewServiceDetailViewModel> _serviceList;
        private bool _isPrimaryContactDetailsVisible;
        private string _primaryContactAddress;
        private RelayCommand _editPhysicalDetailsCommand;
        #endregion fields

        #region Constructor

        public OnboardCrewPersonalTabViewModel(INavigationContext context)
            : base(context, "PERSONAL", true, true)
        {
            // Only this constructor registers for the message; the design-time constructor below
            // does not.
            Messenger.Default.Register<bool>(this, "PhysicalDetailsSaved", RefreshDetails);
        }

        /// <summary>
        /// Design-time constructor: uses a design navigation context and passes false where the
        /// other constructor passes true.
        /// </summary>
        public OnboardCrewPersonalTabViewModel()
            : base(NavigationContext.DesignContext(), "PERSONAL", false, true)
        {
            #region  Validate In Design mode

            if (IsInDesignMode)
            {
            }

            #endregion
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Personal details of crew
        /// </summary>
        public OnboardCrewPersonalDetailsViewModel PersonalDetails
        {
            get => _personalDetails;
            set => Set(() => PersonalDetails, ref _personalDetails, value);
        }

        public SpecialisedObservableCollection<CrewMemberTeamResponseViewModel> TeamRespList
        {
            get => _teamRespList;
            set => Set(() => TeamRespList, ref _teamRespList, value);
        }

        public SpecialisedObservableCollection<OBCrewServiceDetailViewModel> ServiceList
        {
            get => _serviceList;
            set => Set(() => ServiceList, ref _serviceList, value);
        }

        public bool IsPrimaryContactDetailsVisible
        {
            get => _isPrimaryContactDetailsVisible;
            set => Set(() => IsPrimaryContactDetailsVisible, ref _isPrimaryContactDetailsVisible, value);
        }

        /// <summary>
        /// Primary contact address line
        /// </summary>
        public string PrimaryContactAddress
        {
            get => _primaryContactAddress;
            set => Set(() => PrimaryContactAddress, ref _primaryContactAddress, value);
        }

        /// <summary>
        /// Created lazily on first read and then reused. Cleanup drops it, so a later read would
        /// build a new one.
        /// </summary>
        public RelayCommand EditPhysicalDetailsCommand =>
           _editPhysicalDetailsCommand ?? (_editPhysicalDetailsCommand = new RelayCommand(NavigateToEditPhysicalDetails));

        #endregion Properties

        #region Methods

        /// <summary>
        /// Refresh Tab details
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(OnboardCrewingStartParameter parameter)
        {
            _parameter = parameter;
            if (parameter != null)
            {
                // The request carries the vessel id, SvlId and the parameter's CrewIdTp (as
                // CrewIdTemp). GetTeamApproverDetail only queries when one of the last two is
                // non-blank.
                var request = new CrewMemberTeamRequest { VesselId = parameter.VesselId, SvlId = parameter.SvlId, CrewIdTemp = parameter.CrewIdTp };
                // Visibility is only ever switched on here. Without the permission the property
                // keeps its current value, which is false for a new instance.
                if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "BD91C6DC-96A5-4B58-9250-D630878A1403").Permission)
                {
                    IsPrimaryContactDetailsVisible = true;
                }
                // The three loads start at once and Refresh does not wait for them. base.Refresh
                // runs while they may still be in flight, and their results arrive later through
                // the property setters.
                Task testTask = Task.WhenAll(
                                             GetCrewPersonalDetails(parameter.CrewId),
                                             GetCrewServiceDetails(parameter.CrewId),
                                             GetTeamApproverDetail(request)
                                             );
            }
            // Runs even when the parameter is null, in which case no data is loaded.
            base.Refresh(parameter);

        }

        private void RefreshDetails(bool isValidated)
        {
            // The message's bool is not used. Any PhysicalDetailsSaved message reloads with the
            // last stored parameter, which may be null.
            Refresh(_parameter);
        }

        #region Async Methods

        /// <summary>
        /// Get Personal details of Crew
        /// </summary>
        /// <param name="crewId"></param>
        /// <returns></returns>
        private async Task GetCrewPersonalDetails(string crewId)
        {
            OnboardCrewPersonalDetails response = null;
            AddIsBusy();
            try
            {
                // All three loads take GetCurrentCancellationToken when they start. A cancelled
                // load leaves response null, so nothing below changes.
                response = await VMService.DataService.CrewOnboardAPI.GetOnboardCrewPersonalDetails(crewId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                /* No action needed */
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                PersonalDetails = new OnboardCrewPersonalDetailsViewModel(response, NavigationContext);
                // Maps Height, Weight, ShoeSize, BoilerSuit and CrewId into the record the edit
                // view receives. It is rebuilt on every successful load.
                _physicalDetails = new OBPhysicalDetails()
                {
                    HeightCM = response.Height,
                    WeightKG = response.Weight,
                    Shoesize = response.ShoeSize,
                    BoilerSuit = response.BoilerSuit,
                    CrwId = response.CrewId
                };
                // Must follow the PersonalDetails assignment, since the address is built from it.
                SetPrimaryContactAddress();
            }
        }

        /// <summary>
        /// Set Contact Address
        /// </summary>
        private void SetPrimaryContactAddress()
        {
            if (PersonalDetails != null)
            {
                PrimaryContactAddress = PersonalDetails.AddLine1 + (!string.IsNullOrWhiteSpace(PersonalDetails.AddLine2) ? ", " : null) + PersonalDetails.AddLine2 + (!string.IsNullOrWhiteSpace(PersonalDetails.AddLine3) ? ", " : null) + PersonalDetails.AddLine3;
            }
        }

        /// <summary>
        /// Get Service Record Of Crew
        /// </summary>
        /// <param name="crewId"></param>
        /// <returns></returns>
        private async Task GetCrewServiceDetails(string crewId)
        {
            List<OBCrewServiceDetail> serviceList = null;
            AddIsBusy();
            try
            {
                serviceList = await VMService.DataService.VesselOnboardCrewService.GetOnboardCrewServiceDetails(crewId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                /* No action needed */
            }
            finally
            {
                RemoveIsBusy();
            }
            // An empty or cancelled result leaves the previous ServiceList in place. Otherwise a
            // new collection replaces it.
            if (serviceList != null && serviceList.Any())
            {
                ServiceList = new SpecialisedObservableCollection<OBCrewServiceDetailViewModel>();
                ServiceList.AddRange(serviceList.Select(x => new OBCrewServiceDetailViewModel(x, NavigationContext)));
            }
        }

        private async Task GetTeamApproverDetail(CrewMemberTeamRequest request)
        {
            // Skips the lookup when the request is null or has neither a SvlId nor a CrewIdTemp.
            if (request != null && (!string.IsNullOrWhiteSpace(request.SvlId) || !string.IsNullOrWhiteSpace(request.CrewIdTemp)))
            {
                List<CrewMemberTeamResponse> respList = null;
                AddIsBusy();
                try
                {
                    respList = await VMService.DataService.VesselOnboardCrewService.GetCrewMemberTeamDetail(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    /* No action needed */
                }
                finally
                {
                    RemoveIsBusy();
                }
                // As with ServiceList, the team list is replaced only when the service returns at
                // least one entry.
                if (respList != null && respList.Any())
                {
                    TeamRespList = new SpecialisedObservableCollection<CrewMemberTeamResponseViewModel>();
                    TeamRespList.AddRange(respList.Select(x => new CrewMemberTeamResponseViewModel(x, NavigationContext)));
                }
            }
        }

        #endregion

        /// <summary>
        /// Navigate to physical details edit tab
        /// </summary>
        private void NavigateToEditPhysicalDetails()
        {
            // Passes the record built in GetCrewPersonalDetails, which is null if no personal
            // details have loaded yet.
            VMService.ModuleNavigationService.OnboardCrewing.EditPhysicalDetailsNavigationView(NavigationContext, _physicalDetails);
        }

        public override void Cleanup()
        {
            // Unregistering stops the messenger from calling RefreshDetails on a tab that has been
            // cleaned up.
            Messenger.Default.Unregister<bool>(this, "PhysicalDetailsSaved", RefreshDetails);
            if (_personalDetails != null)
            {
                _personalDetails.Cleanup();
                _personalDetails = null;
            }
            if (_serviceList != null)
            {
                _serviceList.Cleanup();
                _serviceList = null;
            }
            if (_physicalDetails != null)
            {
                _physicalDetails = null;
            }
            if (_editPhysicalDetailsCommand != null)
            {
                _editPhysicalDetailsCommand = null;
            }
            base.Cleanup();
        }

        #endregion Methods
    }
}
