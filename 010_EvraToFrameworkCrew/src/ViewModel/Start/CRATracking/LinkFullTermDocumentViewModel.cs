/*
 * Lets the user pick one full-term record for a crew member, document and country, and hands that
 * record's CrdId back to whoever opened the view. RefreshAsync reads the ids and a callback from a
 * navigation dictionary, replaces the current cancellation token, and runs the header and
 * record-list loads at the same time with that one token. Choosing a record re-evaluates
 * SelectCommand. Executing it passes the CrdId to the callback and then closes the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.CRATracking
{
    public class LinkFullTermDocumentViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Set only by ExtractParameter; a key missing from a later refresh leaves the earlier
        /// value in place.
        /// </summary>
        private string _crwId;
        private string _docId;
        private string _cntId;

        /// <summary>
        /// Callback taken from the "Action" parameter; Select calls it with the chosen record's
        /// CrdId.
        /// </summary>
        private Action<string> _saveExecuted;
        private FullTermHeaderResponse _headerDetails;
        private List<FullTermDetailsResponseViewModel> _fullTermRecordsList;
        private FullTermDetailsResponseViewModel _selectedFullTermRecord;

        private RelayCommand _selectCommand;

        #endregion Fields

        #region Properties

        public FullTermHeaderResponse HeaderDetails
        {
            get => _headerDetails;
            set => Set(() => HeaderDetails, ref _headerDetails, value);
        }
        public List<FullTermDetailsResponseViewModel> FullTermRecordsList
        {
            get => _fullTermRecordsList;
            set => Set(() => FullTermRecordsList, ref _fullTermRecordsList, value);
        }
        public FullTermDetailsResponseViewModel SelectedFullTermRecord
        {
            get => _selectedFullTermRecord;
            set
            {
                // Set returns true only when the value actually changed, so the command is
                // re-evaluated only on a real change of selection.
                if (Set(() => SelectedFullTermRecord, ref _selectedFullTermRecord, value))
                    RaiseCommandChanges();
            }
        }

        #endregion Properties

        #region Public Commands

        /// <summary>
        /// Created on first read, so RaiseCommandChanges uses a null-conditional call in case the
        /// command was never bound.
        /// </summary>
        public RelayCommand SelectCommand => _selectCommand ?? (_selectCommand = new RelayCommand(Select, CanSelect));

        #endregion Public Commands

        #region Constructors

        public LinkFullTermDocumentViewModel() : base("Link Full Term Document", "link Full Term Document")
        {
        }

        #endregion Constructors

        #region Public Methods

        public override async Task RefreshAsync(object parameter)
        {
            // A parameter that is not a dictionary is ignored, and both loads then run again with
            // the ids already held.
            var param = parameter as Dictionary<string, object>;

            if (param != null)
                ExtractParameter(param);

            // Done before a new token is created, so the two loads below share a fresh token
            // rather than the previous refresh's.
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            var tasks = new List<Task>
            {
                GetFullTermHeaderDetails(token),
                GetFullTermRecords(token),
            };
            // Each load adds and removes its own busy mark, so the busy state covers the full time
            // until the slower of the two finishes.
            await Task.WhenAll(tasks);
        }

        public override void RaiseCommandChanges()
        {
            _selectCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        #endregion Public Methods

        #region Helper Methods

        private void ExtractParameter(Dictionary<string, object> param)
        {
            if (param.ContainsKey("CrewId"))
                _crwId = param["CrewId"] as string;

            if (param.ContainsKey("DocumentId"))
                _docId = param["DocumentId"] as string;
                
            if (param.ContainsKey("CountryId"))
                _cntId = param["CountryId"] as string;

            if (param.ContainsKey("Action"))
                _saveExecuted = param["Action"] as Action<string>;
        }

        private async Task GetFullTermHeaderDetails(CancellationToken token)
        {
            // The header needs only the crew id; with a blank id the header from an earlier load
            // stays shown.
            if (!string.IsNullOrWhiteSpace(_crwId))
            {
                // Cleared before the request so the header of a previously loaded crew member is
                // not shown while the new one loads.
                if (HeaderDetails != null)
                    HeaderDetails = null;

                AddIsBusy();

                try
                {
                    // On cancellation the exception is swallowed and HeaderDetails stays null.
                    HeaderDetails = await VMService.DataService.SSCrewingAPI.GetFullTermHeaderDetails(_crwId, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        private async Task GetFullTermRecords(CancellationToken token)
        {
            // All three ids are needed; if any is blank, the existing list is left as it is.
            if (!string.IsNullOrWhiteSpace(_crwId) && !string.IsNullOrWhiteSpace(_docId) && !string.IsNullOrWhiteSpace(_cntId))
            {
                if (FullTermRecordsList != null)
                {
                    FullTermRecordsList.Clear();
                    FullTermRecordsList = null;
                }

                List<FullTermDetailsResponse> _fullTermRecords = null;

                AddIsBusy();

                try
                {
                    // A cancelled request leaves this null, so the list below is not rebuilt.
                    _fullTermRecords = await VMService.DataService.SSCrewingAPI.GetFullTermDetailsList(_crwId, _docId, _cntId, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                // An empty or missing result leaves FullTermRecordsList null rather than set to an
                // empty list.
                if (_fullTermRecords != null && _fullTermRecords.Any())
                    FullTermRecordsList = _fullTermRecords.Select(record => new FullTermDetailsResponseViewModel(record, NavigationContext)).ToList();
            }
        }

        private bool CanSelect()
        {
            // A record without a CrdId cannot be chosen, because the callback has nothing to
            // return for it.
            return SelectedFullTermRecord != null && !string.IsNullOrWhiteSpace(SelectedFullTermRecord.CrdId);
        }
        private void Select()
        {
            // Repeats the CanExecute rule, so the callback is never given a missing or blank id.
            if (CanSelect())
            {
                _saveExecuted.Invoke(SelectedFullTermRecord.CrdId);

                // Called only after the callback, so the opener receives the id before this view
                // closes.
                CloseAfterSave();
            }
        }

        #endregion Helper Methods

        #region Cleanup

        public override void Cleanup()
        {
            if (_headerDetails != null)
                _headerDetails = null;

            if (_fullTermRecordsList != null)
            {
                _fullTermRecordsList.Clear();
                _fullTermRecordsList = null;
            }

            if (_selectedFullTermRecord != null)
                _selectedFullTermRecord = null;

            if (_saveExecuted != null)
                _saveExecuted = null;

            base.Cleanup();
        }

        #endregion Cleanup
    }
}
