/*
 * Keeps a folder's role mappings as row view models and brings them in line with the role list the
 * map/unmap dialog returns. UpdateRoles decides each row's fate by its saved id: a dropped role
 * with a DfrId stays in the list flagged deleted, so the deletion can still be saved, while a
 * dropped role without one is removed at once. After reconciling, it marks the collection dirty,
 * recomputes the header tick and calls RaiseExternalChanges, in that order. IsAllSelected pushes a
 * header tick down to the rows, and SetSelectAll pulls the rows' state back up without pushing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// The roles mapped to a folder. The map/unmap roles dialog hands back the chosen roles
    /// (UpdateRoles): roles no longer chosen are marked deleted, new ones are added ticked.
    /// </summary>
    public class CommonDocumentManagerRoleMappingCollection : SpecialisedObservableCollection<DocumentManagerRoleMappingDetailViewModel>
    {
        public string DmId { get; set; }

        public Action OnRolesCollectionChanged;

        public Action RaiseExternalChanges;

        public CommonDocumentManagerRoleMappingCollection(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        private bool _isAllSelected;
        /// <summary>
        /// Ticked when every role is ticked; ticking it ticks every role.
        /// </summary>
        public bool IsAllSelected
        {
            get { return _isAllSelected; }
            set
            {
                // Rows are only changed when the tick is set on, or set off while every row is
                // ticked; setting it off while some row is already unticked leaves the rows as
                // they are.
                if (Set(() => IsAllSelected, ref _isAllSelected, value) && (value || this.All(x => x.IsChecked)))
                {
                    this.ToList().ForEach(x => x.IsChecked = value);
                }
            }
        }

        public void SetSelectAll()
        {
            // Writes the field instead of the property so the setter does not push the value back
            // onto the rows; an empty collection reads as not all selected.
            _isAllSelected = this.Any() && this.All(x => x.IsChecked);
            RaisePropertyChanged(() => IsAllSelected);
        }

        public void UpdateRoles(List<SecRoleResponse> roles)
        {
            roles = roles ?? new List<SecRoleResponse>();
            foreach (var item in this.ToList())
            {
                // A role that comes back from the dialog clears IsDeleted again. For example, with
                // saved rows R1 and R3, an unsaved row R4, and the roles R1 and R2 returned: R3 is
                // flagged deleted and kept, R4 is removed and cleaned up, and R2 is added below.
                item.IsDeleted = !roles.Any(r => r.RoleId == item.RoleIdentifier);
                if (item.IsDeleted && string.IsNullOrWhiteSpace(item.DfrId))
                {
                    Remove(item);
                    item.Cleanup();
                }
            }

            // New rows reuse the IsCheckedChanged callback of the first row that has one, so they
            // notify the same listener; when no row has one they get null.
            Action isCheckedChanged = this.Select(x => x.IsCheckedChanged).FirstOrDefault(x => x != null);
            // The check runs against every row, including rows flagged deleted, so a role chosen
            // again revives its old row rather than adding a second one.
            AddRange(roles.Where(r => !this.Any(x => x.RoleIdentifier == r.RoleId)).Select(r => new DocumentManagerRoleMappingDetailViewModel(
                new DocumentManagerRoleMappingDetail { RoleIdentifier = r.RoleId, RoleName = r.RoleName, DmId = DmId, IsChecked = true }, NavigationContext)
            {
                IsCheckedChanged = isCheckedChanged
            }).ToList());

            AddIsDirty();
            SetSelectAll();
            RaiseExternalChanges?.Invoke();
        }

        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);
        }

        public override void Cleanup()
        {
            // The callbacks are cleared before the items are cleaned up and the base cleanup runs.
            OnRolesCollectionChanged = null;
            RaiseExternalChanges = null;
            CleanupItems();
            base.Cleanup();
        }
    }
}
