/*
 * Keeps a file's label tags as an observable collection and brings it in line with label lists
 * sent over the MvvmLight messenger under this collection's ID token. Tags change in two ways:
 * through messenger updates handled by OnLabelListUpdated, or through the delete command. Both
 * paths report changes to the owner through the ExternalChanges callback. The open-dialog command
 * passes ID and the current label ids to the label mapping dialog. Each constructor registers with
 * the messenger, so Cleanup must run to drop that registration.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.Data
{
    public class FIleTagsCollection : SpecialisedObservableCollection<SearchLabelResponseDtoViewModel>
    {
        /// <summary>
        /// Optional callback run after the tag set changes; while it is null, changes go
        /// unreported.
        /// </summary>
        public Action ExternalChanges;

        #region Commands

        private RelayCommand _openLabelsDialogCommand;
        public RelayCommand OpenLabelsDialogCommand
        {
            get
            {
                // Created on first access and reused until Cleanup clears the field.
                return _openLabelsDialogCommand ?? (_openLabelsDialogCommand = new RelayCommand(OpenLabelsDialog, CanOpenLabelsDialog));
            }
        }

        private RelayCommand<int> _deleteLabelCommand;
        public RelayCommand<int> DeleteLabelCommand
        {
            get
            {
                // The command parameter is the LabelId of the tag to remove.
                return _deleteLabelCommand ?? (_deleteLabelCommand = new RelayCommand<int>(DeleteLabelFromSource));
            }
        }

        #endregion

        #region Constructor

        public FIleTagsCollection(INavigationContext context) : base(context)
        {
            RegisterMessengers();
        }

        public FIleTagsCollection(INavigationContext context, IEnumerable<SearchLabelResponseDtoViewModel> items) : base(context, items)
        {
            RegisterMessengers();
        }

        private void RegisterMessengers()
        {
            // With ID as the token, only messages sent under this collection's ID reach
            // OnLabelListUpdated.
            Messenger.Default.Register<List<SearchLabelResponseDtoViewModel>>(this, ID, OnLabelListUpdated);
        }
        #endregion

        #region Other Methods
        private void DeleteLabelFromSource(int labelId)
        {
            if (this is null)
                return;
            // An id that is not present leaves the collection unchanged and raises nothing; only
            // the first tag with a matching LabelId is removed.
            if (this.Any(x => x.LabelId == labelId))
            {
                var itemToBeRemoved = this.FirstOrDefault(x => x.LabelId == labelId);
                this.Remove(itemToBeRemoved);

                RaiseExternalChanges();
            }
        }
        private void RaiseExternalChanges()
        {
            if (ExternalChanges is not null)
            {
                ExternalChanges();
            }
        }
        private void OnLabelListUpdated(List<SearchLabelResponseDtoViewModel> updatedLabels)
        {
            // A null or empty update clears every tag, and ExternalChanges is raised if any were removed.
            if (updatedLabels is null || !updatedLabels.Any())
            {
                bool hadLabels = this.Any();
                this.Clear();
                if (hadLabels)
                    RaiseExternalChanges();
                return;
            }

            // Tags are matched by LabelId only, so a tag whose id is missing from the update is
            // removed even if other fields differ.
            if (this.Any(l => !updatedLabels.Any(la => la.LabelId == l.LabelId)))
            {
                // ToList copies the matches first so removing items does not modify the collection
                // while it is being enumerated.
                var labelsToBeRemoved = this.Where(l => !updatedLabels.Any(la => la.LabelId == l.LabelId)).ToList();

                if (labelsToBeRemoved is not null && labelsToBeRemoved.Any())
                {
                    foreach (var label in labelsToBeRemoved)
                    {
                        this.Remove(label);
                    }

                    RaiseExternalChanges();
                }
            }
            // ExternalChanges is raised once for each added tag. Removals made in this method
            // raise it once in total.
            foreach (var label in updatedLabels)
            {
                if (!this.Any(l => l.LabelId == label.LabelId))
                {
                    // Each added tag is a new view model built from the incoming Entity and this
                    // collection's NavigationContext. Example: current ids {1,2} and update {2,3}
                    // remove 1 with one raise, add 3 with another raise, and keep 2 unchanged.
                    this.Add(new SearchLabelResponseDtoViewModel(label.Entity, NavigationContext));
                    RaiseExternalChanges();
                }
            }
        }
        #endregion

        #region Command Methods
        private bool CanOpenLabelsDialog()
        {
            return true;
        }

        private void OpenLabelsDialog()
        {
            VMService.ModuleNavigationService.DocumentManager
                .NavigateToMapLabelDialog(NavigationContext, new DocumentManagerParameter()
                {
                    ParentId = ID,
                    MappedLabels = GetMappedLabels()
                });
        }
        /// <summary>
        /// Returns null rather than an empty list when there are no tags; otherwise returns every
        /// LabelId in collection order.
        /// </summary>
        private List<int?> GetMappedLabels()
        {
            List<int?> mappedLabels = null;

            if (this.Any())
            {
                mappedLabels = new List<int?>();
                foreach (var label in this)
                {
                    mappedLabels.Add(label.LabelId);
                }
            }

            return mappedLabels;
        }

        /// <summary>
        /// Same null-when-empty rule; each tag becomes a key/value pair of ParentLabelName and
        /// LabelName.
        /// </summary>
        public List<Common.Model.Marine.NodeJs.DocumentManager.DMLabelTag> GetLabels()
        {
            List<Common.Model.Marine.NodeJs.DocumentManager.DMLabelTag> savedLabels = null;

            if (this.Any())
            {
                savedLabels = new List<Common.Model.Marine.NodeJs.DocumentManager.DMLabelTag>();
                foreach (var label in this)
                {
                    savedLabels.Add(new Common.Model.Marine.NodeJs.DocumentManager.DMLabelTag { key = label.ParentLabelName, value = label.LabelName });
                }
            }

            return savedLabels;
        }

        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // Type, token and handler match RegisterMessengers so that this subscription is the
            // one removed.
            Messenger.Default.Unregister<List<SearchLabelResponseDtoViewModel>>(this, ID, OnLabelListUpdated);

            // If the commands are read after this, the getters build fresh instances.
            if (_deleteLabelCommand is not null) _deleteLabelCommand = null;
            if (_openLabelsDialogCommand is not null) _openLabelsDialogCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
