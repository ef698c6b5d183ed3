/*
 * Drives the add/edit maker screen. A refresh reads either a maker name (add) or a maker id (edit)
 * from the navigation parameter, loads the country and communication-type lookups in parallel, and
 * then builds or fetches the MakerInformationViewModel. That one MakerDetails instance is handed
 * to four tab view models, so every tab edits the same maker. Saving validates all tabs and copies
 * the supplier, model and designer details from their tabs into the entity before it is persisted.
 * A successful save broadcasts a "RefreshMaker" message and closes the screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using VesselEnum = EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MakerMaintainer
{
    public class AddEditMakerNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Kept as fields because Save reads their details back into the entity; the maker-details
        /// tab needs no such copy and is only held by Items.
        /// </summary>
        SupplierDetailsTabViewModel _supplierTab;
        ModelDetailsTabViewModel _modelTab;
        DesignerDetailsTabViewModel _designerTab;

        string _makerId;
        string _makerName;

        List<Lookup> _countryList;
        List<VesselAttributeDetail> _communicationTypeList;

        MakerInformationViewModel _makerDetails;
        TabCollectionViewModel _items;

        #region Properties
        public MakerInformationViewModel MakerDetails
        {
            get { return _makerDetails; }
            set { Set(() => MakerDetails, ref _makerDetails, value); }
        }

        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Created lazily on first binding. CanSave makes the command enabled only while the
            // navigation context is dirty.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        public AddEditMakerNavigationViewModel() : base("", "", null)
        {
            if (IsInDesignMode)
            {
                // Add design time behvior by default
            }
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Only the field matching the parameter type is set, so the other field keeps any
            // value from an earlier refresh.
            ExtractParameters(parameter);

            // The previous token is released before a new one is created, so the lookups and the
            // maker fetch below all share the token for this refresh.
            ReleaseCurrentCancelationToken();
            var cancelationToken = CreateCurrentCancelationToken();

            // Both lookups must finish before the tabs are built, because InitialiseTabs passes
            // the two lists to the maker-details tab. A cancelled lookup leaves its list
            // unchanged, which is null on the first load.
            await Task.WhenAll(GetCountries(cancelationToken),
                               GetCommunicationTypes(cancelationToken));

            // An empty or whitespace id selects add mode, which starts an unsaved maker seeded
            // with the name from a PMSNavigationParameter.
            if (string.IsNullOrWhiteSpace(_makerId))
            {
                MakerDetails = new MakerInformationViewModel(NavigationContext, false);
                MakerDetails.MakerName = _makerName;
                Title = Description = "Add Maker";
            }
            else
            {
                // If the fetch is cancelled or returns nothing, MakerDetails keeps its earlier
                // value. On a first load that value is null, so no tabs are built and no handlers
                // are attached.
                await SetMakerDetailsAsync(_makerId, cancelationToken);
                Title = Description = "Edit Maker";
            }

            InitialiseTabs();

            if (MakerDetails is object)
            {
                // Handlers are attached only after the tabs exist. SetStartMarkDirty runs last,
                // after the tabs have loaded the maker.
                MakerDetails.SaveExecuted += MakerDetails_SaveExecuted;
                MakerDetails.PropertyChanged += MakerDetails_PropertyChanged;
                MakerDetails.SetStartMarkDirty();
            }
        }

        public override void RaiseCommandChanges()
        {
            // The command may never have been created if nothing has bound to SaveCommand yet.
            if (_saveCommand is object)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #region Private Methods

        private void ExtractParameters(object parameter)
        {
            // Parameters of any other type are ignored and leave both fields unchanged.
            if (parameter is PMSNavigationParameter)
            {
                PMSNavigationParameter pMSNavigationParameter = parameter as PMSNavigationParameter;
                if (pMSNavigationParameter is object)
                {
                    _makerName = pMSNavigationParameter.MakerName;
                }
            }
            else if (parameter is string)
            {
                _makerId = parameter as string;
            }
        }

        private async Task GetCommunicationTypes(CancellationToken token)
        {
            AddIsBusy();

            // A cancelled request is swallowed. The finally block keeps every AddIsBusy paired
            // with a RemoveIsBusy, even when another exception propagates.
            try
            {
                _communicationTypeList = await VMService.DataService.VesselServiceCoreAPI.GetVesselAttributeDetail(new GetVesselAttributeDetailRequest()
                {
                    LookupCodes = new List<VesselEnum.VesselAttributeLookup>()
                    {
                        VesselEnum.VesselAttributeLookup.CommunicationType
                    },
                }, token);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetCountries(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                _countryList = await VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, string.Empty, false, token);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void InitialiseTabs()
        {
            if (MakerDetails is object)
            {
                // RaiseCommandChanges is passed to each tab so edits made inside a tab re-evaluate
                // SaveCommand.
                MakerDetailsTabViewModel makerDetailsTabViewModel = new MakerDetailsTabViewModel(NavigationContext, MakerDetails, _communicationTypeList, _countryList, RaiseCommandChanges);
                _supplierTab = new SupplierDetailsTabViewModel(NavigationContext, MakerDetails, RaiseCommandChanges);
                _modelTab = new ModelDetailsTabViewModel(NavigationContext, MakerDetails, RaiseCommandChanges);
                _designerTab = new DesignerDetailsTabViewModel(NavigationContext, MakerDetails, RaiseCommandChanges);
                // Tabs are listed as maker details, model, designer, supplier, which differs from
                // the order the fields are declared.
                Items = new TabCollectionViewModel(NavigationContext, true, makerDetailsTabViewModel, _modelTab, _designerTab, _supplierTab);

                Items.Refresh(MakerDetails);
            }
        }

        private void MakerDetails_SaveExecuted(object sender, EventArgs<bool> eventOccurred)
        {
            // The saved maker id is sent under the "RefreshMaker" token before the screen closes,
            // so listeners can reload that maker.
            Messenger.Default.Send(MakerDetails.MakerId, "RefreshMaker");
            CloseAfterSave();
        }

        /// <summary>
        /// Any property change on the maker re-queries CanSave, for example when it marks the
        /// context dirty.
        /// </summary>
        void MakerDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
            RaiseCommandChanges();
        }

        private async Task SetMakerDetailsAsync(string makerId, CancellationToken token)
        {
            MakerInformation result = null;

            AddIsBusy();

            try
            {
                result = await VMService.DataService.MaintainerService.GetMakerDetail(makerId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null result leaves the current MakerDetails in place.
            if (result is object)
            {
                MakerDetails = new MakerInformationViewModel(result, NavigationContext, false);
            }
        }

        private bool CanSave()
        {
            // Returns false when there is no navigation context.
            return NavigationContext is object && NavigationContext.IsDirty;
        }

        private void Save()
        {
            // The tab details are copied into the entity only after validation passes, so an
            // invalid form leaves the entity untouched.
            if (Validate())
            {
                if (_supplierTab is object)
                {
                    MakerDetails.Entity.SupplierDetail = _supplierTab.SetSupplierDetails();
                }

                if (_modelTab is object)
                {
                    MakerDetails.Entity.ModelDetail = _modelTab.SetModelDetails();
                }

                if (_designerTab is object)
                {
                    MakerDetails.Entity.DesignerDetail = _designerTab.SetDesignerDetails();
                }
                SaveAsync();
            }
        }

        public override bool Validate()
        {
            // Starts false when there are no tabs, so a screen without tabs never validates.
            bool isValid = Items is object;
            // The tab's Validate is called before "&& isValid", so every tab runs its validation
            // even after an earlier tab fails. For example, with tabs returning false, true, true,
            // all three are called and the result stays false.
            Items?.ToList().ForEach(x => isValid = x.Validate() && isValid);
            return base.Validate() && isValid;
        }

        private async Task SaveAsync()
        {
            AddIsBusy();
            // When the save completes, MakerDetails raises SaveExecuted, which triggers the
            // refresh message and the close.
            await MakerDetails.Save();
            RemoveIsBusy();
        }

        #endregion

        public override void Cleanup()
        {
            _saveCommand = null;

            if (MakerDetails is object)
            {
                // The handlers are detached before MakerDetails is cleaned up and nulled, so a
                // late event cannot reach this view model.
                MakerDetails.SaveExecuted -= MakerDetails_SaveExecuted;
                MakerDetails.PropertyChanged -= MakerDetails_PropertyChanged;
                MakerDetails.Cleanup();
                MakerDetails = null;
            }

            if (Items is object)
            {
                Items.Cleanup();
                Items = null;
            }

            base.Cleanup();
        }
    }
}
