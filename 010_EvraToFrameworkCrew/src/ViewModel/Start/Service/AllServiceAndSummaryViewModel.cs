/*
 * Shows a crew member's service history and summary tab. Refresh first loads the global settings
 * to fill the coordination office label. It then builds and refreshes a ServiceCollectionViewModel
 * for the crew in the parameter and records a page URL that leads back to this tab. Messages on
 * the default messenger about debriefings or joining briefing requests from the same navigation
 * context re-run Refresh, and two commands open a debriefing or move to the contracts sub-tab.
 * _refreshParameter is shared by Refresh, OnSelected and Cleanup, and Cleanup releases the
 * collection and that parameter.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework;
using Action = System.Action;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using GlobalSettings = EvraTo.Framework.Common.Model.SharedAPI.GlobalSettings;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class AllServiceAndSummaryViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Fields

        #region // member variables

        /// <summary>
        /// Last parameter with a non-null entity that Refresh received; OnSelected rebuilds the URL
        /// from it and Cleanup releases it.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        /// <summary>
        /// Promotion header id of the current crew entity; it goes both into the service collection
        /// and into the debriefing navigation parameter.
        /// </summary>
        private string _promotionHeaderId;

        #endregion


        #region // data bound properties

        /// <summary>
        /// Fixed message text exposed for binding.
        /// </summary>
        public string CannotDeleteExternalSourceRecord => "This service record originates from an external source and cannot be modified.";

        private ServiceCollectionViewModel _serviceCollection;
        public ServiceCollectionViewModel ServiceCollection
        {
            get { return _serviceCollection; }
            set { Set(() => ServiceCollection, ref _serviceCollection, value); }
        }

        private string _coordinationOffice;
        public string CoordinationOffice
        {
            get { return _coordinationOffice; }
            set { Set(() => CoordinationOffice, ref _coordinationOffice, value); }
        }

        #endregion

        #region // commands

        private RelayCommand<CrewServiceHistoryWrapper> _viewDebriefingCommand;
        /// <summary>
        /// Created lazily on first access; because Cleanup nulls the field, a later access builds a
        /// fresh command.
        /// </summary>
        public RelayCommand<CrewServiceHistoryWrapper> ViewDebriefingCommand => _viewDebriefingCommand ?? (_viewDebriefingCommand = new RelayCommand<CrewServiceHistoryWrapper>(ViewDebriefing));

        private RelayCommand<CrewServiceHistory> _navigateToCrewContractsTabCommand;
        public RelayCommand<CrewServiceHistory> NavigateToCrewContractsTabCommand => _navigateToCrewContractsTabCommand ?? (_navigateToCrewContractsTabCommand = new RelayCommand<CrewServiceHistory>(NavigateToCrewContractsTab));
        #endregion

        #endregion

        #region // constructor

        public AllServiceAndSummaryViewModel(INavigationContext navigationContext)
            : base(navigationContext, "SERVICE HISTORY")
        {
            // Both registrations target RefreshServiceHistoryTab, and the overload is picked by
            // message type.
            Messenger.Default.Register<EntityChangedMessage<CrewDebriefingDetailViewModel>>(this,RefreshServiceHistoryTab);
            Messenger.Default.Register<EntityChangedMessage<JoiningBriefingRequestViewModel>>(this,RefreshServiceHistoryTab);
        }

        // enable this to test it in design mode

        public AllServiceAndSummaryViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "")
        {
            if (IsInDesignMode)
            {
                // Passing a non-null empty entity makes Refresh take its full branch, so a service
                // collection is built for the designer.
                Refresh(new BaseScrollItem<CrewWorkingList> { Entity = new CrewWorkingList() });
            }
        }

        #endregion

        #region // public methods

        /// <summary>
        /// Declared async void, so callers cannot await it; the settings load completes before the
        /// collection is built. If the parameter or its entity is null, only the settings load and
        /// base.Refresh run and the previous ServiceCollection stays.
        /// </summary>
        public override async void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            await InitialiseGlobalSettings();
            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);

                _promotionHeaderId = parameter.Entity.CrewPromotionHeaderId;

                // Each refresh assigns a new collection built from the crew id, fore and surname
                // and promotion header, and refreshes it right away.
                ServiceCollection = new ServiceCollectionViewModel(NavigationContext, parameter.Entity.CrewId,
                    parameter.Entity.CrewForeName, parameter.Entity.CrewSurName, _promotionHeaderId);

                ServiceCollection.Refresh();
            }
            // Runs after the awaited settings load, so the base class sees the parameter only once
            // this tab's own work is started.
            base.Refresh(parameter);
        }

        protected override void OnSelected()
        {
            base.OnSelected();

            // Re-selecting the tab sets the URL again from the stored parameter; before any
            // Refresh has stored one, nothing is set.
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                // The surname travels under the key CrewLastName. Only the NavigateSelectedTab
                // value tells this URL apart from the other tabs' URLs, which share module, view
                // and the other keys.
                var param = new Dictionary<string, object>
                {
                    {"CrewId", parameter.Entity.CrewId},
                    {"CrewForeName", parameter.Entity.CrewForeName},
                    {"CrewLastName", parameter.Entity.CrewSurName},
                    {"NavigateSelectedTab", "SelectServiceHistoryTab"}
                };

                var url = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = param
                    }
                };
                SetURL(url);
            }
        }
       
        /// <summary>
        /// The busy counter is raised and lowered around the call. A cancellation is swallowed and
        /// leaves globalSetting null, so CoordinationOffice keeps its current value; any other
        /// exception still passes through the finally block.
        /// </summary>
        private async Task InitialiseGlobalSettings()
        {
            GlobalSettings globalSetting = null;
            CancellationToken token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                globalSetting = await VMService.UserSessionData.GetGlobalSettings();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (globalSetting != null)
            {
                // The label is upper-cased, so "Office" becomes "OFFICE". The extra
                // RaisePropertyChanged notifies even when Set found the value unchanged.
                CoordinationOffice = globalSetting.CrewCoordinationOfficeLabel.ToUpper();
                RaisePropertyChanged(() => CoordinationOffice);
            }

        }

        private void ViewDebriefing(CrewServiceHistoryWrapper selectedService)
        {
            // Navigation happens only when the service has exactly one debriefing; a count of 0 or
            // 2 does nothing.
            if (selectedService != null && selectedService.Entity != null && selectedService.Entity.DebriefingCount == 1)
            {
                var debriefingParam = new DebriefingParameter 
                { 
                    CrewId = selectedService.Entity.CRWId, 
                    CdbId = selectedService.Entity.CDBId, 
                    ServiceId = selectedService.Entity.CrewServiceId, 
                    PromotionHeaderId = _promotionHeaderId 
                };
                VMService.ModuleNavigationService.Crew.NavigateToAddEditDeBriefingView(debriefingParam, NavigationContext);
            }

        }

        private void NavigateToCrewContractsTab(CrewServiceHistory crewService)
        {
            // Both security keys must grant permission. The && chain short-circuits, so a null
            // crewService skips both lookups.
            if (crewService != null
                && VMService.ModuleService.GetSecurityKey("Crew", "BB4C1EC7-EB28-44E2-9B78-2314E792D66E").Permission
                && VMService.ModuleService.GetSecurityKey("Crew", "82E783D2-6151-4B97-A206-1E3F40AA8627").Permission)
            {
                // A CrewWorkingListViewModel serves as the navigation parameter, carrying the
                // crew, the contract and the tab and sub-tab to open.
                var param = new CrewWorkingListViewModel(NavigationContext, false)
                {
                    CrewId = crewService.CRWId,
                    ContractId = crewService.ContractId,
                    TabToBeSelected = CrewBioDataTab.ServiceHistory,
                    SubTabToBeSelected = CrewBioDataSubTab.Contract
                };

                VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(param, param.CrewId);
            }
        }

        #region message handlers

        /// <summary>
        /// Processes the message to update the Service History tab.
        /// </summary>
        /// <param name="message">The object containing the message.</param>
        private void RefreshServiceHistoryTab(EntityChangedMessage<CrewDebriefingDetailViewModel> message)
        {
            // Only messages from this tab's navigation context count, and only the Edited change
            // type triggers a refresh.
            if (message != null && NavigationContext != null && message.ContextId == NavigationContext.ID)
            {
                if (message.ChangeType == ChangeTypes.Edited)
                    Refresh(Parameter);
            }
        }

        /// <summary>
        /// Processes the message to update the Service History tab.
        /// </summary>
        /// <param name="message">The object containing the message.</param>
        private void RefreshServiceHistoryTab(EntityChangedMessage<JoiningBriefingRequestViewModel> message)
        {
            if (message != null && NavigationContext != null && message.ContextId == NavigationContext.ID)
            {
                // Unlike the debriefing handler, any change type from the same context triggers a
                // refresh.
                Refresh(Parameter);
            }
        }

        #endregion

        #region cleanup

        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CrewDebriefingDetailViewModel>>(this, RefreshServiceHistoryTab);

            // The backing field is used rather than the property, so tearing down raises no change
            // notification.
            if (_serviceCollection != null)
            {
                _serviceCollection.CleanupItems();
                _serviceCollection.Clear();
                _serviceCollection = null;
            }

            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }

            _viewDebriefingCommand = null;
            _navigateToCrewContractsTabCommand = null;

            // The base cleanup runs last, after this class has released what it holds.
            base.Cleanup();
        }
        #endregion

        #endregion
    }
}
