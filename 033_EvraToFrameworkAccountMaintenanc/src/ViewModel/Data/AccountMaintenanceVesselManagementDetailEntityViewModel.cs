/*
 * Backs the edit form for one vessel management detail in account maintenance. It wraps the detail
 * entity together with a vessel view model, that vessel's accounting-company entries and its
 * responsibility services. It also keeps the short code and the running-cost dates in step with
 * the first accounting-company entry. A lookup of unassigned vessels drives selection: picking a
 * vessel of the allowed office type fetches the full detail from the service and rebuilds Entity,
 * and a message tells listeners on the same navigation context what was picked. Short codes are
 * checked for length as they change and, on new records, for duplicates through an asynchronous
 * service call. AfterInitialised has to run before OnEntityChanged, because OnEntityChanged reuses
 * the vessel view model that AfterInitialised creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class AccountMaintenanceVesselManagementDetailEntityViewModel : AccountVesselManagementDetailViewModel
    {
        /// <summary>
        /// Office type id given by the owner; it is handed to the vessel lookup and used to reject
        /// selections of any other office type, unless it is null.
        /// </summary>
        private readonly string _firstVmoId;
        /// <summary>
        /// Records whether a short code was already present when the entity was initialised or last
        /// replaced; it feeds IsShortNameReadOnly.
        /// </summary>
        private bool _isOriginalShortCodeAvailable;
        private UnassignedVesselLookupControlViewModel _vesselLookup;
        private bool _isCommitted;

        public AccountMaintenanceVesselManagementDetailEntityViewModel()
        {
        }

        public AccountMaintenanceVesselManagementDetailEntityViewModel(INavigationContext context, string firstVmoId, AccCompanyDetailViewModel parentAccountingCompany)
            : base(context)
        {
            _firstVmoId = firstVmoId;
            AccountingCompanyViewModel = parentAccountingCompany;
        }

        /// <summary>
        /// Builds the view model around an existing detail, which is why it starts as committed;
        /// the context-only constructor leaves IsCommitted false.
        /// </summary>
        public AccountMaintenanceVesselManagementDetailEntityViewModel(AccountVesselManagementDetail entity, INavigationContext context, string firstVmoId, AccCompanyDetailViewModel parentAccountingCompany)
            : base(entity, context)
        {
            _firstVmoId = firstVmoId;
            AccountingCompanyViewModel = parentAccountingCompany;
            IsCommitted = true;
        }

        #region Properties

        public bool IsVesselAuxCodeDuplicate { get; private set; }

        public UnassignedVesselLookupControlViewModel VesselLookup
        {
            get
            {
                return _vesselLookup;
            }
            set
            {
                Set(() => VesselLookup, ref _vesselLookup, value);
            }
        }

        /// <summary>
        /// True only when the entity came with a short code and that code is still non-blank, so a
        /// code typed into a new record stays editable.
        /// </summary>
        public bool IsShortNameReadOnly
        {
            get
            {
                return _isOriginalShortCodeAvailable && !string.IsNullOrWhiteSpace(WelnerenAuxcode);
            }
        }

        public bool IsManagementStartDateReadOnly
        {
            get
            {                
                return WelnerenManageStart.HasValue;
            }
        }

        /// <summary>
        /// Proxies the running-cost start of the first accounting-company entry of the vessel; it
        /// reads null when there is no vessel view model or no entries.
        /// </summary>
        public DateTime? RCStartDate
        {
            get
            {
                if (VesselViewModel != null &&
                    VesselViewModel.VesselAccountingCompanies != null &&
                    VesselViewModel.VesselAccountingCompanies.Any())
                { 
                    return VesselViewModel.VesselAccountingCompanies.First().VccRunMgmtStart;
                }

                return null;
            }
            set
            {
                // With no accounting-company entry the value is dropped silently, and a change is
                // only raised when the new value differs from the stored one.
                if (VesselViewModel != null &&
                    VesselViewModel.VesselAccountingCompanies != null &&
                    VesselViewModel.VesselAccountingCompanies.Any())
                {
                    var accountVessaccomp = VesselViewModel.VesselAccountingCompanies.FirstOrDefault();
                    if (accountVessaccomp != null &&
                        !Equals(accountVessaccomp.VccRunMgmtStart, value))
                    {
                        accountVessaccomp.VccRunMgmtStart = value;
                        RaisePropertyChanged(() => RCStartDate);
                    }
                }
            }
        }

        /// <summary>
        /// Same proxy as RCStartDate, but for the running-cost end date of the first
        /// accounting-company entry.
        /// </summary>
        public DateTime? RCEndDate
        {
            get
            {
                if (VesselViewModel != null &&
                    VesselViewModel.VesselAccountingCompanies != null &&
                    VesselViewModel.VesselAccountingCompanies.Any())
                {
                    return VesselViewModel.VesselAccountingCompanies.First().VccRunMgmtEnd;
                }

                return null;
            }
            set
            {
                if (VesselViewModel != null &&
                    VesselViewModel.VesselAccountingCompanies != null &&
                    VesselViewModel.VesselAccountingCompanies.Any())
                {
                    var accountVessaccomp = VesselViewModel.VesselAccountingCompanies.FirstOrDefault();
                    if (accountVessaccomp != null &&
                        !Equals(accountVessaccomp.VccRunMgmtEnd, value))
                    {
                        accountVessaccomp.VccRunMgmtEnd = value;
                        RaisePropertyChanged(() => RCEndDate);
                    }
                }
            }
        }

        public AccountMaintenanceVesselEntityViewModel VesselViewModel { get; private set; }

        public AccCompanyDetailViewModel AccountingCompanyViewModel { get; private set; }

        public SpecialisedObservableCollection<AccountMaintenanceVesselResponsibilityServiceEntityViewModel> VesselManagementResponsibilities { get; private set; }
        
        public bool IsCommitted
        {
            get
            {
                return _isCommitted;
            }
            set
            {
                Set(ref _isCommitted, value, "IsCommitted");
            }
        }

        /// <summary>
        /// Set true before a duplicate check starts on a new record and cleared by
        /// ValidateVesselAuxCode once the service answers.
        /// </summary>
        public bool IsDuplicateValidationPending { get; private set; }

        #endregion

        #region Overrides
        /// <summary>
        /// Runs before the short code is stored and may replace the incoming value through the ref
        /// parameter; blank values pass through untouched.
        /// </summary>
        protected override void BeforeWelnerenAuxcodeChanging(ref string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return;
            }

            // Length is measured after trimming, so " ab " counts as 2 characters: a warning is
            // shown and null is stored instead.
            if (value.Trim().Length < 3)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Vessel management short code has to be minimum 3 characters.");
                value = null;
            }
            else if (IsNew)
            {
                // The duplicate check is started without being awaited, so the code is stored
                // before the answer arrives and the pending flag marks that gap.
                IsDuplicateValidationPending = true;
                ValidateVesselAuxCode(value);
            }
        }

        /// <summary>
        /// Mirrors the stored short code onto the first accounting-company entry; a blank code is
        /// not copied, so the entry keeps its old value.
        /// </summary>
        protected override void AfterWelnerenAuxcodeChanged()
        {
            if (VesselViewModel != null &&
                VesselViewModel.VesselAccountingCompanies != null &&
                VesselViewModel.VesselAccountingCompanies.Any() &&
                !string.IsNullOrWhiteSpace(WelnerenAuxcode))
            {
                VesselViewModel.VesselAccountingCompanies.First().VccShortCode = WelnerenAuxcode;
            }
        }

        /// <summary>
        /// Both read-only flags are raised again because the form binds to them and they do not
        /// raise change notifications themselves.
        /// </summary>
        protected override void AfterVesIdChanged()
        {
            RaisePropertyChanged(() => IsShortNameReadOnly);
            RaisePropertyChanged(() => IsManagementStartDateReadOnly);
        }

        /// <summary>
        /// Sets up the child objects once the base has its entity. The lookup gets
        /// VesselLookupControl_SelectedItemChanged as its selection callback, and validation rules
        /// are added last, after the vessel view model they read exists.
        /// </summary>
        protected override void AfterInitialised()
        {
            _isOriginalShortCodeAvailable = !string.IsNullOrWhiteSpace(WelnerenAuxcode);
            RaisePropertyChanges();

            VesselLookup = new UnassignedVesselLookupControlViewModel(NavigationContext, _firstVmoId, VesselLookupControl_SelectedItemChanged);

            if (Vessel != null)
            {
                // Without a Vessel on the entity, an empty vessel view model is created so later
                // code can assign its Entity instead of checking for null.
                VesselViewModel = new AccountMaintenanceVesselEntityViewModel(Vessel, NavigationContext);
            }
            else
            {
                VesselViewModel = new AccountMaintenanceVesselEntityViewModel(NavigationContext);
            }
            // Each responsibility service of the entity is wrapped in its own view model inside a
            // collection that OnEntityChanged and Cleanup dispose.
            VesselManagementResponsibilities = new SpecialisedObservableCollection<AccountMaintenanceVesselResponsibilityServiceEntityViewModel>((Entity.VesselResponsibilityServices.Select(vm => new AccountMaintenanceVesselResponsibilityServiceEntityViewModel(vm, NavigationContext))).ToList());

            AddValidationRules();            
        }

        /// <summary>
        /// Rebinds every child to a replaced entity. It relies on VesselViewModel created by
        /// AfterInitialised, and a null entity leaves everything as it was.
        /// </summary>
        protected override void OnEntityChanged()
        {
            if (Entity == null)
            {
                return;
            }

            // The old responsibility wrappers are disposed before new ones are built for the new
            // entity.
            CleanupLocal();

            _isOriginalShortCodeAvailable = !string.IsNullOrWhiteSpace(WelnerenAuxcode);            
            VesselViewModel.Entity = Vessel;

            VesselManagementResponsibilities = new SpecialisedObservableCollection<AccountMaintenanceVesselResponsibilityServiceEntityViewModel>((Entity.VesselResponsibilityServices.Select(vm => new AccountMaintenanceVesselResponsibilityServiceEntityViewModel(vm, NavigationContext))).ToList());

            // Unlike the check in BeforeWelnerenAuxcodeChanging, this one runs whether or not the
            // record is new, and it is not awaited.
            ValidateVesselAuxCode(WelnerenAuxcode);

            // A vessel with accounting-company entries gets the short code copied to its first
            // entry. An existing but empty list gets one new entry carrying the short code, vessel
            // id and vessel name, so RCStartDate and RCEndDate have a place to store values.
            if (VesselViewModel.VesselAccountingCompanies != null &&
                VesselViewModel.VesselAccountingCompanies.Any())
            {
                if (!string.IsNullOrWhiteSpace(WelnerenAuxcode))
                {
                    VesselViewModel.VesselAccountingCompanies.First().VccShortCode = WelnerenAuxcode;
                }
            }
            else if (VesselViewModel.VesselAccountingCompanies != null)
            {
                AccountVessaccompDetailsViewModel vesselViewModel = new AccountVessaccompDetailsViewModel(NavigationContext);
                if (WelnerenAuxcode != null)
                {
                    vesselViewModel.VccShortCode = WelnerenAuxcode;
                }
                vesselViewModel.VesId = VesId;
                vesselViewModel.VccVesName = VesselViewModel.VesName;
                VesselViewModel.VesselAccountingCompanies.Add(vesselViewModel);
            }

            // Notifies all dependent properties at once, because they all change with the entity
            // but are not raised by its assignment here.
            RaisePropertyChanges();
        }

        /// <summary>
        /// Releases the lookup, the vessel view model, the parent company reference and the
        /// responsibility collection, then lets the base clean up.
        /// </summary>
        public override void Cleanup()
        {
            // The lookup is only torn down when it has a View; its selection is cleared first.
            if (VesselLookup != null && VesselLookup.View != null)
            {
                VesselLookup.SelectedItem = null;
                VesselLookup.Cleanup();
                VesselLookup = null;
            }

            if (VesselViewModel != null)
            {
                VesselViewModel.Cleanup();
                VesselViewModel = null;
            }

            if (RCStartDate != null)
            {
                RCStartDate = null;
            }

            if (RCEndDate != null)
            {
                RCEndDate = null;
            }

            if (VesselViewModel != null)
            {
                VesselViewModel = null;
            }

            if (AccountingCompanyViewModel != null)
            {
                AccountingCompanyViewModel = null;
            }

            CleanupLocal();

            base.Cleanup();
        }

        /// <summary>
        /// Disposes the responsibility wrappers and the collection, but only when the collection
        /// has a View; otherwise the reference is kept.
        /// </summary>
        private void CleanupLocal()
        {
            if (VesselManagementResponsibilities != null && VesselManagementResponsibilities.View != null)
            {
                VesselManagementResponsibilities.CleanupItems();
                VesselManagementResponsibilities.Cleanup();
                VesselManagementResponsibilities = null;
            }
        }
        #endregion

        #region Helper methods
        /// <summary>
        /// Fire-and-forget duplicate check. A blank code returns at once and leaves both
        /// IsVesselAuxCodeDuplicate and IsDuplicateValidationPending unchanged.
        /// </summary>
        private async void ValidateVesselAuxCode(string localAuxCode)
        {
            if (!string.IsNullOrWhiteSpace(localAuxCode))
            {
                bool doesExists = await DoesVesselAuxCodeExistsAsync(localAuxCode);

                // The assignment both stores the service answer in IsVesselAuxCodeDuplicate and
                // tests it; a cancelled check comes back false and so clears the flag.
                if (IsVesselAuxCodeDuplicate = doesExists)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Short code already exists for another vessel in accounting company.");
                }

                IsDuplicateValidationPending = false;
            }
        }

        /// <summary>
        /// Registers the per-property rules the base validation evaluates; each lambda returns an
        /// error text or null when the value is valid.
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => VesId, () =>
            {
                if (string.IsNullOrWhiteSpace(VesId))
                {
                    return "Vessel is mandatory.";
                }

                return null;
            });

            AddPropertyValidation(() => WelnerenAuxcode, () =>
            {
                if (string.IsNullOrWhiteSpace(WelnerenAuxcode))
                {
                    return "Vessel auxiliary code / Short name is mandatory.";
                }

                return null;
            });

            AddPropertyValidation(() => RCStartDate, () => 
            {
                if (!RCStartDate.HasValue)
                {
                    return "Running cost start date is mandatory.";
                }
                else if (WelnerenManageStart.HasValue &&
                    DateTime.Compare(WelnerenManageStart.Value, RCStartDate.Value) > 0)
                {
                    return Messages.RCStartManagementStartDatesValidationMessage;
                }
                else
                {
                    return null;
                }
            });
        }

        /// <summary>
        /// Raises every property whose value is derived from the entity or its vessel, so the
        /// bindings reread them after the data behind them changes.
        /// </summary>
        private void RaisePropertyChanges()
        {
            RaisePropertyChanged(() => WelnerenAuxcode);
            RaisePropertyChanged(() => WelnerenManageStart);
            RaisePropertyChanged(() => WelnerenManageEnd);
            RaisePropertyChanged(() => RCStartDate);
            RaisePropertyChanged(() => RCEndDate);
            RaisePropertyChanged(() => IsShortNameReadOnly);
            RaisePropertyChanged(() => IsManagementStartDateReadOnly);
        }
        #endregion

        #region Service methods
        /// <summary>
        /// Asks the accounts service whether the short code is already used. Both service methods
        /// of this class go through the same current-token pair, so each call replaces the token
        /// the previous one used.
        /// </summary>
        private async Task<bool> DoesVesselAuxCodeExistsAsync(string shortCode)
        {
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            // Busy state is added before the call and removed in the finally block, so it stays
            // balanced when the call fails or is cancelled.
            AddIsBusy();

            try
            {
                return await this.VMService.DataService.AccountsServiceCoreAPI.CheckVesselShortNameExist(shortCode, cancelToken);
            }
            catch (OperationCanceledException)
            {
                return false;
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads the full detail for the vessel picked in the lookup and rebuilds Entity from it. A
        /// null result leaves the entity unchanged, and cancellation is swallowed.
        /// </summary>
        private async void GetVesselManagementDetailEntity()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {                        
                var result = await VMService.DataService.SSMarineAPI.GetVesMgmtDetailEntityById(VesselLookup.SelectedItem.Entity.VesselManagementDetailId, token);

                if (result != null)
                {
                    if (result.Vessel != null)
                    {
                        // Fills the detail's vessel name from the vessel record when one came
                        // back.
                        result.WelnerenVesselName = result.Vessel.VesName;
                    }

                    // Each accounting-company entry of the vessel is copied field by field into a
                    // new detail object, so the new Entity holds its own list.
                    List<AccountVessaccompDetails> vesselAccountingCompanies = new List<AccountVessaccompDetails>();
                    if(result.Vessel != null && result.Vessel.Vessaccomps != null && result.Vessel.Vessaccomps.Any())
                    {
                        result.Vessel.Vessaccomps.ToList().ForEach(y =>
                        {
                            vesselAccountingCompanies.Add(new AccountVessaccompDetails()
                            {
                                VesId = y.VesId,
                                VccVesName = y.VccVesName,
                                VccShortCode = y.VccShortCode,
                                VccRunMgmtStart = y.VccRunMgmtStart,
                                VccRunMgmtEnd = y.VccRunMgmtEnd,
                                VccMgmtStart = y.VccMgmtStart,
                                VccMgmtEnd = y.VccMgmtEnd,
                                VccVcode = y.VccVcode,
                                VccWinterSeasonStart = y.VccWinterSeasonStart,
                                VccWinterSeasonEnd = y.VccWinterSeasonEnd,
                                VccWinterBudgetStart = y.VccWinterBudgetStart,
                                VccWinterBudgetEnd = y.VccWinterBudgetEnd,
                                VccSummerSeasonStart = y.VccSummerSeasonStart,
                                VccSummerSeasonEnd = y.VccSummerSeasonEnd,
                                VccSummerBudgetStart = y.VccSummerBudgetStart,
                                VccSummerBudgetEnd = y.VccSummerBudgetEnd
                            });
                        });
                    }

                    // The new Entity copies the fields of the result one by one; a missing office
                    // type or vessel becomes an empty object, so the code that reads Entity.Vessel
                    // later is not handed null.
                    Entity = new AccountVesselManagementDetail()
                    {
                        VesId = result.VesId,
                        WelnerenVesselName = result.WelnerenVesselName,
                        CoyId = result.CoyId,
                        WelnerenAlternativeCode = result.WelnerenAlternativeCode,
                        WelnerenAuxcode = result.WelnerenAuxcode,
                        WelnerenId = result.WelnerenId,
                        WelnerenManageEnd = result.WelnerenManageEnd,
                        WelnerenManageStart = result.WelnerenManageStart,
                        WelnerenPurchEnd = result.WelnerenPurchEnd,
                        VmoId = result.VmoId,
                        VesselManagementOfficeType = result.VesselManagementOfficeType == null ? new AccountVesselManagementOfficeTypeDetail() :
                        new AccountVesselManagementOfficeTypeDetail
                        {
                            VmoId = result.VesselManagementOfficeType.VmoId,
                            VmoDesc = result.VesselManagementOfficeType.VmoDesc,
                        },
                        WelnerenOwner = result.WelnerenOwner,
                        Vessel = result.Vessel == null ? new AccountVesselDetail() :
                        new AccountVesselDetail
                        {
                            VesId = result.Vessel.VesId,
                            VesName = result.Vessel.VesName,
                            VesFlag = result.Vessel.VesFlag,
                            Vessaccomps = vesselAccountingCompanies
                        }
                    };
                }
            }
            catch (OperationCanceledException)
            {
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Selection callback of the vessel lookup. Clearing the selection broadcasts a blank
        /// detail view model, and picking a vessel whose office type does not match _firstVmoId
        /// (when one is set) does nothing.
        /// </summary>
        private void VesselLookupControl_SelectedItemChanged(UnassignedVesselLookupWrapper selectedItem)
        {
            if (selectedItem == null)
            {
                Messenger.Default.Send(new SelectionMessage<AccountVesselManagementDetailViewModel>(new AccountVesselManagementDetailViewModel(NavigationContext, false), NavigationContext.ID));
            }
            else if (selectedItem.Entity.OfficeTypeId == _firstVmoId || _firstVmoId == null)
            {
                // The load is not awaited, so the message below goes out before the new Entity is
                // in place and carries only the WelnerenId.
                GetVesselManagementDetailEntity();
                var welnerenId = selectedItem.Entity.VesselManagementDetailId;
                var accWelnerenViewModel = new AccountVesselManagementDetailViewModel(NavigationContext, false) { WelnerenId = welnerenId };

                // The message is addressed with the navigation context id, so only listeners on
                // the same context receive the selection.
                Messenger.Default.Send(new SelectionMessage<AccountVesselManagementDetailViewModel>(accWelnerenViewModel, NavigationContext.ID));
            }
        }
        #endregion
    }
}
