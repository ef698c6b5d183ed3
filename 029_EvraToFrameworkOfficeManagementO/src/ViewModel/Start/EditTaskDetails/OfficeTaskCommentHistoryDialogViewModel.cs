/*
 * Backs a dialog that lists the comment history of one task breakdown item. RefreshAsync reads the
 * item id, vessel id, parent id and task from a parameter dictionary, then loads the history from
 * the data service while marked busy. The result is wrapped in an observable collection of comment
 * view models. CommentHistory is replaced with a new collection after each load, including an
 * empty one when nothing comes back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.EditTaskDetails
{
    public class OfficeTaskCommentHistoryDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        private string _mtdId;
        private string _parentId;
        private string _vesselId;

        private OfficeMOCTaskBreakDownDetailViewModel _selectedTask;

        private SpecialisedObservableCollection<OfficeMOCTaskBreakDownCommentHistoryViewModel> _commentHistory;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Read-only; it is updated by assigning the field and raising the change by hand in
        /// ExtractParameters.
        /// </summary>
        public OfficeMOCTaskBreakDownDetailViewModel SelectedTask => _selectedTask;

        public SpecialisedObservableCollection<OfficeMOCTaskBreakDownCommentHistoryViewModel> CommentHistory
        {
            get { return _commentHistory; }
            set { Set(() => CommentHistory, ref _commentHistory, value); }
        }

        #endregion Properties

        #region Methods

        public OfficeTaskCommentHistoryDialogViewModel() : base("Comment History", "Comment History")
        {
            if (IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// Parameters are extracted before loading, because the load needs _mtdId and _vesselId.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            await GetMOCTaskBreakdownCommentHistory();
        }

        #endregion Methods

        #region Private Methods

        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var dic = parameter as Dictionary<string, object>;
                if (dic != null)
                {
                    // Unlike the edit dialog, these keys are read with the indexer, so a
                    // dictionary missing any of them throws KeyNotFoundException.
                    _mtdId = Convert.ToString(dic["TaskBreakdownId"]);

                    _vesselId = Convert.ToString(dic["VesselId"]);
                    _parentId = Convert.ToString(dic["ParentId"]);
                    // The "TaskName" entry holds a task view model; any other type gives null.
                    _selectedTask = dic["TaskName"] as OfficeMOCTaskBreakDownDetailViewModel;

                    // A manual notification is needed because SelectedTask has no setter to raise
                    // one.
                    RaisePropertyChanged(() => SelectedTask);
                }
            }
        }

        private async Task GetMOCTaskBreakdownCommentHistory()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMOCTaskBreakDownCommentHistory> result = null;

            try
            {
                // When either id is blank, no call is made and result stays null, so the list ends
                // up empty.
                if (!string.IsNullOrWhiteSpace(_mtdId) && !string.IsNullOrWhiteSpace(_vesselId))
                {
                    result = await VMService.DataService.OfficeMOCServiceCoreAPI
                                                        .GetOfficeMOCTaskBreakdownCommentHistory(_mtdId, _vesselId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // The busy marker is removed even when the call is cancelled or throws.
                RemoveIsBusy();
            }

            // A null or empty result produces an empty collection, so CommentHistory is never left
            // null after a refresh.
            if(result != null && result.Any())
            {
                CommentHistory = new SpecialisedObservableCollection<OfficeMOCTaskBreakDownCommentHistoryViewModel>(this.NavigationContext,
                    result.Select(comment => new OfficeMOCTaskBreakDownCommentHistoryViewModel(comment, this.NavigationContext)));
            }
            else
            {
                CommentHistory = new SpecialisedObservableCollection<OfficeMOCTaskBreakDownCommentHistoryViewModel>(this.NavigationContext);
            }
        }



        #endregion Private Methods

        #region Cleanup
        public override void Cleanup()
        {
            // The collection is cleaned and released before base.Cleanup.
            if (_commentHistory != null)
            {
                _commentHistory.Cleanup();
                _commentHistory = null;
            }

            base.Cleanup();
        }

        #endregion Cleanup
    }
}
