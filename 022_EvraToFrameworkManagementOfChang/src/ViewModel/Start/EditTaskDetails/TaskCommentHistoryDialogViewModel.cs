/*
 * Dialog that shows the comment history of one task breakdown item. RefreshAsync first reads the
 * ids and the selected task from a dictionary parameter, then requests the history from the
 * service when both ids are present. Each record returned is wrapped in a
 * MOCTaskBreakDownCommentHistoryViewModel. CommentHistory is replaced by a new collection on every
 * load, and that collection is empty when the ids are blank, the request is cancelled or no
 * records come back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.EditTaskDetails
{
    public class TaskCommentHistoryDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        private string _mtdId;
        private string _parentId;
        private string _vesselId;

        private MOCTaskBreakDownDetailViewModel _selectedTask;
        private SpecialisedObservableCollection<MOCTaskBreakDownCommentHistoryViewModel> _commentHistory;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Read-only; ExtractParameters sets the field and raises the change notification by hand.
        /// </summary>
        public MOCTaskBreakDownDetailViewModel SelectedTask
        {
            get { return _selectedTask; }
        }

        public SpecialisedObservableCollection<MOCTaskBreakDownCommentHistoryViewModel> CommentHistory
        {
            get { return _commentHistory; }
            set { Set(() => CommentHistory, ref _commentHistory, value); }
        }
        #endregion Properties

        #region Constructors

        public TaskCommentHistoryDialogViewModel()
            : base("Comment History", "Comment History")
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Parameters must be extracted before the fetch, because the request uses _mtdId and
        /// _vesselId.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            await GetMOCTaskBreakdownCommentHistory();
        }

        /// <summary>
        /// Unlike the edit dialog, every key here is required: the indexer throws
        /// KeyNotFoundException if TaskBreakdownId, VesselId, ParentId or TaskName is missing, and
        /// the TaskName value becomes null if it is not a task view model.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var inputParams = parameter as Dictionary<string, object>;

                if (inputParams != null)
                {
                    _mtdId = Convert.ToString(inputParams["TaskBreakdownId"]);
                    _vesselId = Convert.ToString(inputParams["VesselId"]);
                    _parentId = Convert.ToString(inputParams["ParentId"]);
                    _selectedTask = inputParams["TaskName"] as MOCTaskBreakDownDetailViewModel;
                    RaisePropertyChanged(() => SelectedTask);
                }
            }
        }

        private async Task GetMOCTaskBreakdownCommentHistory()
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            List<MOCTaskBreakDownCommentHistory> result = null;
            try
            {
                // Blank ids skip the call, leaving result null, so an empty collection is shown.
                if (!string.IsNullOrWhiteSpace(_mtdId) && !string.IsNullOrWhiteSpace(_vesselId))
                {
                    result = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCTaskBreakdownCommentHistory(_mtdId, _vesselId, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result still gives a new, empty collection, so after a refresh the
            // bound list is never the previous one.
            if (result != null && result.Any())
            {
                CommentHistory = new SpecialisedObservableCollection<MOCTaskBreakDownCommentHistoryViewModel>(NavigationContext, result.Select(comment => new MOCTaskBreakDownCommentHistoryViewModel(comment, NavigationContext)));
            }
            else
            {
                CommentHistory = new SpecialisedObservableCollection<MOCTaskBreakDownCommentHistoryViewModel>(NavigationContext);
            }

        }

        /// <summary>
        /// Cleans the collection before dropping it, then lets the base class clean up.
        /// </summary>
        public override void Cleanup()
        {
            if(_commentHistory != null)
            {
                _commentHistory.Cleanup();
                _commentHistory = null;
            }
            base.Cleanup();
        }

        #endregion Methods
    }
}
