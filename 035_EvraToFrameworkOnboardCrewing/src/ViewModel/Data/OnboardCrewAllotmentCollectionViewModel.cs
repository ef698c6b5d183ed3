/*
 * Loads and maintains the crew allotment rows of one vessel account header and month, kept grouped
 * by seafarer. RefreshItems fetches the allotment rows and the payroll-excluded crew in parallel,
 * regroups the rows by crew in rank order, flags excluded crew, and attaches missing-data errors
 * graded red or orange. GetConfirmAllotment fetches confirmed allotments separately. It joins each
 * one to the matching row of the shared pending list or the current confirmed list, or records it
 * as deleted, and in copy mode it also pulls out conflicting fixed allotments for another view.
 * The pending list is edited and reordered in place, and two callbacks report changes back to the
 * owner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.GrossPayroll;
namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    /// <summary>
    /// Editable collection of allotment rows, where each crew can own several consecutive rows. The
    /// constructor's values (vessel, header, month, pay id and the shared lists) drive every fetch
    /// made here.
    /// </summary>
    public class OnboardCrewAllotmentCollectionViewModel : BaseEditableCollection<OBCrewAllotmentDetailEntityViewModel>
    {
        /// <summary>
        /// Owner-supplied callback that is run by RaiseCommandChanges, so the owner can re-evaluate
        /// its commands. It is set by the full constructor and dropped in Cleanup.
        /// </summary>
        public Action RaiseCommandChanged;
        /// <summary>
        /// Owner-assigned callback. It runs before the base selection handling whenever the
        /// selected row changes, and again at the end of every confirm fetch, even one that
        /// returned nothing or was cancelled.
        /// </summary>
        public Action FetchConfirmAllotment;
        /// <summary>
        /// A copy of the office currency codes, kept only when the constructor receives a non-empty
        /// list; otherwise it stays null.
        /// </summary>
        private List<string> _officeCurrencies;
        /// <summary>
        /// Result of the excluded-crew fetch. It stays null when the pay id is blank or the fetch
        /// is cancelled, and RefreshItems then marks no row excluded.
        /// </summary>
        private List<PayrollCrewIncludeExcludeDetail> _excludedCrew;
        /// <summary>
        /// Starts empty, so an instance built with the short constructor never fetches excluded
        /// crew.
        /// </summary>
        private string _payId = string.Empty;
        /// <summary>
        /// Conflicts found in copy mode: fetched confirmed rows whose crew and account match a
        /// fixed allotment in the current confirmed list. Each copy-mode check replaces it.
        /// </summary>
        private List<OBCrewAllotmentDetailEntityViewModel> _conflictingConfirmedAllotmentList;
        /// <summary>
        /// The confirmed rows the owner already has. In copy mode they are added to this
        /// collection, and they provide crew details for matching fetched rows. Cleanup clears this
        /// same list instance.
        /// </summary>
        private List<OBCrewAllotmentDetailEntityViewModel> _currentConfirmedAllotmentList;
        /// <summary>
        /// Pending rows shared by reference with the owner. Removals, clearing and reordering done
        /// here change the owner's collection as well.
        /// </summary>
        public SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel> _pendingAllotmentList;
        private string _vesselId;
        private string _oAHId;
        private DateTime? _transactionDate = null;
        private string _vesselCurrency;
        /// <summary>
        /// Only its AccountStatus is read; when it is Historic, the requests ask for historic data.
        /// </summary>
        private AccountStatusDetail _accountDetails;
        private List<OBCrewAllotmentDetailResponseViewModel> _deletedAllotments;
        /// <summary>
        /// Confirmed rows that matched no pending or current row in the latest confirm fetch, each
        /// flagged IsDeleted. A new list is created on every fetch that returns rows.
        /// </summary>
        public List<OBCrewAllotmentDetailResponseViewModel> DeletedAllotments
        {
            get { return _deletedAllotments; }
            set { Set(() => DeletedAllotments, ref _deletedAllotments, value); }
        }

        private SpecialisedObservableCollection<AmountGenericColumn> _dynamicColumnList;
        public SpecialisedObservableCollection<AmountGenericColumn> DynamicColumnList
        {
            get { return _dynamicColumnList; }
            set { Set(() => DynamicColumnList, ref _dynamicColumnList, value); }
        }
        private AllotmentViewModel _selectedConfirmedAllotment;
        /// <summary>
        /// Raises the command callback only when Set reports that the value actually changed, so
        /// assigning the same instance again does nothing.
        /// </summary>
        public AllotmentViewModel SelectedConfirmedAllotment
        {
            get { return _selectedConfirmedAllotment; }
            set
            {
                if (Set(() => SelectedConfirmedAllotment, ref _selectedConfirmedAllotment, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        private bool _isColumnLoaded;
        public bool IsColumnLoaded
        {
            get { return _isColumnLoaded; }
            set { Set(() => IsColumnLoaded, ref _isColumnLoaded, value); }
        }
        /// <summary>
        /// Stores the context of one account and month. The pending list and the current confirmed
        /// list are kept as references, not copies; the currency list is copied only if it has at
        /// least one entry.
        /// </summary>
        public OnboardCrewAllotmentCollectionViewModel(INavigationContext context, string vesselId, string payId, string vesselCurrency, string oAHId, DateTime? transactionDate, Action raiseCommandChanged, SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel> pendingAllotment, AccountStatusDetail accountDetails, List<OBCrewAllotmentDetailEntityViewModel> currentConfirmedAllotment = null, List<string> officeCurrencies = null)
            : base(context)
        {
            _vesselId = vesselId;
            _payId = payId;
            _vesselCurrency = vesselCurrency;
            _oAHId = oAHId;
            _accountDetails = accountDetails;
            _transactionDate = transactionDate;
            RaiseCommandChanged = raiseCommandChanged;
            _pendingAllotmentList = pendingAllotment;
            _currentConfirmedAllotmentList = currentConfirmedAllotment;
            if (officeCurrencies != null && officeCurrencies.Any())
            {
                _officeCurrencies = new List<string>(officeCurrencies);
            }
        }

        /// <summary>
        /// Leaves every field at its default: the pay id is empty, the pending list and the
        /// callbacks are null. The fetch paths then skip or find nothing for those parts.
        /// </summary>
        public OnboardCrewAllotmentCollectionViewModel(INavigationContext context)
             : base(context)
        {

        }
        /// <summary>
        /// The two fetches run concurrently. Exclusion flags are applied only after both have
        /// finished, because marking a row needs both the loaded rows and the excluded-crew list.
        /// Matching is done on SetId; a crew in the excluded list with no matching row changes
        /// nothing.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            await Task.WhenAll(new Task[] { GetCrewAllotment(token), GetPayrollExcludedCrew(token) });
            if (_excludedCrew != null && _excludedCrew.Any() && Items != null && Items.Any())
            {
                foreach (var crew in _excludedCrew)
                {
                    if (Items.Any(x => !string.IsNullOrEmpty(x.SetId) && x.SetId.Equals(crew.SetId)))
                    {
                        // This runs only after the Any check above has found a non-empty SetId
                        // equal to crew.SetId. Items with an empty SetId are skipped here as well.
                        Items.Where(x => !string.IsNullOrEmpty(x.SetId) && x.SetId.Equals(crew.SetId)).ToList().ForEach(y => y.IsExcluded = true);
                    }
                }
            }
        }
        /// <summary>
        /// Null-checked so that instances built without a callback, or already cleaned up, can
        /// still raise changes safely.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (RaiseCommandChanged != null)
            {
                RaiseCommandChanged.Invoke();
            }
        }
        /// <summary>
        /// The owner's confirm-fetch callback runs first, then the base class handles the new
        /// selection.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (FetchConfirmAllotment != null)
            {
                FetchConfirmAllotment.Invoke();
            }
            base.OnSelectedItemChanged();
        }
        /// <summary>
        /// Skipped when the pay id is blank. A cancellation is swallowed and leaves the previous
        /// list in place. The busy counter is always decremented in finally, to match the AddIsBusy
        /// call.
        /// </summary>
        private async Task GetPayrollExcludedCrew(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_payId))
            {
                AddIsBusy();
                try
                {
                    _excludedCrew = await VMService.DataService.VesselOnboardCrewService.GetPayrollExcludedCrew(_payId, token);
                }
                catch (OperationCanceledException)
                {
                    //  ignored
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Fetches the allotment rows for the header, month and vessel. It then rebuilds Items so
        /// each crew's rows are contiguous, wires the rows' selection events, selects the first row
        /// and runs validation. A cancelled fetch leaves result null, so nothing is added; other
        /// exceptions are not caught here.
        /// </summary>
        private async Task GetCrewAllotment(CancellationToken token)
        {
            List<OBCrewAllotmentDetailResponse> result = null;
            // IsHistoric is true only when account details exist and their status is Historic;
            // null details count as not historic.
            OBCrewAllotmentDetailRequest request = new OBCrewAllotmentDetailRequest()
            {
                HeaderId = _oAHId,
                TransactionMonth = _transactionDate,
                IsHistoric = _accountDetails != null && _accountDetails.AccountStatus == OBAccountStatus.Historic ? true : false,
                VesselId = _vesselId
            };
            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselOnboardCrewService.GetCrewAllotmentDetail(request, token);
            }
            catch (OperationCanceledException)
            {
                //  ignored
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                // Rows are created with OrderBy CrewId and appended to whatever Items already
                // holds; the regrouping below then reorders the whole collection.
                this.AddRange(result.OrderBy(x => x.CrewId).Select(x => new OBCrewAllotmentDetailEntityViewModel(x, NavigationContext, false)));
                // To get the seafarers group together in the list, different seafarer was getting  mixed.
                SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel> tempList = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(Items.OrderBy(x => x.CrewId));
                // Items is emptied only after the snapshot above is taken, so no row is lost while
                // the rows are re-added in grouped order.
                Items.Clear();

                // Distinct keeps the first occurrence, so a crew whose rows carry different rank
                // numbers is placed by its lowest one.
                List<string> crewIds = tempList.OrderBy(x => x.RankSequenceNumber).Select(x => x.CrewId).Distinct().ToList();

                foreach (string crewId in crewIds)
                {
                    // Within one crew, rows follow SortIndex ascending.
                    SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel> tempListing = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(tempList.Where(y => y.CrewId == crewId).OrderBy(x => x.SortIndex));
                    this.AddRange(tempListing);
                }
                // Every row's SelectionChanged is routed to the command callback. Cleanup detaches
                // the same handler.
                Items.ToList().ForEach(x => x.SelectionChanged += SelectionChanged);
                SelectedItem = Items.FirstOrDefault();
                // Validation runs after all rows are loaded, because the fixed-allotment check
                // looks across every row of the same crew.
                CheckMandatoryValidation();
            }
        }
        /// <summary>
        /// For each row: collects missing-field entries, appends them to the row's MissingData
        /// text, sorts them into vessel (red) and office (orange) error lists, and sets ErrorColor.
        /// Rows with no missing details keep their current colour.
        /// </summary>
        private void CheckMandatoryValidation()
        {
            foreach (var crew in Items)
            {
                if (crew != null)
                {
                    // For crew in APS, a row whose crew has no fixed-allotment row at all gets a
                    // NoFixedAllotment office error. This check also creates the
                    // MissingCrewDetails list if it is null.
                    if (crew.IsInAPS == true)
                    {
                        bool? checkForFixedAllotment = null;
                        checkForFixedAllotment = CheckForFixedAllotment(crew);

                    }
                    CheckForMissingInfo(crew);
                    if (crew.MissingCrewDetails != null && crew.MissingCrewDetails.Any())
                    {
                        foreach (var missingCrewDetail in crew.MissingCrewDetails)
                        {
                            // Each entry is appended as one line. Example: descriptions "X" and
                            // "Y" add " - X\n - Y\n" after any text MissingData already holds.
                            crew.MissingData = crew.MissingData + " - " + missingCrewDetail.Description + "\n";
                            // Identifier holds the enum member name, so a string compare against
                            // nameof decides the category. An entry with any other identifier
                            // still appears in MissingData but in neither list.
                            if (missingCrewDetail.Identifier.Equals(nameof(AllotmentValidationErrorCategory.VesselError)))
                            {
                                crew.VesselAllotmentError.Add(new AllotmentErrorViewModel() { Detail = missingCrewDetail.Description, BulletColor = KPI.Red });
                            }
                            else if (missingCrewDetail.Identifier.Equals(nameof(AllotmentValidationErrorCategory.OfficeError)))
                            {
                                crew.OfficeAllotmentError.Add(new AllotmentErrorViewModel() { Detail = missingCrewDetail.Description, BulletColor = KPI.Orange });
                            }
                        }
                        // A single vessel error makes the row red; only when every listed error is
                        // office-level does it turn orange.
                        if (crew.VesselAllotmentError.Any())
                        {
                            crew.ErrorColor = KPI.Red;
                        }
                        else
                        {
                            crew.ErrorColor = KPI.Orange;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends one Lookup per missing or invalid field to crew.MissingCrewDetails. It never
        /// removes entries, so running it twice on the same row duplicates them. Beneficiary
        /// account, account currency, bank and country problems are vessel errors; contract, pay
        /// center and personal or wage data are office errors.
        /// </summary>
        private void CheckForMissingInfo(OBCrewAllotmentDetailEntityViewModel crew)
        {
            // These four checks apply to every row; the rest depend on whether the crew is in APS.
            if (string.IsNullOrWhiteSpace(crew.AccountNumber))
            {
                crew.MissingCrewDetails.Add(new Lookup() { Identifier = nameof(AllotmentValidationErrorCategory.VesselError), Description = EnumsHelper.GetDescription(AllotmentValidationErrors.BeneficiaryAccount) });
            }
            if (string.IsNullOrWhiteSpace(crew.ContractId))
            {
                crew.MissingCrewDetails.Add(new Lookup() { Identifier = nameof(AllotmentValidationErrorCategory.OfficeError), Description = EnumsHelper.GetDescription(AllotmentValidationErrors.EmploymentContractNotLoadedInSDM) });
            }
            if (string.IsNullOrWhiteSpace(crew.PayCenterId))
            {
                crew.MissingCrewDetails.Add(new Lookup() { Identifier = nameof(AllotmentValidationErrorCategory.OfficeError), Description = EnumsHelper.GetDescription(AllotmentValidationErrors.PayCenter) });
            }
            if (string.IsNullOrWhiteSpace(crew.AccountCurrency))
            {
                crew.MissingCrewDetails.Add(new Lookup() { Identifier = nameof(AllotmentValidationErrorCategory.VesselError), Description = EnumsHelper.GetDescription(AllotmentValidationErrors.AllotmentCurrency) });
            }
            // APS crew need personal, bank and wage data. Fixed-allotment rows additionally need a
            // social security number and a deduction priority.
            if (crew.IsInAPS == true)
            {
                if (crew.IsFixedAllotment == true)
                {
                    if (string.IsNullOrWhiteSpace(crew.SocialSecurityNumber))
                    {
                        crew.MissingCrewDetails.Add(new Lookup() { Identifier = nameof(AllotmentValidationErrorCategory.OfficeError), Description = EnumsHelper.GetDescription(AllotmentValidationErrors.SocialSecurityNumber) });
                    }
                    if (!crew.DeductionPriority.HasValue)
                    {
                        crew.MissingCrewDetails.Add(new Lookup() { Identifier = nameof(AllotmentValidationErrorCategory.OfficeError), Description = EnumsHelper.GetDescription(AllotmentValidationErrors.DeductionPriority) });
                    }
                }
                if (!crew.DOB.HasValue)
                {
                    crew.MissingCrewDetails.Add(new Lookup() { Identifier = nameof(AllotmentValidationErrorCategory.OfficeError), Description = EnumsHelper.GetDescription(AllotmentValidationErrors.DOB) });
                }
                if (string.IsNullOrWhiteSpace(crew.Nationality))
                {
                    crew.MissingCrewDetails.Add(new Lookup() { Identifier = nameof(AllotmentValidationErrorCategory.OfficeError), Description = EnumsHelper.GetDescription(AllotmentValidationErrors.Nationality) });
                }
                if (string.IsNullOrWhiteSpace(crew.RankDescription))
                {
                    crew.MissingCrewDetails.Add(new Lookup() { Identifier = nameof(AllotmentValidationErrorCategory.OfficeError), Description = EnumsHelper.GetDescription(AllotmentValidationErrors.Rank) });
                }
                if (string.IsNullOrWhiteSpace(crew.BankBranch))
                {
                    crew.MissingCrewDetails.Add(new Lookup() { Identifier = nameof(AllotmentValidationErrorCategory.VesselError), Description = EnumsHelper.GetDescription(AllotmentValidationErrors.BankBranch) });
                }
                if (string.IsNullOrWhiteSpace(crew.BeneficiaryAccountName))
                {
                    crew.MissingCrewDetails.Add(new Lookup() { Identifier = nameof(AllotmentValidationErrorCategory.VesselError), Description = EnumsHelper.GetDescription(AllotmentValidationErrors.BeneficiaryName) });
                }
                // The BankId check is nested, so a missing bank id is reported only when the bank
                // name is also missing.
                if (string.IsNullOrWhiteSpace(crew.BeneficiaryBank))
                {
                    crew.MissingCrewDetails.Add(new Lookup() { Identifier = nameof(AllotmentValidationErrorCategory.VesselError), Description = EnumsHelper.GetDescription(AllotmentValidationErrors.BankName) });
                    if (string.IsNullOrWhiteSpace(crew.BankId))
                    {
                        crew.MissingCrewDetails.Add(new Lookup() { Identifier = nameof(AllotmentValidationErrorCategory.VesselError), Description = EnumsHelper.GetDescription(AllotmentValidationErrors.BankId) });
                    }
                }
                if (!crew.WageStartDate.HasValue)
                {
                    crew.MissingCrewDetails.Add(new Lookup() { Identifier = nameof(AllotmentValidationErrorCategory.OfficeError), Description = EnumsHelper.GetDescription(AllotmentValidationErrors.WageStartDate) });
                }
                if (!crew.WageEndDate.HasValue)
                {
                    crew.MissingCrewDetails.Add(new Lookup() { Identifier = nameof(AllotmentValidationErrorCategory.OfficeError), Description = EnumsHelper.GetDescription(AllotmentValidationErrors.WageEndDate) });
                }
                // A null basic wage counts as zero, so both null and 0 report a missing basic
                // wage.
                if (crew.BasicWage.GetValueOrDefault() == (decimal)0)
                {
                    crew.MissingCrewDetails.Add(new Lookup() { Identifier = nameof(AllotmentValidationErrorCategory.OfficeError), Description = EnumsHelper.GetDescription(AllotmentValidationErrors.BasicWage) });
                }
            }
            else
            {
                //ForGlasgow Payroll
                if (!string.IsNullOrWhiteSpace(crew.ContractId) && !string.IsNullOrWhiteSpace(crew.PayCenterId) && crew.PayCenterId.Equals("GLAS00000001") && string.IsNullOrWhiteSpace(crew.SwiftCode))
                {
                    // This applies only to non-APS rows that have a contract and exactly this pay
                    // center id, and that lack a SWIFT code.
                    crew.MissingCrewDetails.Add(new Lookup() { Identifier = nameof(AllotmentValidationErrorCategory.VesselError), Description = EnumsHelper.GetDescription(AllotmentValidationErrors.Swift) });
                }
                // Non-APS rows must have a country id whatever their pay center.
                if (string.IsNullOrWhiteSpace(crew.CountryId))
                {
                    crew.MissingCrewDetails.Add(new Lookup() { Identifier = nameof(AllotmentValidationErrorCategory.VesselError), Description = EnumsHelper.GetDescription(AllotmentValidationErrors.CountryId) });
                }
            }
        }

        /// <summary>
        /// Looks for any row with the same CrewId flagged fixed. If none exists, an office error is
        /// added to this row and true is returned; otherwise nothing changes and null is returned.
        /// Each row of such a crew receives its own entry.
        /// </summary>
        private bool? CheckForFixedAllotment(OBCrewAllotmentDetailEntityViewModel crew)
        {
            if (!Items.Any(x => x.CrewId.Equals(crew.CrewId) && x.IsFixedAllotment == true))
            {
                if (crew.MissingCrewDetails == null)
                {
                    crew.MissingCrewDetails = new List<Lookup>();
                }
                crew.MissingCrewDetails.Add(new Lookup() { Identifier = nameof(AllotmentValidationErrorCategory.OfficeError), Description = EnumsHelper.GetDescription(AllotmentValidationErrors.NoFixedAllotment) });
                return true;
            }
            return null;
        }
        /// <summary>
        /// Marks every row of a crew that has more than one row. Example: crew X with two rows gets
        /// both flagged; crew Y with one row is left unchanged, not reset to false.
        /// </summary>
        public void AddItems()
        {
            if (this != null && this.Any())
            {
                foreach (var grp in this.GroupBy(entity => entity.CrewId))
                {
                    if (grp.Count() > 1)
                    {
                        grp.ToList().ForEach(entity => entity.HasMultipleEntries = true);
                    }
                }
            }
        }

        /// <summary>
        /// The row argument is not used; any selection change in any row only refreshes commands.
        /// </summary>
        public void SelectionChanged(OBCrewAllotmentDetailResponseViewModel allotment)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Starts the confirm fetch and returns at once without awaiting it. The owner learns that
        /// it finished through FetchConfirmAllotment and the command callback, which run at the end
        /// of the async method.
        /// </summary>
        public void GetConfirmAllotment(bool isCopyAllotment)
        {
            Task res = GetConfirmAllotmentAsync(isCopyAllotment);
        }

        /// <summary>
        /// Fetches confirmed allotments and merges them into this collection. In copy mode, fetched
        /// rows become new saved rows joined to pending or current data; conflicts with fixed
        /// current allotments are split off, and unmatched rows are recorded as deleted. Otherwise
        /// fetched rows are joined only to pending rows. Either way the pending list is pruned and
        /// both lists are regrouped by crew.
        /// </summary>
        private async Task GetConfirmAllotmentAsync(bool isCopyAllotment)
        {
            List<OBCrewAllotmentDetailResponse> result = null;
            // IsHistoric is forced true for a copy; otherwise it follows the account status
            // exactly as in GetCrewAllotment.
            OBCrewAllotmentDetailRequest request = new OBCrewAllotmentDetailRequest()
            {
                HeaderId = _oAHId,
                TransactionMonth = _transactionDate,
                IsHistoric = isCopyAllotment ? true : _accountDetails != null && _accountDetails.AccountStatus == OBAccountStatus.Historic ? true : false,
                VesselId = _vesselId
            };
            // The current cancellation token is released and replaced before the request, so this
            // fetch has a fresh token of its own.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselOnboardCrewService.GetCrewConfirmAllotmentDetail(request, token);
            }
            catch (OperationCanceledException)
            {
                //  ignored
            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled or empty fetch skips all merging, but the callbacks at the end still
            // run.
            if (result != null && result.Any())
            {
                if (isCopyAllotment)
                {
                    // Copied rows have their ObaId and SubmittedDate cleared, so they carry no
                    // identity or submission date from the source rows.
                    result.ForEach(x =>
                    {
                        x.ObaId = null;
                        x.SubmittedDate = null;
                    });
                    // The owner's current confirmed rows go into this collection first, so the
                    // filtering and regrouping below also cover them.
                    if (_currentConfirmedAllotmentList != null && _currentConfirmedAllotmentList.Any())
                    {
                        this.AddRange(_currentConfirmedAllotmentList);
                    }
                    // Must run before the removal loop below, which reads the conflict list this
                    // call builds.
                    CheckForConflictingConfirmedAllotment(result);
                    if (_conflictingConfirmedAllotmentList != null && _conflictingConfirmedAllotmentList.Any())
                    {
                        foreach (OBCrewAllotmentDetailEntityViewModel conflictingConfirmAllotment in _conflictingConfirmedAllotmentList)
                        {
                            // Only the first fetched row with the same account and crew is removed
                            // per conflict. Conflicting rows are therefore shown in the separate
                            // view, not added here.
                            result.Remove(result.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.AccountId) && x.AccountId.Equals(conflictingConfirmAllotment.AccountId) && !string.IsNullOrWhiteSpace(x.CrewId) && x.CrewId.Equals(conflictingConfirmAllotment.CrewId)));
                        }
                    }
                    DeletedAllotments = new List<OBCrewAllotmentDetailResponseViewModel>();
                    if (result != null && result.Any())
                    {
                        foreach (OBCrewAllotmentDetailResponse confirmAllotment in result)
                        {
                            // A row is matched on both CrewId and AccountId, and both must be
                            // non-blank. The pending list is tried before the current confirmed
                            // list, so a match in both uses the pending row's details.
                            if (_pendingAllotmentList != null && _pendingAllotmentList.Any(x => !string.IsNullOrWhiteSpace(x.CrewId) && !string.IsNullOrWhiteSpace(x.AccountId) && x.CrewId.Equals(confirmAllotment.CrewId) && x.AccountId.Equals(confirmAllotment.AccountId)))
                            {
                                OBCrewAllotmentDetailResponseViewModel validAllotment = _pendingAllotmentList.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.CrewId) && !string.IsNullOrWhiteSpace(x.AccountId) && x.CrewId.Equals(confirmAllotment.CrewId) && x.AccountId.Equals(confirmAllotment.AccountId));
                                if (validAllotment != null)
                                {
                                    OBCrewAllotmentDetailEntityViewModel entity = CreateAllotment(isCopyAllotment, confirmAllotment, validAllotment);
                                    this.Add(entity);
                                }
                            }
                            else if (_currentConfirmedAllotmentList != null && _currentConfirmedAllotmentList.Any(x => !string.IsNullOrWhiteSpace(x.CrewId) && !string.IsNullOrWhiteSpace(x.AccountId) && x.CrewId.Equals(confirmAllotment.CrewId) && x.AccountId.Equals(confirmAllotment.AccountId)))
                            {
                                OBCrewAllotmentDetailResponseViewModel validAllotment = _currentConfirmedAllotmentList.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.CrewId) && !string.IsNullOrWhiteSpace(x.AccountId) && x.CrewId.Equals(confirmAllotment.CrewId) && x.AccountId.Equals(confirmAllotment.AccountId));
                                if (validAllotment != null)
                                {
                                    OBCrewAllotmentDetailEntityViewModel entity = CreateAllotment(isCopyAllotment, confirmAllotment, validAllotment);
                                    this.Add(entity);
                                }
                            }
                            else
                            {
                                // Fetched rows with no counterpart in either list are not shown;
                                // they are kept as deleted entries.
                                DeletedAllotments.Add(new OBCrewAllotmentDetailResponseViewModel(confirmAllotment, NavigationContext, false) { IsDeleted = true });
                            }
                        }
                    }
                    // Runs after all merged rows are in Items, since it prunes pending rows by the
                    // account ids now present.
                    FilterCopyPendingAllotment();
                    // Opens the conflict view only when at least one conflict was found.
                    ShowConflictingAllotment();
                }
                else
                {
                    DeletedAllotments = new List<OBCrewAllotmentDetailResponseViewModel>();
                    // With no pending rows, nothing is merged and DeletedAllotments stays empty,
                    // even when the fetch returned rows.
                    if (_pendingAllotmentList != null && _pendingAllotmentList.Any())
                    {
                        foreach (OBCrewAllotmentDetailResponse confirmAllotment in result)
                        {
                            if (_pendingAllotmentList.Any(x => !string.IsNullOrWhiteSpace(x.CrewId) && !string.IsNullOrWhiteSpace(x.AccountId) && x.CrewId.Equals(confirmAllotment.CrewId) && x.AccountId.Equals(confirmAllotment.AccountId)))
                            {
                                OBCrewAllotmentDetailResponseViewModel validAllotment = _pendingAllotmentList.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.CrewId) && !string.IsNullOrWhiteSpace(x.AccountId) && x.CrewId.Equals(confirmAllotment.CrewId) && x.AccountId.Equals(confirmAllotment.AccountId));
                                if (validAllotment != null)
                                {
                                    OBCrewAllotmentDetailEntityViewModel entity = CreateAllotment(isCopyAllotment, confirmAllotment, validAllotment);
                                    this.Add(entity);
                                }
                            }
                            else
                            {
                                // Here only pending matches count; any fetched row without one is
                                // recorded as deleted.
                                DeletedAllotments.Add(new OBCrewAllotmentDetailResponseViewModel(confirmAllotment, NavigationContext, false) { IsDeleted = true });
                            }
                        }
                        // Outside copy mode, only fixed pending rows are removed for accounts now
                        // shown.
                        FilterPendingAllotment();
                    }
                }
                // In both modes, fetched rows that the seafarer added and that are still saved
                // remove the first pending row with the same AccountId, whatever its crew.
                if (result.Any(x => x.IsAddedBySeafarer == true && x.TransactionStatus == OBTransactionStatus.Saved))
                {
                    foreach (OBCrewAllotmentDetailResponse crewAppReq in result.Where(x => x.IsAddedBySeafarer == true && x.TransactionStatus == OBTransactionStatus.Saved))
                    {
                        this._pendingAllotmentList.Remove(this._pendingAllotmentList.FirstOrDefault(x => x.AccountId == crewAppReq.AccountId));
                    }
                }
                // Both lists are regrouped last, after every insertion and removal above.
                SortPendingAndConfirmedAllotment();
            }
            if (FetchConfirmAllotment != null)
            {
                FetchConfirmAllotment.Invoke();
            }
            // Runs whatever the fetch returned, so the owner's commands always reflect the end
            // state.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Uses a snapshot of Items so the loop does not depend on later changes to the collection.
        /// For each fixed row it removes the first pending fixed row with the same account. For
        /// each saved row not added by the seafarer it removes the first pending row with that
        /// account, fixed or not.
        /// </summary>
        private void FilterCopyPendingAllotment()
        {
            if (Items != null && Items.Any())
            {
                foreach (OBCrewAllotmentDetailEntityViewModel confirmAllotment in Items.ToList())
                {
                    if (confirmAllotment.IsFixedAllotment == true)
                    {
                        this._pendingAllotmentList.Remove(_pendingAllotmentList.Where(x => x.AccountId == confirmAllotment.AccountId && x.IsFixedAllotment == true).FirstOrDefault());
                    }
                    else if (confirmAllotment.TransactionStatus == OBTransactionStatus.Saved && confirmAllotment.IsAddedBySeafarer != true)
                    {
                        this._pendingAllotmentList.Remove(this._pendingAllotmentList.Where(x => x.AccountId == confirmAllotment.AccountId).FirstOrDefault());
                    }
                }
            }
        }

        /// <summary>
        /// For each shown row it removes the first pending fixed row with the same AccountId;
        /// non-fixed pending rows are kept.
        /// </summary>
        private void FilterPendingAllotment()
        {
            if (Items != null && Items.Any())
            {
                foreach (OBCrewAllotmentDetailEntityViewModel confirmAllotment in Items.ToList())
                {
                    {
                        this._pendingAllotmentList.Remove(_pendingAllotmentList.Where(x => x.AccountId == confirmAllotment.AccountId && x.IsFixedAllotment == true).FirstOrDefault());
                    }
                }
            }
        }
        /// <summary>
        /// Passes the conflict rows and the vessel currency to the navigation service, which opens
        /// the conflict view.
        /// </summary>
        private void ShowConflictingAllotment()
        {
            if (_conflictingConfirmedAllotmentList != null && _conflictingConfirmedAllotmentList.Any())
            {
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToConflictingAllotmentView(NavigationContext, _conflictingConfirmedAllotmentList, _vesselCurrency);
            }
        }
        /// <summary>
        /// The outer test enters when any fetched row shares a non-blank account and crew with a
        /// current confirmed row. The list built inside keeps only the rows whose match is a fixed
        /// allotment, so it can still be empty. The else branch resets the list, so it never keeps
        /// results from an earlier call.
        /// </summary>
        private void CheckForConflictingConfirmedAllotment(List<OBCrewAllotmentDetailResponse> result)
        {
            if (_currentConfirmedAllotmentList != null && _currentConfirmedAllotmentList.Any() && result != null && result.Any(x => !string.IsNullOrWhiteSpace(x.AccountId) && !string.IsNullOrWhiteSpace(x.CrewId) && _currentConfirmedAllotmentList.Any(y => x.AccountId.Equals(y.AccountId) && x.CrewId.Equals(y.CrewId))))
            {
                // Conflict rows are new entity view models built from the fetched responses; the
                // fetched list itself is not changed here.
                _conflictingConfirmedAllotmentList = result.Where(x => !string.IsNullOrWhiteSpace(x.AccountId) && !string.IsNullOrWhiteSpace(x.CrewId) && _currentConfirmedAllotmentList.FirstOrDefault(y => y.AccountId != null && y.AccountId.Equals(x.AccountId) && y.CrewId != null && y.CrewId.Equals(x.CrewId) && y.IsFixedAllotment == true) != null).Select(z => new OBCrewAllotmentDetailEntityViewModel(z, NavigationContext, false)).ToList();
                if (_currentConfirmedAllotmentList != null && _currentConfirmedAllotmentList.Any())
                {
                    foreach (OBCrewAllotmentDetailEntityViewModel confirmAllotment in _conflictingConfirmedAllotmentList)
                    {
                        // Display, bank, rank and fixed-allotment values are copied from the
                        // current confirmed row onto the conflict row, so the conflict view shows
                        // the details the owner already holds.
                        if (_currentConfirmedAllotmentList.Any(x => !string.IsNullOrWhiteSpace(x.CrewId) && !string.IsNullOrWhiteSpace(x.AccountId) && x.CrewId.Equals(confirmAllotment.CrewId) && x.AccountId.Equals(confirmAllotment.AccountId) && x.IsFixedAllotment == true))
                        {
                            OBCrewAllotmentDetailResponseViewModel validAllotment = _currentConfirmedAllotmentList.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.CrewId) && !string.IsNullOrWhiteSpace(x.AccountId) && x.CrewId.Equals(confirmAllotment.CrewId) && x.AccountId.Equals(confirmAllotment.AccountId));
                            if (validAllotment != null)
                            {
                                confirmAllotment.CrewNameMergedCellValue = validAllotment.CrewNameMergedCellValue;
                                confirmAllotment.CrewRankMergedCellValue = validAllotment.CrewRankMergedCellValue;
                                confirmAllotment.CrewNationalityMergeCellValue = validAllotment.CrewNationalityMergeCellValue;
                                confirmAllotment.CrewFirstName = validAllotment.CrewFirstName;
                                confirmAllotment.CrewMiddleName = validAllotment.CrewMiddleName;
                                confirmAllotment.CrewLastName = validAllotment.CrewLastName;
                                confirmAllotment.BankBranch = validAllotment.BankBranch;
                                confirmAllotment.BankBranchCode = validAllotment.BankBranchCode;
                                confirmAllotment.BankSortCode = validAllotment.BankSortCode;
                                confirmAllotment.BeneficiaryBank = validAllotment.BeneficiaryBank;
                                confirmAllotment.RankDescription = validAllotment.RankDescription;
                                confirmAllotment.RankShortCode = validAllotment.RankShortCode;
                                confirmAllotment.RankSequenceNumber = validAllotment.RankSequenceNumber;
                                confirmAllotment.IsFixedAllotment = validAllotment.IsFixedAllotment;
                                confirmAllotment.AllotmentReason = validAllotment.AllotmentReason;
                                confirmAllotment.AccountNumber = validAllotment.AccountNumber;
                                confirmAllotment.BeneficiaryAccountName = validAllotment.BeneficiaryAccountName;
                            }
                        }
                    }
                }
                if (_conflictingConfirmedAllotmentList != null && _conflictingConfirmedAllotmentList.Any())
                {
                    // Merged cells are rebuilt after the copy above. Each cell is keyed by CrewId
                    // and is created only when its text is non-blank; otherwise the copied cell is
                    // kept.
                    _conflictingConfirmedAllotmentList.ForEach(x =>
                    {
                        x.SetCrewFullName();
                        if (!string.IsNullOrWhiteSpace(x.CrewFullName))
                        {
                            x.CrewNameMergedCellValue = new MergedCellValueViewModel(x.CrewId, x.CrewFullName, MergeCellValueStyleType.Center);
                            x.CrewNameMergedCellValue.IsExcluded = x.IsExcluded;
                        }
                        if (!string.IsNullOrWhiteSpace(x.RankShortCode))
                        {
                            x.CrewRankMergedCellValue = new MergedCellValueViewModel(x.CrewId, x.RankShortCode, MergeCellValueStyleType.CenterGreyBackground);
                        }
                        if (!string.IsNullOrWhiteSpace(x.Nationality))
                        {
                            x.CrewNationalityMergeCellValue = new MergedCellValueViewModel(x.CrewId, x.Nationality, MergeCellValueStyleType.CenterGreenBackground);
                        }
                    });
                }
            }
            else
            {
                _conflictingConfirmedAllotmentList = new List<OBCrewAllotmentDetailEntityViewModel>();
            }
        }

        /// <summary>
        /// Builds a row from the fetched confirmed response and overlays the crew, bank, contract
        /// and wage details of the matched pending or current row. Null balances become 0, and a
        /// null payroll flag becomes false.
        /// </summary>
        private OBCrewAllotmentDetailEntityViewModel CreateAllotment(bool isCopyAllotment, OBCrewAllotmentDetailResponse confirmAllotment, OBCrewAllotmentDetailResponseViewModel validAllotment)
        {
            OBCrewAllotmentDetailEntityViewModel entity = new OBCrewAllotmentDetailEntityViewModel(confirmAllotment, NavigationContext, false)
            {
                CrewFirstName = validAllotment.CrewFirstName,
                CrewMiddleName = validAllotment.CrewMiddleName,
                CrewLastName = validAllotment.CrewLastName,
                RankDescription = validAllotment.RankDescription,
                RankShortCode = validAllotment.RankShortCode,
                RankSequenceNumber = validAllotment.RankSequenceNumber,
                BeneficiaryAccountName = validAllotment.BeneficiaryAccountName,
                BeneficiaryBank = validAllotment.BeneficiaryBank,
                AccountNumber = validAllotment.AccountNumber,
                IsFixedAllotment = validAllotment.IsFixedAllotment,
                IsInAPS = validAllotment.IsInAPS,
                DOB = validAllotment.DOB,
                WageStartDate = validAllotment.WageStartDate,
                WageEndDate = validAllotment.WageEndDate,
                SignOffDate = validAllotment.SignOffDate,
                SignOnDate = validAllotment.SignOnDate,
                Nationality = validAllotment.Nationality,
                OriginalAvailableBalance = validAllotment.OriginalAvailableBalance ?? 0,
                IsAddedToPayroll = validAllotment.IsAddedToPayroll ?? false,
                PayCenterId = validAllotment.PayCenterId,
                PayCenterName = validAllotment.PayCenterName,
                BankBranch = validAllotment.BankBranch,
                BankSortCode = validAllotment.BankSortCode,
                BankBranchCode = validAllotment.BankBranchCode,
                BankId = validAllotment.BankId,
                ContractId = validAllotment.ContractId,
                AccountCurrency = validAllotment.AccountCurrency,
                SocialSecurityNumber = validAllotment.SocialSecurityNumber,
                DeductionPriority = validAllotment.DeductionPriority,
                BasicWage = validAllotment.BasicWage,
                SwiftCode = validAllotment.SwiftCode,
                CountryId = validAllotment.CountryId
            };

            // Copied rows always start as Saved; otherwise the fetched transaction status is kept.
            entity.TransactionStatus = isCopyAllotment ? OBTransactionStatus.Saved : confirmAllotment.TransactionStatus;
            entity.SetCrewFullName();
            // Merged cells for name, rank and nationality are keyed by CrewId and added only for
            // non-blank values. The name cell also carries the row's exclusion flag.
            if (!string.IsNullOrWhiteSpace(entity.CrewFullName))
            {
                entity.CrewNameMergedCellValue = new MergedCellValueViewModel(entity.CrewId, entity.CrewFullName, MergeCellValueStyleType.Center);
                entity.CrewNameMergedCellValue.IsExcluded = entity.IsExcluded;
            }
            if (!string.IsNullOrWhiteSpace(entity.RankShortCode))
            {
                entity.CrewRankMergedCellValue = new MergedCellValueViewModel(entity.CrewId, entity.RankShortCode, MergeCellValueStyleType.CenterGreyBackground);
            }
            if (!string.IsNullOrWhiteSpace(entity.Nationality))
            {
                entity.CrewNationalityMergeCellValue = new MergedCellValueViewModel(entity.CrewId, entity.Nationality, MergeCellValueStyleType.CenterGreenBackground);
            }
            // Each created row is wired to the same selection handler as the loaded rows.
            entity.SelectionChanged += SelectionChanged;
            return entity;
        }

        /// <summary>
        /// Applies the same grouping as GetCrewAllotment to Items and to the shared pending list:
        /// crews ordered by their lowest RankSequenceNumber (ties by CrewId), and each crew's rows
        /// by SortIndex.
        /// </summary>
        private void SortPendingAndConfirmedAllotment()
        {
            if (Items != null && Items.Any())
            {
                SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel> tempList = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(Items.OrderBy(x => x.CrewId));
                this.Items.Clear();

                List<string> crewIds = tempList.OrderBy(x => x.RankSequenceNumber).Select(x => x.CrewId).Distinct().ToList();

                foreach (string crewId in crewIds)
                {
                    SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel> tempListing = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(tempList.Where(y => y.CrewId == crewId).OrderBy(x => x.SortIndex));
                    this.AddRange(tempListing);
                }
            }

            if (_pendingAllotmentList != null && _pendingAllotmentList.Any())
            {
                SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel> tempList = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(_pendingAllotmentList.OrderBy(x => x.CrewId));
                // The pending list is cleared and refilled in place instead of being replaced, so
                // the owner's reference to it stays valid.
                _pendingAllotmentList.Clear();

                List<string> crewIds = tempList.OrderBy(x => x.RankSequenceNumber).Select(x => x.CrewId).Distinct().ToList();

                foreach (string crewId in crewIds)
                {
                    SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel> tempListing = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(tempList.Where(y => y.CrewId == crewId).OrderBy(x => x.SortIndex));
                    _pendingAllotmentList.AddRange(tempListing);
                }
            }
        }

        private void ValueChanged()
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Empties and drops every list and callback, then calls base.Cleanup last. The current
        /// confirmed list and the pending list are the owner's own instances, so they are cleared
        /// for the owner too.
        /// </summary>
        public override void Cleanup()
        {
            if (_officeCurrencies != null)
            {
                _officeCurrencies.Clear();
                _officeCurrencies = null;
            }
            if (_excludedCrew != null)
            {
                _excludedCrew.Clear();
                _excludedCrew = null;
            }
            if (_currentConfirmedAllotmentList != null)
            {
                _currentConfirmedAllotmentList.Clear();
                _currentConfirmedAllotmentList = null;
            }
            if (_conflictingConfirmedAllotmentList != null)
            {
                _conflictingConfirmedAllotmentList.Clear();
                _conflictingConfirmedAllotmentList = null;
            }
            if (DeletedAllotments != null)
            {
                DeletedAllotments.Clear();
                DeletedAllotments = null;
            }
            if (DynamicColumnList != null)
            {
                DynamicColumnList.Cleanup();
                DynamicColumnList = null;
            }
            if (SelectedConfirmedAllotment != null)
            {
                SelectedConfirmedAllotment.Cleanup();
                // Setting this to null goes through the setter, which may invoke
                // RaiseCommandChanged. That callback is dropped only below, so it can still run at
                // this point.
                SelectedConfirmedAllotment = null;
            }
            if (RaiseCommandChanged != null)
            {
                RaiseCommandChanged = null;
            }
            if (FetchConfirmAllotment != null)
            {
                FetchConfirmAllotment = null;
            }

            if (_pendingAllotmentList != null)
            {
                _pendingAllotmentList.Cleanup();
                _pendingAllotmentList = null;
            }
            // Detaches the handler that was attached when rows were loaded or created, before the
            // base class cleans up the items.
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(x => x.SelectionChanged -= SelectionChanged);
            }
            base.Cleanup();
        }
    }
}
