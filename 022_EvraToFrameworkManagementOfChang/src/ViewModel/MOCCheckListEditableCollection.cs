/*
 * Holds the editable checklist rows of a change task and keeps a count of the rows not flagged
 * IsDeleted. Add and Edit both open the checklist dialog through module navigation, passing this
 * collection's ID as ParentId. A List of checklist view models sent on the default Messenger with
 * this ID as the token replaces the whole contents. Each count refresh and each item update
 * invokes OnChecklistAddedOrChanged so the owner can react. Cleanup unregisters from the Messenger
 * before releasing the commands.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel
{
    public class MOCCheckListEditableCollection : BaseEditableCollection<MocTaskDocumentChecklistViewModel>
    {
        /// <summary>
        /// Delegate the owner assigns; RaiseExternalChanges invokes it when it is not null.
        /// </summary>
        public System.Action OnChecklistAddedOrChanged;
        /// <summary>
        /// Cached count, changed only by UpdateChecklistCount and not on every collection change.
        /// </summary>
        private int _totalChecklistCount;
        private RelayCommand _addCheckListCommand;
        private RelayCommand _editCommand;

        public int TotalChecklistCount
        {
            get
            {
                return _totalChecklistCount;
            }
        }

        public RelayCommand AddCheckListCommand
        {
            get
            {
                // Created on first read and reused afterwards; Cleanup sets it back to null.
                return _addCheckListCommand
                    ?? (_addCheckListCommand = new RelayCommand(AddCheckList, CanAddCheckList));
            }
        }

        public RelayCommand EditCommand
        {
            get
            {
                return _editCommand
                    ?? (_editCommand = new RelayCommand(Edit, CanEdit));
            }
        }

        public MOCCheckListEditableCollection(INavigationContext navigationContext)
            : base(navigationContext)
        {
            // Using the ID as the token limits delivery to lists sent for this collection. The
            // Unregister in Cleanup must use the same token and handler.
            Messenger.Default.Register<List<MocTaskDocumentChecklistViewModel>>(this, ID, this.OnCheckListAdded);
        }

        public MOCCheckListEditableCollection()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Adds one sample row only when running in a designer.
            if (this.IsInDesignMode)
            {
                var navigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();

                this.Add(new MocTaskDocumentChecklistViewModel(new MocTaskDocumentChecklist() { ChecklistDescription = "Garbage Collection", Description="Garbage Collection", VesId = "GLAS000412" }, navigationContext));
            }
        }

        public override object Create()
        {
            // The count is refreshed before the new row exists, so it reflects the rows present
            // before the addition.
            this.UpdateChecklistCount();
            return new MocTaskDocumentChecklistViewModel(this.NavigationContext);
        }

        public async override Task RefreshItems(CancellationToken token)
        {
        }

        protected override void UpdateItem(MocTaskDocumentChecklistViewModel item)
        {
            // The owner is notified before the base update runs.
            this.RaiseExternalChanges();
            base.UpdateItem(item);
        }

        protected override bool ValidateItem(MocTaskDocumentChecklistViewModel item, IDictionary<string, object> oldValues)
        {
            return base.ValidateItem(item, oldValues);
        }

        protected override void ExecuteDelete()
        {
            if (this.SelectedItem != null)
            {
                // A row with a blank MtcId is removed outright. A row with an MtcId stays in the
                // list, is flagged IsDeleted, and drops out of the count.
                if (string.IsNullOrWhiteSpace(this.SelectedItem.MtcId))
                {
                    this.Remove(this.SelectedItem);
                }
                else
                {
                    this.SelectedItem.IsDeleted = true;
                }
            }
            // The selection is cleared and the count refreshed even when nothing was selected.
            this.SelectedItem = null;
            UpdateChecklistCount();
        }

        private void RaiseExternalChanges()
        {
            if (OnChecklistAddedOrChanged != null)
            {
                OnChecklistAddedOrChanged();
            }
        }

        private bool CanEdit()
        {
            return true;
        }

        private void Edit()
        {
            // Edit opens the same dialog with the same parameters as AddCheckList.
            this.VMService.ModuleNavigationService.ManagementOfChange.NavigateChecklistDialogView(this.NavigationContext, GetCheckListParameters());
        }

        private void OnCheckListAdded(List<MocTaskDocumentChecklistViewModel> items)
        {
            // The contents are cleared first, so a null or empty list leaves the collection empty
            // with a count of 0.
            this.Reset();

            if (items != null && items.Any())
            {
                this.AddRange(items);
            }
            UpdateChecklistCount();
        }

        private bool CanAddCheckList()
        {
            return true;
        }
        private void AddCheckList()
        {
            this.VMService.ModuleNavigationService.ManagementOfChange.NavigateChecklistDialogView(this.NavigationContext, GetCheckListParameters());
        }

        private Dictionary<string, object> GetCheckListParameters()
        {
            // The dialog receives a single key, ParentId, holding this collection's ID, which is
            // also the Messenger token for the reply.
            return new Dictionary<string, object>
            {
                { "ParentId", ID }
            };
        }

        private void UpdateChecklistCount()
        {
            if (this.Items != null && this.Items.Any())
            {
                // Counts only rows not flagged deleted; for example, five rows with two flagged
                // give 3.
                _totalChecklistCount = this.Items.Count(x => !x.IsDeleted);

                this.RaisePropertyChanged(() => TotalChecklistCount);
            }
            else
            {
                _totalChecklistCount = 0;

                this.RaisePropertyChanged(() => TotalChecklistCount);
            }
            // The owner is notified after every refresh, whether or not the count changed.
            this.RaiseExternalChanges();
        }

        public override void Cleanup()
        {
            Messenger.Default.Unregister<List<MocTaskDocumentChecklistViewModel>>(this, ID, this.OnCheckListAdded);
            _addCheckListCommand = null;
            _editCommand = null;
            base.Cleanup();
        }
    }
}
