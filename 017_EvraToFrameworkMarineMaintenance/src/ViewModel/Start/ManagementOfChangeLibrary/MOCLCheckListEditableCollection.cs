using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary
{
    /// <summary>
    /// Checklist of one MOC library task; the checklist dialog gets this collection's ID as
    /// ParentId with the current entries, and sends the full edited list back on that token.
    /// </summary>
    public class MOCLCheckListEditableCollection : BaseEditableCollection<MOCLibraryTaskDocumentChecklistResponseViewModel>
    {
        public Action OnChecklistAddedOrChanged;

        private RelayCommand _addCheckListCommand;

        public MOCLCheckListEditableCollection(INavigationContext navigationContext) : base(navigationContext)
        {
            Messenger.Default.Register<List<MOCLibraryTaskDocumentChecklistResponseViewModel>>(this, ID, OnCheckListAdded);
        }

        /// <summary>
        /// The entries not flagged deleted.
        /// </summary>
        public int TotalChecklistCount => this.Count(x => !x.IsDeleted);

        public RelayCommand AddCheckListCommand
        {
            get { return _addCheckListCommand ?? (_addCheckListCommand = new RelayCommand(AddCheckList)); }
        }

        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult(0);
        }

        /// <summary>
        /// Adds an entry the dialog built and reports the change.
        /// </summary>
        public void AddItem(MOCLibraryTaskDocumentChecklistResponseViewModel item)
        {
            Add(item);
            RaiseExternalChanges();
        }

        protected override void UpdateItem(MOCLibraryTaskDocumentChecklistResponseViewModel item)
        {
            RaiseExternalChanges();
            base.UpdateItem(item);
        }

        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                // Entries never saved (no MtcId) are removed; saved ones are flagged deleted.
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
            RaiseExternalChanges();
        }

        private void AddCheckList()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateMOCLChecklistDialogView(NavigationContext, new Dictionary<string, object>
            {
                { "ParentId", ID },
                { "CheckList", this.Select(x => x.Entity).ToList() }
            });
        }

        /// <summary>
        /// The received list replaces the current entries.
        /// </summary>
        private void OnCheckListAdded(List<MOCLibraryTaskDocumentChecklistResponseViewModel> items)
        {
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
            OnChecklistAddedOrChanged?.Invoke();
        }

        public override void Cleanup()
        {
            Messenger.Default.Unregister<List<MOCLibraryTaskDocumentChecklistResponseViewModel>>(this, ID, OnCheckListAdded);
            _addCheckListCommand = null;
            OnChecklistAddedOrChanged = null;
            base.Cleanup();
        }
    }
}
