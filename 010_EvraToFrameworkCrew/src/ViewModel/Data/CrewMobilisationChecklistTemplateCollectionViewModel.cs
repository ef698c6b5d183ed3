/*
 * Manages two linked lists of mobilisation checklist templates: this instance holds the templates
 * not chosen, and a child instance in MappedMobilisationCheckList holds the chosen ones.
 * SetMappDetailsAsync loads every template for VesselId and splits them by IsSelected; the Add and
 * Remove commands and drag-drop then move items between the two lists. The child's _parent points
 * back to the owner, and its change and selection callbacks route into the owner's
 * RaiseExternalChanges and RaiseCommandChanges. GetFinalMobilisationChecklistMappingForSave
 * returns the ids of the chosen list, and Cleanup unhooks callbacks and the child.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewMobilisationChecklistTemplateCollectionViewModel : SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel>, IDropTarget
    {
        /// <summary>
        /// Called after every move between the lists; the child created during loading points this
        /// at the owner's RaiseExternalChanges, so the owner's subscribers hear of moves made from
        /// either list.
        /// </summary>
        public Action ExternalChanges;

        public Action OnSelectionChanged;

        /// <summary>
        /// Null on the owner and set to the owner on the child; Drop uses it to tell which list the
        /// dropped items leave.
        /// </summary>
        private CrewMobilisationChecklistTemplateCollectionViewModel _parent = null;

        private CrewMobilisationChecklistTemplateCollectionViewModel _mappedMobilisationCheckList = null;

        private RelayCommand _addCheckListTemplateCommand = null;

        private RelayCommand _removeCheckListTemplateCommand = null;

        /// <summary>
        /// Sent in the template request, so it must be set before SetMappDetailsAsync is called.
        /// </summary>
        public string VesselId { get; set; }
        public CrewMobilisationChecklistTemplateCollectionViewModel MappedMobilisationCheckList
        {
            get
            {
                return _mappedMobilisationCheckList;
            }
            set
            {
                Set(() => MappedMobilisationCheckList, ref _mappedMobilisationCheckList, value);
            }
        }

        public RelayCommand AddCheckListTemplateCommand
        {
            // Created lazily on first read, which is why RaiseCommandChanges checks the backing
            // fields for null.
            get { return _addCheckListTemplateCommand ?? (_addCheckListTemplateCommand = new RelayCommand(AddCheckListTemplate, CanAddCheckListTemplate)); }
        }

        public RelayCommand RemoveCheckListTemplateCommand
        {
            get { return _removeCheckListTemplateCommand ?? (_removeCheckListTemplateCommand = new RelayCommand(RemoveCheckListTemplate, CanRemoveCheckListTemplate)); }
        }

        public CrewMobilisationChecklistTemplateCollectionViewModel(CrewMobilisationChecklistTemplateCollectionViewModel parent, INavigationContext context) : this(context)
        {
            _parent = parent;
        }

        public CrewMobilisationChecklistTemplateCollectionViewModel(INavigationContext context) : base(context)
        {
            // Re-evaluates both commands whenever the selection changes, since each command's
            // CanExecute depends on selected items.
            OnSelectedItemsChanged = RaiseCommandChanges;
        }

        private bool CanAddCheckListTemplate()
        {
            return this.Any() && SelectedItems != null && SelectedItems.Any();
        }

        private void AddCheckListTemplate()
        {
            // Copied into a list first so the loop below does not enumerate SelectedItems while
            // items are being removed from this collection.
            List<CrewMobilisationChecklistTemplateViewModel> checkListSelectedItems = SelectedItems.ToList();
            if (checkListSelectedItems != null && checkListSelectedItems.Any())
            {
                foreach (CrewMobilisationChecklistTemplateViewModel item in checkListSelectedItems)
                {
                    Remove(item);
                }

                AddIsDirty();

                if (MappedMobilisationCheckList != null)
                {
                    // Example: with available items A, B and C and with A and C selected, A and C
                    // leave this list and are appended to the mapped list, leaving B here.
                    MappedMobilisationCheckList.AddRange(checkListSelectedItems);
                }

                RaiseExternalChanges();
            }
        }

        private bool CanRemoveCheckListTemplate()
        {
            return MappedMobilisationCheckList != null && MappedMobilisationCheckList.Any() && MappedMobilisationCheckList.SelectedItems != null && MappedMobilisationCheckList.SelectedItems.Any();
        }

        private void RemoveCheckListTemplate()
        {
            // Repeats the CanExecute test so a direct call with nothing selected in the mapped
            // list does nothing.
            if (CanRemoveCheckListTemplate())
            {
                List<CrewMobilisationChecklistTemplateViewModel> mappedSelectedItems = MappedMobilisationCheckList.SelectedItems.ToList();

                if (mappedSelectedItems != null && mappedSelectedItems.Any())
                {
                    foreach (CrewMobilisationChecklistTemplateViewModel item in mappedSelectedItems)
                    {
                        MappedMobilisationCheckList.Remove(item);
                    }

                    AddRange(mappedSelectedItems);

                    AddIsDirty();

                    RaiseExternalChanges();
                }
            }
        }

        /// <summary>
        /// Set/Load MappMobilisationCheckListDetails
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task SetMappDetailsAsync(CancellationToken token)
        {
            // Dirty state is cleared before loading so a fresh load counts as unchanged; later
            // moves call AddIsDirty.
            ClearIsDirty();
            await SetAvailableAndMappedCheckListDetailsAsync(token);
        }

        private async Task SetAvailableAndMappedCheckListDetailsAsync(CancellationToken token)
        {
            // Both lists are reset before the request, so a failed or cancelled load never mixes
            // old and new items.
            Reset();
            if (MappedMobilisationCheckList != null)
            {
                MappedMobilisationCheckList.Reset();
            }

            List<CrewMobilisationChecklistTemplate> response = null;

            // The busy mark is removed in finally, so it is released on success, on cancellation
            // and on any other exception, which still propagates to the caller.
            AddIsBusy();
            try
            {
                // Cancellation through the token is swallowed, leaving response null and both
                // lists empty.
                response = await VMService.DataService.CrewingDataserviceAPI.GetCrewMobilisationChecklistTemplates(new CrewMobilisationCheckListRequest { VesselId = VesselId }, token);

            }
            catch (System.OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // An empty or missing response leaves both lists cleared.
            if (response != null && response.Any())
            {
                // Example: five templates with two marked IsSelected put three into this list and,
                // below, two into the mapped list, each wrapped in a new view model.
                AddRange(response.Where(x => !x.IsSelected).ToList().Select(x => new CrewMobilisationChecklistTemplateViewModel(x, NavigationContext)));
                if (MappedMobilisationCheckList == null)
                {
                    // The child gets this instance as its parent and routes its change and
                    // selection callbacks back here, replacing the RaiseCommandChanges its own
                    // constructor set.
                    MappedMobilisationCheckList = new CrewMobilisationChecklistTemplateCollectionViewModel(this, NavigationContext) { ExternalChanges = RaiseExternalChanges, OnSelectionChanged = RaiseExternalChanges, OnSelectedItemsChanged = RaiseCommandChanges };
                }
                else
                {
                    MappedMobilisationCheckList.Reset();
                }

                MappedMobilisationCheckList.AddRange(response.Where(x => x.IsSelected).ToList().Select(x => new CrewMobilisationChecklistTemplateViewModel(x, NavigationContext)));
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

        private void RaiseCommandChanges()
        {
            if (_addCheckListTemplateCommand != null)
            {
                _addCheckListTemplateCommand.RaiseCanExecuteChanged();
            }

            if (_removeCheckListTemplateCommand != null)
            {
                _removeCheckListTemplateCommand.RaiseCanExecuteChanged();
            }
        }

        public List<string> GetFinalMobilisationChecklistMappingForSave()
        {
            List<string> mobilisationCheckListId = new List<string>();

            if (MappedMobilisationCheckList != null && MappedMobilisationCheckList.Any())
            {
                // Ids keep the mapped list's order; the result is an empty list, never null, when
                // no child exists or it holds nothing.
                mobilisationCheckListId.AddRange(MappedMobilisationCheckList.Select(x => x.MctId).ToList());
            }


            return mobilisationCheckListId;
        }

        #region IDropTarget

        public bool CanDrop(IEnumerable<IDragData> data)
        {
            return data != null && data.Any();
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            // Items already in this list are filtered out, so dropping a list's items back onto
            // itself changes nothing.
            List<CrewMobilisationChecklistTemplateViewModel> checkListSelectedItems = data.Cast<CrewMobilisationChecklistTemplateViewModel>().Where(x => !Contains(x)).ToList();
            if (checkListSelectedItems != null && checkListSelectedItems.Any())
            {
                // On the child, the items come from the owner; on the owner, they come from the
                // mapped child.
                CrewMobilisationChecklistTemplateCollectionViewModel parent = this._parent ?? this.MappedMobilisationCheckList;

                foreach (CrewMobilisationChecklistTemplateViewModel item in checkListSelectedItems)
                {
                    parent.Remove(item);
                }

                AddRange(checkListSelectedItems);

                // The dirty mark always goes on the owner, whichever of the two lists received the
                // drop.
                if (this._parent != null)
                {
                    this._parent.AddIsDirty();
                }
                else
                {
                    this.AddIsDirty();
                }

                RaiseExternalChanges();
            }
        }

        #endregion

        public override void Cleanup()
        {
            if (ExternalChanges != null)
            {
                foreach (Action action in ExternalChanges.GetInvocationList())
                {
                    ExternalChanges -= action;
                }

                ExternalChanges = null;
            }

            if (OnSelectionChanged != null)
            {
                foreach (Action action in OnSelectionChanged.GetInvocationList())
                {
                    OnSelectionChanged -= action;
                }

                OnSelectionChanged = null;
            }


            if (MappedMobilisationCheckList != null)
            {
                // The child is cleaned first, which also drops its callbacks into this owner.
                MappedMobilisationCheckList.Cleanup();
                MappedMobilisationCheckList = null;
            }

            _addCheckListTemplateCommand = null;

            _removeCheckListTemplateCommand = null;

            base.Cleanup();
        }
    }
}
