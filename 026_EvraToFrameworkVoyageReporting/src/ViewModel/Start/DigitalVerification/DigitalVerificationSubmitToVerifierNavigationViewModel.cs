/*
 * Shows a list of future event details handed in through a VoyageListParameter and lets the user
 * mark them all as submitted to a verifier. Refresh reads the parameter, builds one read-only
 * consumption column per distinct ROB type, wraps each event in a row view model and pushes the
 * columns into every row. The submit command collects SPA and PSF ids from the parameter and from
 * each event and sends them in one status-update request. It then reports the outcome, invokes the
 * caller's callback and closes the view. ExtractParameter must run first in Refresh, because the
 * column and row builders read the fields it sets.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    public class DigitalVerificationSubmitToVerifierNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Caller's callback, invoked after every submit attempt whether the service call succeeded
        /// or failed.
        /// </summary>
        private Action _onSaveAction = null;
        /// <summary>
        /// Set only when Refresh receives a VoyageListParameter; while it is null,
        /// SaveSubmitToVerifierAsync does nothing.
        /// </summary>
        private VoyageListParameter _parameter = null;
        /// <summary>
        /// Filled by an `as` cast of the parameter's SharedObject, so any other object type leaves
        /// it null and no rows or columns are built.
        /// </summary>
        private List<FutureEventDetailsResponse> _futureEventDetailsResponseList = null;
        private bool _isSeaPassage;
        private DateTime _selectedEventReportDate;

        #endregion

        #region Public Members

        /// <summary>
        /// Taken from the parameter's LatestEventDate when that has a value; otherwise the previous
        /// value stays, which is DateTime.MinValue on first load.
        /// </summary>
        public DateTime SelectedEventReportDate
        {
            get { return _selectedEventReportDate; }
            set { Set(() => SelectedEventReportDate, ref _selectedEventReportDate, value); }
        }

        private SpecialisedObservableCollection<FutureEventDetailsResponseViewModel> _submitToVerifierData = null;
        public SpecialisedObservableCollection<FutureEventDetailsResponseViewModel> SubmitToVerifierData
        {
            get { return _submitToVerifierData; }
            set { Set(() => SubmitToVerifierData, ref _submitToVerifierData, value); }
        }

        //Additional Columns
        private SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> _additionalColumns = null;
        public SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> AdditionalColumns
        {
            get { return _additionalColumns; }
            set { Set(() => AdditionalColumns, ref _additionalColumns, value); }
        }

        private RelayCommand _submitToVerifyEventCommand;
        /// <summary>
        /// Created on first access; CanSubmitToVerifyEvent keeps it disabled until at least one row
        /// exists.
        /// </summary>
        public RelayCommand SubmitToVerifyEventCommand => _submitToVerifyEventCommand ?? (_submitToVerifyEventCommand = new RelayCommand(SubmitToVerifyEvent, CanSubmitToVerifyEvent));
        #endregion

        #region ctor
        public DigitalVerificationSubmitToVerifierNavigationViewModel() : base("Submit To Verifier", "Submit To Verifier", null)
        {
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Columns are built before rows so that FillVerificationList can hand them to each row;
        /// the command state is raised last, once the rows are known.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            ExtractParameter(parameter);
            AddAdditionalColumns();
            FillVerificationList();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Re-evaluates the submit command's enablement after the rows change; if the command was
        /// never requested there is nothing to notify.
        /// </summary>
        public override void RaiseCommandChanges() //This function will hook change event with the respective commands
        {
            if (_submitToVerifyEventCommand != null)
            {
                _submitToVerifyEventCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion
        #region Private Methods

        private void ExtractParameter(object parameter)
        {
            if (parameter != null)
            {
                if (parameter is VoyageListParameter)
                {
                    _parameter = (VoyageListParameter)parameter;
                    if (_parameter != null)
                    {
                        // A null LatestEventDate leaves SelectedEventReportDate unchanged.
                        if(_parameter.LatestEventDate != null)
                        {
                            SelectedEventReportDate = _parameter.LatestEventDate.Value;
                        }
                       
                        _onSaveAction = _parameter.OnSaveAction;
                        _isSeaPassage = _parameter.IsSeaPassage;
                        // The event list is held by reference, so it is the same list the caller
                        // placed in SharedObject.
                        _futureEventDetailsResponseList = _parameter.SharedObject as List<FutureEventDetailsResponse>;

                    }
                }

            }
        }

        private void FillVerificationList()
        {
            // A null or empty list leaves SubmitToVerifierData as it was, so rows from an earlier
            // Refresh remain visible and keep the command enabled.
            if (_futureEventDetailsResponseList != null && _futureEventDetailsResponseList.Any())
            {
                SubmitToVerifierData = new SpecialisedObservableCollection<FutureEventDetailsResponseViewModel>(NavigationContext,
                                                        _futureEventDetailsResponseList.Select(x => new FutureEventDetailsResponseViewModel(x, NavigationContext)));
                // Must follow the assignment above, since it iterates the new rows.
                SetAdditionalColumnsData();
            }
        }

        /// <summary>
        /// Builds one column per distinct RobTypeId, in first-seen order, and the name from the
        /// first occurrence wins. For example, events with fuels [1, 2] and [2, 3] give columns 1,
        /// 2, 3. Null events and empty fuel lists are skipped.
        /// </summary>
        private void AddAdditionalColumns()
        {
            List<PortEventAttributeData> fuels = new List<PortEventAttributeData>();
            _futureEventDetailsResponseList?.ForEach(x =>
            {
                if (x != null && x.FuelConsumptionList != null && x.FuelConsumptionList.Any())
                {
                    x.FuelConsumptionList.ForEach(f =>
                    {
                        // Linear duplicate check on RobType, the key that becomes both Identifier
                        // and PlkId of the column.
                        if (!fuels.Any(y => y.RobType == f.RobTypeId))
                        {
                            fuels.Add(new PortEventAttributeData() { RobType = f.RobTypeId, RobTypeName = f.FuelType.ToString() });
                        }
                    });
                }
            });
            // Columns are created only once; a later Refresh whose events contain new fuel types
            // does not add columns for them.
            if (AdditionalColumns == null)
            {
                AdditionalColumns = new SpecialisedObservableCollection<BunkeringFuelAdditionalColumn>(NavigationContext, fuels.Select(x => new BunkeringFuelAdditionalColumn(NavigationContext)
                {
                    VesselId = _parameter.VesselId,
                    Identifier = x.RobType,
                    PlkId = x.RobType,
                    PlkDescription = x.RobTypeName,
                    PlkName = x.RobTypeName,                     
                    Header = !string.IsNullOrWhiteSpace(x.RobTypeName) ? x.RobTypeName : string.Empty,                    
                    ContentTemplate = "BunkeringFuelAdditionalColumnCellValueTemplate",
                    
                    HeaderGroupName = "ConsumptionGroup",
                    HeaderGroupText = "CONSUMPTION (mt)",
                    HeaderGroupNameWrapping = TextWrapping.Wrap,
                    HeaderStyle = "ConsumptionHeaderStyle",
                    FooterStyle = "GridViewDataColumnFooterDataStyle",
                    MaxWidth = 80,
                    MinWidth = 60,
                    FooterValue = "0",
                    IsReadOnly = true,
                }));
            }
        }

        /// <summary>
        /// Two passes: every row receives the column set before any row fills its values.
        /// ClearIsDirty then marks the loaded values as unchanged, so they do not count as user
        /// edits. Nothing happens unless both rows and columns exist.
        /// </summary>
        private void SetAdditionalColumnsData()
        {
            if (SubmitToVerifierData != null && SubmitToVerifierData.Any() && AdditionalColumns != null && AdditionalColumns.Any())
            {
                foreach (var submittedData in SubmitToVerifierData)
                {
                    submittedData.SetColumns(AdditionalColumns);
                }
                foreach (var submittedData in SubmitToVerifierData)
                {
                    submittedData.SetValuesForColumns();
                    submittedData.ClearIsDirty();
                }
            }
        }
                
        /// <summary>
        /// Only checks that rows exist; it does not look at ids or the parameter.
        /// </summary>
        private bool CanSubmitToVerifyEvent()
        {
            return SubmitToVerifierData != null && SubmitToVerifierData.Any();
        }

        private void SubmitToVerifyEvent()
        {
            // The returned task is discarded. Failures of the service call are caught in
            // SaveSubmitToVerifierAsync.
            _ = SaveSubmitToVerifierAsync();
        }

        /// <summary>
        /// Marks the view busy, then gathers ids: the parameter's own SpaId and PsfId come first,
        /// followed by those of the events. All of them go in one request with the
        /// ClaimsSubmittedToVerifier status.
        /// </summary>
        private async Task SaveSubmitToVerifierAsync()
        {
            if (_parameter != null)
            {
                AddIsBusy();
                bool response = false;
                List<string> psfIds = new List<string>();
                List<string> spaIds = new List<string>();


                if (!string.IsNullOrWhiteSpace(_parameter.SpaId))
                {
                    spaIds.Add(_parameter.SpaId);
                }
                // Replaces the still-empty list, which has the same effect as adding the
                // parameter's PsfId.
                if (!string.IsNullOrWhiteSpace(_parameter.PsfId))
                    psfIds = new List<string>() { _parameter.PsfId };

                // Blank ids are skipped, but duplicates are not removed. An id present on both the
                // parameter and an event is sent twice.
                if (_futureEventDetailsResponseList != null && _futureEventDetailsResponseList.Any(x => !string.IsNullOrWhiteSpace(x.SpaId)))
                {
                    spaIds.AddRange(_futureEventDetailsResponseList.Where(x => !string.IsNullOrWhiteSpace(x.SpaId)).Select(x => x.SpaId));
                }

                // Same filtering for PSF ids; an event may contribute an SPA id, a PSF id, both or
                // neither.
                if (_futureEventDetailsResponseList != null && _futureEventDetailsResponseList.Any(x => !string.IsNullOrWhiteSpace(x.PsfId)))
                {
                    psfIds.AddRange(_futureEventDetailsResponseList.Where(x => !string.IsNullOrWhiteSpace(x.PsfId)).Select(x => x.PsfId));
                }


                // The request carries the parameter's VesselId and the status key looked up from
                // the enum value.
                var request = new EventVerificationStatusRequest()
                {
                    VesId = _parameter.VesselId,
                    PsfIds = psfIds,
                    SpaIds = spaIds,
                    PlkIdVerificationStatus = EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.ClaimsSubmittedToVerifier)
                };

                // Cancellation or any other exception leaves response false, so the user sees the
                // failure alert instead of an unhandled error.
                try
                {
                    var token = GetCurrentCancellationToken();
                    response = await VMService.DataService.VesselServiceCoreAPI.SaveEventVerificationStatus(request,token);
                    
                }
                catch (OperationCanceledException) { }
                catch (Exception) { }
                finally //Ensures IsBusy is removed even when an exception occurs
                {
                    RemoveIsBusy();
                }
                // The service's boolean result alone picks the message; a returned false and a
                // thrown exception look the same to the user.
                if (response)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Data submitted to verifier successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to submit data to verifier.");
                }

                // The callback and the close run regardless of outcome, so the view closes even
                // after a failed submit.
                if ( _onSaveAction!= null)
                {
                    _onSaveAction.Invoke();
                }
                CloseAfterSave();
            }
           
        }
        #endregion
        #region Destructor

        /// <summary>
        /// Clears the column collection and the event list in place before dropping them. Because
        /// the event list is the caller's SharedObject list, that list is emptied too. The row
        /// collection is only dereferenced.
        /// </summary>
        public override void Cleanup()
        {
            if (_submitToVerifyEventCommand != null)
            {
                _submitToVerifyEventCommand = null;
            }

            if (_additionalColumns != null)
            {
                _additionalColumns.Clear();
                _additionalColumns = null;
            }

            if (_submitToVerifierData != null)
            {
                _submitToVerifierData = null;
            }

            if (_onSaveAction != null)
            {
                _onSaveAction = null;
            }

            if (_parameter != null)
            {
                _parameter = null;
            }
            
            if (_futureEventDetailsResponseList != null)
            {
                _futureEventDetailsResponseList.Clear();
                _futureEventDetailsResponseList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
