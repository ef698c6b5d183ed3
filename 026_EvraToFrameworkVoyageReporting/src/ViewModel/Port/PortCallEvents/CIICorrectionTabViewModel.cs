/*
 * Shows the CII fuel-correction rows for one port call or sea passage in a grid and drives the
 * commands that add, edit, view, delete, consider or remove-from-CII those rows. When the tab is
 * selected, it loads the port call header and the fuel ROB tanks at the same time. It checks that
 * the rows can be corrected, then loads the summary rows, builds one grid column per fuel type and
 * sums each column into its footer. Add, edit and view hand the shared `_parameter` (or a fresh
 * parameter) to editor or report views. Delete and consider call the service, then reload through
 * the same messenger-driven refresh that other views trigger with "RefreshCIICorrection". In
 * port-call mode, that refresh can also resubmit the FAOP event for verification.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    /// <summary>
    /// Tab for CII fuel corrections. It runs in one of two modes chosen by `IsSeaPassageTabView`:
    /// port call (EOSP-based) or sea passage (FAOP-based). The mode decides which event the fuel
    /// request asks for, which validations run and which editor the edit and view commands open.
    /// </summary>
    public class CIICorrectionTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        /// <summary>
        /// Callback the owner can set. It is invoked at the end of every `GetCIICorrectionSummary`
        /// run, including runs that return no rows, and is cleared in `Cleanup`.
        /// </summary>
        public Action OnCIITabSelected;

        #region Private Member

        /// <summary>
        /// The same parameter object passed in by the owner. Add, edit and view set fields on it
        /// and hand it to navigation, so any field they do not set keeps whatever an earlier action
        /// left in it.
        /// </summary>
        private VoyageListParameter _parameter;
        private string _posId;
        private string _vesselId;
        /// <summary>
        /// Filled by `GetPortCallHeaderDetailsAsync` only when the header call returns data. While
        /// it stays null, the EOSP checks in `OnSelected` and `CheckConfiguration` are skipped, and
        /// the port-mode dates passed to editors are null.
        /// </summary>
        private Common.Module.ViewModelBase.PortCallHeaderDetailViewModel _portHeaderDetails;
        /// <summary>
        /// Fuel ROB tanks for the EOSP or FAOP event. An empty list makes `OnSelected` mark the tab
        /// invalid in port mode and makes `CheckConfiguration` block adding in either mode.
        /// </summary>
        private List<Contracts.Custom.VoyageReporting.PortEventAttributeDetail> _fuelType;
        /// <summary>
        /// Supplied by the constructor. When it is null, both of its checks in `CheckConfiguration`
        /// are skipped.
        /// </summary>
        private ValidateCargoDischargeResponse _validateCargoDischargeResponse;
        /// <summary>
        /// Gate shared by every `CanExecute` except navigation. It is reset to true on each
        /// `OnSelected` and cleared only by the port-mode EOSP or fuel ROB checks there.
        /// </summary>
        private bool _ciiIsValid;
        /// <summary>
        /// Set from outside the class. When true it disables adding, and it is forwarded to the add
        /// editor.
        /// </summary>
        public bool IsEventInIceCondition = false;
        /// <summary>
        /// Ice-condition entry and exit dates set from outside the class. Add and edit forward them
        /// to the editors as `EventEntryDate` and `EventExitDate`.
        /// </summary>
        public DateTime? IceconditionEntryDate;
        public DateTime? IceconditionExitDate;
        /// <summary>
        /// Consumption category list from the last fuel consumption response. It passes through
        /// `GetClone` into add and edit parameters and is released in `Cleanup`.
        /// </summary>
        private List<Contracts.Custom.VoyageReporting.PortEventAttributeMappingDetail> _consumptionList = null;
        #endregion

        #region Public Members

        /// <summary>
        /// FAOP event id and verification status. Only `UpdateFaopDetails` sets them, and
        /// `RefreshActivityList` reads them to decide whether to resubmit the FAOP for
        /// verification.
        /// </summary>
        private string _faopId;
        private string _faopVerificationStatus;
        /// <summary>
        /// Grid rows. `GetCIICorrectionSummary` sets this to null while loading and rebuilds it
        /// only when the service returns at least one row.
        /// </summary>
        private SpecialisedObservableCollection<PosEventFuelCorrectionDetailViewModel> _activityList;
        public SpecialisedObservableCollection<PosEventFuelCorrectionDetailViewModel> ActivityList
        {
            get { return _activityList; }
            set { Set(() => ActivityList, ref _activityList, value); }
        }

        private PosEventFuelCorrectionDetailViewModel _selectedItem;
        public PosEventFuelCorrectionDetailViewModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // Most `CanExecute` checks depend on the selected row, so a change of selection
                // re-evaluates every command.
                if (Set(() => SelectedItem, ref _selectedItem, value))
                    RaiseCommandChanges();
            }
        }

        private decimal? _totalDistance;
        public decimal? TotalDistance
        {
            get { return _totalDistance; }
            set
            {
                // The visibility flag is computed from `TotalDistance`, so it is notified by hand
                // whenever the distance changes.
                if (Set(() => TotalDistance, ref _totalDistance, value))
                    RaisePropertyChanged(() => TotalDistanceVisibility);
            }
        }
        /// <summary>
        /// The lifted comparison makes a null distance count as not visible. For example, 0 gives
        /// false and 12.5 gives true.
        /// </summary>
        public bool TotalDistanceVisibility => TotalDistance > 0;

        /// <summary>
        /// Set only after a non-empty summary load. It is true when any row has a `CategoryName`,
        /// and it keeps its old value when a load returns nothing.
        /// </summary>
        private bool _categoryVisibility;
        public bool CategoryVisibility
        {
            get { return _categoryVisibility; }
            set
            {
                Set(() => CategoryVisibility, ref _categoryVisibility, value);
            }
        }

        private bool _isSeaPassageTabView;
        public bool IsSeaPassageTabView
        {
            get { return _isSeaPassageTabView; }
            set { Set(() => IsSeaPassageTabView, ref _isSeaPassageTabView, value); }
        }

        /// <summary>
        /// One column per distinct fuel type found in the summary rows, built by `SetColumnList`.
        /// Each row view model receives this collection when it is constructed.
        /// </summary>
        private SpecialisedObservableCollection<Common.Module.ViewModel.Voyage.VoyageAdjustmentParameterGenricColumn> _additionalColumns;
        public SpecialisedObservableCollection<Common.Module.ViewModel.Voyage.VoyageAdjustmentParameterGenricColumn> AdditionalColumns
        {
            get { return _additionalColumns; }
            set { Set(() => AdditionalColumns, ref _additionalColumns, value); }
        }

        /// <summary>
        /// Sea-passage FAOP and EOSP dates set from outside the class. Add, edit and view forward
        /// them only in sea-passage mode; port mode takes the dates from `_portHeaderDetails`.
        /// </summary>
        private DateTime? _faopDate;
        public DateTime? FaopDate
        {
            get { return _faopDate; }
            set { Set(() => FaopDate, ref _faopDate, value); }
        }

        private DateTime? _eospDate;
        public DateTime? EospDate
        {
            get { return _eospDate; }
            set { Set(() => EospDate, ref _eospDate, value); }
        }

        /// <summary>
        /// Set from outside the class. In sea-passage mode `CheckConfiguration` refuses to add
        /// while this is false, with the "add FAOP event" alert. `CanAddCorrection` does not read
        /// it, so the button stays enabled and the alert explains the refusal.
        /// </summary>
        private bool _isEnableAdd;
        public bool IsEnableAdd
        {
            get { return _isEnableAdd; }
            set
            {
                if (Set(() => IsEnableAdd, ref _isEnableAdd, value))
                    RaiseCommandChanges();
            }
        }

        private string _validationFuelNames;
        public string ValidationFuelNames
        {
            get { return _validationFuelNames; }
            set { Set(() => ValidationFuelNames, ref _validationFuelNames, value); }
        }

        private bool _showConsumptionWarning;
        public bool ShowConsumptionWarning
        {
            get { return _showConsumptionWarning; }
            set { Set(() => ShowConsumptionWarning, ref _showConsumptionWarning, value); }
        }

        #endregion

        #region Commands

        private GalaSoft.MvvmLight.Command.RelayCommand _addCorrectionCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand AddCorrectionCommand
        {
            // Each command is created on first access of its getter, so reading the property is
            // enough to get a usable instance.
            get { return _addCorrectionCommand ?? (_addCorrectionCommand = new GalaSoft.MvvmLight.Command.RelayCommand(AddCorrection, CanAddCorrection)); }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _editCorrectionCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand EditCorrectionCommand
        {
            get { return _editCorrectionCommand ?? (_editCorrectionCommand = new GalaSoft.MvvmLight.Command.RelayCommand(EditCorrection, CanEditCorrection)); }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _viewCorrectionCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand ViewCorrectionCommand
        {
            get { return _viewCorrectionCommand ?? (_viewCorrectionCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ViewCorrection, CanViewCorrection)); }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _deleteCorrectionCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand DeleteCorrectionCommand
        {
            get { return _deleteCorrectionCommand ?? (_deleteCorrectionCommand = new GalaSoft.MvvmLight.Command.RelayCommand(DeleteCorrection, CanDeleteCorrection)); }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _considerCIICommand;
        public GalaSoft.MvvmLight.Command.RelayCommand ConsiderCIICommand
        {
            get { return _considerCIICommand ?? (_considerCIICommand = new GalaSoft.MvvmLight.Command.RelayCommand(ConsiderCII, CanConsiderCII)); }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _removeCIICommand;
        public GalaSoft.MvvmLight.Command.RelayCommand RemoveCIICommand
        {
            get { return _removeCIICommand ?? (_removeCIICommand = new GalaSoft.MvvmLight.Command.RelayCommand(RemoveCII, CanRemoveCII)); }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand<PosEventFuelCorrectionDetailViewModel> _navigateToDocumentsCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<PosEventFuelCorrectionDetailViewModel> NavigateToDocumentsCommand
        {
            // Created without a `CanExecute`, so it is always enabled. `NavigateToDocuments`
            // ignores a null item.
            get { return _navigateToDocumentsCommand ?? (_navigateToDocumentsCommand = new GalaSoft.MvvmLight.Command.RelayCommand<PosEventFuelCorrectionDetailViewModel>(NavigateToDocuments)); }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand<PosEventFuelCorrectionDetailViewModel> _navigateToReasonToRemoveCIICommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<PosEventFuelCorrectionDetailViewModel> NavigateToReasonToRemoveCIICommand
        {
            get { return _navigateToReasonToRemoveCIICommand ?? (_navigateToReasonToRemoveCIICommand = new GalaSoft.MvvmLight.Command.RelayCommand<PosEventFuelCorrectionDetailViewModel>(NavigateToReasonToRemoveCII)); }
        }

        #endregion

        #region Constructor

        public CIICorrectionTabViewModel(INavigationContext context, VoyageListParameter parameter, ValidateCargoDischargeResponse validateCargoDischargeResponse)
            : base(context, "CII CORRECTION", false, false)
        {
            // The parameter is stored before reading its ids. With a null parameter, `_posId` and
            // `_vesselId` stay null, and every load in `OnSelected` is skipped because the request
            // builders return null.
            _parameter = parameter;
            _validateCargoDischargeResponse = validateCargoDischargeResponse;
            
            if (_parameter != null)
            {
                _posId = _parameter.PosId;
                _vesselId = _parameter.VesselId;
                IsSeaPassageTabView = _parameter.IsFromSeaPassage;
            }

            // Other views send `true` under this token to make the tab reload. `false` is ignored
            // by `RefreshActivityList`.
            Messenger.Default.Register<bool>(this, "RefreshCIICorrection", RefreshActivityList);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Messenger handler, also called directly after a successful consider or delete. It
        /// reloads the summary first. In port mode, when the owner has supplied a FAOP id whose
        /// status is None or Approved, it then submits that FAOP for verification again and
        /// broadcasts the pos id under "CIIUpdated". FAOPs in any other status are left as they
        /// are.
        /// </summary>
        private async void RefreshActivityList(bool obj)
        {
            if (obj)
            {
                // Uses the current token rather than creating a new one. Cancelling the view's
                // current token therefore also stops this reload.
                CancellationToken token = GetCurrentCancellationToken();
                await GetCIICorrectionSummary(token);

                if (!IsSeaPassageTabView && !string.IsNullOrWhiteSpace(_faopId) && !string.IsNullOrWhiteSpace(_faopVerificationStatus) && (_faopVerificationStatus == DataServices.Shared.Enumerations.VoyageReporting.DigitalNoonEventVerificationStatus.None.GetKeyValue() || _faopVerificationStatus == DataServices.Shared.Enumerations.VoyageReporting.DigitalNoonEventVerificationStatus.Approved.GetKeyValue()))
                {
                    // The broadcast is sent after the submit call returns, whether the submit
                    // succeeded or not.
                    await SaveSubmitToVerifierAsync();
                    Messenger.Default.Send(_posId, "CIIUpdated");
                }
            }
        }

        public async override void Refresh(VoyageListParameter parameter)
        {
            // Only forwards to the base. The tab's data is loaded in `OnSelected`, not here.
            base.Refresh(parameter);
        }

        protected async override void OnSelected()
        {
            // Runs every time the tab is selected, so the header, fuel data and rows are always
            // fetched fresh.
            CancellationToken token = GetCurrentCancellationToken();

            // Both loads must finish before validation, because the checks below read
            // `_portHeaderDetails` and `_fuelType`, which these two calls fill.
            await System.Threading.Tasks.Task.WhenAll(GetPortCallHeaderDetailsAsync(token), GetPortCallFuelCosumptionDetails(token));

            // Optimistic reset: a previous selection may have left the flag false. Sea-passage
            // mode never clears it here and relies on `CheckConfiguration` at add time instead.
            _ciiIsValid = true;
            if (!IsSeaPassageTabView)
            {
                // In case of Port call tab, fuel ROB and EOSP event required for CII correction
                if (_portHeaderDetails != null && !_portHeaderDetails.EOSP.HasValue)
                {
                    _ciiIsValid = false;
                    // When the header call failed, `_portHeaderDetails` is null and this branch is
                    // skipped. The fuel ROB check below then decides on its own.
                    VMService.DialogService.Alert("Kindly add EOSP event to enter correction details.");
                }
                else if (_fuelType == null || (_fuelType != null && _fuelType.Count == 0))
                {
                    _ciiIsValid = false;
                    VMService.DialogService.Alert("Kindly add Fuel ROB details to EOSP events.");
                }
            }

            // Rows are loaded even when the tab is invalid, so existing corrections stay viewable.
            // The commands are still gated by `_ciiIsValid`.
            if (!string.IsNullOrWhiteSpace(_posId) && !string.IsNullOrWhiteSpace(_vesselId))
            {
                await GetCIICorrectionSummary(token);
            }

            // `_ciiIsValid` is a plain field with no change notification, so the commands must be
            // re-evaluated explicitly after validation.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raise CanExecuteChanged (for all Commands) to Evaluate
        /// </summary>
        private void RaiseCommandChanges()
        {
            // The getters create the commands on demand, so these null checks always pass. The two
            // navigation commands are not raised because they have no `CanExecute`.
            if (AddCorrectionCommand != null)
                AddCorrectionCommand.RaiseCanExecuteChanged();

            if (EditCorrectionCommand != null)
                EditCorrectionCommand.RaiseCanExecuteChanged();

            if (DeleteCorrectionCommand != null)
                DeleteCorrectionCommand.RaiseCanExecuteChanged();
            
            if (ConsiderCIICommand != null)
                ConsiderCIICommand.RaiseCanExecuteChanged();

            if (RemoveCIICommand != null)
                RemoveCIICommand.RaiseCanExecuteChanged();

            if (ViewCorrectionCommand != null)
                ViewCorrectionCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Reloads the grid. It fetches the rows, sums their distances, builds the fuel columns
        /// before the rows (rows receive the column set), selects the first row and fills the
        /// footers, then invokes `OnCIITabSelected`. A cancelled call leaves `response` null, which
        /// gives an empty grid and a zero distance.
        /// </summary>
        private async Task GetCIICorrectionSummary(CancellationToken token)
        {
            // Clearing the list before the await empties the grid while the new rows load.
            if (ActivityList != null)
                ActivityList = null;

            List<PosEventFuelCorrectionDetail> response = null;
            
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetCIICorrectionSummaryByPosId(new GetCIICorrectionSummaryByPosIdRequest { PosId = _posId, VesId = _vesselId }, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // Reset before summing so the addition below never starts from null. For example,
            // distances 12.5, null and 7.5 give 20.
            TotalDistance = 0;
            if (response != null && response.Any())
            {
                response.ToList().ForEach(obj =>
                {
                    TotalDistance = TotalDistance + (obj.FcdDistance ?? 0);
                });
            }

            // Called before the rows are built, because each row view model takes
            // `AdditionalColumns` in its constructor. When no fuels are found, the previous
            // columns are kept.
            SetColumnList(response);
            if (response != null && response.Any())
            {
                // Each row is wrapped with the current fuel columns. When the response is empty,
                // `ActivityList` stays null from the start of the method.
                ActivityList = new SpecialisedObservableCollection<PosEventFuelCorrectionDetailViewModel>(NavigationContext, response.Select(x => new PosEventFuelCorrectionDetailViewModel(x, NavigationContext, columns: AdditionalColumns)));

                CategoryVisibility = ActivityList != null && ActivityList.Any() && ActivityList.Where(x => !string.IsNullOrEmpty(x.CategoryName)).Any();
                // Selecting the first row raises the command re-evaluation, so row-dependent
                // commands reflect the new data.
                SelectedItem = ActivityList.FirstOrDefault();
            }
            // Runs after the rows exist, because footer totals are summed from each row's
            // `Columns`.
            SetColumnFooter();

            if (OnCIITabSelected != null)
                OnCIITabSelected();
        }

        /// <summary>
        /// Set grid column
        /// </summary>
        /// <param name="result"></param>
        private void SetColumnList(List<PosEventFuelCorrectionDetail> result)
        {
            // Collects the distinct fuel types across all rows, in the order they first appear.
            // Each row's entries are filtered against the types gathered from earlier rows before
            // being added. For example, rows with fuel types [A, B] and [B, C] give columns A, B
            // and C.
            List<PosEventFuelCorrectionAttributeDetail> fuels = new List<PosEventFuelCorrectionAttributeDetail>();
            if (result != null)
            {
                result.ToList().ForEach(x =>
                {
                    if (x.FuelConsumptions != null)
                    {
                        fuels.AddRange(x.FuelConsumptions.Where(a => !fuels.Select(fuel => fuel.PlkIdFuelType).Contains(a.PlkIdFuelType)).ToList());
                    }
                });
            }
            if (fuels != null && fuels.Any())
            {
                // A type with no known description gets a null header, and its tooltip is an empty
                // string. Footers start at "0" until `SetColumnFooter` fills them.
                AdditionalColumns = new SpecialisedObservableCollection<Common.Module.ViewModel.Voyage.VoyageAdjustmentParameterGenricColumn>(
                    NavigationContext, fuels.Select(
                        x => new Common.Module.ViewModel.Voyage.VoyageAdjustmentParameterGenricColumn(NavigationContext)
                        {
                            Identifier = x.PlkIdFuelType,
                            Header = !string.IsNullOrWhiteSpace(GetDescriptionFromValue(x.PlkIdFuelType)) ? GetDescriptionFromValue(x.PlkIdFuelType).ToUpper() : null,
                            HeaderToolTip = GetDescriptionFromValue(x.PlkIdFuelType),
                            HeaderStyle = "VoyageAdjusmentParameterCellTemplateHeaderStyle",
                            ContentTemplate = "VoyageAdjusmentParameterCellTemplate",
                            IsMandatory = false,
                            FooterStyle = "GridViewCustomDataColumnFooterDataStyle",
                            FooterValue = "0"
                        }
                    )
                );
            }
        }

        /// <summary>
        /// For each fuel column, sums the non-null `ParameterValue` of the matching cell in every
        /// row and writes the total with two decimals. For example, cells of 1.5 and 2.25 give
        /// "3.75". It does nothing when there are no columns or no rows, so the footers keep their
        /// "0".
        /// </summary>
        private void SetColumnFooter()
        {
            if (AdditionalColumns != null && AdditionalColumns.Any() && ActivityList != null && ActivityList.Any())
            {
                foreach (var column in AdditionalColumns)
                {
                    decimal footerTotal = 0;
                    ActivityList.ToList().ForEach(x =>
                    {
                        footerTotal += x.Columns.Where(y => y.Identifier == column.Identifier && y.ParameterValue != null).Sum(y => (decimal)y.ParameterValue);
                    });
                    column.FooterValue = string.Format("{0:0.00}", footerTotal);
                }
            }
        }

        private void RemoveEmptyColumns()
        {
            if (AdditionalColumns != null && AdditionalColumns.Any())
            {
                AdditionalColumns.RemoveRange(AdditionalColumns.Where(x => !String.IsNullOrWhiteSpace(x.FooterValue) && Convert.ToDecimal(x.FooterValue) > 0));
            }
        }

        private string GetDescriptionFromValue(string id)
        {
            // Returns an empty string when the id does not map to a `FuelType` member, which
            // `SetColumnList` turns into a null header.
            string type = "";
            if (Enum.TryParse(EnumsHelper.GetEnumItemFromKeyValue(typeof(DataServices.Shared.Enumerations.VoyageReporting.FuelType), id), out DataServices.Shared.Enumerations.VoyageReporting.FuelType fuelType))
            {
                type = fuelType.GetDescription();
            }
            return type;
        }

        /// <summary>
        /// To Get Port Call Header Details
        /// </summary>
        /// <returns></returns>
        private async Task GetPortCallHeaderDetailsAsync(CancellationToken token)
        {
            // Loads the port call header into `_portHeaderDetails`. The request from `GetRequest`
            // only decides whether the call is made, because the call builds its own request by
            // pos id with no `PsfId`. When there is no response, the previous `_portHeaderDetails`
            // value is kept.
            var viewModelService = VMService;

            AddIsBusy();

            PortCallHeaderDetail response = null;
            Contracts.Custom.PortPlanning.PortCallHeaderRequest request = GetRequest();
            try
            {
                if (request != null)
                    response = await viewModelService.DataService.VesselServiceCoreAPI.GetPortCallHeaderDetail(new GetPortCallHeaderDetailRequest { PosId = _posId, PsfId = null }, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                _portHeaderDetails = new EvraTo.Framework.Common.Module.ViewModelBase.PortCallHeaderDetailViewModel(response, this.NavigationContext);
            }
        }

        /// <summary>
        /// To get request
        /// </summary>
        /// <returns></returns>
        private Contracts.Custom.PortPlanning.PortCallHeaderRequest GetRequest()
        {
            // Returns null unless both the vessel id and the pos id are present, which skips the
            // header call.
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_posId))
            {
                return new Contracts.Custom.PortPlanning.PortCallHeaderRequest
                {
                    PosId = _posId,
                    VesselId = _vesselId
                };
            }
            return null;
        }

        /// <summary>
        /// Loads fuel ROB tanks into `_fuelType`. The list is replaced with an empty one before the
        /// call, so a cancelled or empty response leaves it empty and triggers the fuel ROB alerts.
        /// When any tank carries the MGO-before-2019 attribute, only those tanks are kept, one per
        /// `RobTypeId` with the first one winning. Otherwise every tank is taken as returned.
        /// </summary>
        private async Task GetPortCallFuelCosumptionDetails(CancellationToken token)
        {
            var viewModelService = VMService;

            AddIsBusy();
            _fuelType = new List<Contracts.Custom.VoyageReporting.PortEventAttributeDetail>();

            PortCallFuelCosumptionResponse response = null;
            PortCallFuelCosumptionRequest request = GetFuelConsumptionRequest();
            try
            {
                if (request != null)
                    response = await viewModelService.DataService.VesselServiceCoreAPI.GetPortCallFuelCosumptionDetails(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                // Stored even when `TankList` is null, so the consumption categories are refreshed
                // from every response.
                _consumptionList = response.ConsumptionCategoryList;
                if (response.TankList != null && response.TankList.Any((t) => IsConsumption(t.AttributeId, DataServices.Shared.Enumerations.VoyageReporting.ConsumptionCategoryAttribute.MGOBefore2019)))
                {
                    List<Contracts.Custom.VoyageReporting.PortEventAttributeDetail> details = new List<Contracts.Custom.VoyageReporting.PortEventAttributeDetail>();
                    details.AddRange(response.TankList.Where((t) => IsConsumption(t.AttributeId, DataServices.Shared.Enumerations.VoyageReporting.ConsumptionCategoryAttribute.MGOBefore2019)).ToList());
                    if (details != null && details.Any())
                    {
                        if (_fuelType != null)
                            _fuelType.Clear();

                        foreach (var fuel in details)
                        {
                            // Keeps one tank per ROB type. For example, MGO-before-2019 tanks with
                            // `RobTypeId` values X, X and Y give two entries.
                            if (!_fuelType.Any(x => x.RobTypeId == fuel.RobTypeId))
                            {
                                _fuelType.Add(fuel);
                            }
                        }
                    }
                }
                else if (response.TankList != null)
                {
                    _fuelType.AddRange(response.TankList);
                }
            }
        }

        private bool IsConsumption(string consumptionId, DataServices.Shared.Enumerations.VoyageReporting.ConsumptionCategoryAttribute attribute)
        {
            // Compares the attribute id with the enum member's key value.
            return consumptionId == attribute.GetKeyValue();
        }

        private Contracts.Custom.VoyageReporting.PortCallFuelCosumptionRequest GetFuelConsumptionRequest()
        {
            // Port mode asks for EOSP consumption and also needs `_parameter`. Sea-passage mode
            // asks for FAOP consumption. Missing ids give null, and then no fuel call is made.
            if (!string.IsNullOrWhiteSpace(_vesselId) && _parameter != null && !string.IsNullOrWhiteSpace(_posId) && !IsSeaPassageTabView)
            {
                return new Contracts.Custom.VoyageReporting.PortCallFuelCosumptionRequest
                {
                    VesselId = _vesselId,
                    ConsumptionEvents = new List<string> { DataServices.Shared.Enumerations.VoyageReporting.FuelConsumptionEvent.EOSP.GetKeyValue() },
                    PosId = _posId,
                    IsSeaPassage = false
                };
            }
            else if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_posId) && IsSeaPassageTabView)
            {
                return new Contracts.Custom.VoyageReporting.PortCallFuelCosumptionRequest
                {
                    VesselId = _vesselId,
                    ConsumptionEvents = new List<string> { DataServices.Shared.Enumerations.VoyageReporting.FuelConsumptionEvent.FAOP.GetKeyValue() },
                    PosId = _posId,
                    IsSeaPassage = true
                };
            }
            return null;
        }

        #region Add Correction Command

        /// <summary>
        /// To check whether the command to add Correction is enable/disable
        /// </summary>
        /// <returns></returns>
        private bool CanAddCorrection()
        {
            // Disabled while the event is in an ice condition, and when the fixed VoyageReporting
            // security key denies permission.
            return _ciiIsValid
                    && !IsEventInIceCondition
                    && VMService.ModuleService.GetSecurityKey("VoyageReporting", "7175F818-994C-4B0D-8633-662A9282BCD3").Permission;
        }

        /// <summary>
        /// To Add new Correction
        /// </summary>
        private void AddCorrection()
        {
            // `CheckConfiguration` alerts and stops on the first unmet requirement. Otherwise the
            // shared parameter is prepared for a new correction (`FcdId` null, neither view nor
            // edit mode) and the editor opens.
            if (CheckConfiguration())
            {
                if (_parameter != null)
                {
                    _parameter.FcdId = null;
                    _parameter.IsViewMode = false;
                    _parameter.IsEditMode = false;
                    if (!IsSeaPassageTabView)
                    {
                        // Port mode takes the event dates from the loaded header. Sea-passage mode
                        // takes them from the tab's own properties and the base parameter.
                        _parameter.EospDate = _portHeaderDetails?.EOSP;
                        _parameter.FaopDate = _portHeaderDetails?.FaopDate;
                        _parameter.EventDateForValidation = _portHeaderDetails?.EventDateForValidation;
                    }
                    else if (IsSeaPassageTabView)
                    {
                        _parameter.EospDate = EospDate != null ? EospDate : null;
                        _parameter.FaopDate = FaopDate != null ? FaopDate : null;
                        _parameter.EventDateForValidation = base.Parameter?.EventDateForValidation;
                    }
                    _parameter.EventEntryDate = IceconditionEntryDate;
                    _parameter.EventExitDate = IceconditionExitDate;
                    _parameter.IsFromSeaPassage = IsSeaPassageTabView;
                    _parameter.IsEventInIceCondition = IsEventInIceCondition;
                    // The fuel and consumption lists go to the editor through `GetClone` rather
                    // than as the tab's own list instances.
                    _parameter.FuelType = _fuelType.GetClone();
                    _parameter.ConsumptionList = _consumptionList.GetClone();

                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditCorrectionView(NavigationContext, _parameter);
                }
            }
        }

        /// <summary>
        /// To check whether return true or false on correction configuration
        /// </summary>
        /// <returns></returns>
        private bool CheckConfiguration()
        {
            // Checks run in a fixed order, and only the first failing one alerts. The order is:
            // CII category mapped, discharge pump setup, EOSP present (port mode), FAOP present
            // via `IsEnableAdd` (sea passage), then fuel ROB tanks present.
            bool status = true;

            if(_validateCargoDischargeResponse != null && !_validateCargoDischargeResponse.HasCIICategoryMapped)
            {
                status = false;
                VMService.DialogService.Alert("This vessel has no CII Category Mapped");
            }
            else if (_validateCargoDischargeResponse != null && _validateCargoDischargeResponse.IsSetupRequired)
            {
                status = false;
                VMService.DialogService.Alert("Kindly setup discharge pump equipment in  vessel setup");
            }
            else if (_portHeaderDetails != null && !_portHeaderDetails.EOSP.HasValue && !IsSeaPassageTabView)
            {
                status = false;
                VMService.DialogService.Alert("Kindly add EOSP event to enter correction details.");
            }
            else if (IsSeaPassageTabView && !IsEnableAdd)
            {
                status = false;
                VMService.DialogService.Alert("Kindly add FAOP event to enter correction details.");
            }
            else if (_fuelType == null || (_fuelType != null && _fuelType.Count == 0))
            {
                status = false;
                VMService.DialogService.Alert("Kindly add Fuel ROB details to EOSP events.");
            }
            return status;
        }

        #endregion

        #region Edit Correction Command

        /// <summary>
        /// To check whether the command to Edit Correction is enable/disable
        /// </summary>
        /// <returns></returns>
        private bool CanEditCorrection()
        {
            // Edit, delete, consider and remove all exclude rows of the ice operation correction
            // type, and all need `_ciiIsValid` and the security key.
            return _ciiIsValid
                    && VMService.ModuleService.GetSecurityKey("VoyageReporting", "7175F818-994C-4B0D-8633-662A9282BCD3").Permission
                    && SelectedItem != null && SelectedItem.PlkIdFuelCorrectionType != FuelCorrectionCategoryType.IceOperation.GetKeyValue();
        }

        /// <summary>
        /// To Edit Correction
        /// </summary>
        private void EditCorrection()
        {
            // Sea-passage rows open the sea passage noon report editor with a new parameter built
            // from the row's `SpaId` and `PlaId`. Port-call rows reuse the shared `_parameter` in
            // edit mode with the row's `FcdId` and open the correction editor.
            if (IsSeaPassageTabView)
            {
                var parameter = new VoyageListParameter
                {
                    VesselId = _vesselId,
                    PosId = _posId,
                    SpaId = SelectedItem.SpaId,
                    PlaId = SelectedItem.PlaId,
                    CanEditView = true,
                    EventDateForValidation = base.Parameter.EventDateForValidation,
                    VoyageActivity = _parameter.VoyageActivity,
                    PortEventConditionResponse = _parameter.PortEventConditionResponse,
                    EospDate = _portHeaderDetails?.EOSP,
                    EventEntryDate = IceconditionEntryDate,
                    EventExitDate = IceconditionExitDate,
                    IsFromCIICorrectionTab = true
                };

                VMService.ModuleNavigationService.VoyageReporting.
                    NavigateToAddEditSeaPassageNoonReport(NavigationContext, parameter);
            }
            else
            {
                // When `_parameter` is null, nothing is set here and navigation below still runs
                // with null.
                if (_parameter != null)
                {
                    _parameter.FcdId = (ActivityList != null && SelectedItem != null) ? SelectedItem.FcdId : null;
                    _parameter.IsViewMode = false;
                    _parameter.IsEditMode = true;
                    // This branch runs only outside sea-passage mode, so these conditionals take
                    // the header dates.
                    _parameter.EospDate = !IsSeaPassageTabView ? _portHeaderDetails?.EOSP : EospDate;
                    _parameter.EventDateForValidation = _portHeaderDetails?.EventDateForValidation;
                    _parameter.FaopDate = !IsSeaPassageTabView ? _portHeaderDetails?.FaopDate : FaopDate;
                    _parameter.EventEntryDate = IceconditionEntryDate;
                    _parameter.IsFromSeaPassage = IsSeaPassageTabView;
                    _parameter.EventExitDate = IceconditionExitDate;
                    _parameter.FuelType = _fuelType.GetClone();
                    _parameter.ConsumptionList = _consumptionList.GetClone();
                }

                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditCorrectionView(NavigationContext, _parameter);
            }
        }

        #endregion

        #region View Correction Command

        /// <summary>
        /// To check whether the command to View Correction is enable/disable
        /// </summary>
        /// <returns></returns>
        private bool CanViewCorrection()
        {
            // Viewing needs no permission key and allows ice operation rows.
            return _ciiIsValid
                    && SelectedItem != null;
        }

        /// <summary>
        /// To View Correction
        /// </summary>
        private void ViewCorrection()
        {
            // Only non-ice sea-passage rows open the noon report in view mode. Ice operation rows,
            // and every row in port mode, open the correction view with the shared parameter in
            // view mode.
            if(IsSeaPassageTabView && SelectedItem != null && SelectedItem.PlkIdFuelCorrectionType != FuelCorrectionCategoryType.IceOperation.GetKeyValue())
            {
                VMService.ModuleNavigationService.VoyageReporting.
                        NavigateToAddEditSeaPassageNoonReport(NavigationContext, new VoyageListParameter
                        {
                            VesselId = _vesselId,
                            PosId = _posId,
                            SpaId = SelectedItem.SpaId,
                            VoyageActivity = _parameter.VoyageActivity,
                            PlaId = SelectedItem.PlaId,
                            EventDateForValidation = base.Parameter.EventDateForValidation,
                            IsViewMode = true,
                            IsFromCIICorrectionTab = true
                        });
            }
            else
            {
                if (_parameter != null && SelectedItem != null)
                {
                    _parameter.FcdId = (ActivityList != null && SelectedItem != null) ? SelectedItem.FcdId : null;
                    _parameter.PosId = _posId;
                    _parameter.SpaId = SelectedItem.SpaId;
                    _parameter.IsViewMode = true;
                    _parameter.IsEditMode = false;
                    _parameter.EospDate = !IsSeaPassageTabView ? _portHeaderDetails?.EOSP : EospDate;
                    _parameter.EventDateForValidation = _portHeaderDetails?.EventDateForValidation;
                    _parameter.FaopDate = !IsSeaPassageTabView ? _portHeaderDetails?.FaopDate : FaopDate;
                }

                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditCorrectionView(NavigationContext, _parameter);
            }
        }

        #endregion

        #region Consider for CII Correction Command

        /// <summary>
        /// To Consider Correction for CII
        /// </summary>
        private void ConsiderCII() => _ = ConsiderCIIAsync();

        /// <summary>
        /// To Remove CII On Correction
        /// </summary>
        private void RemoveCII()
        {
            // Removal is not done here. The reason dialog receives the row and performs the
            // removal.
            if (SelectedItem != null)
                NavigateToReasonToRemoveCII(SelectedItem);
        }

        /// <summary>
        /// To set the selected Correction as considered for CII
        /// </summary>
        /// <returns></returns>
        private async Task ConsiderCIIAsync()
        {
            // Marks the selected row as considered for CII. The call is made on a fresh token
            // after cancelling any earlier one. A cancelled call leaves `response` null and shows
            // the failure alert. On success the list is reloaded, which can also resubmit the
            // FAOP.
            var viewModelService = VMService;

            //cancel any previous query and replace it with a new one
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            DataServices.Shared.Contracts.UpdateResponse<bool> response = null;
            // Reads `SelectedItem` without a null check. `CanConsiderCII` keeps the command
            // disabled while no row is selected.
            ConsiderForCIICorrectionRequest request = new ConsiderForCIICorrectionRequest { FcaId = SelectedItem.FcaId, FcdId = SelectedItem.FcdId, VesselId = SelectedItem.VesId, ConsiderForCII = true };
            AddIsBusy();
            try
            {
                response = await viewModelService.DataService.SSMarineVoyageReportingAPI.SetConsiderForCIICorrection(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Result)
            {
                viewModelService.DialogService.AlertOnUI(MessageType.Info, "CII Correction updated successfully");
                RefreshActivityList(true);
            }
            else
            {
                viewModelService.DialogService.AlertOnUI(MessageType.Error, "Failed to update CII Correction");
            }
        }
        /// <summary>
        /// To check whether the command to Remove CII is enable/disable
        /// </summary>
        /// <returns></returns>
        private bool CanRemoveCII()
        {
            // Remove is offered only for rows already considered for CII, and consider only for
            // rows that are not. The two commands are therefore never enabled for the same row.
            return _ciiIsValid
                    && VMService.ModuleService.GetSecurityKey("VoyageReporting", "7175F818-994C-4B0D-8633-662A9282BCD3").Permission
                    && SelectedItem != null && SelectedItem.ConsiderForCII && SelectedItem.PlkIdFuelCorrectionType != FuelCorrectionCategoryType.IceOperation.GetKeyValue();
        }

        /// <summary>
        /// To check whether the command to Consider for CII is enable/disable
        /// </summary>
        /// <returns></returns>
        private bool CanConsiderCII()
        {
            return _ciiIsValid
                    && VMService.ModuleService.GetSecurityKey("VoyageReporting", "7175F818-994C-4B0D-8633-662A9282BCD3").Permission
                    && SelectedItem != null && !SelectedItem.ConsiderForCII && SelectedItem.PlkIdFuelCorrectionType != FuelCorrectionCategoryType.IceOperation.GetKeyValue();
        }

        #endregion

        #region Delete Correction Command

        /// <summary>
        /// To check whether the command to Delete Correction is enable/disable
        /// </summary>
        /// <returns></returns>
        private bool CanDeleteCorrection()
        {
            return _ciiIsValid
                    && VMService.ModuleService.GetSecurityKey("VoyageReporting", "7175F818-994C-4B0D-8633-662A9282BCD3").Permission
                    && SelectedItem != null && SelectedItem.PlkIdFuelCorrectionType != FuelCorrectionCategoryType.IceOperation.GetKeyValue();
        }

        /// <summary>
        /// To Delete Correction
        /// </summary>
        private void DeleteCorrection()
        {
            // The `CanExecute` check is repeated here, so a direct call cannot delete an ice
            // operation row or bypass the permission key. The delete runs only when the confirm
            // dialog returns true; a null or false result cancels it.
            if (CanDeleteCorrection())
            {
                VMService.DialogService.Confirm("Do you want to delete CII Fuel Consumption details?", (bool? result) =>
                {
                    if (result.HasValue && result.Value)
                    {
                        _ = DeleteCorrectionAsync();
                    }
                });
            }
        }

        /// <summary>
        /// To Delete CII Correction
        /// </summary>
        /// <returns></returns>
        private async Task DeleteCorrectionAsync()
        {
            // Deletes the selected row's activity on a fresh token after cancelling any earlier
            // request. A cancelled call leaves `response` null and reports a failure. On success
            // the list is reloaded through the same refresh path as the messenger.
            var viewModelService = VMService;

            //cancel any previous query and replace it with a new one
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            DataServices.Shared.Contracts.UpdateResponse<bool> response = null;
            DeleteCIICorrectionActivityRequest request = new DeleteCIICorrectionActivityRequest { FcaId = SelectedItem.FcaId, FcdId = SelectedItem.FcdId, VesId = SelectedItem.VesId };
            AddIsBusy();
            try
            {
                response = await viewModelService.DataService.SSMarineVoyageReportingAPI.DeleteCIICorrectionActivity(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Result)
            {
                viewModelService.DialogService.AlertOnUI(MessageType.Info, "CII Correction deleted successfully");
                RefreshActivityList(true);
            }
            else
            {
                viewModelService.DialogService.AlertOnUI(MessageType.Error, "Failed to delete CII Correction");
            }
        }

        #endregion

        #region NavigateToDocuments Command

        /// <summary>
        /// Rows without a category show the documents attached to their `FcdId` under fuel
        /// consumption details. Rows with a category show those attached to their `FcaId` under
        /// fuel consumption reason. The add button is hidden in both cases.
        /// </summary>
        private void NavigateToDocuments(PosEventFuelCorrectionDetailViewModel item)
        {
            if (item != null && string.IsNullOrWhiteSpace(item.CategoryName))
            {
                var parameters = new ViewDocumentsParameters(NavigationContext)
                {
                    AttachmentsParameters = new Common.ModuleNavigation.Common.AttachmentParameters
                    {
                        IsFinalSave = false,
                        DocumentSubModule = DataServices.Shared.Enumerations.Common.SubModule.VoyageFuelConsumptionDetails,
                        Category = DataServices.Shared.Enumerations.Document.DocumentCategory.VoyageFuelConsumptionDetails,
                        SourceId = item.FcdId
                    },
                    HasPreloadedAttachments = false,
                    HideAddAttachmentsButton = true,
                    ParentId = ID,
                    SourceId = item.FcdId
                };

                VMService.ModuleNavigationService.Common.NavigateCommonAttachmentsDialog(NavigationContext, parameters);
            }
            else if (item != null && !string.IsNullOrWhiteSpace(item.CategoryName))
            {
                var parameters = new ViewDocumentsParameters(NavigationContext)
                {
                    AttachmentsParameters = new Common.ModuleNavigation.Common.AttachmentParameters
                    {
                        IsFinalSave = false,
                        DocumentSubModule = DataServices.Shared.Enumerations.Common.SubModule.VoyageFuelConsumptionReason,
                        Category = DataServices.Shared.Enumerations.Document.DocumentCategory.VoyageFuelConsumptionReason,
                        SourceId = item.FcaId
                    },
                    HasPreloadedAttachments = false,
                    HideAddAttachmentsButton = true,
                    ParentId = ID,
                    SourceId = item.FcaId
                };

                VMService.ModuleNavigationService.Common.NavigateCommonAttachmentsDialog(NavigationContext, parameters);
            }
        }

        #endregion

        #region NavigateToReasonToRemoveCII Command

        /// <summary>
        /// Wraps the row in a new parameter as `SharedObject` for the reason dialog, instead of
        /// using the shared `_parameter`.
        /// </summary>
        private void NavigateToReasonToRemoveCII(PosEventFuelCorrectionDetailViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                var parameters = new VoyageListParameter
                {
                    SharedObject = selectedItem                    
                };

                VMService.ModuleNavigationService.VoyageReporting.NavigateToRemoveFromCIIReasonDialogView(NavigationContext, parameters);
            }
        }

        #endregion

        /// <summary>
        /// To update FAOP Details
        /// </summary>
        /// <param name="faopId"></param>
        /// <param name="plkIdEventVerificationStatus"></param>
        public void UpdateFaopDetails(string faopId, string plkIdEventVerificationStatus)
        {
            // Must be called by the owner before a refresh for the FAOP resubmit in
            // `RefreshActivityList` to happen. While the id is empty, that step is skipped.
            _faopId = faopId;
            _faopVerificationStatus = plkIdEventVerificationStatus;
        }

        /// <summary>
        /// Sets the single stored FAOP's verification status to Submitted. It uses the current
        /// token, so a cancellation leaves `response` false and shows the failure alert.
        /// </summary>
        private async Task SaveSubmitToVerifierAsync()
        {
            AddIsBusy();
            bool response = false;
            EventVerificationStatusRequest request = new EventVerificationStatusRequest
            {
                VesId = _vesselId,
                PsfIds = new List<string> { _faopId },
                PlkIdVerificationStatus = DataServices.Shared.Enumerations.VoyageReporting.DigitalNoonEventVerificationStatus.Submitted.GetKeyValue()
            };

            try
            {
                CancellationToken token = GetCurrentCancellationToken();
                response = await VMService.DataService.VesselServiceCoreAPI.SaveEventVerificationStatus(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (response)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "FAOP status updated successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to update FAOP status.");
            }
        }


        /// <summary>
        /// Event Tab Clean Up
        /// </summary>
        public override void Cleanup()
        {
            // Releases the row and column collections, the callback and the consumption list. The
            // command fields that are nulled here would be recreated by their getters if accessed
            // again.
            if (_activityList != null)
            {
                _activityList.Cleanup();
                _activityList = null;
            }
            
            if (_additionalColumns != null)
            {
                _additionalColumns.Clear();
                _additionalColumns = null;
            }

            if (OnCIITabSelected != null)
            {
                OnCIITabSelected = null;
            }

            if (_consumptionList != null)
            {
                _consumptionList = null;
            }

            _removeCIICommand = null;
            _viewCorrectionCommand = null;
            _deleteCorrectionCommand = null;
            _considerCIICommand = null;
            _navigateToDocumentsCommand = null;
            
            base.Cleanup();
        }

        #endregion
    }
}
