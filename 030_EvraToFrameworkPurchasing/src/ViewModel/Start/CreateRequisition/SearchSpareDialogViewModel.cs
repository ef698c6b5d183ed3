/*
 * A dialog view model for searching components, spare parts or consumables for one vessel and
 * handing the chosen result back to its caller. Refresh reads the vessel, order type, selection
 * callback and marketplace settings from a dictionary, builds the type choices, and starts a
 * currency lookup. SearchComponent packs the entered text and those settings into a request for
 * the scroll collection and refreshes it. Selecting a row raises command state through
 * OnSelectionChanged, and SelectComponent passes the item to the callback and closes the dialog.
 * Cleanup unhooks the list event and releases the list and commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using static EvraTo.Framework.Purchasing.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateRequisition
{
    public class SearchSpareDialogViewModel : BaseNavigationViewModel
    {
        #region Private Instance Variables

        /// <summary>
        /// Order type supplied by the caller in Refresh; it decides the title, the dropdown choices
        /// and whether a search asks for consumables.
        /// </summary>
        private PurchaseOrderType _purchaseOrderType;
        private string _vesselId;
        private bool _isFromDefect;
        /// <summary>
        /// Callback supplied through Refresh that receives the chosen row; it stays null until
        /// Refresh has run with data.
        /// </summary>
        private Action<ComponentSearchResponseViewModel> _componentSelectedAction;
        /// <summary>
        /// Passed unchanged into each search request; it stays null until Refresh reads it.
        /// </summary>
        private bool? _showMarketPlaceIcon;

        #endregion

        #region Bindable Properties

        private string _currencyName;
        public string CurrencyName
        {
            get { return _currencyName; }
            set { Set(() => CurrencyName, ref _currencyName, value); }
        }

        private List<PurchaseOrderTypes> _purchaseOrderTypeList;
        public List<PurchaseOrderTypes> PurchaseOrderTypeList
        {
            get { return _purchaseOrderTypeList; }
            set { Set(() => PurchaseOrderTypeList, ref _purchaseOrderTypeList, value); }
        }

        private PurchaseOrderTypes _selectedPurchaseOrderType;
        public PurchaseOrderTypes SelectedPurchaseOrderType
        {
            get { return _selectedPurchaseOrderType; }
            set
            {
                // Set returns true only when the value changes, so re-selecting the same type
                // keeps the typed text.
                if (Set(() => SelectedPurchaseOrderType, ref _selectedPurchaseOrderType, value))
                {
                    IsComponent = SelectedPurchaseOrderType == PurchaseOrderTypes.Component;
                    // Clearing both fields also runs their setters, which raise command state
                    // again before the call below.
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
                if (Set(() => ComponentName, ref _componentName, value))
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
                if (Set(() => MakerRefNumber, ref _makerRefNumber, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        private ComponentSearchScrollCollectionViewModel _componentList;
        public ComponentSearchScrollCollectionViewModel ComponentList
        {
            get { return _componentList; }
            set { Set(() => ComponentList, ref _componentList, value); }
        }

        /// <summary>
        /// Starts true so the component layout shows before Refresh picks a type.
        /// </summary>
        private bool _isComponent = true;
        public bool IsComponent
        {
            get { return _isComponent; }
            set { Set(() => IsComponent, ref _isComponent, value); }
        }

        
        private bool _showSpareGideView;
        public bool ShowSpareGideView
        {
            get { return _showSpareGideView; }
            set { Set(() => ShowSpareGideView, ref _showSpareGideView, value); }
        }

        private bool _isConsumable;
        public bool IsConsumable
        {
            get { return _isConsumable; }
            set { Set(() => IsConsumable, ref _isConsumable, value); }
        }

        private bool _canShowNoItemsLabel;
        public bool CanShowNoItemsLabel
        {
            get { return _canShowNoItemsLabel; }
            set { Set(() => CanShowNoItemsLabel, ref _canShowNoItemsLabel, value); }
        }

        private string _marketPlaceActivatedText;
        public string MarketPlaceActivatedText
        {
            get { return _marketPlaceActivatedText; }
            set { Set(() => MarketPlaceActivatedText, ref _marketPlaceActivatedText, value); }
        }

        #endregion

        #region Bindable Commands

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            // The command is created on first read, and CanSearchComponent is checked again each
            // time RaiseCommandChanges runs.
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchComponent, CanSearchComponent)); }
        }

        private RelayCommand _selectCommand;
        public RelayCommand SelectCommand
        {
            get { return _selectCommand ?? (_selectCommand = new RelayCommand(SelectComponent, CanSelectComponent)); }
        }

        #endregion

        #region Constructor

        public SearchSpareDialogViewModel() : base("Search Component", "Search Component", null)
        {
            // Built with the context from the base class, and its selection event is hooked so the
            // Select button follows the list.
            ComponentList = new ComponentSearchScrollCollectionViewModel(NavigationContext);
            ComponentList.OnSelectionChanged += OnSelectionChanged;
        }

        #endregion

        #region Command Events

        private bool CanSelectComponent()
        {
            // Checking for a null list also covers the time after Cleanup has set the list to
            // null.
            return ComponentList != null && ComponentList.SelectedItem != null;
        }

        private void SelectComponent()
        {
            // With no callback, the dialog still closes but the selection goes nowhere.
            if (_componentSelectedAction != null)
            {
                _componentSelectedAction(ComponentList.SelectedItem);
            }

            base.CloseAfterSave();
        }

        private bool CanSearchComponent()
        {
            // Whatever type is selected, this is true when either ComponentName or MakerRefNumber
            // has non-whitespace text; for example, a name of "  " with maker ref "A1" allows a
            // search.
            return (SelectedPurchaseOrderType == PurchaseOrderTypes.Component &&
                   !string.IsNullOrWhiteSpace(ComponentName)) ||
                   (SelectedPurchaseOrderType != PurchaseOrderTypes.Component &&
                   !string.IsNullOrWhiteSpace(ComponentName)) ||
                   !string.IsNullOrWhiteSpace(MakerRefNumber);
        }

        private void SearchComponent()
        {
            // The one name box feeds both ComponentName and PartName, so the same text is used for
            // either kind of match.
            var componentSearchRequest = new ComponentSearchRequest()
            {
                ComponentName = ComponentName,
                MakerRefNo = MakerRefNumber,
                PartName = ComponentName,
                VesId = _vesselId,
                SearchByComponent = SelectedPurchaseOrderType == PurchaseOrderTypes.Component,
                SearchConsumables = _purchaseOrderType == PurchaseOrderType.Consumable,
                ShowMarketPlaceIcon = _showMarketPlaceIcon
            };

            // The flag is set from the dropdown at search time, so changing the type without
            // searching again leaves the current view as it is.
            ShowSpareGideView = SelectedPurchaseOrderType == PurchaseOrderTypes.Component;
             
            ComponentList.SearchCompomponent = componentSearchRequest;
            ComponentList.Refresh();
            // The label is allowed only after a search has run, so it is not shown before any
            // search.
            CanShowNoItemsLabel = true;
        }

        #endregion

        #region Event Handlers

        private void OnSelectionChanged()
        {
            RaiseCommandChanges();
        }

        #endregion

        #region BaseViewModel overrides

        protected override void Refresh(object parameter)
        {
            // A parameter that is not a string-keyed dictionary makes Refresh do nothing; a
            // missing key throws from the indexer, and a value of the wrong type throws from its
            // cast.
            var data = parameter as Dictionary<string, object>;
            if (data != null)
            {
                // The vessel id has to be stored before GetVesselCurrency starts, because the
                // lookup reads it.
                _vesselId = (string)data["VesselId"];
                _purchaseOrderType = (PurchaseOrderType)data["OrderType"];
                _componentSelectedAction = (Action<ComponentSearchResponseViewModel>)data["ActionDetail"];
                // For a Component order, the dropdown list and selected type are not set here and
                // keep their existing values.
                if (_purchaseOrderType != PurchaseOrderType.Component)
                {
                    if (_purchaseOrderType == PurchaseOrderType.Consumable)
                    {
                        Title = "Search Consumable Component";
                        PurchaseOrderTypeList = new List<PurchaseOrderTypes>()
                        {
                            PurchaseOrderTypes.Component,
                            PurchaseOrderTypes.Consumable,
                        };
                    }
                    else
                    {
                        Title = "Search Component";
                        PurchaseOrderTypeList = new List<PurchaseOrderTypes>()
                        {
                            PurchaseOrderTypes.Component,
                            PurchaseOrderTypes.SparePart,
                        };
                    }

                    // Setting the selected type here also clears the typed text through its
                    // setter.
                    if (_purchaseOrderType == PurchaseOrderType.Consumable)
                    {
                        SelectedPurchaseOrderType = PurchaseOrderTypes.Consumable;
                        ShowSpareGideView = false;
                    }
                    else if (_purchaseOrderType == PurchaseOrderType.SpareOrder)
                    {
                        SelectedPurchaseOrderType = PurchaseOrderTypes.SparePart;
                        ShowSpareGideView = false;
                    }
                    else
                    {
                        SelectedPurchaseOrderType = PurchaseOrderTypes.Component;
                        ShowSpareGideView = true;
                    }
                }

                // The lookup is started but not awaited, so the lines below run while it is in
                // progress.
                var taskContinue = GetVesselCurrency();

                IsConsumable = _purchaseOrderType == PurchaseOrderType.Consumable;
                // This is set again here because the Component path above leaves
                // SelectedPurchaseOrderType as it was.
                IsComponent = SelectedPurchaseOrderType == PurchaseOrderTypes.Component;
                RaisePropertyChanged(() => IsConsumable);

                // Both marketplace values are read last; a missing key throws after the earlier
                // fields are already set.
                _showMarketPlaceIcon = (bool?)data["ShowMarketPlaceIcon"];
                MarketPlaceActivatedText = (string)data["MarketPlaceActivatedText"];

            }
        }

        private async Task GetVesselCurrency()
        {
            // The busy count is raised before the call, and the finally block lowers it even when
            // the call is cancelled or throws.
            AddIsBusy();

            AccountCompanyInfo accountCompanyInfo = null;

            try
            {
                accountCompanyInfo = await VMService.DataService.PurchasingDataserviceAPI.GetVesselAccountCompanyInfo(_vesselId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // A cancelled lookup leaves CurrencyName unchanged and is not reported.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null result also leaves the previous currency in place.
            if (accountCompanyInfo != null)
            {
                CurrencyName = accountCompanyInfo.CUR_ID;
            }
        }

        public override void RaiseCommandChanges()
        {
            // Reading these properties creates any command that does not exist yet, so both
            // commands are re-checked.
            if (SearchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }
            if (SelectCommand != null)
            {
                SelectCommand.RaiseCanExecuteChanged();
            }
        }

        public override void Cleanup()
        {
            if (_purchaseOrderTypeList != null)
            {
                _purchaseOrderTypeList.Clear();
                _purchaseOrderTypeList = null;
            }

            if (_componentList != null)
            {
                // The handler is removed before the list is cleaned up so the list holds no
                // reference back to this view model.
                _componentList.OnSelectionChanged -= OnSelectionChanged;
                _componentList.Cleanup();
                _componentList = null;
            }

            // The fields are cleared, so a later read of either command property builds a new
            // command.
            _searchCommand = null;
            _selectCommand = null;

            base.Cleanup();
        }

        #endregion

    }
}
