/*
 * Tears down a crew bio-data detail view model once it is no longer needed. Child helpers that
 * have their own Cleanup are cleaned first and then dereferenced, while commands, tabs and cached
 * details are just set to null. The IsDirtyChanged handler is detached from the navigation
 * context, and each messenger subscription is removed by message type, token and handler. The base
 * class teardown runs last, after this class has released everything it holds.
 */
using EnumMetadataCache = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    using System;

    using GalaSoft.MvvmLight.Messaging;

    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.DataServices.Shared.Contracts.Crew;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Module.Helper.Crew;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ModuleNavigation.Crew;

    public partial class CrewBioDataItemViewModel : DetailViewModel
    {
        #region Methods

        /// <summary>
        /// The null-conditional calls and null checks let this run even when a child was never
        /// created, for example a tab that was never opened, since each field is tested before use.
        /// </summary>
        public override void Cleanup()
        {
            // The child's Cleanup runs while it is still reachable, so it can release its own
            // resources; only afterwards is the property cleared.
            this.CrewMobileDetails?.Cleanup();
            this.CrewMobileDetails = null;

            this.RecruitmentTrackingDetails?.Cleanup();
            this.RecruitmentTrackingDetails = null;

            // These detail objects are only dereferenced; no Cleanup is invoked on them, unlike
            // the helper objects further down.
            if (this._crewCardPaymentDetail != null)
            {
                this._crewCardPaymentDetail = null;
            }

            if (this._cardPaymentAttributeColorCodeDetail != null)
            {
                this._cardPaymentAttributeColorCodeDetail = null;
            }

            this._primaryNextOfKin = null;

            this._crewImage = null;

            // Commands, the record-lock response and the mobilisation, summary and contacts tabs
            // are only set to null here; none of them get a Cleanup call, whereas _trainingTab
            // does further down.
            this._openOutlookCommand = null;
            this._editImageCommand = null;
            this._addContactCommand = null;
            this._scheduleContactCommand = null;
            this._showLineUpCommand = null;
            this._showCrewSearchCommand = null;
            this._addToStandardWorkingListCommand = null;

            this._updateImage = null;
            this._planCrewCommand = null;
            this._createCvCommand = null;
            this._copyDetailToClipboardCommand = null;
            this._copyContactInfoToClipboardCommand = null;
            this._refreshCommand = null;
            this._addCrewTaskCommand = null;
            this._printObjectiveCommand = null;
            this._sendEmailCommand = null;
            _optimisedRecordLockResponse = null;
            this._navigateToCrewContractCommand = null;
            this._checkComplianceCommand = null;
            this._copyAddresssDetailsCommand = null;
            _addCentralisedRequestCommand = null;
            _mobilisationTab = null;
            _summaryTab = null;
            _contactsTab = null;
            this._addNotificationCommand = null;
            this._copyCrewIdToClipBoardCommand = null;
            this._getActiveBenefitsCommand = null;
            this._navigateActiveWaiverCommand = null;
            this._registerMobileAppAccountCommand = null;
            _navigateManageCrewMobileAccountCommand = null;

            // The action helpers follow the same pattern: their Cleanup runs before the field is
            // released.
            this._crewActions?.Cleanup();
            this._crewActions = null;

            this._manageActions?.Cleanup();
            this._manageActions = null;

            // The navigation context is kept, but its event would otherwise still hold a delegate
            // to this instance and could call NavigationContext_IsDirtyChanged after teardown.
            if (this.NavigationContext != null)
            {
                this.NavigationContext.IsDirtyChanged -= this.NavigationContext_IsDirtyChanged;
            }

            this._planningActions?.Cleanup();
            this._planningActions = null;

            this.WorkingList?.Cleanup();
            this.WorkingList = null;

            this._crewAvailabilityData?.Cleanup();
            this._crewAvailabilityData = null;

            this._crewDetails?.Cleanup();
            this._crewDetails = null;

            this._refreshActions?.Cleanup();
            this._refreshActions = null;

            this._crewPDActions?.Cleanup();
            this._crewPDActions = null;

            this._complianceCheckActions?.Cleanup();
            this._complianceCheckActions = null;
            this._printActions?.Cleanup();
            this._printActions = null;
            // MappedReports is cleaned up and cleared only when present.
            if (MappedReports != null)
            {
                MappedReports.Cleanup();
                MappedReports = null;
            }

            // Clearing before nulling also empties the list for any other holder that shares the
            // same list object.
            if (this.CrewBenefitsDetailsList != null)
            {
                // Clear List objects
                this.CrewBenefitsDetailsList.Clear();
                this.CrewBenefitsDetailsList = null;
            }

            if (this.VLoyaltyDetails != null)
            {
                this.VLoyaltyDetails = null;
            }

            // The tab-selection lookup is emptied and then dropped, so no stale tab keys survive.
            if (_selectedTabKeyByViewModelName != null)
            {
                _selectedTabKeyByViewModelName.Clear();
                _selectedTabKeyByViewModelName = null;
            }

            // Each Unregister has to name the same message type and handler that were used to
            // subscribe. The type argument picks which registrations are searched, so an
            // EntityChangedMessage for a different entity type would not match.
            Messenger.Default.Unregister<EntityChangedMessage<CrewServiceHistory>>(this, this.CrewActiveServiceDetailUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<Contracts.DtoClasses.CrewMedicalHistoryMain>>(this, this.CrewMedicalDetailsUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewNextOfKinDetailsResponse>>(this, this.NextOfKinEntityUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewPersonalDetailsEntityResponse>>(this, this.CrewPersonalDetailUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewServiceDetailsEntity>>(this, this.CrewServiceDetailUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<Contracts.DtoClasses.CrewAvailabilityNotificationMain>>(this, this.UpdateAvailabilityHeaderDetails);
            Messenger.Default.Unregister<EntityChangedMessage<CrewContactedDetail>>(this, this.CrewContactDetailsUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<Contracts.DtoClasses.CrewAttributeValueMain>>(this, this.EntityUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<Contracts.Custom.Crew.CrewAttributeValueDetail>>(this, this.EntityDeleted);
            Messenger.Default.Unregister<EntityChangedMessage<CrewDocumentEntityResponse>>(this, this.EntityCrewDocumentUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewArchiveDocumentDetailsResponse>>(this, this.EntityCrewArchiveDocumentUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewScannedDocDetails>>(this, this.EntityActiveDocumentDeleted);
            Messenger.Default.Unregister<EntityChangedMessage<CrewContractSummary>>(this, this.EntityPermanentContractDeleted);
            Messenger.Default.Unregister<EntityChangedMessage<CrewAddressDetails>>(this, this.OnAddressMasterEntityChanged);
            Messenger.Default.Unregister<EntityChangedMessage<CrewCompatibilityDetail>>(this, this.CompatibilityCreated);

            // With a token, only the registration made with this exact token and handler is
            // removed. Other string registrations of this recipient are not touched.
            Messenger.Default.Unregister<string>(this, "CE9439E6-0DF2-49B6-BEB7-D8EF91D558A0", RefreshCrewHeaderDetails);


            // The token is built from the enum's cached description of the same members the
            // constructor registered with, so it matches that registration.
            Messenger.Default.Unregister<string>(this, EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewWorkingListType.Mobilisation), this.OnMobilisationWorkingListSelected);
            Messenger.Default.Unregister<string>(this, EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewWorkingListType.Standard), this.OnStandardWorkingListSelected);
            // These plain string tokens have to be character-for-character equal to the ones used
            // when subscribing. A typo would leave that subscription in place.
            Messenger.Default.Unregister<string>(this, "BankingTabSelected", this.OnBankingTabSelected);
            Messenger.Default.Unregister<string>(this, "NokSubTabSelected", this.OnNokSubTabSelected);
            Messenger.Default.Unregister<string>(this, "PolicyAssignmentSubTabSelected", this.OnPolicyAssignmentTabSelected);
            Messenger.Default.Unregister<string>(this, "OnBriefingSubTabSelected", OnBriefingSubTabSelected);
            Messenger.Default.Unregister<string>(this, "DocumentsTabSelected", this.OnDocumentsTabSelected);
            Messenger.Default.Unregister<string>(this, "CentralisedRequestTabSelectionRequested", this.OnCentralisedRequestTabSelectionRequested);
            // Navigation requests that carry a CrewNavParam are unsubscribed under their own
            // message type. String registrations with similar tokens therefore stay separate from
            // these.
            Messenger.Default.Unregister<CrewNavParam>(this, "TrainingNeedsTabSelectionAndAddRequested", this.OnTrainingNeedsTabSelectionAndAddRequested);
            Messenger.Default.Unregister<CrewNavParam>(this, "AddressAndContactsSubTabRequested", this.OnAddressAndContactsSubTabRequested);
            Messenger.Default.Unregister<CrewNavParam>(this, "PaymentCardSubTabRequested", this.OnPaymentCardSubTabRequested);
            Messenger.Default.Unregister<CrewNavParam>(this, "AllotmentsSubTabRequested", this.OnAllotmentsSubTabRequested);
            Messenger.Default.Unregister<string>("RefreshPaymentCardStatus", this.ReloadCrewAttributeDetails);
            // Refresh signals sent as bool messages are removed by their tokens together with the
            // matching refresh handler.
            Messenger.Default.Unregister<bool>(this, "RefreshLeaveBalance", RefreshCrewBalanceLeaveDetails);
            Messenger.Default.Unregister<bool>(this, "RefreshAfterCrewEmploymentChange", RefreshGetFullTimeEmploymentDetail);
            // No token is given, so this removes the handler wherever it was registered for that
            // message type. A freshly built delegate over the same method and target compares
            // equal to the one that was registered.
            Messenger.Default.Unregister(this, new Action<CrewDispensationDetailViewModel>(RefreshDispensationDetails));

            // The header details and the training tab are cleaned and released in the same way as
            // the helpers above.
            this.CrewPersonalHeaderDetails?.Cleanup();
            this.CrewPersonalHeaderDetails = null;
            this._trainingTab?.Cleanup();
            this._trainingTab = null;

            // The employment and wage details are only dereferenced, with no Cleanup call on them.
            if (this._crewFullTimeEmploymentDetail != null)
            {
                this._crewFullTimeEmploymentDetail = null;
            }

            if (this.CrewPermanentEmployWageDetails != null)
            {
                CrewPermanentEmployWageDetails = null;
            }
            // The base teardown comes last, so it runs after this class has released its own
            // children, handlers and subscriptions.
            base.Cleanup();
        }

        #endregion Methods
    }
}
