/*
 * Dialog view model that lets the user pick document labels and sends the picked ones to the
 * recipient registered under the parent id. On refresh it reads the parent id and the already
 * mapped label ids from the navigation parameter. It then loads the label categories and the
 * labels under them, drops any label that is itself the parent of another loaded label, and sorts
 * the rest by parent name and then by name. Labels whose ids were passed in are preselected.
 * IsSelectAll and the selection of each label are kept in step in both directions, and MapCommand
 * is enabled only while at least one label is selected.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using System;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Labels
{
    public class MapLabelsDialogViewModel : BaseNavigationViewModel
    {
        #region Variables                 

        private string _parentId;
        private List<int?> _mappedLabels;
        private SpecialisedObservableCollection<SearchLabelResponseDtoViewModel> _labels;
        private bool _isSelectAll;

        private RelayCommand _mapCommand;

        #endregion

        #region Properties

        public SpecialisedObservableCollection<SearchLabelResponseDtoViewModel> Labels
        {
            get
            {
                return _labels;
            }
            set
            {
                Set(() => Labels, ref _labels, value);
            }
        }

        public bool IsSelectAll
        {
            get
            {
                return _isSelectAll;
            }
            set
            {
                // Set returns true only when the value actually changed, so the selection is
                // pushed to every label only on a real change.
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    OnIsSelectAllChanged();
                }
            }
        }
        public RelayCommand MapCommand
        {
            // Created on first access; CanMap decides whether it can run.
            get { return _mapCommand ?? (_mapCommand = new RelayCommand(Map, CanMap)); }
        }


        #endregion

        #region Constructors

        public MapLabelsDialogViewModel() : base("Search Lookup", "Search Lookup", null)
        {
            if (IsInDesignMode)
            {

            }
        }

        #endregion

        #region Overridden Methods


        /// <summary>
        /// Order matters: the parameters supply the mapped ids, and preselection can only happen
        /// after Labels has been filled.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            await GetDMLabelList();
            SelectMappedLabels();
        }

        public override void RaiseCommandChanges()
        {
            // Checks the field so that raising changes does not create the command before the view
            // asks for it.
            if (_mapCommand != null)
            {
                MapCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region Private Methods

        private void ExtractParameters(object parameter)
        {
            // Anything other than a DocumentManagerParameter leaves the previous parent id and
            // mapped labels in place.
            if (parameter is DocumentManagerParameter)
            {
                DocumentManagerParameter passedParameter = parameter as DocumentManagerParameter;
                if (passedParameter != null)
                {
                    _parentId = passedParameter.ParentId;
                    _mappedLabels = passedParameter.MappedLabels;
                }
            }
        }

        private async Task GetDMLabelList()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // The current token is released before a new one is created for this request.
            var token = CreateCurrentCancelationToken();

            List<DMLabelListResponse> response = null;

            try
            {
                // A cancelled request is swallowed and leaves response null, so GetAllLabels
                // returns early and Labels keeps its previous value.
                response = await VMService.DataService.VDocumentAPI.GetDMLabelList(new DMLabelListRequest(), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            await GetAllLabels(response);
        }


        private async Task GetAllLabels(List<DMLabelListResponse> categories)
        {
            if (categories == null || !categories.Any())
            {
                return;
            }

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<int> parentIds = new List<int>();
            // The LabelId of each category becomes a parent id for the detail request.
            categories.ToList().ForEach(f => parentIds.Add(f.LabelId));
            List<SearchLabelResponseDto> response = null;

            try
            {
                // Here a cancellation also leaves response null, which produces an empty Labels
                // collection below.
                response = await VMService.DataService.VDocumentAPI.GetLabelDetailsByParentIdList(parentIds, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Parents are pruned before sorting, so only labels with no child in the same response
            // are shown.
            RemoveParentNodes(response);

            if (response !=null && response.Any())
            {
                // Each item view model calls OnSelectionChanged when its selection changes, which
                // keeps IsSelectAll in step.
                Labels = new SpecialisedObservableCollection<SearchLabelResponseDtoViewModel>(NavigationContext, response.OrderBy(r => r.ParentLabelName).ThenBy(r => r.LabelName).Select(s => new SearchLabelResponseDtoViewModel(s, NavigationContext)
                {
                    OnSelectionChanged = OnSelectionChanged
                }));
            }

            else
            {
                Labels = new SpecialisedObservableCollection<SearchLabelResponseDtoViewModel>(NavigationContext);
            }
        }

        private void SelectMappedLabels()
        {
            if (_mappedLabels == null || !_mappedLabels.Any())
            {
                return;
            }

            foreach (int? mappedLabel in _mappedLabels)
            {
                // Mapped ids that are not among the loaded labels are skipped; the Any check
                // guarantees that FirstOrDefault finds a match.
                if (_labels != null && _labels.Any(l => l.LabelId == mappedLabel))
                {
                    _labels.FirstOrDefault(l => l.LabelId == mappedLabel)
                        .UpdateSelection(true);
                }
            }

            // Called once after all preselections to refresh IsSelectAll and the Map command.
            OnSelectionChanged();
        }

        private void OnSelectionChanged()
        {
            // Writes the field instead of the IsSelectAll setter, so OnIsSelectAllChanged does not
            // push the value back to every label. All returns true for an empty collection, so an
            // empty label list sets IsSelectAll to true.
            _isSelectAll = _labels != null && _labels.All(l => l.IsSelected);
            RaisePropertyChanged(() => IsSelectAll);

            RaiseCommandChanges();
        }

        private void RemoveParentNodes(List<SearchLabelResponseDto> labels)
        {
            if (labels == null || !labels.Any())
            {
                return;
            }

            List<SearchLabelResponseDto> removableLabels = new List<SearchLabelResponseDto>();

            // Example: with A (id 1), B (id 2, parent 1) and C (id 3, parent 2), A and B each have
            // a child and are removed, leaving only C.
            foreach (SearchLabelResponseDto label in labels)
            {
                // Candidates are collected first and removed afterwards, because removing from
                // labels while foreach enumerates it would throw.
                if (labels.Any(l => l.ParentLabelId == label.LabelId)
                    && !removableLabels.Any(l => l.LabelId == label.LabelId))
                {
                    removableLabels.Add(label);
                }
            }

            if (removableLabels != null && removableLabels.Any())
            {
                foreach (SearchLabelResponseDto removableLabel in removableLabels)
                {
                    labels.Remove(removableLabel);
                }
            }
        }

        private void OnIsSelectAllChanged()
        {
            // With no labels, no selection changes, but the command state is still refreshed.
            if (_labels != null && _labels.Any())
            {
                _labels.ToList().ForEach(f => f.UpdateSelection(_isSelectAll));
            }

            RaiseCommandChanges();
        }
        /// <summary>
        /// Mapping is allowed only while at least one loaded label is selected.
        /// </summary>
        private bool CanMap()
        {
            return _labels != null && _labels.Any(l => l.IsSelected);
        }

        private void Map()
        {
            if (_labels != null && _labels.Any(l => l.IsSelected))
            {
                List<SearchLabelResponseDtoViewModel> selectedLabels = _labels.Where(l => l.IsSelected).ToList();
                // The token _parentId limits delivery to recipients registered with that same
                // token.
                Messenger.Default.Send<List<SearchLabelResponseDtoViewModel>>(selectedLabels, _parentId);
            }          

            // The dialog closes whether or not anything was sent.
            CloseAfterSave();
        }

        public override void Cleanup()
        {
            // The label collection is cleaned up and released before the base cleanup runs.
            if (_labels != null)
            {
                _labels.Cleanup();
                _labels = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
