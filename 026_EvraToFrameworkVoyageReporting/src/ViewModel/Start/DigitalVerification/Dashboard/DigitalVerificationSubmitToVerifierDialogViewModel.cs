/*
 * View model for the "Submit to Verifier" dialog, which sends a batch of voyage events for digital
 * verification. It has two modes: a first submission of pending events, or a resubmission of
 * events that failed before. RefreshAsync reads the navigation parameter through ExtractParameter,
 * which sets the mode and the event list. It then fills in the dates, ports and event count and
 * loads the vessel header. The port lookups write the user's choices back through their change
 * callbacks. SaveCommand validates the fields, then SaveAsync builds one batch request from the
 * same list, reports the result and closes the dialog.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.Dashboard
{
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.DataServices.Shared.Contracts.Common;        
    using EvraTo.Framework.Common.Model.Marine.NodeJs.VoyageReporting;
    using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
    using EvraTo.Framework.Common.Module.ViewModel.Marine;
    using EvraTo.Framework.Common.ViewModel;

    public class DigitalVerificationSubmitToVerifierDialogViewModel : BaseNavigationViewModel
    {
        #region Variables

        private Action _onSaveAction;
        private string _vesselId;
        /// <summary>
        /// Pending events; this list drives a first submission. It is read only while _isResubmit
        /// is false.
        /// </summary>
        private List<DigitalVerificationPendingForSubmissionRes> _eventsForSubmission;
        /// <summary>
        /// Failed events; this list drives a resubmission. It is read only while _isResubmit is
        /// true.
        /// </summary>
        private List<VerificationSubmissionFailedEventsRes> _eventsForReSubmission;
        /// <summary>
        /// Chooses which of the two lists RefreshAsync and SaveAsync use. Only ExtractParameter
        /// sets it to true.
        /// </summary>
        private bool _isResubmit = false;
        /// <summary>
        /// Batch id taken from the first failed event. It goes into the request only on
        /// resubmission, so a first submission sends a null batch id.
        /// </summary>
        private string _batchId;

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private PortLookupControlViewModel _fromPortLookup;
        private PortLookupControlViewModel _toPortLookup;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private int _totalEventsCount;
        private string _fromPortId;
        private string _toPortId;

        private string _fromPortLocode;
        private string _toPortLocode;

        #endregion Variables

        #region Properties

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public PortLookupControlViewModel FromPortLookup
        {
            get { return _fromPortLookup; }
            set { Set(() => FromPortLookup, ref _fromPortLookup, value); }
        }

        public PortLookupControlViewModel ToPortLookup
        {
            get { return _toPortLookup; }
            set { Set(() => ToPortLookup, ref _toPortLookup, value); }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        /// <summary>
        /// Has no setter, so RefreshAsync writes the backing field and raises the change
        /// notification itself.
        /// </summary>
        public int TotalEventsCount
        {
            get { return _totalEventsCount; }
        }

        public string FromPortId
        {
            get { return _fromPortId; }
            set { Set(() => FromPortId, ref _fromPortId, value); }
        }

        public string ToPortId
        {
            get { return _toPortId; }
            set { Set(() => ToPortId, ref _toPortId, value); }
        }

        public string FromPortLocode
        {
            get { return _fromPortLocode; }
            set { Set(() => FromPortLocode, ref _fromPortLocode, value); }
        }

        public string ToPortLocode
        {
            get { return _toPortLocode; }
            set { Set(() => ToPortLocode, ref _toPortLocode, value); }
        }

        #endregion Properties

        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Built lazily on first access and cached. Cleanup clears the field, so a later
                // access would build a new command.
                return (_saveCommand = _saveCommand ?? new RelayCommand(Save));
            }
        }

        #endregion Commands

        #region Constructors

        /// <summary>
        /// Registers one validation rule per field. Each rule returns an empty string when the
        /// value passes, or the message to show when it fails.
        /// </summary>
        public DigitalVerificationSubmitToVerifierDialogViewModel()
            : base("Submit to Verifier", "Submit to Verifier")
        {
            AddPropertyValidation(() => FromPortId, () => string.IsNullOrWhiteSpace(FromPortId) ? "From port cannot be blank." : (string.Empty));
            AddPropertyValidation(() => ToPortId, () => string.IsNullOrWhiteSpace(ToPortId) ? "To port cannot be blank." : (string.Empty));
            AddPropertyValidation(() => FromPortLocode, () => string.IsNullOrWhiteSpace(FromPortLocode) ? "Port Locode is mandatory to submit record." : (string.Empty));
            AddPropertyValidation(() => ToPortLocode, () => string.IsNullOrWhiteSpace(ToPortLocode) ? "Port Locode is mandatory to submit record." : (string.Empty));
            AddPropertyValidation(() => FromDate, () => FromDate == null ? "From date cannot be blank" : string.Empty);
            AddPropertyValidation(() => ToDate, () =>
            {
                string errValue = string.Empty;
                // Yields the blank message whenever ToDate is null.
                if (ToDate == null && ToDate == null)
                {
                    errValue = "To date cannot be blank";
                }
                // Compares calendar dates only, so two times on the same day pass. The range check
                // overwrites the blank message, but it needs both dates, so the two messages never
                // clash.
                if (FromDate != null && ToDate != null && ToDate.Value.Date < FromDate.Value.Date)
                {
                    errValue = "To Date should be greater than or equal to From Date";
                }
                return errValue;
            });
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Derives every field from the event list picked by ExtractParameter. If that list is null
        /// or empty, the fields stay as they were and only the vessel header is reloaded.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameter(parameter);
            if (_isResubmit == false && _eventsForSubmission != null && _eventsForSubmission.Any())
            {
                // Takes the vessel id of the first event in list order. The list is not checked
                // for other vessel ids.
                _vesselId = _eventsForSubmission.Select(x => x.vesId).FirstOrDefault();

                _totalEventsCount = _eventsForSubmission.Count;
                RaisePropertyChanged(() => TotalEventsCount);

                // The pending list is sorted by fromDate both ways. Example: events starting on
                // day 3, day 1 and day 5 give firstEvent = the day-1 event and lastEvent = the
                // day-5 event. FromDate is then day 1 and ToDate is the day-5 event's toDate.
                var firstEvent = _eventsForSubmission.OrderBy(x => x.fromDate).FirstOrDefault();
                var lastEvent = _eventsForSubmission.OrderByDescending(x => x.fromDate).FirstOrDefault();

                if (firstEvent != null && lastEvent != null)
                {
                    // Writes the backing fields directly and raises the notifications by hand, so
                    // the view is told of every field even when a value is unchanged.
                    _fromDate = firstEvent.fromDate;
                    // If the last event has no toDate, the range ends at its fromDate instead.
                    _toDate = lastEvent.toDate == null ? lastEvent.fromDate : lastEvent.toDate;
                    RaisePropertyChanged(() => FromDate);
                    RaisePropertyChanged(() => ToDate);

                    // From Port
                    _fromPortId = firstEvent.fromPortId;
                    var fromPortName = firstEvent.fromPortName;
                    var fromPortCountryCode = firstEvent.fromPortCountryCode;
                    _fromPortLocode = firstEvent.fromPortUNCTAD;
                    RaisePropertyChanged(() => FromPortId);
                    RaisePropertyChanged(() => FromPortLocode);

                    // To Port
                    _toPortId = !string.IsNullOrWhiteSpace(lastEvent.toPortId) ? lastEvent.toPortId : lastEvent.fromPortId;
                    var toPortName = (!string.IsNullOrWhiteSpace(lastEvent.toPortId)) ? lastEvent.toPortName : lastEvent.fromPortName;
                    var toPortCountryCode = (!string.IsNullOrWhiteSpace(lastEvent.toPortId)) ? lastEvent.toPortCountryCode : lastEvent.fromPortCountryCode;
                    _toPortLocode = (!string.IsNullOrWhiteSpace(lastEvent.toPortId)) ? lastEvent.toPortUNCTAD : lastEvent.fromPortUNCTAD;
                    RaisePropertyChanged(() => ToPortId);
                    RaisePropertyChanged(() => ToPortLocode);

                    // Wraps the prefilled ports so the lookup controls open with these ports
                    // selected. Later changes reach this class only through the two callbacks.
                    var fromPortDetail = new PortLookupWrapper(new PortDetail() { PortIdentifier = _fromPortId, PortName = fromPortName, CountryCode = fromPortCountryCode, UNLocode = _fromPortLocode });
                    var toPortDetail = new PortLookupWrapper(new PortDetail() { PortIdentifier = _toPortId, PortName = toPortName, CountryCode = toPortCountryCode, UNLocode = _toPortLocode });

                    FromPortLookup = new PortLookupControlViewModel(NavigationContext, fromPortDetail, null, FromPortLookupChanged);
                    ToPortLookup = new PortLookupControlViewModel(NavigationContext, toPortDetail, null, ToPortLookupChanged);
                }
            }
            else if (_isResubmit == true && _eventsForReSubmission != null && _eventsForReSubmission.Any())
            {
                _totalEventsCount = _eventsForReSubmission.Count;
                RaisePropertyChanged(() => TotalEventsCount);

                // Only the first failed event is read. Its batch fields supply the vessel, batch
                // id, dates and ports for the whole dialog.
                var firstEvent = _eventsForReSubmission.FirstOrDefault();

                if (firstEvent != null)
                {
                    _vesselId = firstEvent.vesId;
                    _batchId = firstEvent.dvbId;
                    _fromDate = firstEvent.batchFromDate;
                    _toDate = firstEvent.batchToDate;
                    RaisePropertyChanged(() => FromDate);
                    RaisePropertyChanged(() => ToDate);

                    // From Port
                    _fromPortId = firstEvent.batchFromPortId;
                    var fromPortName = firstEvent.batchFromPortName;
                    var fromPortCountryCode = firstEvent.batchFromPortCountryCode;
                    _fromPortLocode = firstEvent.batchFromPortUNCTAD;
                    RaisePropertyChanged(() => FromPortId);
                    RaisePropertyChanged(() => FromPortLocode);

                    // To Port
                    _toPortId = firstEvent.batchToPortId;
                    var toPortName = firstEvent.batchToPortName;
                    var toPortCountryCode = firstEvent.batchToPortCountryCode;
                    _toPortLocode = firstEvent.batchToPortUNCTAD;
                    RaisePropertyChanged(() => ToPortId);
                    RaisePropertyChanged(() => ToPortLocode);

                    var fromPortDetail = new PortLookupWrapper(new PortDetail() { PortIdentifier = _fromPortId, PortName = fromPortName, CountryCode = fromPortCountryCode, UNLocode = _fromPortLocode });
                    var toPortDetail = new PortLookupWrapper(new PortDetail() { PortIdentifier = _toPortId, PortName = toPortName, CountryCode = toPortCountryCode, UNLocode = _toPortLocode });

                    FromPortLookup = new PortLookupControlViewModel(NavigationContext, fromPortDetail, null, FromPortLookupChanged);
                    ToPortLookup = new PortLookupControlViewModel(NavigationContext, toPortDetail, null, ToPortLookupChanged);
                }
            }

            // The busy indicator is removed in finally even if loading the header fails.
            // Cancellation is swallowed, so a cancelled load ends quietly.
            AddIsBusy();
            try
            {
                await GetVesselHeaderDetail();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Accepts only an exact VoyageListParameter, and a SharedObject that is exactly one of the
        /// two list types. Any other parameter leaves the lists and the save callback as they were.
        /// </summary>
        private void ExtractParameter(object parameter)
        {
            if (parameter != null && parameter.GetType() == typeof(VoyageListParameter))
            {
                var param = parameter as VoyageListParameter;
                if (param.SharedObject.GetType() == typeof(List<DigitalVerificationPendingForSubmissionRes>))
                {
                    _eventsForSubmission = param.SharedObject as List<DigitalVerificationPendingForSubmissionRes>;
                }
                else if (param.SharedObject.GetType() == typeof(List<VerificationSubmissionFailedEventsRes>))
                {
                    _eventsForReSubmission = param.SharedObject as List<VerificationSubmissionFailedEventsRes>;
                    // Only this branch switches to resubmission. A pending-events list leaves
                    // _isResubmit at its current value.
                    _isResubmit = true;
                }

                _onSaveAction = param.OnSaveAction;
            }
        }

        /// <summary>
        /// Cleans up any earlier header before replacing it, so repeated refreshes do not pile up
        /// child view models.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            // With no vessel id, the header stays null.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
                VesselHeaderDetail.VesselId = _vesselId;
                await VesselHeaderDetail.RefreshDetail();
            }
        }

        /// <summary>
        /// Clears both values first, so choosing nothing, or a wrapper without an entity, leaves
        /// the port blank. The next validation then fails on it.
        /// </summary>
        private void FromPortLookupChanged(PortLookupWrapper selectedPort)
        {
            FromPortId = null;
            FromPortLocode = null;
            if (selectedPort != null && selectedPort.Entity != null)
            {
                FromPortId = selectedPort.Entity.PortIdentifier;
                FromPortLocode = selectedPort.Entity.UNLocode;
            }
        }

        /// <summary>
        /// Same as FromPortLookupChanged, for the destination port and its locode.
        /// </summary>
        private void ToPortLookupChanged(PortLookupWrapper selectedPort)
        {
            ToPortId = null;
            ToPortLocode = null;
            if (selectedPort != null && selectedPort.Entity != null)
            {
                ToPortId = selectedPort.Entity.PortIdentifier;
                ToPortLocode = selectedPort.Entity.UNLocode;
            }
        }

        /// <summary>
        /// SaveAsync starts only if validation passes. It is not awaited, so the command returns at
        /// once while the submission runs.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                _ = SaveAsync();
            }
        }

        private async Task SaveAsync()
        {
            // If the active list is null or empty, nothing happens: no busy indicator, no message,
            // and the dialog stays open.
            if ((_isResubmit == false && (_eventsForSubmission != null && _eventsForSubmission.Any())) || (_isResubmit == true && _eventsForReSubmission != null && _eventsForReSubmission.Any()))
            {
                AddIsBusy();
                var eventsReq = new List<IntegrationWithClassSocietyReq>();
                var response = false;

                if (_isResubmit == true && _eventsForReSubmission != null && _eventsForReSubmission.Any())
                {
                    // Each event becomes one request item carrying its four ids. The dialog's
                    // dates and ports are not copied per event; they sit once on the batch.
                    eventsReq.AddRange(_eventsForReSubmission.Select(x => new IntegrationWithClassSocietyReq()
                    {
                        dvrId = x.dvrId,
                        psfId = x.psfId,
                        spaId = x.spaId,
                        vesId = x.vesId
                    }));
                }
                else if (_isResubmit == false && _eventsForSubmission != null && _eventsForSubmission.Any())
                {
                    eventsReq.AddRange(_eventsForSubmission.Select(x => new IntegrationWithClassSocietyReq()
                    {
                        dvrId = x.dvrId,
                        psfId = x.psfId,
                        spaId = x.spaId,
                        vesId = x.vesId
                    }));
                }

                // The batch uses the values the user may have edited, FromDate, ToDate and the
                // port ids, not the ones first derived. The vessel id still comes from the list.
                var batchReq = new IntegrationWithClassSocietyBatchReq()
                {
                    vesId = _vesselId,
                    fromDate = FromDate,
                    toDate = ToDate,
                    fromPortId = FromPortId,
                    toPortId = ToPortId,
                    events = eventsReq,
                    dvbId = _isResubmit == true ? _batchId : null
                };

                // Releases any earlier cancellation token before getting a fresh one, so this
                // request has its own token.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                try
                {
                    if (batchReq != null && batchReq.events != null && batchReq.events.Any())
                    {
                        // response stays false unless this call returns true. A cancelled or
                        // skipped call therefore falls through to the failure message.
                        response = await VMService.DataService.ClassSocietyIntegration.SubmitIntegrationWithClassSocietyQuery(batchReq, token);
                    }
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                if (response)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Data submitted to verifier successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "Failed to submit data to verifier.");
                }

                // The save callback and CloseAfterSave run whether the submission succeeded or
                // failed.
                if (_onSaveAction != null)
                {
                    _onSaveAction();
                }
                CloseAfterSave();
            }
        }

        #endregion Private Methods

        #region Cleanup

        /// <summary>
        /// Cleans up and releases the child view models, then drops the save callback and cached
        /// command before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_fromPortLookup != null)
            {
                _fromPortLookup.Cleanup();
                _fromPortLookup = null;
            }

            if (_toPortLookup != null)
            {
                _toPortLookup.Cleanup();
                _toPortLookup = null;
            }

            _onSaveAction = null;
            _saveCommand = null;

            base.Cleanup();
        }

        #endregion Cleanup
    }
}
