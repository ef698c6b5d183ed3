/*
 * Holds the checklist rows of an MOC task document and keeps a count of rows not flagged deleted.
 * Rows arrive only through the messenger: the add and edit commands open the checklist dialog with
 * this collection's ID as ParentId, and lists sent on the messenger under that same ID token
 * replace the whole contents. Deletion removes rows that have no MtcId and only flags rows that
 * have one. Each count update and item update also fires OnChecklistAddedOrChanged, so an owner
 * can react to any change.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class MOCTaskTemplateCheckListEditableCollection : BaseEditableCollection<MocTaskDocumentChecklistViewModel>
    {
        /// <summary>
        /// Optional callback; when null, changes are simply not forwarded.
        /// </summary>
        public Action OnChecklistAddedOrChanged;

        private int _totalChecklistCount;

        public MOCTaskTemplateCheckListEditableCollection(INavigationContext navigationContext) : base(navigationContext)
        {
            // The ID token limits delivery to lists sent for this collection, and Cleanup
            // unregisters with the same token.
            Messenger.Default.Register<List<MocTaskDocumentChecklistViewModel>>(this, ID, OnCheckListAdded);
        }

        public int TotalChecklistCount
        {
            get { return _totalChecklistCount; }
        }

        /// <summary>
        /// The count is refreshed before the new row exists, so it does not yet include that row.
        /// </summary>
        public override object Create()
        {
            UpdateChecklistCount();
            return new MocTaskDocumentChecklistViewModel(NavigationContext);
        }

        /// <summary>
        /// Empty on purpose for this collection: rows come only from messenger deliveries.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
        }

        protected override void UpdateItem(MocTaskDocumentChecklistViewModel item)
        {
            RaiseExternalChanges();
            base.UpdateItem(item);
        }
        protected override bool ValidateItem(MocTaskDocumentChecklistViewModel item, IDictionary<string, object> oldValues)
        {
            return base.ValidateItem(item, oldValues);
        }

        /// <summary>
        /// After a delete, SelectedItem is cleared and the count refreshed even when nothing was
        /// selected.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                // A row with no MtcId is removed outright; one with an MtcId is only flagged,
                // stays in Items and drops out of TotalChecklistCount.
                if (string.IsNullOrWhiteSpace(SelectedItem.MtcId))
                {
                    Remove(SelectedItem);
                }
                else
                {
                    SelectedItem.IsDeleted = true;
                }
            }
            SelectedItem = null;
            UpdateChecklistCount();
        }

        private void RaiseExternalChanges()
        {
            if (OnChecklistAddedOrChanged != null)
            {
                OnChecklistAddedOrChanged();
            }
        }

        #region EditCommand

        private RelayCommand _editCommand;

        public RelayCommand EditCommand
        {
            get
            {
                return _editCommand ?? (_editCommand
                           = new RelayCommand(Edit, CanEdit));
            }
        }

        private bool CanEdit()
        {
            return true;
        }

        private void Edit()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateChecklistDialogView(NavigationContext, GetCheckListParameters());
        }

        /// <summary>
        /// Replaces all contents: Reset runs first, so a null or empty list leaves the collection
        /// empty.
        /// </summary>
        private void OnCheckListAdded(List<MocTaskDocumentChecklistViewModel> items)
        {
            Reset();
            if (items != null && items.Any())
            {
                AddRange(items);
            }
            UpdateChecklistCount();
        }
        #endregion

        #region AddCheckListCommand
        private RelayCommand _addCheckListCommand;

        public RelayCommand AddCheckListCommand
        {
            get
            {
                return _addCheckListCommand ?? (_addCheckListCommand
                           = new RelayCommand(AddCheckList, CanAddCheckList));
            }
        }

        private bool CanAddCheckList()
        {
            return true;
        }

        private void AddCheckList()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateChecklistDialogView(NavigationContext, GetCheckListParameters());
        }

        /// <summary>
        /// Passes this collection's ID as ParentId, the same token it listens on for the returned
        /// rows.
        /// </summary>
        private Dictionary<string, object> GetCheckListParameters()
        {
            return new Dictionary<string, object>()
            {
                { "ParentId", ID }
            };
        }

        /// <summary>
        /// Counts only rows not flagged deleted; for example, three rows with one flagged gives 2.
        /// </summary>
        private void UpdateChecklistCount()
        {
            if (Items != null)
            {
                _totalChecklistCount = Items.Count(x => !x.IsDeleted);
                RaisePropertyChanged(() => TotalChecklistCount);
            }
            // Runs even when Items is null, so the owner is still notified.
            RaiseExternalChanges();
        }
        #endregion
        public override void Cleanup()
        {
            // Unregisters with the same token used at registration, so the messenger stops
            // delivering lists to this instance.
            Messenger.Default.Unregister<List<MocTaskDocumentChecklistViewModel>>(this, ID, OnCheckListAdded);
            _addCheckListCommand = null;
            _editCommand = null;
            base.Cleanup();
        }
    }
}
