/*
 * Holds the state and commands of the crew contract screen, where a contract is edited across
 * several tabs, its wages are checked and it is then saved or closed. The constructor subscribes
 * to messenger messages so that the screen reacts when a crew row is selected, the preview tab is
 * chosen, a signature is sent, wage or contract data changes, and when the start date, end date or
 * pay basis is changed. Several getters combine state from the contract, wage, split-wage and log
 * tabs, so those tab fields must be set before the getters give useful answers. Saving runs as a
 * chain of async steps: tab validation, an overlap check for permanent contracts, a pay centre
 * prompt, a seniority date prompt and then the seniority allowance step. Any step can stop the
 * chain. Commands and action menus are built on first access and then reused.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using HelloSign;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Win32;
using System.Security.Cryptography;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit;
using ContractDetails = EvraTo.Framework.Common.DataServiceContracts.Custom.Crew.ContractDetails;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;
using Document = Spire.Doc.Document;
using Version = System.Version;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public partial class CrewContractViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Set when a contract signature is requested; several other fields below hold the IDs and
        /// tab view models that the rest of the class reads during save and refresh.
        /// </summary>
        private bool _isSignContractRequested;
        /// <summary>
        /// Shared by every instance; it is set once by the static constructor to the local
        /// directory plus the temp and sub folder names taken from _config.
        /// </summary>
        private static string _tempDocumentFolder;
        /// <summary>
        /// Document store settings for the "Crew Contracts" store; the static constructor reads its
        /// TempFolderName and SubFolderName to build _tempDocumentFolder.
        /// </summary>
        private static readonly DocStoreConfig _config = new DocStoreConfig("Crew Contracts");
        private bool _isRevisedContract;
        private bool _isCrewAdding;
        private string _crewServiceId;
        private string _crewContractId;
        private string _vesselId;
        private string _crewId;
        private ContractDetails _contractDetailsToSave;
        private CrewContractTabViewModel _contractTab;

        /// <summary>
        /// Two wage tab fields exist; validation, the wage completion check and the save checks all
        /// test both, because either one may be present.
        /// </summary>
        private CrewWageTabViewModel _wageTab;
        private CrewWageTabViewModel_Split _wageTabSplit;
       
        private POEAPrintTabViewModel _poeaTab;
        private CrewContractPreviewTabViewModel _contractPreviewTab;
        private CrewContractFilipinoInfoSheetTabViewModel _contractFilipinoInfoSheetTab;
        private CrewContractLogsTabViewModel _contractLogsTab;
        private object _currentContractParameters;
        private UpdateResponse<ContractDetails> _contractSaveResult;
        private bool _isContractUploaded;
        private List<TableAttribute> _pOEAContractNationalityList;
        private string _previousContractStatusId;

        private CrewContractFormFieldsRequest _crewContractFormFieldsRequest;
        private string _budgetedRankId;

        /// <summary>
        /// These two flags are paired with the WageTabRefreshed and ContractTabRefreshed message
        /// handlers registered in the constructor.
        /// </summary>
        private bool _isWageTabRefreshed;
        private bool _isContractTabRefreshed;

        private string _serviceId;
        private string _templateId;
        private List<ContractWageDetail> _crewContractWageDetails;
        private string _templateFilename;
        private Document _document;
        private string _contractTemplateNamePrefix;

        private RelayCommand _changeServiceCommand;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _printContractPDFCommand;
        private RelayCommand _reviseContractCommand;
        private RelayCommand _correctionOfContractCommand;
        private RelayCommand _signContractCommand;
        private RelayCommand _addToStandardWorkingListCommand;
        private RelayCommand _addContactCommand;
        private RelayCommand _scheduleContactCommand;
        private RelayCommand _addNotificationCommand;
        private RelayCommand _createCvCommand;
        private RelayCommand _navigateToVesselCommand;
        private RelayCommand _printContractWordCommand;
        private RelayCommand _requestESignatureCommand;
        private RelayCommand _uploadContractCommand;
        private RelayCommand _downloadContractCommand;

        /// <summary>
        /// Used to Pass the parameters to view
        /// </summary>
        public object Parameter
        {
            // The Set helper raises a property-changed notification only when the new value
            // differs from the stored one.
            get { return _parameter; }
            set { Set(() => Parameter, ref _parameter, value); }
        }

        private object _parameter;

        #endregion

        #region Observable Properties

        public TabCollectionViewModel Items
        {
            get { return _items; }
            private set { Set(() => Items, ref _items, value); }
        }

        private TabCollectionViewModel _items;

        public CrewListVesselSummary VesselDetail
        {
            get { return _vesselDetail; }
            set
            {
                Set(() => VesselDetail, ref _vesselDetail, value);
            }
        }

        private CrewListVesselSummary _vesselDetail;

        public CrewPreview CrewDetail
        {
            get { return _crewDetail; }
            set
            {
                Set(() => CrewDetail, ref _crewDetail, value);
            }
        }

        private CrewPreview _crewDetail;

        public List<ContractProgressStatusViewModel> ContractProgressStatusList
        {
            get { return _contractProgressStatusList; }
            set { Set(() => ContractProgressStatusList, ref _contractProgressStatusList, value); }
        }

        private List<ContractProgressStatusViewModel> _contractProgressStatusList;

        public bool IsContractSigned
        {
            get { return _isContractSigned; }
            set { Set(() => IsContractSigned, ref _isContractSigned, value); }
        }

        private bool _isContractSigned;

        public CrewContractDetailsViewModel ContractDetails
        {
            get { return _contractDetails; }
            set { Set(() => ContractDetails, ref _contractDetails, value); }
        }

        private CrewContractDetailsViewModel _contractDetails;

        public bool HasVesselNavigationRights
        {
            get
            {
                // The permission is looked up through the module service on each read and is not
                // cached, so later permission changes show up the next time a binding reads it.
                var securityKey = VMService.ModuleService.GetSecurityKey("Crew", "D13CA214-4653-4805-98A5-07605703DDA5");
                return securityKey.Permission;
            }
        }

        public bool IsVesselDetailsVisible
        {
            get { return _isVesselDetailsVisible; }
            set { Set(() => IsVesselDetailsVisible, ref _isVesselDetailsVisible, value); }
        }

        private bool _isVesselDetailsVisible;

        public bool IsPermanentContract
        {
            get { return _isPermanentContract; }
            set { Set(() => IsPermanentContract, ref _isPermanentContract, value); }
        }

        private bool _isPermanentContract;

        public DateTime? ContractStartDate
        {
            get { return _contractStartDate; }
            set
            {
                Set(() => ContractStartDate, ref _contractStartDate, value);
                // Set's return value is ignored, so for a permanent contract the budget wage
                // details are refreshed on every assignment, even when the date has not changed;
                // non-permanent contracts never trigger the refresh from here.
                if (IsPermanentContract) UpdateBudgetWageDetails(value);
            }
        }

        private DateTime? _contractStartDate;

        public DateTime? ContractEndDate
        {
            get { return _contractEndDate; }
            set
            {
                Set(() => ContractEndDate, ref _contractEndDate, value);
            }
        }

        private DateTime? _contractEndDate;

        public string ContractType
        {
            get { return _contractType; }
            set
            {
                Set(() => ContractType, ref _contractType, value);
            }
        }

        private string _contractType;

        public bool IsWagesCompleted
        {
            get
            {
                // The split tab counts as complete when it exists, has at least one of a pay scale
                // header, a non-empty pay element list or a PayScaleWageId on ContractDetails, and
                // also has a selected rank with a RankId.
                var isSplitValid = _wageTabSplit != null && ((_wageTabSplit.SelectedWageScale != null && _wageTabSplit.SelectedWageScale.PayScaleHeaderId != null)
                                     || (_wageTabSplit.PayElement != null && _wageTabSplit.PayElement.Any())
                                     || (ContractDetails != null && !string.IsNullOrWhiteSpace(ContractDetails.PayScaleWageId)))
                                     && _wageTabSplit.SelectedWagePayScaleRank != null && _wageTabSplit.SelectedWagePayScaleRank.RankId != null;


                // Because && binds tighter than ||, this reads as: the wage tab exists and not (no
                // scale, no pay elements and no wage id, or no rank, or no RankId); the result is
                // then ORed with isSplitValid. Example: a wage tab with pay elements and a rank
                // that has a RankId gives true; the same tab with a null RankId gives false unless
                // the split tab is complete.
                return _wageTab != null && !((_wageTab.SelectedWageScale == null || _wageTab.SelectedWageScale.PayScaleHeaderId == null)
                                            && (_wageTab.PayElement == null || !_wageTab.PayElement.Any())
                                            && (ContractDetails == null || string.IsNullOrWhiteSpace(ContractDetails.PayScaleWageId))
                                            || _wageTab.SelectedWagePayScaleRank == null || _wageTab.SelectedWagePayScaleRank.RankId == null) || isSplitValid;
                
            }
        }

        public bool IsContractSignedReadOnly
        {
            get
            {
                // Compares log statuses with the cached description text of the Signed status, so
                // the log entry must store that exact description; cancelled signed entries are
                // ignored, and a null logs tab or log list gives false.
                return _contractLogsTab != null && _contractLogsTab.ContractLogs != null
                    && _contractLogsTab.ContractLogs.Any(x => x.ContractStatus == CrewContractStatus.Signed.GetCachedDescription()
                        && !x.IsCancelled);
            }
        }

        public SpecialisedObservableCollection<CrewWagePayscaleItemDetailsResponse> BudgetedCrewWageDetails
        {
            get { return _budgetedCrewWageDetails; }
            set
            {
                Set(() => BudgetedCrewWageDetails, ref _budgetedCrewWageDetails, value);
            }
        }

        private SpecialisedObservableCollection<CrewWagePayscaleItemDetailsResponse> _budgetedCrewWageDetails;

        /// <summary>
        /// Filled by GetEarningForCurrentPayscale; it becomes null when the pay scale item id is
        /// blank or the request is cancelled.
        /// </summary>
        private List<PayRollPayScaleItemDetail> _earningPayElement = null;

        public bool IsNationalityMismatched
        {
            get { return _isNationalityMismatched; }
            set { Set(() => IsNationalityMismatched, ref _isNationalityMismatched, value); }
        }

        private bool _isNationalityMismatched;

        public bool ShowBudgetedCrewWageDetails
        {
            get { return _showBudgetedCrewWageDetails; }
            set { Set(() => ShowBudgetedCrewWageDetails, ref _showBudgetedCrewWageDetails, value); }
        }

        private bool _showBudgetedCrewWageDetails;

        public decimal? BudgetedCrewWageTotal
        {
            get { return _budgetedCrewWageTotal; }
            set { Set(() => BudgetedCrewWageTotal, ref _budgetedCrewWageTotal, value); }
        }

        private decimal? _budgetedCrewWageTotal;

        public BudgetedCrewWageDetailsResponse BudgetedCrewWageHeaderDetails
        {
            get { return _budgetedCrewWageHeaderDetails; }
            set
            {
                Set(() => BudgetedCrewWageHeaderDetails, ref _budgetedCrewWageHeaderDetails, value);
            }
        }

        private BudgetedCrewWageDetailsResponse _budgetedCrewWageHeaderDetails;

        public bool IsShowBudgetedWages
        {
            get { return _isShowBudgetedWages; }
            set { Set(() => IsShowBudgetedWages, ref _isShowBudgetedWages, value); }
        }

        private bool _isShowBudgetedWages;

        public bool IsBudgetedWagesBusy
        {
            get { return _isBudgetedWagesBusy; }
            set
            {
                Set(() => IsBudgetedWagesBusy, ref _isBudgetedWagesBusy, value);
            }
        }

        private bool _isBudgetedWagesBusy;

        #endregion

        #region Properties

        public MenuItem CrewActions
        {
            // Built on first access by CreateCrewActions and then reused, so later changes do not
            // rebuild the menu.
            get { return _crewActions ?? (_crewActions = CreateCrewActions()); }
        }

        private MenuItem _crewActions;

        public MenuItem ContractActions
        {
            get { return _contractActions ?? (_contractActions = CreateContractActions()); }
        }

        private MenuItem _contractActions;

        #endregion

        #region Commands

        public RelayCommand ChangeServiceCommand
        {
            // Each command below is created on first access with its execute method and its
            // CanExecute check; RaiseCommandChanges is what makes the UI re-query those checks.
            get { return _changeServiceCommand ?? (_changeServiceCommand = new RelayCommand(ServiceChange, CanChangeService)); }
        }

        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(SaveContract, CanSave)); }
        }

        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }
        }

        public RelayCommand PrintContractPDFCommand
        {
            get { return _printContractPDFCommand ?? (_printContractPDFCommand = new RelayCommand(PrintContractPDF, CanPrintContractPDF)); }
        }

        public RelayCommand ReviseContractCommand
        {
            get { return _reviseContractCommand ?? (_reviseContractCommand = new RelayCommand(ReviseContract, CanReviseContract)); }
        }

        public RelayCommand CorrectionOfContractCommand
        {
            get { return _correctionOfContractCommand ?? (_correctionOfContractCommand = new RelayCommand(CorrectionOfContract, CanCorrectionOfContract)); }
        }

        public RelayCommand SignContractCommand
        {
            get { return _signContractCommand ?? (_signContractCommand = new RelayCommand(SignContract, CanSignContract)); }
        }

        public RelayCommand AddToStandardWorkingListCommand
        {
            get { return _addToStandardWorkingListCommand ?? (_addToStandardWorkingListCommand = new RelayCommand(AddToStandardWL, CanAddToDefaultWL)); }
        }

        public RelayCommand AddContactCommand
        {
            get { return _addContactCommand ?? (_addContactCommand = new RelayCommand(AddContact, CanAddContact)); }
        }

        public RelayCommand ScheduleContactCommand
        {
            get { return _scheduleContactCommand ?? (_scheduleContactCommand = new RelayCommand(ScheduleContact, CanScheduleContact)); }
        }

        public RelayCommand AddNotificationCommand
        {
            get { return _addNotificationCommand ?? (_addNotificationCommand = new RelayCommand(AddNotification, CanAddNotification)); }
        }

        public RelayCommand CreateCvCommand
        {
            get { return _createCvCommand ?? (_createCvCommand = new RelayCommand(CreateCv, CanCreateCv)); }
        }

        public RelayCommand NavigateToVesselCommand
        {
            get
            {
                return _navigateToVesselCommand ??
                       (_navigateToVesselCommand = new RelayCommand(NavigateToVessel, CanNavigateToVessel));
            }
        }

        public RelayCommand PrintContractWordCommand
        {
            get
            {
                return _printContractWordCommand ??
                       (_printContractWordCommand = new RelayCommand(PrintContractWord, CanPrintContractWord));
            }
        }

        public RelayCommand RequestESignatureCommand
        {
            get
            {
                return _requestESignatureCommand ?? (_requestESignatureCommand =
                           new RelayCommand(RequestESignature, CanRequestESignature));
            }
        }

        public RelayCommand UploadContractCommand
        {
            get { return _uploadContractCommand ?? (_uploadContractCommand = new RelayCommand(UploadContract, CanUploadContract)); }
        }

        public RelayCommand DownloadContractCommand
        {
            get { return _downloadContractCommand ?? (_downloadContractCommand = new RelayCommand(DownloadContract, CanDownloadContract)); }
        }

        #endregion

         #region constructor
         
        public CrewContractViewModel()
            : base("Crew Contract", "Crew Contract", new ResourceIcon("CrewGeometry"))
        {
            // Selecting a crew row elsewhere sends a selection message; it is handled here by
            // SelectedItemChanged.
            Messenger.Default.Register<SelectionMessage<CrewSearchResultViewModel>>(this, SelectedItemChanged);

            Messenger.Default.Register<SelectionMessage<CrewContractPreviewTabViewModel>>(this,
                PreviewTabSelected);

            // Signature messages arrive after a signature request has been sent, and
            // UpdateContractAfterSignatureSent updates the contract from them.
            Messenger.Default.Register<SelectionMessage<CrewContractSignatureDetail>>(this,
                UpdateContractAfterSignatureSent);

            // Entity-changed messages from the wage and contract tabs mark those tabs as refreshed
            // through the handlers named here.
            Messenger.Default.Register<EntityChangedMessage<ContractWageDetail>>(this, WageTabRefreshed);

            Messenger.Default.Register<EntityChangedMessage<CrewContractDetails>>(this, ContractTabRefreshed);

            // These string tokens carry a parameter dictionary; a sender must use the same token
            // text and the Dictionary<string, object> payload type, or the handler is not called.
            Messenger.Default.Register(this, "ContractStartDateChangedToken", (Dictionary<string, object> parameters) => OnContractStartDateChanged(parameters));
            Messenger.Default.Register(this, "ContractEndDateChangedToken", (Dictionary<string, object> parameters) => OnContractEndDateChanged(parameters));

            Messenger.Default.Register(this, "ContractPayBasisTypeChangedToken", (Dictionary<string, object> parameters) => OnContractPayBasisTypeChanged(parameters));


            // Design-time branch only: it fills sample vessel and crew data so the designer has
            // something to show, and builds the progress list; at runtime none of this runs.
            if ( IsInDesignMode)
            {
                VesselDetail = new CrewListVesselSummary();
                VesselDetail.VesselName = "KEY BAY";
                VesselDetail.VesselType = "Chemical Tanker";
                VesselDetail.TechnicalOfficeName = "Northwind Marine Glasgow";
                VesselDetail.CountryId = "PHL";
                VesselDetail.InternationalMaritimeOrganizationNumber = "929515612";
                VesselDetail.VesselClientName = "Northwind Marine Glasgow";
                VesselDetail.ManagementOfficeType = "Full Management";

                CrewDetail = new CrewPreview();
                CrewDetail.PCN = "6121MAI24777";
                CrewDetail.FirstName = "Doe, John Sample";
                CrewDetail.Rank = "Chief Officer";
                CrewDetail.Nationality = "IND";
                CrewDetail.CrewOffice = "Northwind Marine Manila";

                GetContractProgressStatus();
            }
         }

        /// <summary>
        /// Runs once for the type before first use, so every instance shares a single temp folder
        /// that already exists by the time any document is written.
        /// </summary>
        static CrewContractViewModel()
        {
            // The path is the local directory, then the config's temp folder name, then its sub
            // folder name.
            _tempDocumentFolder = Path.Combine(EvraTo.Framework.Common.Services.Default.Directories.GetLocalDirectory(), _config.TempFolderName, _config.SubFolderName);
            var loggerService = ServiceLocator.Current.GetInstance<IViewModelService>().LoggerService;
            EvraTo.Framework.Common.Services.Default.Directories.EnsureDirectoryExists(_tempDocumentFolder, loggerService);
        }

        /// <summary>
        /// Loads the earning pay elements for a pay scale item into _earningPayElement. A blank id
        /// skips the request and stores null. A cancelled request also stores null, which replaces
        /// any earlier value. Any other exception leaves the field unchanged and reaches the
        /// caller.
        /// </summary>
        private async Task GetEarningForCurrentPayscale(string payscaleItemId)
        {
            List<PayRollPayScaleItemDetail> data = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(payscaleItemId))
                {
                    data = await VMService.DataService.CrewingDataserviceAPI
                        .GetPayRollPayscaleItemDetails(payscaleItemId, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException) { }

            _earningPayElement = data;
        }
        #endregion

        /// <summary>
        /// Attaches one rule to the ContractDetails property. When the main wage tab exists it
        /// alone decides the result and the split tab is ignored. When neither tab exists the rule
        /// reports no error.
        /// </summary>
        private void AddValidations()
        {
            AddPropertyValidation(() => ContractDetails,
                () => _wageTab != null ? (_wageTab.Validate() ? null : "Invalid")
                : _wageTabSplit != null ? (_wageTabSplit.Validate() ? null : "Invalid") : null);
        }

        #region Event Handlers

        /// <summary>
        /// CanSave depends on NavigationContext.IsDirty, so every change to the dirty flag
        /// re-raises the command state, and the Save button enables or disables to match.
        /// </summary>
        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        #endregion

        #region Commands Methods

        /// <summary>
        /// With no unsaved changes the screen closes at once; otherwise the user must confirm
        /// first.
        /// </summary>
        private void Cancel()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm(
                    "Are you sure you want to cancel?\nYou will lose any unsaved data.",
                    confirmationResult =>
                    {
                        // A null result, as when the dialog is dismissed, is treated the same as
                        // No, and the screen stays open.
                        if (confirmationResult.HasValue && confirmationResult.Value)
                        {
                            if (NavigationContext != null)
                            {
                                // The dirty flag is cleared before closing, so the context no
                                // longer reports the discarded edits as unsaved.
                                NavigationContext.ClearIsDirty();
                            }
                            CloseAfterSave();
                        }
                    });
            }
            else
            {
                CloseAfterSave();
            }
        }

        private bool CanCancel()
        {
            return true;
        }

        /// <summary>
        /// Save is possible in three cases, and each needs a navigation context that is not busy.
        /// First, a new contract (blank ContractId on the contract tab) with the split wage group
        /// box visible. Second, seniority pay items added on the main wage tab (with the contract
        /// tab present), or on the split tab with its group box visible. Third, unsaved changes
        /// with the split group box visible.
        /// </summary>
        private bool CanSave()
        {
            if (NavigationContext != null && !NavigationContext.IsBusy
                && _contractTab != null && string.IsNullOrWhiteSpace(_contractTab.ContractId) && _wageTabSplit != null && _wageTabSplit.IsGroupBoxVisible)
            {
                return true;
            }
            else if (NavigationContext != null && !NavigationContext.IsBusy && ((_contractTab != null
                && _wageTab != null && _wageTab.IsSeniorityPayItemsAdded) || (_wageTabSplit != null && _wageTabSplit.IsSeniorityPayItemsAdded && _wageTabSplit.IsGroupBoxVisible)))
            {
                return true;
            }
            else
                return NavigationContext != null && !NavigationContext.IsBusy && NavigationContext.IsDirty && _wageTabSplit != null && _wageTabSplit.IsGroupBoxVisible;
        }

        /// <summary>
        /// First step of the save chain. It stops quietly when validation fails, and stops with a
        /// warning when a permanent contract overlaps another contract. Otherwise it passes control
        /// to the pay centre check.
        /// </summary>
        private async Task Save()
        {
            // Short-circuit order matters: the contract tab is validated, then its
            // ContractDetails, and only then this view model's own rules, which include the wage
            // tab rule from AddValidations.
            var isValid = _contractTab != null && _contractTab.Validate() && _contractTab.ContractDetails != null && _contractTab.ContractDetails.Validate() && Validate();
            if (!isValid) return;

            // The overlap check is awaited only for permanent contracts; for other contracts the
            // && short-circuits and no request is made.
            var isConflict = IsPermanentContract && await CheckContractDatesConflictAsync();
            if (isConflict)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "This contract overlaps with an existing contract. Please verify the contract start and end dates.");
                return;
            }

            await GetPayCenterMissingConfirmationAsync();
        }

        /// <summary>
        /// Reads ContractProgressStatusList[6], so the list must be non-null and hold at least
        /// seven entries, or an exception is thrown. If the pay centre is empty and that entry is
        /// completed, the user sees an error and the save stops. If the pay centre is empty and
        /// that entry is not completed, the user is asked whether to continue. If a pay centre is
        /// present, the chain moves straight on.
        /// </summary>
        private async Task GetPayCenterMissingConfirmationAsync()
        {
            if (_contractTab.IsPayCenterEmpty() && ContractProgressStatusList[6].IsCompleted)
            {
                // Alert is not awaited, and the return below ends the save chain, so nothing after
                // this point runs.
                VMService.DialogService.Alert(new DialogParameters
                {
                    Content = "Pay centre is mandatory for signing the contract if vessel is active in payroll. Kindly select the pay centre.",
                    OkButtonContent = "Ok",
                    Header = "Error",

                });
                return;
            }
            else if (_contractTab.IsPayCenterEmpty() && !ContractProgressStatusList[6].IsCompleted)
            {
                var isConfirmed = await EvraTo.Framework.Common.ViewModel.NavigationHelper.GetConfirmationFromUserAsync(new DialogParameters
                {
                    Content = "Pay centre is missing. Do you wish to continue?",
                    OkButtonContent = "Yes",
                    CancelButtonContent = "No",
                    Header = "Confirm",
                });

                // Choosing No ends the chain here, and no later confirmation is shown.
                if (!isConfirmed) return;
            }

            await GetSeniorityDateMissingConfirmationAsync();
        }

        /// <summary>
        /// Asks for confirmation when whichever wage tab exists has no current seniority date. If
        /// both tabs exist, a missing date on either one triggers the prompt. The chain then goes
        /// on to the seniority allowance count step.
        /// </summary>
        private async Task GetSeniorityDateMissingConfirmationAsync()
        {
            if ((_wageTab != null && !_wageTab.CurrentSeniorityDate.HasValue)
                || (_wageTabSplit != null && !_wageTabSplit.CurrentSeniorityDate.HasValue))
            {
                var isConfirmed = await EvraTo.Framework.Common.ViewModel.NavigationHelper.GetConfirmationFromUserAsync(new DialogParameters
                    {
                        Content = "Rank seniority start date is missing. Do you wish to continue?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                    });

                // Declining stops the save. Accepting, or having no missing date, falls through to
                // the next confirmation.
                if (!isConfirmed) return;
            }

            await GetSeniorityAllowanceCountConfirmationAsync();
        }
        #endregion
    }
}
