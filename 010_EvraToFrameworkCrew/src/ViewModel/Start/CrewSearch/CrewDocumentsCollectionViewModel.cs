namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    using GalaSoft.MvvmLight.Command;

    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

    /// <summary>
    /// The crew documents type collection view model.
    /// </summary>
    public class CrewDocumentsCollectionViewModel : SpecialisedObservableCollection<CrewDocumentTypeFilterViewModel>, IDropTarget
    {
        /// <summary>
        /// Update document list action.
        /// </summary>
        private System.Action _updateDcumentList;

        /// <summary>
        /// The document list.
        /// </summary>
        private CrewDocumentsCollectionViewModel _documentsToRemoveList;

        /// <summary>
        /// The add document command.
        /// </summary>
        private RelayCommand<IEnumerable> _addDocumentCommand;

        /// <summary>
        /// The remove document command.
        /// </summary>
        private RelayCommand<IEnumerable> _removeDocumentCommand;

        /// <summary>
        /// Gets or sets document list.
        /// </summary>
        public CrewDocumentsCollectionViewModel DocumentsToRemoveList
        {
            get
            {
                return this._documentsToRemoveList;
            }

            set
            {
                this.Set(() => this.DocumentsToRemoveList, ref this._documentsToRemoveList, value);
            }
        }

        /// <summary>
        /// Gets add document to list command.
        /// </summary>
        public RelayCommand<IEnumerable> AddDocumentCommand => this._addDocumentCommand ?? (this._addDocumentCommand = new RelayCommand<System.Collections.IEnumerable>(this.AddToSelectedDocumentsList, this.CanAddToSelectedDocumentsList));

        /// <summary>
        /// Gets remove documents from list command.
        /// </summary>
        public RelayCommand<IEnumerable> RemoveDocumentCommand => this._removeDocumentCommand ?? (this._removeDocumentCommand = new RelayCommand<System.Collections.IEnumerable>(this.RemoveFromDocumentsList, this.CanRemoveFromDocumentsList));


        /// <summary>
        /// Initializes a new instance of the <see cref="CrewDocumentsCollectionViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">
        /// The navigation context.
        /// </param>
        public CrewDocumentsCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewDocumentsCollectionViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">
        /// The navigation context.
        /// </param>
        /// <param name="updateDocumentList">
        /// Update action to document list.
        /// </param>
        public CrewDocumentsCollectionViewModel(INavigationContext navigationContext, System.Action updateDocumentList)
            : base(navigationContext)
        {
            // This callback may be null; it is only called when it has been set.
            this._updateDcumentList = updateDocumentList;
        }

        /// <summary>
        /// The can add document in selected documents list.
        /// </summary>
        /// <param name="selectedDocument">
        /// The selected document.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CanAddToSelectedDocumentsList(IEnumerable selectedDocument)
        {
            // Enablement depends on whether any item in this list is marked selected, not on the
            // command parameter, so RaiseCommandChanges must be called whenever a selection flag
            // changes.
            return this.Items != null && this.Items.Where(x => x.IsDocumentSelected).Any();
        }

        /// <summary>
        /// Adds the document to the list.
        /// </summary>
        /// <param name="selectedDocument">The selected document.</param>
        public void AddToSelectedDocumentsList(IEnumerable selectedDocument)
        {
            var selectedDocumentList = selectedDocument.OfType<CrewDocumentTypeLookupViewModel>().ToList();

            // The items are filtered by lookup type here, while AddDocuments keeps only filter
            // items. The list itself goes to the partner and is checked against this list's own
            // selection, not its contents.
            if (selectedDocumentList != null && selectedDocumentList.Any() && this.CanAddToSelectedDocumentsList(selectedDocumentList))
            {
                // Moving items into the partner list also removes them from this list, through the
                // partner's AddDocuments.
                this.DocumentsToRemoveList.AddDocuments(selectedDocument);
            }

            // This runs even when nothing moved, so the button state always reflects the current
            // selection.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// The can remove document in selected documents list.
        /// </summary>
        /// <param name="selectedDocument">
        /// The selected document.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CanRemoveFromDocumentsList(IEnumerable selectedDocument)
        {
            return this.Items != null && this.Items.Where(x => x.IsDocumentSelected).Any();
        }

        /// <summary>
        /// Removes the document from the list.
        /// </summary>
        /// <param name="selectedDocument">The selected document.</param>
        public void RemoveFromDocumentsList(IEnumerable selectedDocument)
        {
            var selectedDocumentList = selectedDocument.OfType<CrewDocumentTypeLookupViewModel>().ToList();
            // The whole parameter is passed on, and only the filter items in it are moved.
            this.DocumentsToRemoveList.AddDocuments(selectedDocument);
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Adds the selected documents to this list and removes them from the other list.
        /// </summary>
        /// <param name="selectedDocument">
        /// The selected document.
        /// </param>
        public void AddDocuments(IEnumerable selectedDocument)
        {
            var selectedDocumentList = selectedDocument.OfType<CrewDocumentTypeFilterViewModel>().ToList();
            // Only active filter items are copied into this list, each rebuilt with this list's
            // navigation context and its own selection callback so that its selection changes
            // refresh this list's commands. Items of any other type are skipped.
            this.AddRange(from selectedFilterDocument in selectedDocument.OfType<CrewDocumentTypeFilterViewModel>().Where(x => x != null && x.IsActive)
                          select new CrewDocumentTypeFilterViewModel(
                              selectedFilterDocument.Entity, 
                              this.NavigationContext, 
                              new System.Action(this.SelectionChangeAction)));

            if (this.DocumentsToRemoveList != null)
            {
                // The original items, not the new copies, are removed from the partner list, so
                // each moved item ends up in exactly one of the two lists.
                this.DocumentsToRemoveList.RemoveRange(selectedDocumentList);
                // The partner list raises its own command changes, because the set of selected
                // items in that list has just changed.
                this.DocumentsToRemoveList.SelectionChangeAction();
            }

            if (this._updateDcumentList != null)
            {
                // The optional callback runs only after both lists have been updated, so it always
                // sees the final state of the move.
                this._updateDcumentList();
            }

            this.SelectionChangeAction();
        }

        /// <summary>
        /// The selection change action.
        /// </summary>
        public void SelectionChangeAction()
        {
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// The raise command changes.
        /// </summary>
        public void RaiseCommandChanges()
        {
            // The command getters create the commands lazily, so these checks always pass and the
            // first call also creates both commands.
            if (this.AddDocumentCommand != null)
            {
                this.AddDocumentCommand.RaiseCanExecuteChanged();
            }

            if (this.RemoveDocumentCommand != null)
            {
                this.RemoveDocumentCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// The drag indicator
        /// </summary>
        /// <param name="data">
        /// The data.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            // Dropping is allowed only while the partner list has a selected item. The dragged
            // data is not checked here. This throws if no partner list has been set.
            return this.DocumentsToRemoveList.Where(x => x.IsDocumentSelected).Any();
        }

        /// <summary>
        /// The drop action. Adds the dropped documents to this list.
        /// </summary>
        /// <param name="data">
        /// The data.
        /// </param>
        public void Drop(IEnumerable<IDragData> data)
        {
            // Dropped data that is not a filter item is ignored by AddDocuments.
            this.AddDocuments(data);
        }

        /// <summary>
        /// Removes link between collection and the instance so that garbage collection can clean it up.
        /// </summary>
        public override void Cleanup()
        {
            if (this.DocumentsToRemoveList != null)
            {
                // Clearing the partner reference and the callback lets either object be collected
                // apart from the other. AddDocuments still runs safely without them afterwards.
                this.DocumentsToRemoveList = null;
            }

            this._updateDcumentList = null;
            base.Cleanup();
        }
    }
}
