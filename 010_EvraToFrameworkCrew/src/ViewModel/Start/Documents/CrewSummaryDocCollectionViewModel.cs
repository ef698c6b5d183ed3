/*
 * Holds the document summary rows for one crew member and filters them by expiry. The crew id
 * comes from the working-list entry or, failing that, from the search result; without either, a
 * refresh just empties the collection. It reloads from the data service when an entity-changed
 * message for its own navigation context arrives, or when a non-empty list of ids is sent on the
 * context-specific bulk-delete token. The expiring and expired toggles only refresh the view,
 * whose Filter decides row by row what is shown.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using CrewSearchResult = EvraTo.DataServices.Shared.Contracts.Crew.CrewSearchResult;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    public class CrewSummaryDocCollectionViewModel : SpecialisedObservableCollection<CrewSummaryDocDetailsViewModel>
    {
        #region public Members
        /// <summary>
        /// Called at the end of every refresh, including when there is no crew id or no data.
        /// </summary>
        public Action  OnActiveDocumentCollectionLoaded;

        #endregion

        #region public Properties
        public bool IsExpiringSelected
        {
            get { return _isExpiringSelected; }
            set { if (Set(() => IsExpiringSelected, ref _isExpiringSelected, value)) { DocumentsFilterChanged(); } }
        }

        public bool IsExpiredSelected
        {
            get { return _isExpiredSelected; }
            set { if (Set(() => IsExpiredSelected, ref _isExpiredSelected, value)) { DocumentsFilterChanged(); } }
        }
        #endregion

        #region Private Members
        string _crewId;
        /// <summary>
        /// Both toggles start on, so Filter shows every row until one is cleared.
        /// </summary>
        bool _isExpiringSelected = true;
        bool _isExpiredSelected = true;
        #endregion

        #region Constructor
        public CrewSummaryDocCollectionViewModel(INavigationContext context, CrewWorkingList crewDetails, CrewSearchResult crewInfo) :
            base(context)
        {
            if (crewDetails != null)
            {
                _crewId = crewDetails.CrewId;
            }
            else if (crewInfo != null)
            {
                _crewId = crewInfo.CrewId;
            }
            View.Filter = Filter;
            Messenger.Default.Register<EntityChangedMessage<CrewDocumentEntityResponse>>(this, EntityUpdated);

            // The token includes the context id so only deletes for this screen's context trigger
            // a reload; Cleanup rebuilds the same key, so the context id must not change in
            // between.
            var crewDocHandlerKey = "CrewDocumentBulkDelete" + (context != null ? context.ID : string.Empty);
            Messenger.Default.Register<List<string>>(this, crewDocHandlerKey, OnCrewDocumentBulkDelete);
        }
        #endregion

        #region Private Member Functions
        private void DocumentsFilterChanged()
        {
            View.Refresh();
        }
        private void EntityUpdated(EntityChangedMessage<CrewDocumentEntityResponse> message)
        {
            // Only saves reported for this collection's own navigation context trigger a reload.
            if (message != null && NavigationContext != null && message.ContextId.Equals(NavigationContext.ID))
            {
                RefreshCollection();
            }
        }
        private void OnCrewDocumentBulkDelete(List<string> crewDocIds)
        {
            if (crewDocIds != null && crewDocIds.Any())
            {
                RefreshCollection();
            }
        }
        /// <summary>
        /// With warning days 30 and a document expiring in 20 days, the row passes when only
        /// Expiring is on. A document that expired yesterday passes when only Expired is on.
        /// Without warning days on the type, the 90-day window applies instead.
        /// </summary>
        private bool Filter(object objectToFilter)
        {
            var item = objectToFilter as CrewSummaryDocDetailsViewModel;
            DateTime now = DateTime.Today;
            DateTime defaultExpiredDueInDate = DateTime.Today.AddDays(90);
            int? warningDays = null;
            if (item != null && item.CrewDocumentType != null && item.CrewDocumentType.DocWarningDaysInNumber != null)
            {
                warningDays = item.CrewDocumentType.DocWarningDaysInNumber.Value;
            }
            // Filtering applies only when at least one toggle is off; with both off, no row can
            // match, so the view is empty.
            if (IsExpiringSelected == false || IsExpiredSelected == false)
            {
                if (item != null && ((IsExpiredSelected && item.DocExpiry < now) ||
                                     (warningDays.HasValue && IsExpiringSelected && (item.DocExpiry >= now && item.DocExpiry <= DateTime.Today.AddDays(warningDays.Value))) ||
                                     ((warningDays.HasValue == false) && IsExpiringSelected && (item.DocExpiry >= now && item.DocExpiry <= defaultExpiredDueInDate))))
                {
                    return true;
                }
                return false;

            }
            return true;

        }

        #endregion

        #region Public Member Functions
        public void RefreshCollection()
        {
            // The task is not awaited, so callers return before the reload finishes and exceptions
            // other than cancellation are not observed here.
            var t = InternalRefresh(GetCurrentCancellationToken());
        }

        private async Task InternalRefresh(CancellationToken token)
        {
            // Rows are cleared first, so a cancelled or empty load leaves the collection empty
            // rather than stale.
            Reset();
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                List<CrewSummaryDocDetailsViewModel> activeDocumentsList = null;
                List<Contracts.Custom.Crew.CrewSummaryDocDetails> data = null;
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewDocumentsForSummary(_crewId, token);
                }
                catch (OperationCanceledException)
                {
                    //Do Nothing
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (data != null && data.Any())
                {
                    // Each returned summary becomes a row view model sharing this collection's
                    // navigation context.
                    activeDocumentsList = data.Select(x => new CrewSummaryDocDetailsViewModel(x, NavigationContext)).ToList();
                }
                if (activeDocumentsList != null && activeDocumentsList.Any())
                {
                    this.AddRange(activeDocumentsList);
                }
                

            }
            if (OnActiveDocumentCollectionLoaded != null)
            {
                OnActiveDocumentCollectionLoaded();
            } 
        }
      
        /// <summary>
        /// Unregisters both message handlers, using the same context-based token, and drops the
        /// load callback before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CrewDocumentEntityResponse>>(this, EntityUpdated);
            var crewDocHandlerKey = "CrewDocumentBulkDelete" + (NavigationContext != null ? NavigationContext.ID : string.Empty);
            Messenger.Default.Unregister<List<string>>(this, crewDocHandlerKey, OnCrewDocumentBulkDelete);
            OnActiveDocumentCollectionLoaded = null;
            base.Cleanup();
        }
        #endregion
    }
}
