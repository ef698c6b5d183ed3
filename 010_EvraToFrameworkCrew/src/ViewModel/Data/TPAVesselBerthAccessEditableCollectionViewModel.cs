/*
 * Edits a list of vessel berth access detail rows on top of BaseEditableCollection and keeps a
 * select-all flag in step with the rows. Rows enter through SetVesselBerthTPAAccessDetails or
 * Create, and CreateViewModel wires three handlers into each row: property changes call the
 * parent's callback, selection changes recompute IsAllSelected, and company validation rejects a
 * CompanyId that another non-cancelled row already uses. ExecuteDelete marks the selected rows
 * cancelled, removes them and keeps them in DeletedTPAList. Reset and ResetItems detach handlers
 * and clean up the deleted rows first, and Cleanup also drops the list and the parent callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class TPAVesselBerthAccessEditableCollectionViewModel : BaseEditableCollection<VesselBerthAccessDetailsViewModel>
    {
        #region Fields

        /// <summary>
        /// Owner's callback, invoked on each row property change and command refresh so the
        /// parent's commands re-evaluate; it is set to null in Cleanup.
        /// </summary>
        private Action _raiseParentCommandChangesAction;
        /// <summary>
        /// UpdateIsAllSelectedInternally writes this field directly, so recomputing from the rows
        /// does not push the value back down to them.
        /// </summary>
        private bool _isAllSelected;

        #endregion
        #region Properties

        /// <summary>
        /// Rows taken out by ExecuteDelete, still carrying IsCancelled; it is created lazily and
        /// emptied by a reset.
        /// </summary>
        public List<VesselBerthAccessDetailsViewModel> DeletedTPAList { get; set; }
        public bool IsAllSelected
        {
            get => _isAllSelected;
            set
            {
                // OnIsAllSelectedChanged runs only when Set reports a changed value.
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    OnIsAllSelectedChanged();
                }
            }
        }

        #endregion

        #region Constructor

        public TPAVesselBerthAccessEditableCollectionViewModel(EvraTo.Framework.Common.Services.INavigationContext navigationContext, Action raiseParentCommandChanges) : base(navigationContext)
        {
            _raiseParentCommandChangesAction = raiseParentCommandChanges;
        }

        #endregion

        #region Methods

        private void OnIsAllSelectedChanged()
        {
            // Cancelled rows keep their own selection.
            this.Where(item => !item.IsCancelled).ToList().ForEach(item => item.UpdateIsSelectedInternally(IsAllSelected));
        }

        private void TpaAccessDetails_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            _raiseParentCommandChangesAction?.Invoke();
        }

        /// <summary>
        /// An empty collection is invalid. Validate runs before the running result is checked, so
        /// every non-cancelled row is validated even after one fails: if row A fails and row B
        /// passes, the result stays false but B is still validated.
        /// </summary>
        public bool IsAllDetailsValid()
        {
            var result = this.Any();
            if (result)
            {
                foreach (var item in this.Where(item => !item.IsCancelled))
                {
                    result = item != null && item.Entity != null && item.Validate() && result;
                }
            }
            return result;
        }
        public void SetVesselBerthTPAAccessDetails(List<VesselBerthAccessDetails> vesselBerthAccesses)
        {
            // Null or empty input adds nothing.
            if (vesselBerthAccesses != null && vesselBerthAccesses.Any())
            {
                AddRange(vesselBerthAccesses.Select(x => CreateViewModel(x)));
            }
        }
        private VesselBerthAccessDetailsViewModel CreateViewModel(VesselBerthAccessDetails berthAccessDetails)
        {
            VesselBerthAccessDetailsViewModel vm = null;
            // Existing details wrap their entity; a null argument builds a blank row flagged
            // IsTPA.
            if (berthAccessDetails != null)
            {
                vm = new VesselBerthAccessDetailsViewModel(berthAccessDetails, NavigationContext, false);
            }
            else
            {
                vm = new VesselBerthAccessDetailsViewModel(NavigationContext, false) { IsTPA = true };
            }

            vm.SetStartMarkDirty();
            vm.PropertyChanged += OnItemPropertyChanged;
            vm.IsSelectedChanged += OnItemIsSelectedChanged;
            vm.CompanyIdValidating += OnItemCompanyValidating;
            return vm;
        }
        /// <summary>
        /// Returns false when another non-cancelled row has the same CompanyId. For example, with
        /// rows holding 5 and 7, setting the second to 5 returns false. A null item, or no
        /// non-cancelled rows, returns true.
        /// </summary>
        private bool OnItemCompanyValidating(VesselBerthAccessDetailsViewModel selectedItem)
        {
            var result = true;
            if (selectedItem != null && this.Any(item => !item.IsCancelled))
            {
                result = !this.Any(item => !Equals(item, selectedItem) && item.IsCancelled == false && Equals(item.CompanyId, selectedItem.CompanyId));
            }
            return result;
        }
        private void OnItemIsSelectedChanged(object sender, EventArgs e)
        {
            UpdateIsAllSelectedInternally();
        }
        private void UpdateIsAllSelectedInternally()
        { 
            // With three non-cancelled rows and two selected the flag is false; with no
            // non-cancelled rows it is also false.
            _isAllSelected = this.Any(item => !item.IsCancelled) ? this.Where(item => !item.IsCancelled).All(item => item.IsSelected) : false;
            RaisePropertyChanged(() => IsAllSelected);
        }
        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Afterwards DeletedTPAList is always an empty, non-null list.
        /// </summary>
        private void CustomReset()
        {
            this.ToList().ForEach(item => DetachEventsFromItem(item));

            if (DeletedTPAList != null)
            {
                DeletedTPAList.ForEach(
                    item => 
                    {
                        DetachEventsFromItem(item);
                        item.Cleanup();
                    });

                DeletedTPAList.Clear();
            }

            if (DeletedTPAList == null)
            {
                DeletedTPAList = new List<VesselBerthAccessDetailsViewModel>();
            }
        }

        private void DetachEventsFromItem(VesselBerthAccessDetailsViewModel item)
        {
            item.PropertyChanged -= OnItemPropertyChanged;
        }

        /// <summary>
        /// Delete is enabled only while some non-cancelled row is selected.
        /// </summary>
        protected override bool CanDelete()
        {
            return this.Any(detail => !detail.IsCancelled && detail.IsSelected);
        }

        protected override void RaiseCommandChanges()
        {
            // The parent is notified before the base refreshes its own commands.
            _raiseParentCommandChangesAction?.Invoke();
            base.RaiseCommandChanges();
        }
        #endregion

        #region BaseEditableCollectionViewModel Methods

        public override System.Threading.Tasks.Task RefreshItems(System.Threading.CancellationToken token)
        {
            // No reload is done; it returns an already completed task.
            return System.Threading.Tasks.Task.FromResult<object>(null);
        }

        public override object Create()
        {
           return CreateViewModel(null);
        }

        protected override void Cancel(VesselBerthAccessDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            // A row no longer in the collection, such as a cancelled new row, is cleaned up here.
            if (item != null && !Contains(item))
            {
                item.Cleanup();
            }
            IsAllDetailsValid();
        }

        protected override void ExecuteDelete()
        {
            AddIsDirty();

            if(DeletedTPAList == null)
            {
                DeletedTPAList = new List<VesselBerthAccessDetailsViewModel>();
            }
            // Flags are set before removal so the kept rows read as cancelled in DeletedTPAList.
            var deletedTpaList = this.Where(detail => detail.IsSelected).ToList();
            deletedTpaList.ForEach(item=>item.IsCancelled=true);
            RemoveRange(deletedTpaList);

            DeletedTPAList.AddRange(deletedTpaList);
            // Recomputed over the remaining rows, so the flag clears once none are left.
            UpdateIsAllSelectedInternally();
          
            IsAllDetailsValid();
        }

        protected override void UpdateItem(VesselBerthAccessDetailsViewModel item)
        {
            UpdateIsAllSelectedInternally();
        }

        protected override bool ValidateItem(VesselBerthAccessDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            return item != null && item.Validate();
        }

        public override void Reset()
        {
            // Handlers are detached before the base resets, while the rows are still in the
            // collection.
            CustomReset();
            base.Reset();
        }

        protected override void ResetItems()
        {
            CustomReset();
            base.ResetItems();

        }

        public override void Cleanup()
        {
            // Deleted rows are cleaned up and the list set to null; the current rows are then
            // detached before the base cleanup runs.
            if (DeletedTPAList != null)
            {
                DeletedTPAList.ForEach(
                    item =>
                    {
                        DetachEventsFromItem(item);
                        item.Cleanup();
                    });

                DeletedTPAList.Clear();
                DeletedTPAList = null;
            }

            this.ToList().ForEach(item => DetachEventsFromItem(item));
            _raiseParentCommandChangesAction = null;

            base.Cleanup();
        }
        #endregion
    }
}
