/*
 * Runs a two-list picker for a vessel's runway templates: this instance holds the available
 * templates and a child instance, held in MappedRunwayTemplates, holds the templates mapped to the
 * vessel. SetMappDetailsAsync clears the dirty flag, loads the full mobilisation template
 * catalogue once, then fetches the vessel's template details and splits the catalogue between the
 * two lists. The Add and Remove commands and drag-and-drop move items between the lists, mark the
 * top-level instance dirty and call RaiseExternalChanges, which refreshes both commands and then
 * notifies the owner. GetVesselRunwayTemplateDetailsForSave turns the mapped list into save
 * payloads, and Cleanup tears down the child before detaching callbacks.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Extensions;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Contracts.Custom.Crew;
using System.Threading;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Collection of runway templates available to a vessel, with the templates mapped to it.
    /// </summary>
    public class VesselRunwayTemplateCollectionViewModel : SpecialisedObservableCollection<VesselRunwayTemplateDetailsResponseViewModel>, IDropTarget
    {
        #region Variables

        private string vesselId;
        /// <summary>
        /// Called by RaiseExternalChanges after every move; on the child it is wired to the
        /// parent's RaiseExternalChanges, so moves made in either list reach the owner of the
        /// top-level instance.
        /// </summary>
        public Action ExternalChanges;
        public Action OnSelectionChanged;

        /// <summary>
        /// Set only by the two-argument constructor, so it is non-null only on the mapped child;
        /// Drop uses it to take items from the available list and to mark the parent dirty.
        /// </summary>
        private VesselRunwayTemplateCollectionViewModel _parent = null;
        /// <summary>
        /// Catalogue cache: fetched only while null, so later loads reuse it; a cancelled fetch
        /// leaves it null and the next load retries.
        /// </summary>
        private List<SeafarerRunwayTemplateDetail> _allMobilisationRunwayTemplates = null;
        /// <summary>
        /// The child list is another instance of this class, created with this instance as its
        /// parent; its own MappedRunwayTemplates stays null.
        /// </summary>
        private VesselRunwayTemplateCollectionViewModel _mappedRunwayTemplates;
        private RelayCommand _addRunwayTemplateCommand;
        private RelayCommand _removeRunwayTemplateCommand;

        #endregion Variables

        #region Properties

        public string VesselId
        {
            get { return vesselId; }
            set { vesselId = value; }
        }

        public VesselRunwayTemplateCollectionViewModel MappedRunwayTemplates
        {
            get
            {
                return _mappedRunwayTemplates;
            }
            set
            {
                Set(() => MappedRunwayTemplates, ref _mappedRunwayTemplates, value);
            }
        }

        public RelayCommand AddRunwayTemplateCommand
        {
            // Created on first access; RaiseCommandChanges skips commands that do not exist yet.
            get { return _addRunwayTemplateCommand ?? (_addRunwayTemplateCommand = new RelayCommand(AddRunwayTemplate, CanAddRunwayTemplate)); }
        }

        public RelayCommand RemoveRunwayTemplateCommand
        {
            get { return _removeRunwayTemplateCommand ?? (_removeRunwayTemplateCommand = new RelayCommand(RemoveRunwayTemplate, CanRemoveRunwayTemplate)); }
        }

        #endregion Properties

        #region Constructors

        public VesselRunwayTemplateCollectionViewModel(VesselRunwayTemplateCollectionViewModel parent, INavigationContext context)
            : this(context)
        {
            _parent = parent;
        }

        public VesselRunwayTemplateCollectionViewModel(INavigationContext context)
            : base(context)
        {
            // Selection changes in this list re-evaluate both commands. For the child, the object
            // initializer replaces this with the parent's RaiseCommandChanges, because the
            // parent's Remove command reads the child's SelectedItems.
            OnSelectedItemsChanged = RaiseCommandChanges;
        }

        #endregion Constructors

        /// <summary>
        /// Returns an empty list when there is no mapped list, and carries only TemplateId and
        /// IsDefault for each mapped item.
        /// </summary>
        public List<VesselRunwayTemplateDetails> GetVesselRunwayTemplateDetailsForSave()
        {
            var vesselRunwayTemplateDetails = new List<VesselRunwayTemplateDetails>();

            if ((MappedRunwayTemplates != null) && (MappedRunwayTemplates.Any()))
                vesselRunwayTemplateDetails.AddRange(MappedRunwayTemplates.Select(x => new VesselRunwayTemplateDetails
                {
                    TemplateId = x.TemplateId,
                    IsDefault = x.IsDefault
                }).ToList());

            return vesselRunwayTemplateDetails;
        }

        #region Command Helpers

        #region AddRunwayTemplate

        private bool CanAddRunwayTemplate()
        {
            // Add moves from this (available) list, so it needs both items here and a selection
            // here.
            return this.Any() && SelectedItems != null && SelectedItems.Any();
        }

        private void AddRunwayTemplate()
        {
            // The selection is copied first so the loop below does not enumerate SelectedItems
            // while items are being removed from the collection.
            var selection = SelectedItems.ToList();
            if (selection != null && selection.Any())
            {

                foreach (var selected in selection)
                    Remove(selected);

                AddIsDirty();
                if (MappedRunwayTemplates != null)
                {                    
                    // Moved items are appended to the end of the mapped list, after the items that
                    // were loaded sorted by name.
                    MappedRunwayTemplates.AddRange(selection);
                }
                RaiseExternalChanges();
            }
        }

        #endregion AddRunwayTemplate

        #region RemoveRunwayTemplate

        private bool CanRemoveRunwayTemplate()
        {
            return MappedRunwayTemplates != null && MappedRunwayTemplates.Any() && MappedRunwayTemplates.SelectedItems != null && MappedRunwayTemplates.SelectedItems.Any();
        }

        private void RemoveRunwayTemplate()
        {
            // Checked again because the command can run without the UI having queried CanExecute.
            if (CanRemoveRunwayTemplate())
            {
                var selection = MappedRunwayTemplates.SelectedItems.ToList();
                if (selection != null && selection.Any())
                {
                    foreach (var selected in selection)
                        MappedRunwayTemplates.Remove(selected);

                    // Returned items go to the end of the available list rather than back to their
                    // earlier positions.
                    AddRange(selection);

                    AddIsDirty();
                    RaiseExternalChanges();
                }
            }
        }

        #endregion RemoveRunwayTemplate

        #endregion Command Helpers

        #region Data Fetch Helpers

        public async Task SetMappDetailsAsync(CancellationToken token)
        {
            // The dirty flag is cleared before loading, so the freshly loaded state counts as
            // unchanged.
            ClearIsDirty();

            // Must finish before the split below, which reads the cached catalogue.
            await GetMobilisationrunwaytemplatesAsync(token);
            await SetAvailableAndMappedRunwayListDetailsAsync(token);
        }

        private async Task GetMobilisationrunwaytemplatesAsync(CancellationToken token)
        {
            if (_allMobilisationRunwayTemplates == null)
            {
                AddIsBusy();
                try
                {
                    // Only cancellation is swallowed; any other exception propagates after
                    // RemoveIsBusy has run.
                    _allMobilisationRunwayTemplates = await VMService.DataService.CrewNotificationService.GetMobilisationRunwaytemplates(token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private async Task SetAvailableAndMappedRunwayListDetailsAsync(CancellationToken token)
        {
            // Clears the available list first. If the catalogue is null or empty, neither branch
            // below runs, so this list stays empty and the mapped list keeps its old items.
            Reset();
            List<VesselRunwayTemplateDetailsResponse> response = null;
            AddIsBusy();
            try
            {
                // A cancelled request leaves response null, which takes the no-mappings branch
                // below: every template becomes available and the mapped list is emptied.
                response = await VMService.DataService.SSCrewingAPI.GetVesselRunwayTemplateDetails(VesselId, false, token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (_allMobilisationRunwayTemplates != null && _allMobilisationRunwayTemplates.Any())
            {
                if (response != null && response.Any())
                {
                    // Available side: every template whose Id is not selected in the vessel response. A
                    // non-numeric Id becomes 0 and is treated as template 0, so it is hidden
                    // whenever the response holds a selected TemplateId of 0.
                    AddRange(_allMobilisationRunwayTemplates.ToList().Where(x => !response.Where(y => y.IsSelected).Select(y => y.TemplateId).Contains(x.Id.ToInt().GetValueOrDefault())).Select(x => new VesselRunwayTemplateDetailsResponseViewModel(new VesselRunwayTemplateDetailsResponse()
                    {
                        TemplateId = x.Id.ToInt().GetValueOrDefault(),
                        TemplateName = x.Name,
                        RunwayTypeDescription = x.Description,
                        IsTemplateActive = x.IsActive,
                    }, NavigationContext)));

                    // Created on first load with this instance as its parent; the callbacks route
                    // the child's moves and selection changes to this instance's notifications.
                    if (MappedRunwayTemplates == null)
                    {
                        MappedRunwayTemplates = new VesselRunwayTemplateCollectionViewModel(this, NavigationContext)
                        {
                            ExternalChanges = RaiseExternalChanges,
                            OnSelectionChanged = RaiseExternalChanges,
                            OnSelectedItemsChanged = RaiseCommandChanges
                        };
                    }
                    else
                    {
                        MappedRunwayTemplates.Reset();
                    }

                    // Fills name, description and active flag on each response item from the
                    // catalogue entry whose numeric Id matches its TemplateId; items with no match
                    // keep the values from the server. Example: catalogue Ids "3" and "7", with
                    // response TemplateId 7 selected and 3 unselected, gives available [3] and
                    // mapped [7].
                    response.ForEach(x =>
                    {
                        if (_allMobilisationRunwayTemplates.Any(y => y.Id.ToInt().GetValueOrDefault() == x.TemplateId))
                        {
                            var template = _allMobilisationRunwayTemplates.First(y => y.Id.ToInt().GetValueOrDefault() == x.TemplateId);
                            x.IsTemplateActive = (bool)template.IsActive;
                            x.TemplateName = template.Name;
                            x.RunwayTypeDescription = template.Description;
                        }
                    });

                    // Only items flagged IsSelected become mapped, sorted by name. Unselected
                    // response items stay in the available list, which excluded only the
                    // selected TemplateIds in the response.
                    MappedRunwayTemplates.AddRange(response.Where(x => x.IsSelected).OrderBy(x => x.TemplateName).Select(x => new VesselRunwayTemplateDetailsResponseViewModel(x, NavigationContext)));
                }
                else if ((response == null || !response.Any()))
                {
                    // With no vessel mappings, every template becomes available and the mapped
                    // list stays empty. If it already existed it is Reset here, so it drops
                    // any items from an earlier load.
                    if (MappedRunwayTemplates == null)
                    {
                        MappedRunwayTemplates = new VesselRunwayTemplateCollectionViewModel(this, NavigationContext)
                        {
                            ExternalChanges = RaiseExternalChanges,
                            OnSelectionChanged = RaiseExternalChanges,
                            OnSelectedItemsChanged = RaiseCommandChanges
                        };
                    }
                    else
                    {
                        MappedRunwayTemplates.Reset();
                    }
                    AddRange(_allMobilisationRunwayTemplates.ToList().Select(x => new VesselRunwayTemplateDetailsResponseViewModel(new VesselRunwayTemplateDetailsResponse()
                    {
                        TemplateId = x.Id.ToInt().GetValueOrDefault(),
                        TemplateName = x.Name,
                        RunwayTypeDescription = x.Description,
                        IsTemplateActive = x.IsActive,
                    }, NavigationContext)));
                }
            }
        }

        #endregion Data Fetch Helpers

        /// <summary>
        /// Command states are refreshed before the owner is told, so the owner sees current
        /// CanExecute values.
        /// </summary>
        private void RaiseExternalChanges()
        {
            RaiseCommandChanges();
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        private void RaiseCommandChanges()
        {
            if (_addRunwayTemplateCommand != null)
            {
                _addRunwayTemplateCommand.RaiseCanExecuteChanged();
            }
            if (_removeRunwayTemplateCommand != null)
            {
                _removeRunwayTemplateCommand.RaiseCanExecuteChanged();
            }
        }

        #region IDropTarget

        public bool CanDrop(IEnumerable<IDragData> data)
        {
            // Accepts any non-empty payload; the payload type is only handled in Drop.
            return data != null && data.Any();
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            // Items already in this list are skipped, so dropping a list's items back onto the
            // same list changes nothing.
            var selection = data.Cast<VesselRunwayTemplateDetailsResponseViewModel>().Where(x => !Contains(x)).ToList();
            if (selection != null && selection.Any())
            {
                // On the child (mapped list) items come from the parent's available list; on the
                // parent they come from its mapped list. For example, dragging a mapped item onto
                // the available list runs the parent's Drop and removes it from
                // MappedRunwayTemplates.
                var stealFrom = (_parent != null ? _parent : MappedRunwayTemplates);

                foreach (var selected in selection)
                    stealFrom.Remove(selected);

                AddRange(selection);

                // Dirty state is always recorded on the top-level instance, which is the one
                // SetMappDetailsAsync clears.
                if (_parent != null)
                    _parent.AddIsDirty();
                else AddIsDirty();

                // On the child this runs the parent's RaiseExternalChanges through
                // ExternalChanges, so the parent's commands and owner are updated as well.
                RaiseExternalChanges();
            }
        }

        #endregion IDropTarget

        #region Cleanup

        public override void Cleanup()
        {
            if (MappedRunwayTemplates != null)
            {
                // The child is cleaned up first; setting the property to null then goes through
                // Set, which raises its change notification.
                MappedRunwayTemplates.Cleanup();
                MappedRunwayTemplates = null;
            }

            _parent = null;
            _addRunwayTemplateCommand = null;
            _removeRunwayTemplateCommand = null;
            if (ExternalChanges != null)
            {
                // Each subscribed delegate is removed one by one before the field is nulled, so no
                // handler stays attached.
                foreach (Action ext in ExternalChanges.GetInvocationList())
                {
                    ExternalChanges -= ext;
                }
                ExternalChanges = null;
            }
            if (OnSelectionChanged != null)
            {
                foreach (Action ext in OnSelectionChanged.GetInvocationList())
                {
                    OnSelectionChanged -= ext;
                }
                OnSelectionChanged = null;
            }

            if (_allMobilisationRunwayTemplates != null)
            {
                // The cached catalogue is emptied before the reference is released, so the next
                // SetMappDetailsAsync call would fetch it again.
                _allMobilisationRunwayTemplates.Clear();
                _allMobilisationRunwayTemplates = null;
            }
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
