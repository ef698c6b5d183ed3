/*
 * Drives a dialog that splits customers into an available list and a key-customer list, lets the
 * user move selected rows between them, and writes the key-customer flags back through the
 * dashboard data service. RefreshAsync builds both lists, hooks their selection changes to command
 * re-evaluation and routes each list's TransferMapping to the other's UnMappedSelectedItems, then
 * loads every customer. Add and Remove ask the destination list to map the selected rows. Save
 * reconciles the key list against a snapshot taken at load, then sends that snapshot. On success
 * it shows a message and closes the dialog.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Data;
namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel
{
    public class KeyCustomerMaintainerDialogViewModel : BaseNavigationViewModel
    {
        #region Variables
        /// <summary>
        /// Customers not flagged as key customers, including those whose IsKeyCustomer is null.
        /// </summary>
        private CustomersOverviewDetailsCollectionViewModel _availableCustomerList;
        /// <summary>
        /// Customers whose IsKeyCustomer is true.
        /// </summary>
        private CustomersOverviewDetailsCollectionViewModel _keyCustomerList;        
        private RelayCommand<IEnumerable> _addToKeyCustomersCommand;
        private RelayCommand<IEnumerable> _removeKeyCustomersCommand;
        private RelayCommand _saveCommand;
        #endregion

        #region Properties
        public CustomersOverviewDetailsCollectionViewModel AvailableCustomerList
        {
            get
            {
                return _availableCustomerList;
            }
            set
            {
                Set(() => AvailableCustomerList, ref _availableCustomerList, value);
            }
        }
        public CustomersOverviewDetailsCollectionViewModel KeyCustomerList
        {
            get
            {
                return _keyCustomerList;
            }
            set
            {
                Set(() => KeyCustomerList, ref _keyCustomerList, value);
            }
        }

        public RelayCommand<IEnumerable> AddToKeyCustomersCommand
        {
            get
            {
                // Created on first access and then reused, so the view binding and
                // RaiseCommandChanges both use the same instance.
                return _addToKeyCustomersCommand ?? (_addToKeyCustomersCommand = new RelayCommand<IEnumerable>(AddKeyCustomer, CanAddKeyCustomer));
            }
        }

        public RelayCommand<IEnumerable> RemoveKeyCustomersCommand
        {
            get
            {
                return _removeKeyCustomersCommand ?? (_removeKeyCustomersCommand = new RelayCommand<IEnumerable>(RemoveKeyCustomer, CanRemoveKeyCustomer));
            }
        }
        public RelayCommand SaveCommand
        {
            get
            {
                // Same lazy creation as the other commands; Cleanup nulls these fields, so the
                // next access builds a fresh command.
                return _saveCommand  ?? (_saveCommand  = new RelayCommand(Save, CanSave));
            }
        }
        #endregion

        #region Constructor
        public KeyCustomerMaintainerDialogViewModel() : base("Key Accounts Maintainer","Key Accounts Maintainer")
        {            
        }
        #endregion

        #region Methods

        #region Abstract Members
        /// <summary>
        /// Every call replaces both lists with new instances. The handlers are wired before
        /// loading, so selection changes in the new lists refresh the commands. A transfer raised
        /// by either list is handled by the other list's UnMappedSelectedItems.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            AvailableCustomerList = new CustomersOverviewDetailsCollectionViewModel(this.NavigationContext);
            KeyCustomerList = new CustomersOverviewDetailsCollectionViewModel(this.NavigationContext);
            this.AvailableCustomerList.OnSelectedItemsChanged += RaiseCommandChanges;
            this.KeyCustomerList.OnSelectedItemsChanged += RaiseCommandChanges;
            this.AvailableCustomerList.TransferMapping += this.KeyCustomerList.UnMappedSelectedItems;
            this.KeyCustomerList.TransferMapping += this.AvailableCustomerList.UnMappedSelectedItems;
            await GetAllCustomerList();
        }

        /// <summary>
        /// Re-queries CanExecute on all three commands so buttons enable or disable as selections
        /// and dirty state change. The getters create any command that does not yet exist.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            AddToKeyCustomersCommand?.RaiseCanExecuteChanged();
            RemoveKeyCustomersCommand?.RaiseCanExecuteChanged();
            SaveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        #endregion


        /// <summary>
        /// Key customers as loaded. Save updates and extends this list, and it is the payload sent
        /// to UpdateKeyCustomerList.
        /// </summary>
        private List<CustomersOverviewDetails> _originalKeyCustomerSourceList = null;
        /// <summary>
        /// If the fetch is cancelled, the result stays an empty list, so both lists stay empty and
        /// the snapshot keeps its previous value. Other exceptions propagate after the busy flag is
        /// removed.
        /// </summary>
        private async Task GetAllCustomerList()
        {
            AvailableCustomerList?.Reset();
            KeyCustomerList?.Reset();
            List<CustomersOverviewDetails> resultAllCustomerList = new List<CustomersOverviewDetails>();
            AddIsBusy();
            try
            {
                resultAllCustomerList = await VMService.DataService.SSTechnicalManagerDashboardService.GetFleetPerformanceAllCustomersList(CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (resultAllCustomerList != null && resultAllCustomerList.Any())
            {
                // A null IsKeyCustomer counts as false. For A(true), B(false) and C(null),
                // Available gets B and C, while Key and the snapshot get A.
                AvailableCustomerList.AddRange(resultAllCustomerList.Where(x => !x.IsKeyCustomer.GetValueOrDefault()).Select(y => y).ToList());
                KeyCustomerList.AddRange(resultAllCustomerList.Where(x => x.IsKeyCustomer.GetValueOrDefault() == true).ToList());
                _originalKeyCustomerSourceList = new System.Collections.Generic.List<Common.Model.Dashboards.SSTechnicalManager.CustomersOverviewDetails>(resultAllCustomerList.Where(x => x.IsKeyCustomer.GetValueOrDefault() == true).ToList());
            }
        }
        /// <summary>
        /// Ignores the passed rows and checks the available list's own SelectedItems, so the
        /// command is enabled only while that list has items and at least one is selected.
        /// </summary>
        private bool CanAddKeyCustomer(IEnumerable selectedRows)
        {
            return AvailableCustomerList != null && AvailableCustomerList.Any() && AvailableCustomerList.SelectedItems != null && AvailableCustomerList.SelectedItems.Any();
        }
        private void AddKeyCustomer(IEnumerable selectedRows)
        {
            if (KeyCustomerList != null)
            {
                // Passes true here, while RemoveKeyCustomer passes false to the available list;
                // the mapping itself happens inside the collection.
                KeyCustomerList.MapSelectedItems(selectedRows, true);
            }
        }
        /// <summary>
        /// Mirrors CanAddKeyCustomer but checks the key list's items and selection.
        /// </summary>
        private bool CanRemoveKeyCustomer(IEnumerable selectedRows)
        {
            return KeyCustomerList != null && KeyCustomerList.Any() && KeyCustomerList.SelectedItems != null && KeyCustomerList.SelectedItems.Any();
        }
        private void RemoveKeyCustomer(IEnumerable selectedRows)
        {
            if (AvailableCustomerList != null)
            {
                AvailableCustomerList.MapSelectedItems(selectedRows, false);
            }
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, the dialog's own IsDirty enables saving even
        /// when the lists are null. Otherwise either list, or any item in it, must be dirty.
        /// </summary>
        private bool CanSave()
        {
            return (AvailableCustomerList != null && KeyCustomerList != null) &&
                    (AvailableCustomerList.IsDirty || AvailableCustomerList.Any(x => x.IsDirty) || KeyCustomerList.IsDirty || KeyCustomerList.Any(x => x.IsDirty)) || IsDirty;
        }
        /// <summary>
        /// For each key-list entry, copies its flag onto the snapshot entry with the same
        /// CustomerId, or appends a new entry holding only CustomerId and IsKeyCustomer. If the key
        /// list is empty, every snapshot entry is set to false instead. SaveAsync runs even when
        /// CanSave is false.
        /// </summary>
        private void Save()
        {
            if (CanSave())
            {
                if (KeyCustomerList != null && KeyCustomerList.Any())
                {
                    foreach (var item in this.KeyCustomerList)
                    {
                        if (_originalKeyCustomerSourceList.Any(x => x.CustomerId == item.CustomerId))
                        {
                            CustomersOverviewDetails originalKeyCustomerSource = _originalKeyCustomerSourceList.FirstOrDefault(x => x.CustomerId == item.CustomerId);
                            originalKeyCustomerSource.IsKeyCustomer = item.IsKeyCustomer;
                        }
                        else
                        {
                            _originalKeyCustomerSourceList.Add(new Common.Model.Dashboards.SSTechnicalManager.CustomersOverviewDetails()
                            {
                                CustomerId = item.CustomerId,
                                IsKeyCustomer = item.IsKeyCustomer
                            });
                        }
                    }
                }
                else
                {
                    if(_originalKeyCustomerSourceList!=null && _originalKeyCustomerSourceList.Any())
                    {
                        // Example: snapshot A and B, and the user moved both out; both are sent as
                        // not key.
                        _originalKeyCustomerSourceList.ForEach(x => x.IsKeyCustomer = false);
                    }
                }
            }
            // Not awaited, so Save returns before the service call finishes; busy state and alerts
            // come from SaveAsync itself.
            SaveAsync();            
        }
        private async Task SaveAsync()
        {
            // With a null or empty snapshot nothing is sent and no message is shown.
            if (_originalKeyCustomerSourceList != null && _originalKeyCustomerSourceList.Any())
            {
                bool result = false;
                AddIsBusy();
                try
                {
                    // A cancelled or failed update leaves result false, which takes the error
                    // branch below.
                    result = await VMService.DataService.SSTechnicalManagerDashboardService.UpdateKeyCustomerList(_originalKeyCustomerSourceList, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                catch (Exception)
                {
                    result = false;
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (result)
                {
                    // Success tells the user the change may not appear immediately, then closes
                    // the dialog.
                    VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("{0}\n{1}", "Data saved successfully.", "The data changes will reflect after sometime."));
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "UnSuccessfull.");
                }
            }
        }
        public override void Close()
        {
            // Clears the dirty state before the base close runs.
            ClearIsDirty();
            base.Close();
        }
        /// <summary>
        /// Cleans up both child lists and clears the snapshot. It then drops the commands so their
        /// getters rebuild them on next use.
        /// </summary>
        public override void Cleanup()
        {
            if (_keyCustomerList != null)
            {
                _keyCustomerList.Cleanup();
                _keyCustomerList = null;
            }
            if (_availableCustomerList != null)
            {
                _availableCustomerList.Cleanup();
                _availableCustomerList = null;
            }
            if (_originalKeyCustomerSourceList != null)
            {
                _originalKeyCustomerSourceList.Clear();
                _originalKeyCustomerSourceList = null;
            }
            _addToKeyCustomersCommand = null;
            _saveCommand = null;
            _removeKeyCustomersCommand = null;
            base.Cleanup();
        }
         #endregion
 }
}
