using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqSettingTab
{
    /// <summary>
    /// Editable list of extraordinary items; rows are added and removed only through the grid, and
    /// every change is reported through the supplied callback so the caller can recalculate.
    /// </summary>
    public class FundReqSettingTabEditableCollectionViewModel : BaseEditableCollection<ExtraordinaryItemDetailsViewModel>
    {
        #region Private Variable

        private Action _onItemChanged;
        #endregion

        #region Public Variable

        /// <summary>
        /// Action is invoked when the value change in any extrordinary item is detected.
        /// </summary>
        public Action OnItemChanged
        {
            get { return _onItemChanged; }
            set { Set(() => OnItemChanged, ref _onItemChanged, value);  }
        }
        #endregion

        #region Constructor

        public FundReqSettingTabEditableCollectionViewModel(INavigationContext navigationContext, Action onItemChanged)
            : base(navigationContext)
        {
            _onItemChanged = onItemChanged;
        }
        #endregion

        #region Public Method

        /// <summary>
        /// Nothing on refresh item as add and remove are defined by the user interaction
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            // Returns a completed task because there is nothing to load from the server.
            return Task.FromResult(true);
        }

        /// <summary>
        /// Chek if the selected item is not null or empty
        /// Perform the removal of the selected item
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (SelectedItems != null && SelectedItems.Any()) 
            {
                // The collection is marked dirty only once, before the first removal.
                if (IsDirty == false)
                {
                    AddIsDirty();
                }

                RemoveRange(SelectedItems);
            }

            // Runs even when nothing was selected, so the callback fires on every delete attempt.
            OnChangeRaiseCommand();
        }

        /// <summary>
        /// Used to check if the view model is busy. This will avoid sending unwanted request to the server if the current view model is busy.
        /// Check if the selected item is not null or empty then allow to delete the selected row
        /// </summary>
        protected override bool CanDelete() 
        {
            return !IsBusy && SelectedItems != null && SelectedItems.Any();
        }

        /// <summary>
        /// Create the new Item
        /// </summary>
        public override object Create()
        {
            return new ExtraordinaryItemDetailsViewModel(new Common.Model.Finance.ExtraordinaryItemDetails(), NavigationContext);
        }

        /// <summary>
        /// When an item of the editable grid is updated, notify the change
        /// </summary>
        protected override void UpdateItem(ExtraordinaryItemDetailsViewModel item)
        {
            OnChangeRaiseCommand();
        }

        /// <summary>
        /// This method will run when ever the save confirmation is made. check for validation and for duplicate entry
        /// </summary>
        protected override bool ValidateItem(ExtraordinaryItemDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            if (item.Validate())
            {
                // Trimming happens before the duplicate check so that "Fuel" and "Fuel " count as
                // the same entry.
                if (!String.IsNullOrEmpty(item.Description))
                {
                    item.Description = item.Description.Trim();
                }

                // The item being validated is already in Items, so a count above one means another
                // row has the same trimmed description; the comparison is case-sensitive, and a
                // null description matches other null descriptions.
                bool IsDuplicateEntry = Items.Count(c => c.Description == item.Description) > 1;
                if (IsDuplicateEntry)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Item already added.");
                    return false;
                }
                else
                    return true;
            }
            else
            {
                return false;
            }
        }
         
        /// <summary>
        /// This method is used to cancel the current operation of the item.. Along with it, remove the object change notification while is created when the edititing starts.
        /// </summary>
        protected override void Cancel(ExtraordinaryItemDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            // The item's dirty flag and change tracking are cleared before the base cancel
            // restores the old values.
            item.RemoveIsDirty();
            item.Cleanup();
            base.Cancel(item, oldValues);
        } 
        
        /// <summary>
        /// Invokes the item changed action
        /// </summary>
        private void OnChangeRaiseCommand()
        {
            if (_onItemChanged != null)
            {
                _onItemChanged();
            }
        }
        #endregion

        #region Public Method

        public override void Cleanup()
        {
            // Releasing the callback stops a disposed view model from triggering recalculation in
            // its owner.
            _onItemChanged = null;
            base.Cleanup();
        }
        #endregion
    }
}
