/*
 * Drives a screen that searches centralised crew requests by status, request type, queue, vessel
 * and seafarer. Initialise builds the result collection and the two lookups, then loads the status
 * and type options and the queue options in parallel, pre-checking some of them. The Set commands
 * copy the identifiers of checked items into the matching selected lists. Search puts those lists,
 * plus the chosen vessel and crew ids, into one reused summary request and hands it to the
 * collection to fetch. Clear resets filters and results, and Cleanup releases every child it
 * created.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Lookups;

namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation.CentralizedRequests
{
    public class CentralizedRequestsStartViewModel : BaseNavigationViewModel
    {
        #region Members
        /// <summary>
        /// Created once in Initialise and refilled on every Search. If it is null, Search skips the
        /// filling but still passes it to the collection.
        /// </summary>
        private CrewCentralisedRequestSummaryRequest _summaryRequest;
        #endregion
        #region Properties
        private CentralizedRequestsCollectionViewModel _cetralizedRequestCollection;
        public CentralizedRequestsCollectionViewModel CentrailizedRequestCollection
        {
            get { return _cetralizedRequestCollection; }
            set { Set(() => CentrailizedRequestCollection, ref _cetralizedRequestCollection, value); }
        }

        /// <summary>
        /// Options for the request-type filter. SetRequestType reads each item's IsSelected flag
        /// and takes the LookUp.Identifier of the checked ones.
        /// </summary>
        public SpecialisedObservableCollection<LookUpWrapper> _requestTypeList;
        public SpecialisedObservableCollection<LookUpWrapper> RequestTypeList
        {
            get { return _requestTypeList; }
            set { Set(() => RequestTypeList, ref _requestTypeList, value); }
        }
        /// <summary>
        /// Holds the AttributeName identifiers of the checked request types. The list is cleared
        /// and refilled in place, so its setter does not fire on those changes.
        /// </summary>
        private List<string> _selectedRequestTypes;
        public List<string> SelectedRequestTypes
        {
            get { return _selectedRequestTypes; }
            set { Set(() => SelectedRequestTypes, ref _selectedRequestTypes, value); }
        }

        private SpecialisedObservableCollection<LookUpWrapper> _queueList;
        public SpecialisedObservableCollection<LookUpWrapper> QueueList
        {
            get { return _queueList; }
            set { Set(() => QueueList, ref _queueList, value); }
        }

        /// <summary>
        /// Holds the CrewPoolId values of the checked queues. At the first load it is filled from
        /// the pools flagged IsAssignedCell.
        /// </summary>
        private List<string> _selectedQueues;
        public List<string> SelectedQueues
        {
            get { return _selectedQueues; }
            set { Set(() => SelectedQueues, ref _selectedQueues, value); }
        }

        private SpecialisedObservableCollection<LookUpWrapper> _statusList;
        public SpecialisedObservableCollection<LookUpWrapper> StatusList
        {
            get { return _statusList; }
            set { Set(() => StatusList, ref _statusList, value); }
        }

        private List<string> _selectedStatusList;
        public List<string> SelectedStatusList
        {
            get { return _selectedStatusList; }
            set { Set(() => SelectedStatusList, ref _selectedStatusList, value); }
        }

        private AllVesselLookupControlViewModel _allVesselLookup;
        public AllVesselLookupControlViewModel AllVesselLookup
        {
            get { return _allVesselLookup; }
            set { Set(() => AllVesselLookup, ref _allVesselLookup, value); }
        }
        private SeafarerLookupControlViewModel _seafarerLookupDetails;
        public SeafarerLookupControlViewModel SeafarerLookupDetails
        {
            get
            {
                return _seafarerLookupDetails;
            }
            set
            {
                Set(() => SeafarerLookupDetails, ref _seafarerLookupDetails, value);
            }
        }

        /// <summary>
        /// Built in Initialise from the current time: year, month, day, hour, minute, second and
        /// milliseconds joined by underscores. Screens opened at different milliseconds therefore
        /// get different names.
        /// </summary>
        private string _exportFileName;
        public string ExportFileName
        {
            get { return _exportFileName; }
            set { Set(() => ExportFileName, ref _exportFileName, value); }
        }
        #endregion
        #region DelegateCommands
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        private RelayCommand _setRequestTypeCommand;
        private RelayCommand _setQueueCommand;
        private RelayCommand _setStatusCommand;

        public RelayCommand SearchCommand
        {
            get
            {
                // Each command is created on first get and cached. Cleanup nulls these fields, so
                // a later get would build a fresh command.
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search));
            }
        }
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(Clear));
            }
        }
        public RelayCommand SetRequestTypeCommand
        {
            get
            {
                return _setRequestTypeCommand ?? (_setRequestTypeCommand = new RelayCommand(SetRequestType));
            }
        }
        public RelayCommand SetQueueCommand
        {
            get
            {
                return _setQueueCommand ?? (_setQueueCommand = new RelayCommand(SetQueue));
            }
        }
        public RelayCommand SetStatusCommand
        {
            get
            {
                return _setStatusCommand ?? (_setStatusCommand = new RelayCommand(SetStatus));
            }
        }
        #endregion
        public CentralizedRequestsStartViewModel() : base("Centralised Requests", "Centralised Requests",
                       new ResourceIcon("DocumentGeometry"))
        {

        }
        #region FetchData
        /// <summary>
        /// The selected lists must exist before the fetches start, because both fetches end by
        /// calling SetStatus or SetQueue, which clear and refill those lists. One new token goes to
        /// both fetches. base.Initialise runs only after both have finished, whether they completed
        /// or were cancelled.
        /// </summary>
        protected override async void Initialise()
        {
            ExportFileName = "Centralised_Request_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_fff");

            CentrailizedRequestCollection = new CentralizedRequestsCollectionViewModel(NavigationContext, true, null);

            AllVesselLookup = new AllVesselLookupControlViewModel(NavigationContext, null, false);

            SeafarerLookupDetails = new SeafarerLookupControlViewModel(NavigationContext, null, true);
            // Sets the seafarer lookup's include-only-active-crew parameter to true before any
            // search uses it.
            SeafarerLookupDetails.UpdateParameterIncludeOnlyActiveCrew(true);

            SelectedStatusList = new List<string>();
            SelectedRequestTypes = new List<string>();
            SelectedQueues = new List<string>();
            _summaryRequest = new CrewCentralisedRequestSummaryRequest();
            // Any earlier token is released before a new one is created. Search does the same, so
            // each new operation replaces the current token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            await Task.WhenAll(
                     FetchCentralisedRequestAttributeDefAsync(token),
                     FetchQueueListAsync(token)
                  );

            base.Initialise();

        }
        /// <summary>
        /// Fetches both option sets in one call by passing two table names, then splits the rows by
        /// TableName. A cancelled call leaves result null, so both lists stay empty and no default
        /// statuses are checked. RemoveIsBusy sits in finally, so it always balances AddIsBusy.
        /// Exceptions other than cancellation still propagate after the busy count is restored.
        /// </summary>
        private async Task FetchCentralisedRequestAttributeDefAsync(CancellationToken token)
        {
            // A non-empty list from an earlier run is emptied and replaced by a new collection. An
            // existing empty list is kept and reused.
            if (StatusList != null && StatusList.Any())
            {
                StatusList.Clear();
                StatusList = null;
            }

            if (StatusList == null)
            {
                StatusList = new SpecialisedObservableCollection<LookUpWrapper>();
            }
            if (RequestTypeList != null && RequestTypeList.Any())
            {
                RequestTypeList.Clear();
                RequestTypeList = null;
            }

            if (RequestTypeList == null)
            {
                RequestTypeList = new SpecialisedObservableCollection<LookUpWrapper>();
            }

            List<TableAttribute> result = null;
            AddIsBusy();

            try
            {
                result = await VMService.DataService.SSSharedAPI.GetTableAttributesForTableList(new List<string>
                {
                        "CentralisedReqStatus","CentralisedReqType"
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // Statuses are sorted by ascending BitValue. Request types below keep the order in
                // which the service returned them.
                var statuslist = result.Where(r=>r.TableName== "CentralisedReqStatus").OrderBy(y=>y.BitValue);
                StatusList.AddRange(statuslist
                    .Select(x => new LookUpWrapper
                    {
                        LookUp = new Lookup
                        {
                            Description = x.AttributeDescription,
                            Identifier = x.AttributeName
                        }
                    }));

                RequestTypeList.AddRange(result.Where(r => r.TableName == "CentralisedReqType")
                    .Select(x => new LookUpWrapper
                    {
                        LookUp = new Lookup
                        {
                            Description = x.AttributeDescription,
                            Identifier = x.AttributeName
                        }
                    }));
            }

            // StatusList was created above and cannot be null here, so this check only skips an
            // empty list. Items whose identifier matches the key of New or Partial are checked,
            // and SetStatus copies them into SelectedStatusList. The first Search therefore
            // filters on those two statuses. Request types get no defaults, so
            // SelectedRequestTypes stays empty until SetRequestType runs.
            if (StatusList != null && StatusList.Any())
            {
                //assign default values to status here
                StatusList.Where(x =>
                x.LookUp.Identifier == EnumsHelper.GetKeyValue(CrewCentralisedRequestStatus.New) ||
                x.LookUp.Identifier == EnumsHelper.GetKeyValue(CrewCentralisedRequestStatus.Partial)).ToList().ForEach(y => y.IsSelected = true);
              
                SetStatus();
            }

        }
        /// <summary>
        /// Loads the crew pools of type CellMaintainer as queue options. Each option starts checked
        /// when its pool's IsAssignedCell is true.
        /// </summary>
        private async Task FetchQueueListAsync(CancellationToken token)
        {
            List<CrewPoolDetails> result = null;
            AddIsBusy();

            try
            {
                result =
                    await VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(
                        new List<CrewPoolType>
                        {
                            CrewPoolType.CellMaintainer
                        }, null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The old list is emptied even when the new result is empty or null. In that case no
            // new list is built and SetQueue is not called, so SelectedQueues keeps whatever it
            // held before.
            if (QueueList != null && QueueList.Any())
            {
                QueueList.Clear();
            }

            if (result != null && result.Any())
            {
                // A successful fetch always replaces the collection rather than appending to the
                // one just cleared.
                QueueList = new SpecialisedObservableCollection<LookUpWrapper>();
                QueueList.AddRange(result.Select(x => new LookUpWrapper
                {
                    LookUp = new Lookup
                    {
                        Identifier = x.CrewPoolId,
                        Description = x.CrewPoolDescription
                    },
                    IsSelected = x.IsAssignedCell
                }).ToList());

                SetQueue();
            }
        }
        #endregion
        #region Delegates
        /// <summary>
        /// Vessel and crew ids stay null when no item is chosen or the chosen item has no Entity.
        /// The three selected lists are assigned by reference, not copied. Later Clear or Set calls
        /// therefore change the lists held by the request. A new token is made per search.
        /// </summary>
        private async void Search()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            string vesselId = null;
            string crewId = null;

            if (AllVesselLookup != null && AllVesselLookup.SelectedItem != null)
                vesselId = AllVesselLookup.SelectedItem.Entity != null ? AllVesselLookup.SelectedItem.Entity.VesselId : null;
            if (SeafarerLookupDetails != null && SeafarerLookupDetails.SelectedItem != null)
                crewId = SeafarerLookupDetails.SelectedItem.Entity != null ? SeafarerLookupDetails.SelectedItem.Entity.CrewId : null;

            if (_summaryRequest != null)
            {
                _summaryRequest.QueueIds = SelectedQueues;
                _summaryRequest.StatusIds = SelectedStatusList;
                _summaryRequest.TypeIds = SelectedRequestTypes;
                _summaryRequest.VesselId = vesselId;
                _summaryRequest.CrewId = crewId;
            }

            if (CentrailizedRequestCollection != null)
            {
                await CentrailizedRequestCollection.FetchCentralisedRequestsListAsync(_summaryRequest, token);
            }
        }

        /// <summary>
        /// Empties the selected lists in place, unchecks every option, zeroes each count, clears
        /// both lookups and empties the results. The defaults are not restored, so New, Partial and
        /// the assigned queues stay unchecked until Initialise runs again. The current token is
        /// left as it is.
        /// </summary>
        private void Clear()
        {
            if (SelectedStatusList != null)
            {
                SelectedStatusList.Clear();
            }
            if (SelectedRequestTypes != null)
            {
                SelectedRequestTypes.Clear();
            }
            if (SelectedQueues != null)
            {
                SelectedQueues.Clear();
            }
            if (StatusList != null)
            {
                StatusList.ToList().ForEach(x => x.IsSelected = false);
                StatusList.SelectedItemCount = 0;
            }
            if (RequestTypeList != null)
            {
                RequestTypeList.ToList().ForEach(x => x.IsSelected = false);
                RequestTypeList.SelectedItemCount = 0;
            }
            if (QueueList != null)
            {
                QueueList.ToList().ForEach(x => x.IsSelected = false);
                QueueList.SelectedItemCount = 0;
            }
            if (AllVesselLookup != null)
            {
                AllVesselLookup.SelectedItem = null;
            }
            if (SeafarerLookupDetails != null)
            {
                SeafarerLookupDetails.SelectedItem = null;
            }
            if (CentrailizedRequestCollection != null && CentrailizedRequestCollection.Any())
            {
                CentrailizedRequestCollection.Clear();
            }
        }

        /// <summary>
        /// The count is set to zero and the selection rebuilt from IsSelected. For example, if 3 of
        /// 5 types are checked, SelectedRequestTypes gets those 3 identifiers and SelectedItemCount
        /// becomes 3. This needs SelectedRequestTypes to be non-null, which Initialise guarantees.
        /// The property-changed event is raised under the method's own name.
        /// </summary>
        private void SetRequestType()
        {
            if (RequestTypeList != null)
            {
                RequestTypeList.SelectedItemCount = 0;
                SelectedRequestTypes.Clear();
                SelectedRequestTypes.AddRange(RequestTypeList.Where(x => x.IsSelected).Select(x => x.LookUp.Identifier).ToList());
                RequestTypeList.SelectedItemCount = RequestTypeList.Count(x => x.IsSelected == true);

                RaisePropertyChanged("SetRequestType");
            }
        }
        /// <summary>
        /// Same rebuild as SetRequestType, for queues: it clears SelectedQueues, adds the
        /// CrewPoolIds of checked items and recounts. It also runs at the end of
        /// FetchQueueListAsync so the pre-checked pools become the initial filter.
        /// </summary>
        private void SetQueue()
        {
            if (QueueList != null)
            {
                QueueList.SelectedItemCount = 0;
                SelectedQueues.Clear();
                SelectedQueues.AddRange(QueueList.Where(x => x.IsSelected).Select(x => x.LookUp.Identifier).ToList());
                QueueList.SelectedItemCount = QueueList.Count(x => x.IsSelected == true);
                RaisePropertyChanged("SetQueue");
            }
        }
        /// <summary>
        /// Same rebuild for statuses. It is also called from
        /// FetchCentralisedRequestAttributeDefAsync, which is why SelectedStatusList is created in
        /// Initialise before that fetch starts.
        /// </summary>
        private void SetStatus()
        {
            if (StatusList != null)
            {
                StatusList.SelectedItemCount = 0;
                SelectedStatusList.Clear();
                SelectedStatusList.AddRange(StatusList.Where(x => x.IsSelected).Select(x => x.LookUp.Identifier).ToList());
                StatusList.SelectedItemCount = StatusList.Count(x => x.IsSelected == true);
                RaisePropertyChanged("SetStatus");
            }
        }
        #endregion
        #region CleanUp
        /// <summary>
        /// Each child collection and lookup is cleaned up before its property is nulled, and each
        /// selected list is cleared before it is dropped. The cached commands are released, and
        /// base.Cleanup runs last, after every field it could depend on is gone. After this, Search
        /// and the Set commands find null lists and do nothing until Initialise runs again.
        /// </summary>
        public override void Cleanup()
        {
            if (CentrailizedRequestCollection != null)
            {
                CentrailizedRequestCollection.Cleanup();
                CentrailizedRequestCollection = null;
            }
            if (RequestTypeList != null)
            {
                RequestTypeList.Cleanup();
                RequestTypeList = null;
            }
            if (SelectedRequestTypes != null)
            {
                SelectedRequestTypes.Clear();
                SelectedRequestTypes = null;
            }
            if (QueueList != null)
            {
                QueueList.Cleanup();
                QueueList = null;
            }
            if (SelectedQueues != null)
            {
                SelectedQueues.Clear();
                SelectedQueues = null;
            }
            if (StatusList != null)
            {
                StatusList.Cleanup();
                StatusList = null;
            }
            if (SelectedStatusList != null)
            {
                SelectedStatusList.Clear();
                SelectedStatusList = null;
            }
            if (AllVesselLookup != null)
            {
                AllVesselLookup.Cleanup();
                AllVesselLookup = null;
            }
            _searchCommand = null;
            _clearCommand = null;
            _setQueueCommand = null;
            _setRequestTypeCommand = null;
            _setStatusCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
