/*
 * Runs the suppliers step of the catalogue wizard: the user moves suppliers between a mapped list
 * and a searchable list of available suppliers, and on Next the mapped suppliers' ids go into the
 * shared request as XML. The two lists are built together the first time the step is selected.
 * They are then cross-wired so that each one's remove action removes items from the other. A
 * finished refresh of the available list drops suppliers that are already mapped. Selection
 * changes in either list re-check the add and remove commands. Validate demands a mapped supplier
 * only for contracted catalogues, and Cleanup detaches the handlers and drops both lists.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.AddEditCatalogue
{
    public class CatalogueSuppliersWizardStepViewModel : WizardStepViewModel<SaveCatalogueRequestViewModel>
    {
        /// <summary>
        /// Search text; the setter re-checks SearchCommand so searching is possible only while this
        /// is not blank.
        /// </summary>
        private string _supplierName;
        private CatalogueSupplierCollectionViewModel _mappedSupplierCollection;
        private CatalogueSupplierCollectionViewModel _availableSupplierCollection;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        private RelayCommand<IEnumerable> _addSupplierCommand;
        private RelayCommand<IEnumerable> _removeSupplierCommand;

        public string SupplierName
        {
            get
            {
                return _supplierName;
            }
            set
            {
                // Set returns true only when the value actually changed, so an unchanged value
                // does not re-check the command.
                if (Set(() => SupplierName, ref _supplierName, value))
                {
                    RaisePropertyChanges();
                }
            }
        }

        public CatalogueSupplierCollectionViewModel MappedSupplierCollection
        {
            get
            {
                return _mappedSupplierCollection;
            }
            set
            {
                Set(() => MappedSupplierCollection, ref _mappedSupplierCollection, value);
            }
        }

        public CatalogueSupplierCollectionViewModel AvailableSupplierCollection
        {
            get
            {
                return _availableSupplierCollection;
            }
            set
            {
                Set(() => AvailableSupplierCollection, ref _availableSupplierCollection, value);
            }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                // Built lazily on first access; Cleanup nulls the field, so a later access builds
                // a fresh command.
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchSupplier, CanSearchSupplier));
            }
        }

        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(ClearSearchResult));
            }
        }

        public RelayCommand<IEnumerable> AddSupplierCommand
        {
            get
            {
                // The parameter carries the view's selection, but CanAddSupplier ignores it and
                // checks AvailableSupplierCollection.SelectedItems instead.
                return _addSupplierCommand ?? (_addSupplierCommand = new RelayCommand<IEnumerable>(AddSupplier, CanAddSupplier));
            }
        }

        public RelayCommand<IEnumerable> RemoveSupplierCommand
        {
            get
            {
                return _removeSupplierCommand ?? (_removeSupplierCommand = new RelayCommand<IEnumerable>(RemoveSupplier, CanRemoveSupplier));
            }
        }

        /// <summary>
        /// The collections are not created here; OnSelected builds them on the first visit to the
        /// step.
        /// </summary>
        public CatalogueSuppliersWizardStepViewModel(INavigationContext navigationContext, SaveCatalogueRequestViewModel data, Action raiseCommandChangesAction, int index) :
            base(navigationContext, "Suppliers", raiseCommandChangesAction, data, index)
        {

        }

        public CatalogueSuppliersWizardStepViewModel()
        {

        }

        /// <summary>
        /// The argument is ignored; the add button depends only on the available list having a
        /// non-empty selection.
        /// </summary>
        private bool CanAddSupplier(IEnumerable arg)
        {
            return AvailableSupplierCollection != null &&
                AvailableSupplierCollection.SelectedItems != null &&
                AvailableSupplierCollection.SelectedItems.Any();
        }

        /// <summary>
        /// Moves the selection from available to mapped: for suppliers A and B, mapped gains A and
        /// B, available loses them, and the step and both lists are marked dirty. OfType skips
        /// entries that are not supplier view models, and ToList takes a snapshot before either
        /// list changes.
        /// </summary>
        private void AddSupplier(IEnumerable selectedSupplier)
        {
            if (selectedSupplier != null)
            {
                AddIsDirty();
                if (MappedSupplierCollection != null)
                {
                    MappedSupplierCollection.AddIsDirty();
                    MappedSupplierCollection.AddRange(selectedSupplier.OfType<CatalogueSupplierDetailViewModel>().ToList());
                }

                if (AvailableSupplierCollection != null)
                {
                    AvailableSupplierCollection.AddIsDirty();
                    AvailableSupplierCollection.RemoveRange(selectedSupplier.OfType<CatalogueSupplierDetailViewModel>().ToList());
                }
            }
        }

        private bool CanRemoveSupplier(IEnumerable arg)
        {
            return MappedSupplierCollection != null && MappedSupplierCollection.SelectedItems != null && MappedSupplierCollection.SelectedItems.Any();
        }

        /// <summary>
        /// Mirror of AddSupplier: the selection is added to the available list first, then removed
        /// from the mapped list, and all three are marked dirty.
        /// </summary>
        private void RemoveSupplier(IEnumerable selectedSuppliers)
        {
            AddIsDirty();
            if (AvailableSupplierCollection != null)
            {
                AvailableSupplierCollection.AddIsDirty();
                AvailableSupplierCollection.AddRange(selectedSuppliers.OfType<CatalogueSupplierDetailViewModel>().ToList());
            }

            if (MappedSupplierCollection != null)
            {
                MappedSupplierCollection.AddIsDirty();
                MappedSupplierCollection.RemoveRange(selectedSuppliers.OfType<CatalogueSupplierDetailViewModel>().ToList());
            }
        }

        /// <summary>
        /// Handler for the end of an available-list refresh: removes from the results each supplier
        /// whose CmpId is already mapped. For example, if mapped holds "10" and a search returns
        /// "10" and "11", only "11" remains. FirstOrDefault means one available entry is removed
        /// per mapped supplier.
        /// </summary>
        private void RemoveMappedSupplier()
        {
            if (AvailableSupplierCollection != null && MappedSupplierCollection != null)
            {
                foreach (var item in MappedSupplierCollection)
                {
                    var search = AvailableSupplierCollection.FirstOrDefault(x => x.CmpId == item.CmpId);

                    if (search != null)
                    {
                        AvailableSupplierCollection.Remove(search);
                    }
                }
            }
        }

        private void RaisePropertyChanges()
        {
            if (SearchCommand != null)
                SearchCommand.RaiseCanExecuteChanged();
        }

        private void ClearSearchResult()
        {
            // Going through the property setter also re-checks SearchCommand, which becomes
            // disabled for the empty text.
            SupplierName = string.Empty;
            if (AvailableSupplierCollection != null && AvailableSupplierCollection.Any())
            {
                AvailableSupplierCollection.Clear();
            }
        }

        /// <summary>
        /// Sets the name filter and the currency from the shared request, then clears the old
        /// results before reloading; RemoveMappedSupplier prunes the new results once the refresh
        /// completes.
        /// </summary>
        private void SearchSupplier()
        {
            if (AvailableSupplierCollection != null)
            {
                AvailableSupplierCollection.SupplierName = SupplierName;
                AvailableSupplierCollection.CurrencyId = SharedData.CurrencyID;
                AvailableSupplierCollection.Clear();
                AvailableSupplierCollection.Refresh();
            }
        }

        private bool CanSearchSupplier()
        {
            return !string.IsNullOrWhiteSpace(SupplierName);
        }

        /// <summary>
        /// Subscribed to both lists' selection changes; the null checks keep commands that were
        /// never accessed from being created just to be notified.
        /// </summary>
        private void RaiseCommandChanged()
        {
            if (_addSupplierCommand != null)
                _addSupplierCommand.RaiseCanExecuteChanged();

            if (_removeSupplierCommand != null)
                _removeSupplierCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Non-contract catalogues always pass; contracted ones need at least one mapped supplier,
        /// otherwise an information alert is shown and the step stays invalid.
        /// </summary>
        public override bool Validate()
        {
            if (!SharedData.IsContract)
                return true;

            if (MappedSupplierCollection != null && MappedSupplierCollection.Any())
                return true;

            VMService.DialogService.AlertOnUI(MessageType.Information, "Atleast one supplier is mandatory for contracted catalogue.");
            return false;
        }

        protected override void OnSelected()
        {
            // Both lists are null only before the first selection, so the wiring runs once and
            // later visits keep the lists and their contents.
            if (MappedSupplierCollection == null && AvailableSupplierCollection == null)
            {
                MappedSupplierCollection = new CatalogueSupplierCollectionViewModel(NavigationContext, SharedData.CatalogueId, true);
                AvailableSupplierCollection = new CatalogueSupplierCollectionViewModel(NavigationContext, SharedData.CatalogueId, false);

                // Cross-wiring: removing items from one list triggers the other list's
                // RemoveItems.
                MappedSupplierCollection.RemoveAction += AvailableSupplierCollection.RemoveItems;
                AvailableSupplierCollection.RemoveAction += MappedSupplierCollection.RemoveItems;

                AvailableSupplierCollection.OnRefreshComplete += RemoveMappedSupplier;

                MappedSupplierCollection.OnSelectedItemsChanged += RaiseCommandChanged;
                AvailableSupplierCollection.OnSelectedItemsChanged += RaiseCommandChanged;
            }

            base.OnSelected();
        }

        /// <summary>
        /// Writes SuppliersXml before base.GoNext, so the shared request holds the current mapped
        /// suppliers when the wizard moves on.
        /// </summary>
        public override void GoNext()
        {
            if (SharedData != null)
            {
                // An empty linked list clears SuppliersXml, so a value from an earlier Next is not
                // kept.
                if (MappedSupplierCollection != null && MappedSupplierCollection.Any())
                {
                    var sbHeaderRequest = new System.Text.StringBuilder();
                    // Builds one row per mapped supplier with its id in CDATA, for example root >
                    // row > CMP_ID containing "10"; a null CmpId becomes empty CDATA. ToString
                    // returns the indented XML text.
                    var supplierListHeader = new XElement("root", MappedSupplierCollection.Select(li => new XElement("row", new XElement("CMP_ID", new XCData(li.CmpId ?? "")))));
                        
                    sbHeaderRequest.Append(supplierListHeader.ToString());

                    SharedData.SuppliersXml = sbHeaderRequest.ToString();
                }
                else
                {
                    SharedData.SuppliersXml = null;
                }
            }

            base.GoNext();
        }

        /// <summary>
        /// Detaches RaiseCommandChanged and clears each list's OnRefreshComplete, which drops
        /// RemoveMappedSupplier from the available list, before cleaning up and nulling the lists.
        /// </summary>
        private void CleanUpData()
        {
            if (MappedSupplierCollection != null)
            {
                MappedSupplierCollection.OnSelectedItemsChanged -= RaiseCommandChanged;
                MappedSupplierCollection.OnRefreshComplete = null;
                MappedSupplierCollection.Cleanup();
                MappedSupplierCollection = null;
            }

            if (AvailableSupplierCollection != null)
            {
                AvailableSupplierCollection.OnSelectedItemsChanged -= RaiseCommandChanged;
                AvailableSupplierCollection.OnRefreshComplete = null;
                AvailableSupplierCollection.Cleanup();
                AvailableSupplierCollection = null;
            }
        }

        /// <summary>
        /// Commands are nulled first, then the lists are torn down, then the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            _clearCommand = null;
            _searchCommand = null;
            _addSupplierCommand = null;
            _removeSupplierCommand = null;

            CleanUpData();

            base.Cleanup();
        }
    }
}
