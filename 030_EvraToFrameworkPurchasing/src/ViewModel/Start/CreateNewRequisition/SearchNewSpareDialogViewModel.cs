/*
 * Drives a dialog in which the user searches one vessel's components, spare parts or consumables
 * and picks a result to hand back to the caller. Refresh receives the vessel, the order type, a
 * callback and the marketplace settings in a dictionary. It then sets the search-mode choices and
 * starts loading the vessel's currency. SearchCommand builds a ComponentSearchRequest from the
 * typed name or maker reference and reloads the scrolling result list. SelectCommand passes the
 * chosen result to the stored callback and closes the dialog. Edits to the inputs and changes to
 * the list selection call RaiseCommandChanges, so both commands re-evaluate whether they can run.
 */
#region Using Directives
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using static EvraTo.Framework.Purchasing.ViewModel.Data.Enumerations;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common;

#endregion Using Directives

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateNewRequisition
{
    public class SearchNewSpareDialogViewModel : BaseNavigationViewModel
    {
        #region [Fields]

        /// <summary>
        /// Order type of the requisition being created, taken from Refresh. It differs from
        /// SelectedPurchaseOrderType, which is the search mode picked inside the dialog.
        /// </summary>
        private PurchaseOrderType _purchaseOrderType;
        private string _vesselId;
        private bool _isFromDefect;
        /// <summary>
        /// Callback supplied through the "ActionDetail" entry; SelectComponent passes it the chosen
        /// result.
        /// </summary>
        private Action<ComponentSearchResponseViewModel> _componentSelectedAction;
        /// <summary>
        /// Copied into every search request; null until Refresh reads it.
        /// </summary>
        private bool? _showMarketPlaceIcon;


        #endregion [Fields]

        #region [Properties]

        /// <summary>
        /// Currency id of the vessel's accounting company, filled in asynchronously by
        /// GetVesselCurrency.
        /// </summary>
        private string _currencyName;
        public string CurrencyName
        {
            get 
            {
                return this._currencyName;
            }
            set
            {
                Set(() => this.CurrencyName, ref _currencyName, value);
            }
        }

        private List<PurchaseOrderTypes> _purchaseOrderTypeList;
        public List<PurchaseOrderTypes> PurchaseOrderTypeList
        {
            get { return _purchaseOrderTypeList; }
            set { Set(() => this.PurchaseOrderTypeList, ref _purchaseOrderTypeList, value); }
        }
        /// <summary>
        /// Changing the search mode sets IsComponent, empties both search fields and refreshes the
        /// commands. Assigning the same value again does nothing, because Set returns false when
        /// the value is unchanged.
        /// </summary>
        private PurchaseOrderTypes _selectedPurchaseOrderType;
        public PurchaseOrderTypes SelectedPurchaseOrderType
        {
            get { return _selectedPurchaseOrderType; }
            set
            {
                if(Set(() => this.SelectedPurchaseOrderType, ref _selectedPurchaseOrderType, value))
                {
                    IsComponent = SelectedPurchaseOrderType == PurchaseOrderTypes.Component ? true : false;
                    MakerRefNumber = string.Empty;
                    ComponentName = string.Empty;
                    RaiseCommandChanges();
                }
            }
        }

        private string _componentName;
        public string ComponentName
        {
            get { return _componentName; }
            set
            {
                if (Set(() => this.ComponentName, ref _componentName, value))
                {
                    RaiseCommandChanges();
                }
                
            }
        }
        
        private string _makerRefNumber;
        public string MakerRefNumber
        {
            get { return _makerRefNumber; }
            set
            {
                if (Set(() => this.MakerRefNumber, ref _makerRefNumber, value))
                {
                    RaiseCommandChanges();
                }
                
            }
        }

        private RequisitionComponentSearchScrollCollectionViewModel _componentList;
        public RequisitionComponentSearchScrollCollectionViewModel ComponentList
        {
            get { return _componentList; }
            set { Set(() => this.ComponentList, ref _componentList, value); }
        }

        /// <summary>
        /// Starts true to match the Component mode that Refresh selects by default.
        /// </summary>
        private bool _isComponent = true;
        public bool IsComponent
        {
            get { return _isComponent; }
            set { Set(() => this.IsComponent, ref _isComponent, value); }
        }

        private bool _showSpareGideView;
        public bool ShowSpareGideView
        {
            get { return _showSpareGideView; }
            set { Set(() => this.ShowSpareGideView, ref _showSpareGideView, value); }
        }

        private bool _isConsumable;
        public bool IsConsumable
        {
            get { return _isConsumable; }
            set { Set(() => this.IsConsumable, ref _isConsumable, value); }
        }

        /// <summary>
        /// Stays false until the first search runs, so the empty-result label is hidden before any
        /// search.
        /// </summary>
        private bool _canShowNoItemsLabel;
        public bool CanShowNoItemsLabel
        {
            get { return _canShowNoItemsLabel; }
            set { Set(() => this.CanShowNoItemsLabel, ref _canShowNoItemsLabel, value); }
        }

        private string _marketPlaceActivatedText;
        public string MarketPlaceActivatedText
        {
            get { return _marketPlaceActivatedText; }
            set { Set(() => this.MarketPlaceActivatedText, ref _marketPlaceActivatedText, value); }
        }
        #endregion [Properties]

        #region [Commands]

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                // Created on first read, so the getter never returns null. Cleanup drops the
                // instance, and the next read builds a new one.
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchComponent, CanSearchComponent));
            }
        }

        private RelayCommand _selectCommand;
        public RelayCommand SelectCommand
        {
            get
            {
                return _selectCommand ?? (_selectCommand = new RelayCommand(SelectComponent, CanSelectComponent));
            }
        }

        #endregion [Commands]

        #region [Constructors]

        /// <summary>
        /// Creates the result list and listens to its selection, so SelectCommand becomes enabled
        /// as soon as an item is picked.
        /// </summary>
        public SearchNewSpareDialogViewModel()
            : base("Search Component", "Search Component", (BaseIconViewModel)null)
        {
            ComponentList = new RequisitionComponentSearchScrollCollectionViewModel(NavigationContext);
            ComponentList.OnSelectionChanged += OnSelectionChanged;
        }

        #endregion [Constructors]

        #region [Action]

        private bool CanSelectComponent()
        {
            return ComponentList != null && ComponentList.SelectedItem != null;
        }
        /// <summary>
        /// The callback is optional; the dialog closes after selection whether or not one was
        /// supplied.
        /// </summary>
        private void SelectComponent()
        {
            if(_componentSelectedAction !=null)
            {
                _componentSelectedAction.Invoke(ComponentList.SelectedItem);
            }
            CloseAfterSave();
        }

        /// <summary>
        /// Both of the first two clauses require a non-blank ComponentName. So in any mode, the
        /// search is enabled when ComponentName or MakerRefNumber holds non-whitespace text.
        /// </summary>
        private bool CanSearchComponent()
        {
            return (SelectedPurchaseOrderType == PurchaseOrderTypes.Component && !string.IsNullOrWhiteSpace(ComponentName)) || (SelectedPurchaseOrderType != PurchaseOrderTypes.Component && !string.IsNullOrWhiteSpace(ComponentName)) || !string.IsNullOrWhiteSpace(MakerRefNumber);
        }
        /// <summary>
        /// ComponentName fills both ComponentName and PartName in the request. SearchByComponent
        /// follows the dialog's search mode, while SearchConsumables follows the requisition's
        /// order type. For example, a Consumable order searched in Component mode sends both as
        /// true.
        /// </summary>
        private void SearchComponent()
        {
            var searchRequest = new ComponentSearchRequest 
            {
                ComponentName = ComponentName,
                MakerRefNo = MakerRefNumber,
                PartName = ComponentName,
                VesId = _vesselId,
                SearchByComponent = SelectedPurchaseOrderType == PurchaseOrderTypes.Component,
                SearchConsumables = _purchaseOrderType == PurchaseOrderType.Consumable,
                ShowMarketPlaceIcon = _showMarketPlaceIcon
            };

            // The spare guide view is shown only for component searches.
            ShowSpareGideView = SelectedPurchaseOrderType == PurchaseOrderTypes.Component;
            // The request is assigned before Refresh is called, so the refresh sees the new
            // criteria.
            ComponentList.SearchCompomponent = searchRequest;
            ComponentList.Refresh();
            CanShowNoItemsLabel = true;
        }

        private void OnSelectionChanged()
        {
            RaiseCommandChanges();
        }

        #endregion

        #region [Methods]

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; with the keys VesselId, OrderType,
        /// ActionDetail, ShowMarketPlaceIcon and MarketPlaceActivatedText. Any other parameter type
        /// leaves the dialog unchanged, and a missing key throws KeyNotFoundException.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            var ordertype = parameter as Dictionary<string, object>;
            if (ordertype != null)
            {
                _vesselId = (string)ordertype["VesselId"];
                _purchaseOrderType = (PurchaseOrderType)ordertype["OrderType"];
                _componentSelectedAction = (Action<ComponentSearchResponseViewModel>)ordertype["ActionDetail"];
                // Defect orders skip the title, the mode list and the default selection, but still
                // load the currency and marketplace settings.
                if (_purchaseOrderType != PurchaseOrderType.Defect)
                {
                    if (_purchaseOrderType == PurchaseOrderType.Consumable)
                    {
                        base.Title = "Search Consumable Component";
                        PurchaseOrderTypeList = new List<PurchaseOrderTypes>
                        {
                            PurchaseOrderTypes.Component,
                            PurchaseOrderTypes.Consumable
                        };
                    }
                    else
                    {
                        base.Title = "Search Component";
                        PurchaseOrderTypeList = new List<PurchaseOrderTypes>
                        {
                            PurchaseOrderTypes.Component,
                            PurchaseOrderTypes.SparePart
                        };
                    }
                    // Setting Component runs the setter, which clears the search fields and
                    // refreshes the commands if the mode actually changed.
                    SelectedPurchaseOrderType = PurchaseOrderTypes.Component;
                    ShowSpareGideView = true;
                }
                // Started without awaiting, so Refresh returns at once and CurrencyName is set
                // later, when the lookup completes.
                var taskReq = GetVesselCurrency();
                IsConsumable = _purchaseOrderType == PurchaseOrderType.Consumable;
                RaisePropertyChanged(() => IsConsumable);
                _showMarketPlaceIcon = (bool?)ordertype["ShowMarketPlaceIcon"];
                MarketPlaceActivatedText= (string)ordertype["MarketPlaceActivatedText"];
            }
        }

        /// <summary>
        /// Wraps the currency lookup in the busy indicator, and the finally block removes it on
        /// success, cancellation or error. Cancellation is swallowed and leaves the result null, so
        /// CurrencyName keeps its previous value. Otherwise CurrencyName takes the CUR_ID of the
        /// returned company info.
        /// </summary>
        private async Task GetVesselCurrency()
        {
            AddIsBusy();
            AccountCompanyInfo vesselCurrency = null;
            try
            {
                vesselCurrency = await VMService.DataService.ProcurementServiceAPI.GetVesselAccountCompanyInfo(_vesselId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if(vesselCurrency !=null)
            {
                this.CurrencyName = vesselCurrency.CUR_ID;
            }
        }
        
        /// <summary>
        /// Reading the command properties creates the commands if needed, so both exist here and
        /// both re-query their CanExecute.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SearchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }
            if (SelectCommand != null)
            {
                SelectCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Unsubscribes from the list before cleaning it up, then releases the type list and both
        /// commands; the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if(_purchaseOrderTypeList !=null)
            {
                _purchaseOrderTypeList.Clear();
                _purchaseOrderTypeList = null;
            }
            if(_componentList !=null)
            {
                _componentList.OnSelectionChanged -= OnSelectionChanged;
                _componentList.Cleanup();
                _componentList = null;
            }
            _searchCommand = null;
            _selectCommand =null;
            base.Cleanup();
        }
        #endregion [Methods]
    }


}
