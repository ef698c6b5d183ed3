/*
 * Backs a procurement tab for one company. Refresh takes the company id and loads the company's
 * procurement detail, its mapped catalogues and a maker-attached flag in parallel; on its first
 * call it also loads module access and supplier categories. The procurement detail is edited in
 * place, and each of its property changes re-queries SaveCommand. Saving posts the entity, clears
 * the navigation context's dirty state and broadcasts a "RefreshCompanyMaintainer" message. A
 * From/To date range drives an on-demand statistics search and seeds the supplier feedback
 * request, which Refresh then filters by company. Busy state is kept by AddIsBusy/RemoveIsBusy
 * pairs, and each load cycle releases the current cancellation token before it creates a new one.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.ProcurementMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Data;
using System.Threading;
using EvraTo.Framework.Common.Module;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.VesselDelivery.Data;
using DesignNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    /// <summary>
    /// The string type argument is the parameter that Refresh receives, and Refresh stores it as
    /// the company id.
    /// </summary>
    public class CompanyMaintainerProcurementViewModel : TabItemViewModel<string>
    {
        #region Member Variables

        /// <summary>
        /// Becomes true after the first Refresh has awaited the module and supplier category loads,
        /// so later Refresh calls skip those loads.
        /// </summary>
        private bool _isModuleRightsLoaded;
        /// <summary>
        /// Becomes true after the first statistics search that returns a non-null result, and
        /// nothing here sets it back to false; once true, SupplierStatisticsLabel includes the date
        /// range.
        /// </summary>
        private bool _isInitialLoad;
        /// <summary>
        /// Written directly by CheckPurchasingAccessAsync with no change notification; Refresh
        /// raises the HasPurchasingRights notification once its load has finished.
        /// </summary>
        private bool _hasPurchasingRights;

        private SpecialisedObservableCollection<Lookup> _supplierCategory;
        private bool _hasMakerAttached;
        private bool _canEditCompanyProcuremntDetails;

        private List<ProcurementMethod> _procurementMethodList;
        private ProcurementMethod? _selectedProcurementMethod;
        private CompanyProcurementDetailViewModel _procurementDetail;

        private SpecialisedObservableCollection<CatalogueHeaderDetailViewModel> _mappedCataloguesList;
        private CatalogueHeaderDetailViewModel _selectedCatalog;

        private DateTime _fromDate;
        private DateTime _toDate;
        private decimal _totalRFQIssuedCount;
        private decimal _rFQIssuedCount;
        private decimal _totalPOsWonCount;
        private decimal _pOsWonCount;
        private decimal _totalSpend;

        private CompanyProcurementStatisticsResponse _companyProcurementStatistics;
        private int _issuedRQFCount;
        private int _issuedPOCount;

        private VesselDeliveryFeedbackScrollCollection _supplierFeedbackCollection;

        #region Commands

        private RelayCommand _saveCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _cancelCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _viewCatalogDetailsCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _searchSupplierStatisticsCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand<object> _navigateOrderCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand<object> _navigateSupplierFeedbackCommand;
        #endregion

        #endregion

        #region Public Properties

        public SpecialisedObservableCollection<Lookup> SupplierCategory
        {
            get
            {
                return _supplierCategory;
            }
            set
            {
                Set(() => SupplierCategory, ref _supplierCategory, value);
            }
        }

        public bool HasPurchasingRights
        {
            get
            {
                return _hasPurchasingRights;
            }
        }

        public bool HasMakerAttached
        {
            get
            {
                return _hasMakerAttached;
            }
            set
            {
                Set(() => HasMakerAttached, ref _hasMakerAttached, value);
            }
        }

        public bool CanEditCompanyProcuremntDetails
        {
            get
            {
                return _canEditCompanyProcuremntDetails;
            }
            set
            {
                Set(() => CanEditCompanyProcuremntDetails, ref _canEditCompanyProcuremntDetails, value);
            }
        }

        public List<ProcurementMethod> ProcurementMethodList
        {
            get
            {
                return _procurementMethodList;
            }
            set
            {
                Set(() => ProcurementMethodList, ref _procurementMethodList, value);
            }
        }

        public ProcurementMethod? SelectedProcurementMethod
        {
            get
            {
                return _selectedProcurementMethod;
            }
            set
            {
                Set(() => SelectedProcurementMethod, ref _selectedProcurementMethod, value);
            }
        }
        public CompanyProcurementDetailViewModel ProcurementDetail
        {
            get
            {
                return _procurementDetail;
            }
            set
            {
                Set(() => ProcurementDetail, ref _procurementDetail, value);
            }
        }

        /// <summary>
        /// Set by Refresh only when the parameter is non-blank, so a Refresh with a blank parameter
        /// keeps working on the previous company.
        /// </summary>
        private string _companyId { get; set; }

        public SpecialisedObservableCollection<CatalogueHeaderDetailViewModel> MappedCataloguesList
        {
            get
            {
                return _mappedCataloguesList;
            }
            set
            {
                Set(() => MappedCataloguesList, ref _mappedCataloguesList, value);
            }
        }

        public CatalogueHeaderDetailViewModel SelectedCatalog
        {
            get
            {
                return _selectedCatalog;
            }
            set
            {
                // Set returns true only when the value actually changed, so the view-catalog
                // command is re-queried only on a real selection change.
                if (Set(() => SelectedCatalog, ref _selectedCatalog, value))
                {
                    if (ViewCatalogDetailsCommand != null)
                    {
                        ViewCatalogDetailsCommand.RaiseCanExecuteChanged();
                    }
                }
            }
        }

        public DateTime FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }
        public DateTime ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        public string SupplierStatisticsLabel
        {
            get
            {
                // For example, after a search with FromDate 1 January and ToDate today, the label
                // shows both dates in the current culture's short date format; before any
                // successful search it shows only the plain text.
                return _isInitialLoad ? $"No. of RFQ's Issued and PO's Won -{FromDate.ToShortDateString()} to {ToDate.ToShortDateString()}" : "No. of RFQ's Issued and PO's Won";
            }
        }

        public decimal TotalRFQIssuedCount
        {
            get
            {
                return _totalRFQIssuedCount;
            }
            set
            {
                Set(() => TotalRFQIssuedCount, ref _totalRFQIssuedCount, value);
            }
        }

        public decimal RFQIssuedCount
        {
            get
            {
                return _rFQIssuedCount;
            }
            set
            {
                Set(() => RFQIssuedCount, ref _rFQIssuedCount, value);
            }
        }

        public decimal TotalPOsWonCount
        {
            get
            {
                return _totalPOsWonCount;
            }
            set
            {
                Set(() => TotalPOsWonCount, ref _totalPOsWonCount, value);
            }
        }

        public decimal POsWonCount
        {
            get
            {
                return _pOsWonCount;
            }
            set
            {
                Set(() => POsWonCount, ref _pOsWonCount, value);
            }
        }

        public decimal TotalSpend
        {
            get
            {
                return _totalSpend;
            }
            set
            {
                Set(() => TotalSpend, ref _totalSpend, value);
            }
        }

        public CompanyProcurementStatisticsResponse CompanyProcurementStatistics
        {
            get
            {
                return _companyProcurementStatistics;
            }
            set
            {
                Set(() => CompanyProcurementStatistics, ref _companyProcurementStatistics, value);
            }
        }

        public int IssuedRQFCount
        {
            get
            {
                return _issuedRQFCount;
            }
            set
            {
                Set(() => IssuedRQFCount, ref _issuedRQFCount, value);
            }
        }

        public int IssuedPOCount
        {
            get
            {
                return _issuedPOCount;
            }
            set
            {
                Set(() => IssuedPOCount, ref _issuedPOCount, value);
            }
        }

        public VesselDeliveryFeedbackScrollCollection SupplierFeedbackCollection
        {
            get
            {
                return _supplierFeedbackCollection;
            }
            set
            {
                Set(() => SupplierFeedbackCollection, ref _supplierFeedbackCollection, value);
            }
        }

        #region Commands

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; CanSave gates execution, and RaiseCanExecuteChanged is
                // called from ProcurementDetail_PropertyChanged and at the end of
                // GetCompanyProcurementDetail.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Cancel));
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand ViewCatalogDetailsCommand
        {
            get
            {
                // CanViewCatalogDetails keeps this command disabled while no catalogue is
                // selected; the SelectedCatalog setter re-queries it.
                return _viewCatalogDetailsCommand ?? (_viewCatalogDetailsCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ViewCatalogDetails, CanViewCatalogDetails));
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand SearchSupplierStatisticsCommand
        {
            get
            {
                // The async lambda makes execution fire-and-forget: the command returns at the
                // first await inside SearchSupplierStatistics.
                return _searchSupplierStatisticsCommand ?? (_searchSupplierStatisticsCommand = new GalaSoft.MvvmLight.Command.RelayCommand(async () => await SearchSupplierStatistics()));
            }
        }

        public RelayCommand<object> NavigateOrderCommand
        {
            get
            {
                return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<object>(ViewOrder));
            }
        }
        public RelayCommand<object> NavigateSupplierFeedbackCommand
        {
            get
            {
                return _navigateSupplierFeedbackCommand ?? (_navigateSupplierFeedbackCommand = new RelayCommand<object>(ViewSupplierFeedback));
            }
        }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Sets the statistics range to 1 January of the current year through now, fills the
        /// procurement method list, creates the supplier feedback collection with the same range,
        /// and registers the date-order validation rules.
        /// </summary>
        public CompanyMaintainerProcurementViewModel(INavigationContext navigationContext) : base(navigationContext, "PROCUREMENT", false)
        {
            // Sample catalogues are supplied only when running in a designer.
            if (base.IsInDesignMode)
            {
                this.MappedCataloguesList = new SpecialisedObservableCollection<CatalogueHeaderDetailViewModel>
                {
                    new CatalogueHeaderDetailViewModel(new CatalogueHeaderDetail() { CatId = "SOLTADOR00000049", CatName = "Man B & W - 01 July 2019", CatType = "Spare", CatIsActive = true, CatIsContract = true,CatFromDate = DateTime.Now.AddMonths(-6), CatToDate = DateTime.Now }, DesignNavigationContext.DesignContext()),
                    new CatalogueHeaderDetailViewModel(new CatalogueHeaderDetail() { CatId = "SOLTADOR00000002", CatName = "Contracted spare Catalogue", CatType = "Spares", CatIsActive = true, CatFromDate = DateTime.Now.AddMonths(-6), CatToDate = DateTime.Now }, DesignNavigationContext.DesignContext()),
                    new CatalogueHeaderDetailViewModel(new CatalogueHeaderDetail() { CatId = "SOLTADOR00000001", CatName = "B&W Engine Catalogue", CatType = "Spare", CatIsActive = true, CatFromDate = DateTime.Now.AddMonths(-6), CatToDate = DateTime.Now }, DesignNavigationContext.DesignContext()),
                    new CatalogueHeaderDetailViewModel(new CatalogueHeaderDetail() { CatId = "SOLTADOR00000050", CatName = "Catalogue Consumables", CatType = "Consumable", CatIsActive = true, CatFromDate = DateTime.Now.AddMonths(-6), CatToDate = DateTime.Now }, DesignNavigationContext.DesignContext()),
                };
            }

            //Load the initial values
            FromDate = new DateTime(DateTime.Now.Year, 1, 1);
            // If it is mid-March now, the range runs from 1 January 00:00 to the present moment,
            // including the current time of day.
            ToDate = DateTime.Now;

            GetProcurementMethodData();

            // The collection is null at construction, so it is created here with the navigation
            // context.
            if (SupplierFeedbackCollection == null)
            {
                SupplierFeedbackCollection = new VesselDeliveryFeedbackScrollCollection(NavigationContext);
            }

            if (SupplierFeedbackCollection != null)
            {
                // A request object is created only when the collection did not supply one, and
                // then it receives the same year-to-date range as FromDate/ToDate.
                if (SupplierFeedbackCollection.SupplierRequest == null) { SupplierFeedbackCollection.SupplierRequest = new VesselDeliveryFeedbackDetailRequestViewModel(NavigationContext, false); }
                SupplierFeedbackCollection.SupplierRequest.StartDate = new DateTime(DateTime.Now.Year, 1, 1);
                SupplierFeedbackCollection.SupplierRequest.EndDate = DateTime.Now;
            }


            this.MappedCataloguesList = new SpecialisedObservableCollection<CatalogueHeaderDetailViewModel>();

            // An empty string marks the property as valid. Each rule compares both dates, so an
            // inverted range (FromDate 5 May, ToDate 1 May) gives an error on both properties.
            AddPropertyValidation(() => FromDate, () => {
                var fromDate = this.FromDate;
                return FromDate > ToDate ? "From Date cannot be greater than To Date." : string.Empty;
            });
            AddPropertyValidation(() => ToDate, () => {
                var toDate = this.ToDate;
                return ToDate < FromDate ? "To Date cannot be less than From date." : string.Empty;
            });

        }


        /// <summary>
        /// Parameterless constructor for designers; it chains to the main constructor with a design
        /// navigation context.
        /// </summary>
        public CompanyMaintainerProcurementViewModel() : this(DesignNavigationContext.DesignContext()) { }

        #endregion

        #region Command Actions

        /// <summary>
        /// Acts only when the item is a VesselDeliveryFeedbackDetailResponseViewModel with a
        /// non-blank accounting company id and order number; any other item is ignored without
        /// feedback.
        /// </summary>
        private void ViewSupplierFeedback(object selectedItem)
        {
            var feedback = selectedItem as VesselDeliveryFeedbackDetailResponseViewModel;

            if (feedback != null
                && !string.IsNullOrWhiteSpace(feedback.AccountingCompanyId)
                && !string.IsNullOrWhiteSpace(feedback.OrderNumber))
            {
                // Both identifiers are passed to the supplier vessel delivery feedback navigation,
                // keyed by name.
                Dictionary<string, object> Parameters = new Dictionary<string, object>();
                Parameters.Add("AccountingCompanyId", feedback.AccountingCompanyId);
                Parameters.Add("OrderNumber", feedback.OrderNumber);
                base.VMService.ModuleNavigationService.Common.NavigateSupplierVesselDeliveryFeedback(NavigationContext, Parameters);
            }
        }


        /// <summary>
        /// Call to Purchasing Module to open the Order Maintenance under the Supplier Feedback Order Number
        /// </summary>
        private void ViewOrder(object selectedItem)
        {
            //This is the call to open Purching Module for details. 
            var feedback = selectedItem as VesselDeliveryFeedbackDetailResponseViewModel;

            // Same guard as ViewSupplierFeedback; here the order number and the accounting company
            // id go directly to the Purchasing module's navigation.
            if (feedback != null
                && !string.IsNullOrWhiteSpace(feedback.AccountingCompanyId)
                && !string.IsNullOrWhiteSpace(feedback.OrderNumber))
            {
                base.VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(feedback.OrderNumber, feedback.AccountingCompanyId);
            }
        }

        #region Supporting Methods

        /// <summary>
        /// Sets the purchasing flag when any module has the name "Purchasing", compared by exact
        /// case-sensitive equality; a null module list gives false, and a cancellation leaves the
        /// previous value.
        /// </summary>
        async private Task CheckPurchasingAccessAsync(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                var moduleList = await VMService.ModuleService.GetModules();
                _hasPurchasingRights = moduleList != null ? moduleList.Any(x => x.ModuleName == "Purchasing") : false;
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Loads supplier categories for the tab; when the call is cancelled the response stays
        /// null.
        /// </summary>
        async private Task GetSupplierCategory(System.Threading.CancellationToken token)
        {
            List<Lookup> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierCategory(token);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // After this call SupplierCategory is never null: a null or cancelled response
            // produces an empty collection.
            if (response != null)
            {
                SupplierCategory = new SpecialisedObservableCollection<Lookup>(NavigationContext, response);
            }
            else
            {
                SupplierCategory = new SpecialisedObservableCollection<Lookup>(NavigationContext);
            }
        }

        /// <summary>
        /// Reloads the catalogues mapped to _companyId, which Refresh sets before it calls this
        /// method.
        /// </summary>
        async private Task GetCatalogsByCompanyId(System.Threading.CancellationToken token)
        {
            if (MappedCataloguesList == null)
            {
                MappedCataloguesList = new SpecialisedObservableCollection<CatalogueHeaderDetailViewModel>(NavigationContext);
            }

            if (MappedCataloguesList != null && MappedCataloguesList.Any())
            {
                // Items are cleaned up before the list is cleared, so their view models are torn
                // down and not just dropped; after a cancelled fetch the list stays empty.
                MappedCataloguesList.CleanupItems();
                MappedCataloguesList.Clear();
            }

            List<CatalogueHeaderDetail> data = null;
            AddIsBusy();
            try
            {
                data = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogsByCompanyId(this._companyId, token);
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null && data.Any())
            {
                // Each returned header is wrapped in its own view model that shares this tab's
                // navigation context.
                MappedCataloguesList.AddRange(data.Select(x => new CatalogueHeaderDetailViewModel(x, NavigationContext)));
            }
        }

        /// <summary>
        /// With a blank company id, or when the call is cancelled, HasMakerAttached keeps its
        /// previous value.
        /// </summary>
        async private Task GetHasMakerAttached(System.Threading.CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(this._companyId))
            {
                AddIsBusy();
                try
                {
                    this.HasMakerAttached = await this.VMService.DataService.ShipsureMaintainerService.IsMakerAttached(this._companyId, token);
                }
                catch (OperationCanceledException)
                {
                    return;
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private void GetProcurementMethodData()
        {
            ProcurementMethodList = new List<ProcurementMethod>();
            // Adds one entry per ProcurementMethod value, in the enum's declaration order.
            ProcurementMethodList.AddRange((ProcurementMethod[])Enum.GetValues(typeof(ProcurementMethod)));
        }

        async private Task GetCompanyProcurementDetail(string companyId, CancellationToken token)
        {
            //Cleanup the procurement, if it exists.
            if (this.ProcurementDetail != null)
            {
                // The handler is detached before cleanup so the old detail no longer re-queries
                // SaveCommand after it is replaced.
                this.ProcurementDetail.PropertyChanged -= ProcurementDetail_PropertyChanged;
                this.ProcurementDetail.Cleanup();
                this.ProcurementDetail = null;
            }

            AddIsBusy();
            CompanyProcurementDetail data = null;
            try
            {
                data = await VMService.DataService.PurchasingDataserviceAPI.GetCompanyProcurementDetail(companyId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Null data, including a cancelled fetch, yields a blank detail view model, so
            // ProcurementDetail is non-null from here on.
            if (data != null)
            {
                ProcurementDetail = new CompanyProcurementDetailViewModel(data, NavigationContext, false);
            }
            else
            {
                ProcurementDetail = new CompanyProcurementDetailViewModel(NavigationContext, false);
            }

            // The handler is attached before SetStartMarkDirty and before the procurement method
            // is selected, so changes from that point re-query SaveCommand.
            this.ProcurementDetail.PropertyChanged += ProcurementDetail_PropertyChanged;

            this.ProcurementDetail.SetStartMarkDirty();
            if (ProcurementDetail != null)
            {
                // EnumsHelper maps the entity's ProcurementType key to an enum item, and
                // Enum.Parse turns that text into a ProcurementMethod; Enum.Parse throws when the
                // text is neither a member name nor a number.
                this.SelectedProcurementMethod = (ProcurementMethod)Enum.Parse(typeof(ProcurementMethod), EnumsHelper.GetEnumItemFromKeyValue(typeof(ProcurementMethod), this.ProcurementDetail.Entity.ProcurementType));
            }

            if (this.SaveCommand != null)
            {
                // Re-queries Save once the new detail is in place.
                this.SaveCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Any property change on the detail, whatever its name, re-queries whether Save can run.
        /// </summary>
        private void ProcurementDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.SaveCommand != null)
            {
                this.SaveCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Save needs a loaded detail and both the navigation context and the detail marked dirty;
        /// if either is clean the command stays disabled.
        /// </summary>
        private bool CanSave()
        {
            return this.ProcurementDetail != null
                    && NavigationContext.IsDirty
                    && this.ProcurementDetail.IsDirty;
        }

        private void Save()
        {
            // The task is not awaited; errors are caught and reported inside it,
            // and the command returns before the save finishes.
            Task t = this.SaveCompanyProcurementAsync();
        }

        /// <summary>
        /// CanSave is checked again because the save runs asynchronously; if the detail fails
        /// validation the method returns with no message.
        /// </summary>
        async private Task SaveCompanyProcurementAsync()
        {
            if (this.CanSave())
            {
                if (this.ProcurementDetail.Validate())
                {
                    // Any pending load on the previous token is released before the save gets its
                    // own token.
                    base.ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    this.AddIsBusy();

                    // Cancellation or an exception counts as failure here; the response content is not
                    // inspected, so any returned result is reported as saved.
                    bool saveCompleted = true;

                    try
                    {
                        var response = await VMService.DataService.PurchasingDataserviceAPI.SaveCompanyProcurementDetail(this.ProcurementDetail.Entity, token);
                    }
                    catch (OperationCanceledException)
                    {
                        saveCompleted = false;

                    }
                    catch (Exception)
                    {
                        saveCompleted = false;
                    }
                    finally
                    {
                        this.RemoveIsBusy();
                    }

                    if (saveCompleted)
                    {
                        // The text reads "Company Procurement Detail saved successfully".
                        VMService.DialogService.AlertOnUI(MessageType.Confirm, string.Format("{0} saved successfully", "Company Procurement Detail"));

                        if (NavigationContext != null)
                        {
                            // Clearing the dirty state makes CanSave false until the next edit.
                            NavigationContext.ClearIsDirty();
                        }

                        // Carries the company id, an Updated change type and the context ID (empty
                        // without a context); the "RefreshCompanyMaintainer" token limits delivery
                        // to recipients registered with that token.
                        Messenger.Default.Send(new EntityChangedMessage<string>(_companyId, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty), "RefreshCompanyMaintainer");
                    }
                    else
                    {
                        // The text reads "Company Procurement Detail save failed".
                        VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("{0} save failed", "Company Procurement Detail"));
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// With unsaved edits the user is asked to confirm first; otherwise the dirty state is
        /// cleared and the company is reloaded at once.
        /// </summary>
        private void Cancel()
        {
            if (this.ProcurementDetail.IsDirty)
            {
                DialogParameters parameters = new DialogParameters
                {
                    Content = "Do you want to abandon your unsaved changes?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = delegate (bool? value)
                    {
                        // Only an explicit "Yes" (true) abandons the edits and reloads; any other
                        // result, including a null close, keeps them.
                        if (!Equals(value, true))
                        {
                            return;
                        }

                        // The dirty state is cleared before the reload so the reloaded detail
                        // starts clean and Save stays disabled.
                        NavigationContext.ClearIsDirty();

                        // Reloading the same company replaces the edited detail with a freshly
                        // fetched one and reloads the catalogues and maker flag.
                        Refresh(this._companyId);
                    }
                };

                this.VMService.DialogService.Confirm(parameters);
            }
            else
            {
                NavigationContext.ClearIsDirty();

                Refresh(this._companyId);
            }
        }

        private bool CanViewCatalogDetails()
        {
            return SelectedCatalog != null;
        }

        private void ViewCatalogDetails()
        {
            // Relies on the CanViewCatalogDetails guard for a non-null SelectedCatalog, and passes
            // its catalogue id to the catalogue item detail view.
            this.VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToCatalogueItemDetailView(this.NavigationContext, SelectedCatalog.CatId);
        }

        /// <summary>
        /// Runs only when Validate() succeeds. It fetches statistics for the current company and
        /// date range, then totals the issued RFQ and PO counts.
        /// </summary>
        async private Task SearchSupplierStatistics()
        {
            if (Validate())
            {
                base.ReleaseCurrentCancelationToken();

                var supplierStatisticsRequest = new CompanyProcurementStatisticsRequest()
                {
                    CompanyId = this._companyId,
                    FromDate = FromDate,
                    ToDate = ToDate
                };

                this.AddIsBusy();
                try
                {
                    // The token is created inline right after the release, so this request has its
                    // own token.
                    this.CompanyProcurementStatistics = await this.VMService.DataService.PurchasingDataserviceAPI.GetCompanyProcurementStatsById(supplierStatisticsRequest, this.CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // A cancelled request leaves the previous statistics in place, and the totals
                // below are then recomputed from them.
                if (CompanyProcurementStatistics != null)
                {
                    _isInitialLoad = true;
                    // Sums the Count of each entry: IssuedRQF entries of 3 and 5 give 8, and a
                    // null list gives 0; IssuedPO is totalled the same way.
                    this.IssuedRQFCount = CompanyProcurementStatistics.IssuedRQF != null ? CompanyProcurementStatistics.IssuedRQF.Sum(x => x.Count) : 0;
                    this.IssuedPOCount = CompanyProcurementStatistics.IssuedPO != null ? CompanyProcurementStatistics.IssuedPO.Sum(x => x.Count) : 0;
                    // The label depends on _isInitialLoad and the dates but has no setter, so its
                    // change is raised here.
                    this.RaisePropertyChanged(() => SupplierStatisticsLabel);
                }
            }
        }
        #endregion

        /// <summary>
        /// As async void, Refresh returns to its caller at the first await. On the first call it
        /// loads access rights and categories; with a company id it loads the company data; in
        /// every case it then points the feedback list at the company, refreshes it and reads the
        /// edit permission.
        /// </summary>
        public override async void Refresh(string parameter)
        {
            if (!_isModuleRightsLoaded)
            {
                base.ReleaseCurrentCancelationToken();
                var token = base.CreateCurrentCancelationToken();

                // Both loads share one token and run concurrently; each one adds and removes its
                // own busy marker.
                await Task.WhenAll(
                    this.CheckPurchasingAccessAsync(token),
                    this.GetSupplierCategory(token)
                );

                // Marked loaded even if either load was cancelled, so the rights are not fetched
                // again on later calls.
                _isModuleRightsLoaded = true;
                this.RaisePropertyChanged(() => HasPurchasingRights);
            }

            if (!string.IsNullOrWhiteSpace(parameter))
            {
                // Releases the token used by the first phase before creating one for the company
                // loads.
                base.ReleaseCurrentCancelationToken();
                var token = base.CreateCurrentCancelationToken();

                this._companyId = parameter;
                // Detail, catalogues and maker flag load concurrently against the same company id
                // and token.
                await Task.WhenAll(
                    GetCompanyProcurementDetail(this._companyId, token),
                    GetCatalogsByCompanyId(token),
                    GetHasMakerAttached(token)
                    );
            }

            if (SupplierFeedbackCollection != null)
            {
                if (SupplierFeedbackCollection.SupplierRequest == null) { SupplierFeedbackCollection.SupplierRequest = new VesselDeliveryFeedbackDetailRequestViewModel(NavigationContext, false); }
                // Filters the supplier feedback by the current company; with a blank parameter
                // this is the previously loaded company id.
                SupplierFeedbackCollection.SupplierRequest.CmpId = this._companyId;
            }

            SupplierFeedbackCollection.Refresh();
            // The edit permission comes from the module service security key lookup for
            // ProcurementMaintenance and is re-read on every Refresh.
            CanEditCompanyProcuremntDetails = VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "8BBD7F5B-E319-4889-AD9E-83222DEE7C3C").Permission;
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Tears down child view models and collections and drops the cached commands, whose
        /// getters would create them again if accessed; base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (this._procurementDetail != null)
            {
                this._procurementDetail.Cleanup();
                this._procurementDetail = null;
            }

            if (this._supplierCategory != null)
            {
                this._supplierCategory.Cleanup();
                this._supplierCategory = null;
            }

            // The list holds plain enum values, so clearing it is enough.
            if (ProcurementMethodList != null)
            {
                ProcurementMethodList.Clear();
                ProcurementMethodList = null;
            }

            if (this._mappedCataloguesList != null)
            {
                this._mappedCataloguesList.Cleanup();
                this._mappedCataloguesList = null;
            }

            // Set through the property, so the change is raised and the view-catalog command is
            // re-queried before the command field is dropped below.
            if (SelectedCatalog != null)
            {
                SelectedCatalog.Cleanup();
                SelectedCatalog = null;
            }

            if (this._companyProcurementStatistics != null)
            {
                this._companyProcurementStatistics = null;
            }

            if (this._supplierFeedbackCollection != null)
            {
                this._supplierFeedbackCollection.Cleanup();
                this._supplierFeedbackCollection = null;
            }

            _saveCommand = null;
            _cancelCommand = null;
            SelectedProcurementMethod = null;
            _viewCatalogDetailsCommand = null;
            _searchSupplierStatisticsCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
