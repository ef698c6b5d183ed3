/*
 * Drives the add/edit screen for a provider, where vessels are moved between an "available" list
 * and a "mapped" list and the mapping is saved with the provider name. Refresh reads the
 * navigation parameters, builds both vessel collections from one search request and wires their
 * events back into this view model. The add, remove and save commands re-evaluate whenever
 * selection or dirty state changes. Saving sends the mapped vessel ids with the provider id and
 * name, and clears dirty flags only on a non-null response. After that it closes the screen and
 * calls the parent's refresh callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.IHMMaintainer
{
    public class AddEditProviderViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Callback passed in by the opener under the "Action" key; it is invoked after a
        /// successful save so the calling screen can reload.
        /// </summary>
        private Action _refreshParent;
        private string _provider;
        private string _providerId;
        private bool _isEditMode;
        private IHMExtractDetailCollection _availableVessel;
        private IHMExtractDetailCollection _mappedVessel;
        /// <summary>
        /// Shared by both vessel collections; it carries only the provider id, which is null or
        /// blank when adding a new provider.
        /// </summary>
        private IHMExtractSearchRequest _searchRequest;
        public string Provider
        {
            get
            {
                return _provider;
            }

            set
            {
                // A real edit of the name marks the screen dirty, which on its own is enough for
                // CanSave to allow saving.
                if (Set(() => Provider, ref _provider, value))
                {
                    RaiseCommandChanges();
                    if (IsDirty == false)
                    {
                        AddIsDirty();
                    }
                }
            }
        }

        public string ProviderId
        {
            get
            {
                return _providerId;
            }

            set
            {
                if (Set(() => ProviderId, ref _providerId, value))
                {
                }
            }
        }

        public bool IsEditMode
        {
            get
            {
                return _isEditMode;
            }

            set
            {
                Set(() => IsEditMode, ref _isEditMode, value);
            }
        }
        public IHMExtractDetailCollection AvailableVessel
        {
            get
            {
                return _availableVessel;
            }

            set
            {
                Set(() => AvailableVessel, ref _availableVessel, value);
            }
        }

        public IHMExtractDetailCollection MappedVessel
        {
            get
            {
                return _mappedVessel;
            }

            set
            {
                Set(() => MappedVessel, ref _mappedVessel, value);
            }
        }
        /// <summary>
        /// Starts with the "Add Provider " title; Refresh switches it to "Edit Provider " when a
        /// provider id arrives.
        /// </summary>
        public AddEditProviderViewModel() : base("Add Provider ", "Add Provider ")
        {
        }
        private RelayCommand<IEnumerable> _addVesselCommand;
        public RelayCommand<IEnumerable> AddVesselCommand
        {
            get
            {
                return _addVesselCommand ?? (_addVesselCommand = new RelayCommand<IEnumerable>(AddVessel, CanAddVessel));
            }
        }
        private RelayCommand<IEnumerable> _removeVesselCommand;
        public RelayCommand<IEnumerable> RemoveVesselCommand
        {
            get
            {
                return _removeVesselCommand ?? (_removeVesselCommand = new RelayCommand<IEnumerable>(RemoveVessel, CanRemoveVessel));
            }
        }
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        /// <summary>
        /// Null or non-dictionary parameters skip all setup, but base.Refresh still runs in every
        /// case.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;
                if (parameterDictionary != null)
                {
                    if (parameterDictionary.ContainsKey("Provider"))
                    {
                        // Sets the backing field through Set rather than the Provider setter, so
                        // loading an existing name neither marks the screen dirty nor re-raises
                        // command state.
                        Set(() => Provider, ref _provider, parameterDictionary["Provider"] as string);
                    }
                    if (parameterDictionary.ContainsKey("ProviderId"))
                    {
                        ProviderId = parameterDictionary["ProviderId"] as string;
                    }
                    if (parameterDictionary.ContainsKey("Action"))
                    {
                        _refreshParent = parameterDictionary["Action"] as Action;
                    }
                    // Edit mode depends only on whether a non-blank provider id was supplied; for
                    // example, a blank id gives an add screen with an empty mapped list.
                    IsEditMode = string.IsNullOrWhiteSpace(ProviderId) ? false : true;
                    if (IsEditMode)
                    {
                        Title = "Edit Provider ";
                    }
                }
                _searchRequest = new IHMExtractSearchRequest { ProviderId = ProviderId };

                // The third constructor argument selects which side of the mapping is fetched:
                // false for vessels offered as available, true for vessels already mapped to the
                // provider.
                AvailableVessel = new IHMExtractDetailCollection(NavigationContext, _searchRequest, false);
                AvailableVessel.Refresh();

                if (string.IsNullOrWhiteSpace(ProviderId))
                {
                    // A new provider has nothing mapped yet, so the mapped list is created empty
                    // and not fetched.
                    MappedVessel = new IHMExtractDetailCollection(NavigationContext);
                }
                else
                {
                    MappedVessel = new IHMExtractDetailCollection(NavigationContext, _searchRequest, true);
                    MappedVessel.Refresh();
                }

                // Each list's RemoveAction is connected to the other list's RemoveItems, so the
                // two lists are linked both ways.
                AvailableVessel.RemoveAction += MappedVessel.RemoveItems;
                MappedVessel.RemoveAction += AvailableVessel.RemoveItems;
                AvailableVessel.OnSelectedItemsChanged += RaiseCommandChanges;
                MappedVessel.OnSelectedItemsChanged += RaiseCommandChanges;
                // Both lists load on their own, and either may finish first, so both call the same
                // de-duplication handler.
                MappedVessel.OnRefreshComplete += OnCollectionRefreshComplete;
                AvailableVessel.OnRefreshComplete += OnCollectionRefreshComplete;
            }
            base.Refresh(parameter);
        }
        public override void RaiseCommandChanges()
        {
            if (_addVesselCommand != null)
            {
                _addVesselCommand.RaiseCanExecuteChanged();
            }
            if (_removeVesselCommand != null)
            {
                _removeVesselCommand.RaiseCanExecuteChanged();
            }
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
        }
        private bool CanSave()
        {
            // Saving is allowed when both lists exist and at least one has changed, or when this
            // view model is dirty. For example, after only a name edit both lists are clean, but
            // IsDirty is true, so saving is allowed.
            return !(MappedVessel == null || AvailableVessel == null || (MappedVessel.IsDirty == false && AvailableVessel.IsDirty == false)) || IsDirty;
        }
        private void Save()
        {
            // A blank or whitespace-only name is rejected before any request is built.
            if (String.IsNullOrWhiteSpace(Provider))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Provider name cannot be blank.");
            }
            else
            {
                // The save runs as a task that is not awaited, so the command returns at once
                // while the screen shows busy.
                var task = SaveAsync();
            }
        }
        private async Task SaveAsync()
        {
            // Only VesId values are sent; an empty list is sent when nothing is mapped.
            List<string> mappedVessel = new List<string>();
            if (MappedVessel != null && MappedVessel.Any())
            {
                mappedVessel.AddRange(MappedVessel.Select(x => x.VesId));
            }
            AddEditIhmProviderResponse result = null;
            AddIsBusy();
            // Any earlier token is released and a fresh one is created for this request.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                IhmProviderRequest request = new IhmProviderRequest
                {
                    VesselIds = mappedVessel,
                    IhpId = _providerId,
                    IhpName = _provider
                };
                result = await VMService.DataService.PurchasingDataserviceAPI.AddEditIhmProvider(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception ex)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Provider details could not be saved. " + ex.Message);
            }
            finally
            {
                RemoveIsBusy();
            }
            // A null result, from cancellation, an error, or a null reply, leaves every dirty flag
            // set so the user can retry.
            if (result != null)
            {
                if (AvailableVessel != null)
                {
                    AvailableVessel.ClearIsDirty();
                }
                if (MappedVessel != null)
                {
                    MappedVessel.ClearIsDirty();
                }
                VMService.DialogService.AlertOnUI(MessageType.Success, "Provider details saved successfully.");
                this.ClearIsDirty();
                // Dirty state is also cleared on the navigation context and its parent, so closing
                // is not treated as leaving unsaved changes.
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                    if (NavigationContext.ParentNavigationContext != null)
                    {
                        NavigationContext.ParentNavigationContext.ClearIsDirty();
                    }
                }
                CloseAfterSave();

                // The parent callback runs after CloseAfterSave, so the calling screen reloads
                // once this screen has been closed.
                if (_refreshParent != null)
                {
                    _refreshParent();
                }
            }
        }
        private bool CanAddVessel(IEnumerable arg)
        {
            // Enabled only when at least one available vessel is selected; the command argument is
            // ignored.
            return AvailableVessel == null || AvailableVessel.SelectedItems == null || !AvailableVessel.SelectedItems.Any() ? false : true;
        }
        /// <summary>
        /// Moves the selected available vessels into the mapped list and marks both lists and this
        /// view model dirty so Save becomes enabled.
        /// </summary>
        private void AddVessel(IEnumerable obj)
        {
            if (AvailableVessel != null && MappedVessel != null)
            {
                if (AvailableVessel.SelectedItems != null && AvailableVessel.SelectedItems.Any())
                {
                    MappedVessel.AddRange(AvailableVessel.SelectedItems);
                    AvailableVessel.RemoveRange(AvailableVessel.SelectedItems);
                    AvailableVessel.AddIsDirty();
                    MappedVessel.AddIsDirty();
                    RaiseCommandChanges();
                    AddIsDirty();
                }
            }
        }
        private bool CanRemoveVessel(IEnumerable arg)
        {
            return MappedVessel == null || MappedVessel.SelectedItems == null || !MappedVessel.SelectedItems.Any() ? false : true;
        }
        /// <summary>
        /// Reverse of AddVessel; it marks both lists dirty, which is enough for CanSave, but does
        /// not mark this view model itself dirty.
        /// </summary>
        private void RemoveVessel(IEnumerable obj)
        {
            if (AvailableVessel != null && MappedVessel != null)
            {
                if (MappedVessel.SelectedItems != null && MappedVessel.SelectedItems.Any())
                {
                    AvailableVessel.AddRange(MappedVessel.SelectedItems);
                    MappedVessel.RemoveRange(MappedVessel.SelectedItems);
                    MappedVessel.AddIsDirty();
                    AvailableVessel.AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// The available query can return vessels that are already mapped, so each mapped VesId is
        /// removed from the available list. For example, if mapped holds A and available holds A
        /// and B, available ends with B.
        /// </summary>
        private void OnCollectionRefreshComplete()
        {
            if(MappedVessel != null && MappedVessel.Any())
            {
                foreach (var item in MappedVessel)
                {
                    if(AvailableVessel != null && AvailableVessel.Any(x => x.VesId == item.VesId))
                    {
                        AvailableVessel.Remove(AvailableVessel.Select(x => x).Where(x => x.VesId == item.VesId).FirstOrDefault());
                    }
                }
            }
        }
        /// <summary>
        /// Detaches the selection and refresh handlers before cleaning up each list. The commands
        /// are nulled, so their getters would create new ones if accessed again.
        /// </summary>
        public override void Cleanup()
        {
            if (AvailableVessel != null)
            {
                AvailableVessel.OnSelectedItemsChanged -= RaiseCommandChanges;
                AvailableVessel.OnRefreshComplete -= OnCollectionRefreshComplete;
                AvailableVessel.Cleanup();
                AvailableVessel = null;
            }
            if (MappedVessel != null)
            {
                MappedVessel.OnSelectedItemsChanged -= RaiseCommandChanges;
                MappedVessel.OnRefreshComplete -= OnCollectionRefreshComplete;
                MappedVessel.Cleanup();
                MappedVessel = null;
            }
            if (_addVesselCommand != null)
            {
                _addVesselCommand = null;
            }
            if (_removeVesselCommand != null)
            {
                _removeVesselCommand = null;
            }
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            _refreshParent = null;
            _searchRequest = null;
            _providerId = null;
            _provider = null;
            base.Cleanup();
        }
    }
}
