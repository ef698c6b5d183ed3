/*
 * Keeps the label filter of a document search. Text typed into SearchText starts a label lookup,
 * whose matches fill FoundLabels, and the user's picks collect in SelectedTags. Each lookup takes
 * a fresh cancellation token and holds the busy marker while it runs. Adding a pick, removing one
 * and resetting the box call OnSelectedTagsChanged so the owning search can rerun, and
 * GetSelectedTags turns the picks into the pairs the search request carries. ResetTagBox clears
 * the text, the matches and the picks without starting a lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Search
{
    /// <summary>
    /// The label box of the document search: the user types part of a label name, picks labels
    /// from the matches, and the search takes the picked labels as (parent label, label) pairs.
    /// </summary>
    public class DocumentManagerTagSearchViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// Set by the owner; called after every real change to the picked labels, including a
        /// reset, but not when Cleanup clears them.
        /// </summary>
        public Action OnSelectedTagsChanged;

        #endregion

        #region Constructor

        public DocumentManagerTagSearchViewModel(INavigationContext context) : base(context)
        {
            SelectedTags = new SpecialisedObservableCollection<SearchLabelResponseDto>(context);
        }

        #endregion

        #region Properties

        private string _searchText;
        public string SearchText
        {
            get { return _searchText; }
            set
            {
                Set(() => SearchText, ref _searchText, value);
                // The lookup is not awaited, so the setter returns at once and a lookup starts for
                // every change of text.
                _ = SearchLabelsAsync();
            }
        }

        private List<SearchLabelResponseDto> _foundLabels;
        public List<SearchLabelResponseDto> FoundLabels
        {
            get { return _foundLabels; }
            set { Set(() => FoundLabels, ref _foundLabels, value); }
        }

        public SpecialisedObservableCollection<SearchLabelResponseDto> SelectedTags { get; private set; }

        #endregion

        #region Commands

        private RelayCommand<SearchLabelResponseDto> _addTagCommand;
        public RelayCommand<SearchLabelResponseDto> AddTagCommand
        {
            get { return _addTagCommand ?? (_addTagCommand = new RelayCommand<SearchLabelResponseDto>(AddTag)); }
        }

        private RelayCommand<SearchLabelResponseDto> _removeTagCommand;
        public RelayCommand<SearchLabelResponseDto> RemoveTagCommand
        {
            get { return _removeTagCommand ?? (_removeTagCommand = new RelayCommand<SearchLabelResponseDto>(RemoveTag)); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The picked labels as the search sends them: key is the parent label name, value the
        /// label name.
        /// </summary>
        public List<DMLabelTag> GetSelectedTags()
        {
            // A pick with parent label "Colour" and label "Red" becomes key "Colour", value "Red".
            return SelectedTags.Select(t => new DMLabelTag { key = t.ParentLabelName, value = t.LabelName }).ToList();
        }

        public void ResetTagBox()
        {
            // Writing the field skips the setter, so clearing the text starts no lookup; the
            // change is raised by hand so the box still empties on screen.
            _searchText = null;
            RaisePropertyChanged(() => SearchText);
            FoundLabels = null;
            SelectedTags.Clear();
            OnSelectedTagsChanged?.Invoke();
        }

        private async Task SearchLabelsAsync()
        {
            // Blank or whitespace text clears the matches without calling the service.
            if (string.IsNullOrWhiteSpace(_searchText))
            {
                FoundLabels = null;
                return;
            }

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // A cancelled lookup lands in the catch below and leaves FoundLabels as it was.
                FoundLabels = await VMService.DataService.VDocumentAPI.SearchlabelDetailsByName(_searchText, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void AddTag(SearchLabelResponseDto label)
        {
            // Null is ignored, and a label whose LabelId is already picked is not added twice, so
            // the callback fires only on a real addition.
            if (label != null && !SelectedTags.Any(t => t.LabelId == label.LabelId))
            {
                SelectedTags.Add(label);
                OnSelectedTagsChanged?.Invoke();
            }
        }

        private void RemoveTag(SearchLabelResponseDto label)
        {
            // The callback fires only when the label was in the collection.
            if (label != null && SelectedTags.Remove(label))
            {
                OnSelectedTagsChanged?.Invoke();
            }
        }

        public override void Cleanup()
        {
            OnSelectedTagsChanged = null;
            SelectedTags.Clear();
            base.Cleanup();
        }

        #endregion
    }
}
