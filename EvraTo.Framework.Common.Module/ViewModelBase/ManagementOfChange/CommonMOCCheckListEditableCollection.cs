/*
 * Holds a MOC task's checklist rows and keeps a count of the rows not flagged deleted.
 * AddCheckList opens the checklist dialog and passes it this collection's ID. The dialog answers
 * with a List of rows on that same token, and OnCheckListAdded replaces the contents with that
 * list. Every path that changes the contents goes through RaiseExternalChanges, which re-announces
 * TotalChecklistCount and invokes the ExternalChanges callback. RefreshItems loads nothing, so
 * rows arrive only through AddItem or the dialog message. Cleanup removes the message
 * registration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange
{
    /// <summary>
    /// Editable checklist of a MOC task. The checklist dialog gets this collection's ID as
    /// ParentId and sends the edited list back on it; deleting a saved item only flags it.
    /// </summary>
    public class CommonMOCCheckListEditableCollection : BaseEditableCollection<MocTaskDocumentChecklistViewModel>
    {
        /// <summary>
        /// Optional callback set by the owner; invoked after each add, update, delete or dialog
        /// reply.
        /// </summary>
        public Action ExternalChanges;
        private RelayCommand _addCheckListCommand;

        /// <summary>
        /// Rows flagged deleted stay in the collection but are left out of the count. For example,
        /// three rows with one flagged gives 2.
        /// </summary>
        public int TotalChecklistCount => this.Count(x => !x.IsDeleted);

        public RelayCommand AddCheckListCommand
        {
            // Created lazily on first read, and cleared again in Cleanup.
            get { return _addCheckListCommand ?? (_addCheckListCommand = new RelayCommand(AddCheckList)); }
        }

        public CommonMOCCheckListEditableCollection(INavigationContext navigationContext)
            : base(navigationContext)
        {
            // Registered for the object's whole lifetime. Messages sent with this collection's ID
            // as token reach OnCheckListAdded.
            Messenger.Default.Register<List<MocTaskDocumentChecklistViewModel>>(this, ID, OnCheckListAdded);
        }

        /// <summary>
        /// Used where no navigation context is available; it builds a design context instead.
        /// </summary>
        public CommonMOCCheckListEditableCollection()
            : this(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        /// <summary>
        /// Returns an already completed task, so a refresh leaves the current rows untouched.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult(0);
        }

        public void AddItem(MocTaskDocumentChecklistViewModel item)
        {
            Add(item);
            RaiseExternalChanges();
        }

        /// <summary>
        /// The notification is raised before the base update runs.
        /// </summary>
        protected override void UpdateItem(MocTaskDocumentChecklistViewModel item)
        {
            RaiseExternalChanges();
            base.UpdateItem(item);
        }

        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                // A row with no MtcId (null, empty or whitespace) is taken out of the collection.
                // A row with an MtcId is only flagged, so it stays in the collection and drops out
                // of TotalChecklistCount.
                if (string.IsNullOrWhiteSpace(SelectedItem.MtcId))
                {
                    Remove(SelectedItem);
                }
                else
                {
                    SelectedItem.IsDeleted = true;
                }
            }
            // The selection is cleared even when nothing was selected.
            SelectedItem = null;
            RaiseExternalChanges();
        }

        private void AddCheckList()
        {
            VMService.ModuleNavigationService.ManagementOfChange.NavigateChecklistDialogView(NavigationContext, new Dictionary<string, object> { { "ParentId", ID } });
        }

        private void OnCheckListAdded(List<MocTaskDocumentChecklistViewModel> items)
        {
            // Reset runs first, then the received rows are added. A null or empty list leaves only
            // the Reset and the notification.
            Reset();
            if (items != null && items.Any())
            {
                AddRange(items);
            }
            RaiseExternalChanges();
        }

        private void RaiseExternalChanges()
        {
            RaisePropertyChanged(() => TotalChecklistCount);
            ExternalChanges?.Invoke();
        }

        public override void Cleanup()
        {
            // Removes exactly the token and handler registered in the constructor.
            Messenger.Default.Unregister<List<MocTaskDocumentChecklistViewModel>>(this, ID, OnCheckListAdded);
            _addCheckListCommand = null;
            base.Cleanup();
        }
    }
}
