/*
 * Shows the return-of-goods basket details, listing return items filtered by item types chosen in
 * a multi-select dropdown. Initialise builds one option per ROGItemTypes value, with only
 * OrderLine preselected, and must run before Refresh, which reads ItemTypes. Refresh builds a
 * ReturnBasketRequest from the parameter's company, vessel and selected types, then creates and
 * refreshes the scroll collection. It also starts loading the company's base currency, which is
 * copied onto the collection once it arrives. Search reapplies the current type selection to the
 * collection's request and reloads it, and a separate command opens the attachments dialog for an
 * item's order line.
 */
using GalaSoft.MvvmLight.CommandWpf;
using EvraTo.Contracts.Custom.ReturnBasket;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods
{
    public class ReturnBasketDetailTabViewModel : TabItemViewModel<ReturnOfGoodsParameterViewModel>
    {
        #region Declarations
        private ReturnBasketRequest _request;
        private ReturnBasketScrollCollectionViewModel _returnlandingItems;
        private string _baseCurrency;
        private string _coyId;
        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> _itemTypes;
        /// <summary>
        /// Comma-joined identifiers of the checked item types, recomputed by SelectItemType.
        /// </summary>
        private string _selectedItemTypes;

        private RelayCommand<ReturnBasketItemResponseViewModel> _navigateToOrderLineDocument;
        private RelayCommand _selectItemTypeCommand;
        private RelayCommand _searchCommand;
        #endregion Declarations

        #region Properties
        public ReturnBasketRequest Request
        {
            get { return _request; }
            set
            {
                Set(() => Request, ref _request, value);
            }
        }
        public ReturnBasketScrollCollectionViewModel ReturnLandingItems
        {
            get { return _returnlandingItems; }
            set
            {
                Set(() => ReturnLandingItems, ref _returnlandingItems, value);
            }
        }
        public string BaseCurrency
        {
            get { return _baseCurrency; }
            set
            {
                Set(() => BaseCurrency, ref _baseCurrency, value);
            }
        }
        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> ItemTypes
        {
            get { return _itemTypes; }
            set
            {
                Set(() => ItemTypes, ref _itemTypes, value);
            }
        }
        #endregion Properties

        #region Commands

        public RelayCommand<ReturnBasketItemResponseViewModel> NavigateToOrderLineDocument
        {
            get { return _navigateToOrderLineDocument ?? (_navigateToOrderLineDocument = new RelayCommand<ReturnBasketItemResponseViewModel>(NavigateOrderLineDocuments)); }
        }

        /// <summary>
        /// Only recomputes the selection string and count; nothing reloads until Search runs.
        /// </summary>
        public RelayCommand SelectItemTypeCommand { get { return _selectItemTypeCommand ?? (_selectItemTypeCommand = new RelayCommand(SelectItemType)); } }

        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search));
            }
        }
        #endregion Commands
        #region Constructor & Destructor

        public ReturnBasketDetailTabViewModel(INavigationContext navigationContext) : base(navigationContext, "DETAILS", true)
        {

        }
        #endregion

        #region Methods

        #region Overrides
        public override void Refresh(ReturnOfGoodsParameterViewModel parameter)
        {
            // OrderLine is re-checked on every refresh while other choices stay as they are, so a
            // user who unchecked OrderLine and checked another type ends up with both checked.
            if (ItemTypes != null)
                ItemTypes.FirstOrDefault(x => x.Entity.Description == EnumsHelper.GetDescription<ROGItemTypes>(ROGItemTypes.OrderLine)).IsSelected = true;
            
            // Kept for the base currency lookup, which runs after Refresh returns.
            _coyId = parameter.AccountingCompanyId;
            Request = new ReturnBasketRequest
            {
                CoyId = parameter.AccountingCompanyId,
                VesselId = parameter.VesselId,
                ItemType = string.Join(",", ItemTypes.Where(x=>x.IsSelected).Select(x => x.Entity.Identifier).ToList()),                    
            };
            ReturnLandingItems = new ReturnBasketScrollCollectionViewModel(NavigationContext, Request);
            ReturnLandingItems.Refresh();
            // Not awaited, so Refresh continues and the currency is applied to the collection only
            // when the lookup finishes.
            var task= GetVesselBaseCurrencyAsync();
            SetSelectedColumnsNumber();
            base.Refresh(parameter);

        }

        public override void Initialise()
        {
            InitialiseItemType();
            base.Initialise();
        }
        #endregion Overrides

        private void NavigateOrderLineDocuments(ReturnBasketItemResponseViewModel selectedItem)
        {
            // Runs only when a parameter exists and the item has an order line id; otherwise the
            // command does nothing.
            if (Parameter != null && selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.OrderLineId))
            {
                // Opens attachments for that single order line, with this tab's ID as parent and
                // the order line id as source for both the dialog and its attachments.
                var parameter = new ViewDocumentsParameters(NavigationContext)
                {
                    AttachmentsParameters = new AttachmentParameters
                    {
                        IsFinalSave = false,
                        DocumentSubModule = SubModule.PurchasingOrderLineAttachment,
                        VesselId = Parameter.VesselId,
                        Category = DocumentCategory.OrderAttachment,
                        SourceId = selectedItem.Entity.OrderLineId,
                        EtxId = "GLAS00000149"
                    },
                    HasPreloadedAttachments = false,
                    ParentId = base.ID,
                    SourceId = selectedItem.Entity.OrderLineId,
                    TemplateViewModel = new OrderLineAttachmentViewModel(NavigationContext, new GoodReceiptDetailResponseViewModel(this.NavigationContext))
                };
                VMService.ModuleNavigationService.Common.NavigateCommonAttachmentsDialog(NavigationContext, parameter); return;
            }


        }

        /// <summary>
        /// Uses the tab's current cancellation token, and a cancelled lookup is swallowed.
        /// BaseCurrency then keeps its earlier value, which is still copied to the collection.
        /// </summary>
        private async Task GetVesselBaseCurrencyAsync()
        {
            AccountingCompanyPreview acccompany = null;
            AddIsBusy();
            try
            {
                acccompany = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest {AccountingCompanyId= _coyId, IsCalledFromAP=false },
                    GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (acccompany != null)
                BaseCurrency = acccompany.BaseCurrency;
            if (ReturnLandingItems != null)
                ReturnLandingItems.BaseCurrency = BaseCurrency;
            
        }
        private void InitialiseItemType()
        {
            ItemTypes = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>>(NavigationContext);
            // Each enum value becomes one option, with the key value as Identifier and the
            // description as Description, which Refresh matches to find OrderLine.
            ItemTypes.AddRange(EnumsHelper.GetValues<ROGItemTypes>().Select(x => new MultiSelectDropdownItemViewModel<Lookup>
            {
                IsSelected = x == ROGItemTypes.OrderLine,
                Entity = new Lookup
                {
                    Identifier = EnumsHelper.GetKeyValue(x),
                    Description = EnumsHelper.GetDescription(x)
                }
            }).ToList());
        }
        private void SelectItemType()
        {
            _selectedItemTypes = string.Join(",", ItemTypes.Where(x => x.IsSelected).Select(x => x.Entity.Identifier).ToList());
            SetSelectedColumnsNumber();
        }
        /// <summary>
        /// Changes the existing collection request in place, so the company and vessel set in
        /// Refresh are kept and only ItemType changes before the reload.
        /// </summary>
        private void Search()
        {
            SelectItemType();                       
            ReturnLandingItems.Request.ItemType = _selectedItemTypes;
            ReturnLandingItems.Refresh();            
        }
        public void SetSelectedColumnsNumber()
        {
            // Counts the checked options, so two of three checked gives a SelectedItemCount of 2.
            if (ItemTypes!= null)
                ItemTypes.SelectedItemCount = ItemTypes.Where(x => x.IsSelected).Count();           
        }
        /// <summary>
        /// Cleans up and releases the collection and the item type list, and clears the search and
        /// select commands so they are rebuilt on next access.
        /// </summary>
        public override void Cleanup()
        {
            if (_request != null)
            {
                _request = null;
            }
            if (_returnlandingItems != null)
            {
                _returnlandingItems.Cleanup();
                _returnlandingItems = null;
            }

            if (_itemTypes != null)
            {
                _itemTypes.Cleanup();
                _itemTypes = null;
            }
            _searchCommand = null;
            _selectItemTypeCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
