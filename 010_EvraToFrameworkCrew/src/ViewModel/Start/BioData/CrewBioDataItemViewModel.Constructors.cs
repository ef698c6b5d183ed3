/*
 * Builds the crew biodata detail view model: lazily created relay commands, messenger
 * subscriptions made in the runtime constructor, and a tab collection built from per-tab security
 * permissions. The runtime constructor stores the working-list flag, sets the default image size
 * and registers handlers for entity-change messages and token-keyed notifications. It also hooks
 * the image-update delegate and creates a working-list view model only when permitted.
 * InitialiseItems adds each tab only if its security key grants permission, keeping some tabs in
 * fields so other members can reach them. The documents tab is given a callback that finds the
 * crew log tab, then refreshes, filters and selects it.
 */
using EnumMetadataCache = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.SubViewModels;
using EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;

namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    public partial class CrewBioDataItemViewModel : DetailViewModel
    {
        /// <summary>
        /// Each command is built on first read and cached in its backing field, so bindings always
        /// get the same instance; the second delegate supplies CanExecute.
        /// </summary>
        public RelayCommand CopyAddressDetailsCommand
        {
            get { return _copyAddresssDetailsCommand ?? (_copyAddresssDetailsCommand = new RelayCommand(CopyAddressDetails, CanCopyAddressDetails)); }
        }

        public RelayCommand AddCentralisedRequestCommand
        {
            get { return _addCentralisedRequestCommand ?? (_addCentralisedRequestCommand = new RelayCommand(AddCentralisedRequest, CanAddCentralisedRequest)); }
        }

        public RelayCommand CopyCrewIdToClipBoardCommand
        {
            get { return _copyCrewIdToClipBoardCommand ?? (_copyCrewIdToClipBoardCommand = new RelayCommand(CopyCrewIdToClipBoard, CanCopyCrewIdtoClipBoard)); }
        }

        /// <summary>
        /// Built without a CanExecute delegate, so RelayCommand reports this command as always
        /// executable.
        /// </summary>
        public RelayCommand GetActiveBenefitsCommand
        {
            get
            {
                return _getActiveBenefitsCommand ?? (_getActiveBenefitsCommand = new RelayCommand(GetActiveBenefitsDetails));
            }
        }
        public RelayCommand RegisterMobileAppAccountCommand
        {
            get
            {
                return _registerMobileAppAccountCommand ?? (_registerMobileAppAccountCommand = new RelayCommand(RegisterMobileAppAccount, CanRegisterMobileAppAccount));
            }
        }

        public RelayCommand NavigateManageCrewMobileAccountCommand
        {
            get
            {
                return _navigateManageCrewMobileAccountCommand ?? (_navigateManageCrewMobileAccountCommand = new RelayCommand(NavigateManageCrewMobileAccountView, CanNavigateManageCrewMobileAccount));
            }
        }

        private OptimisedRecordLockResponse _optimisedRecordLockResponse = null;

        /// <summary>
        /// The runtime constructor. The flag is stored first, then the image size is set, then all
        /// messenger handlers are registered with this instance as recipient.
        /// </summary>
        public CrewBioDataItemViewModel(INavigationContext context, bool isDetailForWorkingList)
            : base(context)
        {
            _isDetailForWorkingList = isDetailForWorkingList;
            SetDefaultImageHeightAndWidth();
            // Typed registrations with no token: any EntityChangedMessage of the matching generic
            // type reaches the handler, and the handler must filter by context itself.
            Messenger.Default.Register<EntityChangedMessage<CrewNextOfKinDetailsResponse>>(this, NextOfKinEntityUpdated);
            Messenger.Default.Register<EntityChangedMessage<CrewPersonalDetailsEntityResponse>>(this, CrewPersonalDetailUpdated);
            Messenger.Default.Register<EntityChangedMessage<CrewServiceHistory>>(this, CrewActiveServiceDetailUpdated);
            Messenger.Default.Register<EntityChangedMessage<CrewServiceDetailsEntity>>(this, CrewServiceDetailUpdated);
            Messenger.Default.Register<EntityChangedMessage<CrewAvailabilityNotificationMain>>(this, UpdateAvailabilityHeaderDetails);
            Messenger.Default.Register<EntityChangedMessage<CrewContactedDetail>>(this, CrewContactDetailsUpdated);
            Messenger.Default.Register<EntityChangedMessage<CrewMedicalHistoryMain>>(this, CrewMedicalDetailsUpdated);
            Messenger.Default.Register<EntityChangedMessage<CrewAttributeValueMain>>(this, EntityUpdated);
            Messenger.Default.Register<EntityChangedMessage<CrewAttributeValueDetail>>(this, EntityDeleted);
            Messenger.Default.Register<EntityChangedMessage<CrewDocumentEntityResponse>>(this, EntityCrewDocumentUpdated);
            Messenger.Default.Register<EntityChangedMessage<CrewArchiveDocumentDetailsResponse>>(this, EntityCrewArchiveDocumentUpdated);
            Messenger.Default.Register<EntityChangedMessage<CrewScannedDocDetails>>(this, EntityActiveDocumentDeleted);
            Messenger.Default.Register<EntityChangedMessage<CrewContractSummary>>(this, EntityPermanentContractDeleted);
            Messenger.Default.Register<EntityChangedMessage<CrewAddressDetails>>(this, OnAddressMasterEntityChanged);
            Messenger.Default.Register<EntityChangedMessage<CrewCompatibilityDetail>>(this, CompatibilityCreated);
            // Token-keyed registration: only string messages sent with exactly this token reach
            // RefreshCrewHeaderDetails.
            Messenger.Default.Register<string>(this, "CE9439E6-0DF2-49B6-BEB7-D8EF91D558A0", RefreshCrewHeaderDetails);
            // The token is the cached description of the enum value. A sender must use the same
            // description string, or the handler never fires.
            Messenger.Default.Register<string>(this, EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewWorkingListType.Mobilisation), OnMobilisationWorkingListSelected);
            Messenger.Default.Register<string>(this, EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewWorkingListType.Standard), OnStandardWorkingListSelected);
            // Tab-selection notifications are routed by literal string tokens. A sender must match
            // spelling and case exactly.
            Messenger.Default.Register<string>(this, "BankingTabSelected", OnBankingTabSelected);
            Messenger.Default.Register<string>(this, "NokSubTabSelected", OnNokSubTabSelected);
            Messenger.Default.Register<string>(this, "PolicyAssignmentSubTabSelected", OnPolicyAssignmentTabSelected);
            Messenger.Default.Register<string>(this, "OnBriefingSubTabSelected", OnBriefingSubTabSelected);
            Messenger.Default.Register<string>(this, "DocumentsTabSelected", OnDocumentsTabSelected);
            Messenger.Default.Register<string>(this, "CentralisedRequestTabSelectionRequested", OnCentralisedRequestTabSelectionRequested);
            // These tokens carry a CrewNavParam rather than a string, so a sender must send that
            // type with the same token to be delivered.
            Messenger.Default.Register<CrewNavParam>(this, "TrainingNeedsTabSelectionAndAddRequested", OnTrainingNeedsTabSelectionAndAddRequested);
            Messenger.Default.Register<CrewNavParam>(this, "AddressAndContactsSubTabRequested", OnAddressAndContactsSubTabRequested);
            Messenger.Default.Register<CrewNavParam>(this, "PaymentCardSubTabRequested", OnPaymentCardSubTabRequested);
            Messenger.Default.Register<CrewNavParam>(this, "AllotmentsSubTabRequested", OnAllotmentsSubTabRequested);
            Messenger.Default.Register<string>("RefreshPaymentCardStatus", ReloadCrewAttributeDetails);
            // Boolean-payload refresh notifications, also matched on both the bool type and the
            // token.
            Messenger.Default.Register<bool>(this, "RefreshAfterCrewEmploymentChange", RefreshGetFullTimeEmploymentDetail);
            Messenger.Default.Register<bool>(this, "RefreshLeaveBalance", RefreshCrewBalanceLeaveDetails);
            // No token, so every CrewDispensationDetailViewModel message sent without a token
            // reaches RefreshDispensationDetails.
            Messenger.Default.Register<CrewDispensationDetailViewModel>(this, RefreshDispensationDetails);
            // Holds UpdateCrewImage as the delegate invoked through _updateImage.
            _updateImage = UpdateCrewImage;
            // WorkingList is assigned only when this security key grants permission; otherwise it
            // is left unassigned here.
            if (VMService.ModuleService.GetSecurityKey("Crew", "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission)
            {
                WorkingList = new WorkingListsViewModel(NavigationContext);
            }
        }
        /// <summary>
        /// Runs as async void from the messenger. It acts only on Add changes whose ContextId
        /// equals this view's navigation context ID, so messages from other open crew views are
        /// ignored.
        /// </summary>
        private async void CrewActiveServiceDetailUpdated(EntityChangedMessage<CrewServiceHistory> message)
        {
            if (message is not null && message.ChangeType == ChangeTypes.Add && NavigationContext is not null && message.ContextId == NavigationContext.ID)
            {
                // The previous cancellation token is released before a new one is created, so only
                // one current token exists when the header reload starts.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await UpdateCrewHeaderDetailsAsync();
            }
        }
        /// <summary>
        /// Design-time constructor, which uses the design navigation context. Only in design mode
        /// does it load an empty CrewWorkingList item so the designer has data to show.
        /// </summary>
        public CrewBioDataItemViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                Refresh(new BaseScrollItem<CrewWorkingList>(new CrewWorkingList()));
                SetDefaultImageHeightAndWidth();
            }
        }

        /// <summary>
        /// Builds the tab collection. The order of the Add calls fixes the tab order, and every tab
        /// is gated by its own security key. Tabs stored in fields can be reached directly by other
        /// members; Service, Other, Recruitment and Log are reachable only through the collection.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            // The collection is stored in crewTabs as well as returned, so it can be reached later
            // through that field.
            crewTabs = new TabCollectionViewModel(NavigationContext);
            if (VMService.ModuleService.GetSecurityKey("Crew", "4810D2E3-3D01-427E-AD8E-76128BBB16FD").Permission)
            {
                _summaryTab = new SummaryTabViewModel(NavigationContext);
                crewTabs.Add(_summaryTab);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "633F8232-61E0-4B56-95EF-254BDC59BB7D").Permission)
            {
                _personalTab = new PersonalTabViewModel(NavigationContext);
                crewTabs.Add(_personalTab);
            }
            // The contacts tab is linked into the summary tab only if the summary tab was created
            // above. Moving the summary block after this one would leave ContactsTab unset.
            if (VMService.ModuleService.GetSecurityKey("Crew", "5C07DD79-B576-4BE8-A051-99D513C79C7D").Permission)
            {
                _contactsTab = new ContactsTabViewModel(NavigationContext);
                if (_summaryTab is not null)
                {
                    _summaryTab.ContactsTab = _contactsTab;
                }
                crewTabs.Add(_contactsTab);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "F8016280-232D-40C3-80D7-06C050154AB8").Permission)
            {
                // The mobilisation tab receives OnMobChecklistTabSelectionChanged as a callback
                // for its checklist tab selection changes.
                _mobilisationTab = new MobilisationTabViewModel(NavigationContext, OnMobChecklistTabSelectionChanged);
                crewTabs.Add(_mobilisationTab);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "E752FC7C-5889-4E92-A4FA-0B4DEFAF8E35").Permission)
            {
                // The documents tab receives OnRequestedLogTabSelection and RefreshDetail as
                // callbacks, letting it select the log tab or refresh this detail view.
                _documentsTab = new DocumentsTabViewModel(NavigationContext, OnRequestedLogTabSelection, RefreshDetail);
                crewTabs.Add(_documentsTab);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "9727C621-D3F9-4A94-BBF1-8CF7ACC45BAD").Permission)
            {
                _trainingTab = new TrainingTabViewModel(NavigationContext);
                crewTabs.Add(_trainingTab);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "BB4C1EC7-EB28-44E2-9B78-2314E792D66E").Permission)
            {
                crewTabs.Add(new ServiceTabViewModel(NavigationContext));
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "FBCB84D7-843D-4027-A909-555C93A18368").Permission)
            {
                _perfomanceTab = new PerformanceTabViewModel(NavigationContext);
                crewTabs.Add(_perfomanceTab);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "E2501A01-6EA3-4DA7-AC36-B1BD85D0A63F").Permission)
            {
                _bankingTab = new BankingTabViewModel(NavigationContext);
                crewTabs.Add(_bankingTab);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "FD249B9A-737B-4CE0-9B8B-BB849A150B4D").Permission)
            {
                crewTabs.Add(new OtherTabViewModel(NavigationContext));
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "B84D9BD9-355D-46DC-B428-3C04D16935B2").Permission)
            {
                crewTabs.Add(new RecruitmentTabViewModel(NavigationContext));
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "3810081A-A9CA-4489-9A88-3B589C30D74E").Permission)
            {
                crewTabs.Add(new CrewLogTabViewModel(NavigationContext));
            }
            return crewTabs;
        }

        /// <summary>
        /// Callback used by the documents tab. It scans Items for the crew log tab; if that tab was
        /// not created for lack of permission, nothing happens.
        /// </summary>
        private void OnRequestedLogTabSelection()
        {
            if (Items is not null)
            {
                foreach (var item in Items)
                {
                    // For each log tab found, it refreshes with its own Parameter and then filters
                    // to the training-need event type's cached description. Only then is the tab
                    // selected, so it appears already filtered.
                    if (item is CrewLogTabViewModel)
                    {
                        ((item as CrewLogTabViewModel)).NavigateRefresh((item as CrewLogTabViewModel).Parameter);
                        (item as CrewLogTabViewModel).SetFilterAterRefreshForEventType(new List<string>() { EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewAuditLogEventType.Training_Need) });
                        ((item as CrewLogTabViewModel)).IsSelected = true;
                    }
                }
            }
        }

    }
}
