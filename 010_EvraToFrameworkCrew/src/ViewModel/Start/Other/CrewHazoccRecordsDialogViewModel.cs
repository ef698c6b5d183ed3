/*
 * A dialog that lists a crew member's hazardous occurrence records for one service period and
 * hands a chosen record back to its opener. Refresh reads the crew id, period dates and a callback
 * from a dictionary parameter. It then replaces the record collection and fills it from the
 * crewing data service. Selecting a row enables SelectCommand. Running it passes a partial copy of
 * the record to the callback and closes the dialog.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Other
{
    public class CrewHazoccRecordsDialogViewModel : BaseNavigationViewModel
    {
        #region Properies
        string _crewId;
        DateTime? _signOnDate;
        DateTime? _signOffDate;

        /// <summary>
        /// Set from the SetCrewHazoccDetail entry in Refresh and invoked by Select with the copied
        /// record.
        /// </summary>
        public Action<object> _setCrewHazoccDetail;

        SpecialisedObservableCollection<CrewHazoccDetails> _crewHazoccRecords;

        public SpecialisedObservableCollection<CrewHazoccDetails> CrewHazoccRecords
        {
            get { return _crewHazoccRecords; }
            set { Set(() => CrewHazoccRecords, ref _crewHazoccRecords, value); }
        }

        CrewHazoccDetails _selectedRecord;
        public CrewHazoccDetails SelectedRecord
        {
            get { return _selectedRecord; }
            set
            {
                // Set returns true only when the value actually changes, so the command's enabled
                // state is re-evaluated only then.
                if (Set(() => SelectedRecord, ref _selectedRecord, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        RelayCommand _selectCommand;
        public RelayCommand SelectCommand
        {
            // Enabled only while a record is selected.
            get { return _selectCommand ?? (_selectCommand = new RelayCommand(Select, CanSelect)); }
        }
        #endregion

        #region Constructor
        public CrewHazoccRecordsDialogViewModel() : base("Crew Hazocc Records", "Crew Hazocc Records", null)
        {

        }
        #endregion

        #region Overriden Methods

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; with CrewId, ServiceStartDate, ServiceEndDate
        /// and SetCrewHazoccDetail entries. A missing key throws from the indexer. Any other
        /// parameter type skips loading, but base.Refresh still runs.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;

                if (parameterDictionary != null)
                {
                    // The previous collection is cleaned up and an empty one is bound before the
                    // fetch, so old rows vanish at once.
                    if(CrewHazoccRecords != null)
                    {
                        CrewHazoccRecords.Cleanup();
                    }
                    CrewHazoccRecords = new SpecialisedObservableCollection<CrewHazoccDetails>();

                    _crewId = parameterDictionary["CrewId"] as string;
                    // The as-cast yields null when the entry is null or not a DateTime, and the
                    // request then carries a null date.
                    _signOnDate = parameterDictionary["ServiceStartDate"] as DateTime?;
                    _signOffDate = parameterDictionary["ServiceEndDate"] as DateTime?;
                    _setCrewHazoccDetail = (Action<object>)parameterDictionary["SetCrewHazoccDetail"];

                    CrewHazoccDetailRequest request = new CrewHazoccDetailRequest
                    {
                        CrewId = _crewId,
                        SignOnDate = _signOnDate,
                        SignOffDate = _signOffDate
                    };

                    // Starts empty, so a cancelled request leaves nothing to add.
                    List<CrewHazoccDetails> data = new List<CrewHazoccDetails>();

                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    AddIsBusy();
                    try
                    {
                        data = await VMService.DataService.CrewingDataserviceAPI.GetCrewHazoccDetails(request, token);
                    }
                    catch (OperationCanceledException)
                    { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // Guards against the collection having been released by Cleanup while the
                    // request was awaited.
                    if (data != null && data.Any() && CrewHazoccRecords != null)
                    {
                        CrewHazoccRecords.AddRange(data);
                    }
                }
            }
            base.Refresh(parameter);
        }
        /// <summary>
        /// Also refreshes SelectCommand's enabled state, but only once the command has been
        /// created.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_selectCommand != null)
            {
                _selectCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        private bool CanSelect()
        {
            return SelectedRecord != null;
        }
        /// <summary>
        /// The copy carries only the incident date, severity, report id and classification; other
        /// fields keep their defaults. The dialog closes even when no callback was supplied.
        /// </summary>
        private void Select()
        {
            if (_setCrewHazoccDetail != null)
            {
                _setCrewHazoccDetail(new CrewHazoccDetails
                {
                    IncidentDate = SelectedRecord.IncidentDate,
                    IncidentSeverity = SelectedRecord.IncidentSeverity,
                    IncidentReportId = SelectedRecord.IncidentReportId,
                    Classification = SelectedRecord.Classification,
                });
            }

            CloseAfterSave();
        }

        #endregion

        #region Cleanup
        /// <summary>
        /// Cleans up the record collection and drops the selection, command and callback so the
        /// dialog holds no references to its opener.
        /// </summary>
        public override void Cleanup()
        {
            if (_crewHazoccRecords != null)
            {
                _crewHazoccRecords.Cleanup();
                _crewHazoccRecords = null;
            }

            if (_selectedRecord != null)
            {
                _selectedRecord = null;
            }

            if (_selectCommand != null)
            {
                _selectCommand = null;
            }

            _setCrewHazoccDetail = null;

            base.Cleanup();
        }
        #endregion
    }
}
