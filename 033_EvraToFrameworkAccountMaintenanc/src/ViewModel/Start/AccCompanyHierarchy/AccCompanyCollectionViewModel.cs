/*
 * Holds the editable list of child company rows under one parent accounting company, whose id is
 * kept in AccParentCompanyId. Create makes each new row blank. ValidateItem runs the row's own
 * checks and then checks it against the rest of the list. ExecuteDelete takes rows out of the list
 * but keeps those that carry an ACH_ID in RemovedItems. RefreshItems returns at once, so this
 * class never loads rows itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase.AccCompanyHierarchy;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccCompanyHierarchy
{
    public class AccCompanyCollectionViewModel : BaseEditableCollection<SaveAccCompanyHierarchyRequestViewModel>
    {
        private string _accParentCompanyId;
        public string AccParentCompanyId
        {
            get => _accParentCompanyId;
            set => Set(() => AccParentCompanyId, ref _accParentCompanyId, value);
        }

        /// <summary>
        /// Holds deleted rows that already had an ACH_ID; deleted rows with a blank ACH_ID are
        /// dropped outright. Cleanup sets this list to null, so nothing may touch it after Cleanup.
        /// </summary>
        public List<SaveAccCompanyHierarchyRequestViewModel> RemovedItems = new List<SaveAccCompanyHierarchyRequestViewModel>();

        public AccCompanyCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.CompletedTask;
        }

        public override object Create()
        {
            var item = new SaveAccCompanyHierarchyRequestViewModel(NavigationContext, true);
            
            return item;
        }

        protected override void ExecuteDelete()
        {
            // ToList takes a snapshot, so every selected row is marked dirty before RemoveRange
            // changes the collection. The next line keeps only the rows with a non-blank ACH_ID.
            SelectedItems.ToList().ForEach(x => x.AddIsDirty());
            RemovedItems.AddRange(SelectedItems.Where(x => !string.IsNullOrWhiteSpace(x.ACH_ID)));

            RemoveRange(SelectedItems);
        }

        protected override bool CanDelete()
        {
            return !IsBusy && SelectedItemCount > 0;
        }

        protected override bool ValidateItem(SaveAccCompanyHierarchyRequestViewModel item, IDictionary<string, object> oldValues)
        {
            if (item.Validate())
            {
                // The row being validated is itself in Items, so a count above one means another
                // row shares its ChildCoy. For example, two rows with ChildCoy A give a count of
                // two, and the row is rejected.
                var isChildCoyCodeUsed = Items.Count(c => c.ChildCoy == item.ChildCoy) > 1;
                if (isChildCoyCodeUsed)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Item already added.");
                    return false;
                }
                // This scans every row, not just the one being validated, so any row whose
                // ChildCoy equals AccParentCompanyId makes validation fail with an error alert.
                var isSameAsParentCompanyId = Items.Count(x => x.ChildCoy == AccParentCompanyId) > 0;
                if (isSameAsParentCompanyId)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Child Coy Id cannot be same as Parent Coy Id.");
                    return false;
                }
                return true;
            }
            return false;
        }

        public override void Cleanup()
        {
            // Each removed row is cleaned up before the list is dropped, and the null check lets
            // Cleanup run a second time without error.
            if (RemovedItems != null)
            {
                RemovedItems.ForEach(x => x.Cleanup());
                RemovedItems.Clear();
                RemovedItems = null;
            }
            base.Cleanup();
        }
    }
}
