/*
 * Keeps two lists of crew form templates for a vessel. This collection holds the available
 * templates, and a child instance held in MappedDocumentTemplateList holds the mapped ones.
 * SetMappDetailsAsync loads the vessel's templates and splits them between the two lists by
 * whether FtvId is blank. The add and remove commands, and drag-and-drop onto either list, move
 * the selected view models from one list to the other, mark the root dirty and refresh command
 * states. The child keeps a back reference to the root, so dirty marks and change notices travel
 * up to it.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewDocumentTemplateCollectionViewModel : SpecialisedObservableCollection<CrewFormTemplateSummaryViewModel>, IDropTarget
    {
        #region Properties
        /// <summary>
        /// Sent as the only search filter when templates are loaded, so it must be set before
        /// SetMappDetailsAsync is called.
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Invoked after every move between the lists; the child's copy points at the root's
        /// RaiseExternalChanges, so a move done by the child also reaches the root's listener.
        /// </summary>
        public Action ExternalChanges;
        public Action OnSelectionChanged;
        /// <summary>
        /// Set only on the child mapped list and null on the root; it decides where dirty marks go
        /// and which list Drop takes items from.
        /// </summary>
        private CrewDocumentTemplateCollectionViewModel _parent;

        public CrewDocumentTemplateCollectionViewModel MappedDocumentTemplateList
        {
            get
            {
                return _mappedDocumentTemplateList;
            }
            set
            {
                Set(() => MappedDocumentTemplateList, ref _mappedDocumentTemplateList, value);
            }
        }
        private CrewDocumentTemplateCollectionViewModel _mappedDocumentTemplateList;

        public RelayCommand AddDocumentTemplateCommand
        {
            get
            {
                return _addDocumentTemplateCommand 
                    ?? (_addDocumentTemplateCommand = new RelayCommand(AddDocumentTemplate, CanAddDocumentTemplate));
            }
        }
        private RelayCommand _addDocumentTemplateCommand;

        public RelayCommand RemoveDocumentTemplateCommand
        {
            get
            {
                return _removeDocumentTemplateCommand 
                    ?? (_removeDocumentTemplateCommand = new RelayCommand(RemoveDocumentTemplate, CanRemoveDocumentTemplate));
            }
        }
        private RelayCommand _removeDocumentTemplateCommand;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the child mapped list; the parent is the root collection that owns it.
        /// </summary>
        public CrewDocumentTemplateCollectionViewModel(CrewDocumentTemplateCollectionViewModel parent, INavigationContext context)
            : this(context)
        {
            _parent = parent;
        }

        public CrewDocumentTemplateCollectionViewModel(INavigationContext context) : base(context)
        {
            // Any selection change in this list re-evaluates both commands.
            OnSelectedItemsChanged = RaiseCommandChanges;
        }
        #endregion

        #region Methods
        public async Task SetMappDetailsAsync(CancellationToken token)
        {
            // Dirty state is cleared before loading so the freshly loaded split starts clean;
            // later moves set it again through CustomAddIsDirty.
            ClearIsDirty();
            await SetAvailableAndMappedDocumentDetailsAsync(token);
        }

        /// <summary>
        /// Returns the CftId of every mapped template in list order, or an empty list when the
        /// mapped list is missing or empty; the available list plays no part.
        /// </summary>
        public List<string> GetFinalDocumentTemplateMappingForSave()
        {
            var response = new List<string>();
            if (MappedDocumentTemplateList != null && MappedDocumentTemplateList.Any())
            {
                response.AddRange(MappedDocumentTemplateList.Select(x => x.CftId).ToList());
            }
            return response;
        }

        private async Task SetAvailableAndMappedDocumentDetailsAsync(CancellationToken token)
        {
            // Clears the available and mapped lists up front; if the call is cancelled or returns
            // nothing, both lists stay as they were after this reset.
            Reset();
            if (MappedDocumentTemplateList != null)
            {
                MappedDocumentTemplateList.Reset();
            }

            List<CrewFormTemplateSummary> response = null;
            AddIsBusy();
            try
            {
                // A cancelled search leaves response null, so the block below adds nothing, and
                // RemoveIsBusy runs in finally either way.
                response = await VMService.DataService.SSCrewingAPI.SearchCrewFormTemplates(new CrewFormTemplatesSearchRequest
                {                    
                    VesselId = this.VesselId
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                // Templates whose FtvId is null, empty or whitespace count as available; for
                // example, a response of three templates where only one has a non-blank FtvId puts
                // two here and one in the mapped list.
                AddRange(response.Where(x => string.IsNullOrWhiteSpace(x.FtvId)).ToList().Select(x =>
                        new CrewFormTemplateSummaryViewModel(x, NavigationContext, true)));

                // The child is created on first load with this instance as its parent, and its
                // notices and selection changes call back into this root so the root's commands
                // and listener stay current.
                if (MappedDocumentTemplateList == null)
                {
                    MappedDocumentTemplateList = new CrewDocumentTemplateCollectionViewModel(this, NavigationContext)
                    {
                        ExternalChanges = RaiseExternalChanges,
                        OnSelectionChanged = RaiseExternalChanges,
                        OnSelectedItemsChanged = RaiseCommandChanges
                    };
                }
                else
                {
                    MappedDocumentTemplateList.Reset();
                }

                MappedDocumentTemplateList.AddRange(response.Where(x => !string.IsNullOrWhiteSpace(x.FtvId)).ToList().Select(x =>
                        new CrewFormTemplateSummaryViewModel(x, NavigationContext, true)));

            }
        }

        private void RaiseExternalChanges()
        {
            RaiseCommandChanges();
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        private bool CanRemoveDocumentTemplate()
        {
            // Remove depends on the selection in the mapped list, not in this one, so the root's
            // command reflects what is selected on the other side.
            return MappedDocumentTemplateList != null && MappedDocumentTemplateList.Any()
                 && MappedDocumentTemplateList.SelectedItems != null && MappedDocumentTemplateList.SelectedItems.Any();
        }

        private void RemoveDocumentTemplate()
        {
            if (CanRemoveDocumentTemplate())
            {
                // Copied to a list before the loop so the removals below do not change the
                // sequence being walked.
                var selectedVessels = MappedDocumentTemplateList.SelectedItems.ToList();

                if (selectedVessels != null && selectedVessels.Any())
                {
                    foreach (var vessel in selectedVessels)
                    {
                        MappedDocumentTemplateList.Remove(vessel);
                    }
                    // The same view model instances go back into the available list; no new
                    // objects are built.
                    AddRange(selectedVessels);
                    CustomAddIsDirty();
                    RaiseExternalChanges();
                }
            }
        }

        private bool CanAddDocumentTemplate()
        {
            // Add needs at least one selected item in this available list.
            return this.Any() && SelectedItems != null && SelectedItems.Any();
        }

        private void AddDocumentTemplate()
        {
            var selectedVessels = SelectedItems.ToList();

            if (selectedVessels != null && selectedVessels.Any())
            {
                foreach (var vessel in selectedVessels)
                {
                    Remove(vessel);
                }

                CustomAddIsDirty();

                if (MappedDocumentTemplateList != null)
                {
                    MappedDocumentTemplateList.AddRange(selectedVessels);
                }
                RaiseExternalChanges();
            }
        }

        private void RaiseCommandChanges()
        {
            // Backing fields are read so that commands never requested by the view are not created
            // just to be notified.
            if (_addDocumentTemplateCommand != null)
            {
                _addDocumentTemplateCommand.RaiseCanExecuteChanged();
            }

            if (_removeDocumentTemplateCommand != null)
            {
                _removeDocumentTemplateCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Dirty state always lands on the root: the child forwards to its parent and the root
        /// marks itself.
        /// </summary>
        private void CustomAddIsDirty()
        {
            if (_parent != null)
            {
                _parent.AddIsDirty();
            }
            else
            {
                AddIsDirty();
            }
        }

        public bool CanDrop(IEnumerable<IDragData> data)
        {
            return data != null && data.Any();
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            // Every dropped item must be a CrewFormTemplateSummaryViewModel, or Cast throws
            // InvalidCastException.
            var removeList = data.Cast<CrewFormTemplateSummaryViewModel>().ToList();
            // On the child the items are pulled from the parent (available) list, and on the root
            // from the mapped list, so a drop always takes items from the other side.
            var targetList = _parent ?? this.MappedDocumentTemplateList;
            // The move happens only if at least one dropped item is in the source list, so items
            // dragged within the same list are ignored.
            var canDrop = targetList != null && removeList != null && removeList.Any() && targetList.Any(x => removeList.Contains(x));

            if (canDrop)
            {
                foreach (var vessel in removeList)
                {
                    targetList.Remove(vessel);
                }
                AddRange(removeList);
                CustomAddIsDirty();

                RaiseExternalChanges();
            }
        }

        public override void Cleanup()
        {
            // The child is cleaned up and released before this instance drops its own references
            // and runs base cleanup.
            if (MappedDocumentTemplateList != null)
            {
                MappedDocumentTemplateList.Cleanup();
                MappedDocumentTemplateList = null;
            }

            _parent = null;
            _addDocumentTemplateCommand = null;
            _removeDocumentTemplateCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
