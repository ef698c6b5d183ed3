/*
 * Backs the requisition-details step of a service requisition wizard: it owns the lookup controls
 * and dropdown lists the step shows and copies each selection into SharedData. Construction builds
 * the company, account-code and project lookups and starts three parallel dropdown loads, which
 * also set default priority, order type and spare part type. Picking a company clears the chosen
 * account code and points the account filter at that company's chart header. Picking an account
 * code sets the order title and fetches which of nine auxiliary codes apply; the nine auxiliary
 * lookups are then rebuilt, and their handlers write ids only for the codes that apply. The
 * dropdown and company loads share the inherited current cancellation token, while the auxiliary
 * fetch has its own, and Cleanup cancels that one before it releases every lookup and list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services.Default;


namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.CreateServiceReq
{
    public class ServiceRequisitionDetailsWizardStepViewModel : WizardStepViewModel<CreateEntityServiceRequisitionDetailViewModel>
    {
        /// <summary>
        /// InitialiseDetails and FillDropdown fill these fields. Cleanup releases each one and sets
        /// it back to null, so the matching properties read null afterwards.
        /// </summary>
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private ChartDetailAccountLookupControlViewModel _accountCodeLookup;
        private ProjectLookupControlViewModel _projectLookupControl;
        private List<PurchasingAttributeLookupCodeDetail> _orderPriorityList;
        private List<PurchasingAttributeLookupCodeDetail> _orderTypeList;
        private List<Lookup> _departmentList;
        private List<Lookup> _sparePartTypeList;

        /// <summary>
        /// These nine auxiliary lookups stay null until GetAuxCodeDetails runs with both an account
        /// code and a company set. InitializeAllAuxCodeLookUp then replaces all nine together.
        /// </summary>
        private AuxiliaryListLookupControlViewModel _entityVesselLookup;
        private AuxiliaryListLookupControlViewModel _expenseAuxLookup;
        private AuxiliaryListLookupControlViewModel _aux7Lookup;        
        private AuxiliaryListLookupControlViewModel _aux8Lookup;        
        private AuxiliaryListLookupControlViewModel _groupLookup;        
        private AuxiliaryListLookupControlViewModel _departmentLookup;        
        private AuxiliaryListLookupControlViewModel _projectLookup;
        private AuxiliaryListLookupControlViewModel _employeeLookup;
        private AuxiliaryListLookupControlViewModel _aux9Lookup;
        /// <summary>
        /// Only GetAuxCodeDetails uses this source. Each new fetch cancels the previous source
        /// before replacing it, so an older fetch still in flight ends with a cancellation instead
        /// of overwriting ApplicableAuxFlags, provided the service honours the token.
        /// </summary>
        private CancellationTokenSource _auxCodeTokenSource;

        /// <summary>
        /// Each property below stores its value through the inherited Set helper under its own
        /// name. Cleanup bypasses these setters and writes the backing fields directly.
        /// </summary>
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get => _accountingCompanyLookup;
            set => Set(nameof(AccountingCompanyLookup), ref _accountingCompanyLookup, value);
        }

        public ChartDetailAccountLookupControlViewModel AccountCodeLookup
        {
            get => _accountCodeLookup;
            set => Set(nameof(AccountCodeLookup), ref _accountCodeLookup, value);
        }

        public ProjectLookupControlViewModel ProjectLookupControl
        {
            get => _projectLookupControl;
            set => Set(nameof(ProjectLookupControl), ref _projectLookupControl, value);
        }

        public List<PurchasingAttributeLookupCodeDetail> OrderPriorityList
        {
            get => _orderPriorityList;
            set => Set(nameof(OrderPriorityList), ref _orderPriorityList, value);
        }

        public List<PurchasingAttributeLookupCodeDetail> OrderTypeList
        {
            get => _orderTypeList;
            set => Set(nameof(OrderTypeList), ref _orderTypeList, value);
        }

        public List<Lookup> DepartmentList
        {
            get => _departmentList;
            set => Set(nameof(DepartmentList), ref _departmentList, value);
        }

        public List<Lookup> SparePartTypeList
        {
            get => _sparePartTypeList;
            set => Set(nameof(SparePartTypeList), ref _sparePartTypeList, value);
        }
        public AuxiliaryListLookupControlViewModel EntityVesselLookup
        {
            get => _entityVesselLookup;
            set => Set(nameof(EntityVesselLookup), ref _entityVesselLookup, value);
        }
        public AuxiliaryListLookupControlViewModel ExpenseAuxLookup
        {
            get => _expenseAuxLookup;
            set => Set(nameof(ExpenseAuxLookup), ref _expenseAuxLookup, value);
        }
        public AuxiliaryListLookupControlViewModel Aux7Lookup
        {
            get => _aux7Lookup;
            set => Set(nameof(Aux7Lookup), ref _aux7Lookup, value);
        }
        public AuxiliaryListLookupControlViewModel Aux8Lookup
        {
            get => _aux8Lookup;
            set => Set(nameof(Aux8Lookup), ref _aux8Lookup, value);
        }
        public AuxiliaryListLookupControlViewModel GroupLookup
        {
            get => _groupLookup;
            set => Set(nameof(GroupLookup), ref _groupLookup, value);
        }
        public AuxiliaryListLookupControlViewModel DepartmentLookup
        {
            get => _departmentLookup;
            set => Set(nameof(DepartmentLookup), ref _departmentLookup, value);
        }
        public AuxiliaryListLookupControlViewModel ProjectLookup
        {
            get => _projectLookup;
            set => Set(nameof(ProjectLookup), ref _projectLookup, value);
        }
        public AuxiliaryListLookupControlViewModel EmployeeLookup
        {
            get => _employeeLookup;
            set => Set(nameof(EmployeeLookup), ref _employeeLookup, value);
        }
        public AuxiliaryListLookupControlViewModel Aux9Lookup
        {
            get => _aux9Lookup;
            set => Set(nameof(Aux9Lookup), ref _aux9Lookup, value);
        }

        private bool _isAuxillaryApplicable;

        /// <summary>
        /// Only GetAuxCodeDetails sets this, after it has attempted a fetch. It is true when at
        /// least one of the nine auxiliary flags is true. It keeps its old value when the account
        /// code or company is blank.
        /// </summary>
        public bool IsAuxillaryApplicable
        {
            get => _isAuxillaryApplicable;
            set => Set(nameof(IsAuxillaryApplicable), ref _isAuxillaryApplicable, value);
        }

        /// <summary>
        /// Constructor when navigation context is passed
        /// </summary>
        /// <param name="navigationContext"></param>
        public ServiceRequisitionDetailsWizardStepViewModel(INavigationContext navigationContext, CreateEntityServiceRequisitionDetailViewModel requisition) : base(navigationContext, "Requisition Details", null, requisition, 1)
        {
            // The lookups exist before this constructor returns, but the dropdown lists arrive
            // later, as each background load finishes.
            InitialiseDetails();
        }

        /// <summary>
        /// Default constructor for design time
        /// </summary>
        public ServiceRequisitionDetailsWizardStepViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Requisition Details", null, new CreateEntityServiceRequisitionDetailViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()), 1)
        {
            // In design mode only sample values are set: no data service is called, the company
            // and account lookups get null callbacks, and the dropdown loads never start. Outside
            // design mode this constructor leaves every lookup null.
            if (IsInDesignMode)
            {
                AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null);
                AccountCodeLookup = new ChartDetailAccountLookupControlViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null, "EntityAccountCode");

                // This is the same account filter that InitialiseDetails builds for the runtime
                // path.
                AccountCodeLookup.Filter = new ChartAccountDetailRequest
                {
                    ChdPosting = AccountType.Heading.GetKeyValue(),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = true,
                    IsPOAccountsOnly = true
                };

                // Of the three lookups built here, only the project lookup is wired to its real
                // selection handler.
                ProjectLookupControl = new ProjectLookupControlViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), ProjectCode_SelectionChanged);

                AccountingCompanyLookup.SelectedItem = new AccountingCompanyPreviewViewModel(new AccountingCompanyPreview()
                {
                    AccountingCompanyId = "SMPL",
                    AccountingCompanyName = "SAMPLE COMPANY"
                }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());

                AccountCodeLookup.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse()
                {
                    AccountId = "5020153",
                    ChartDescription = "OVH - FICA Tax - USA"
                }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());

                ProjectLookupControl.SelectedItem = new LookupViewModel(new Lookup()
                {
                    Identifier = "GLAS00000001",
                    Description = "Winter Work"
                }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());

                OrderPriorityList = new List<PurchasingAttributeLookupCodeDetail>()
                {
                    new PurchasingAttributeLookupCodeDetail()
                    {
                        PatId = "GLAS00000001",
                        PatName = "Normal"
                    }
                };
                OrderTypeList = new List<PurchasingAttributeLookupCodeDetail>()
                {
                    new PurchasingAttributeLookupCodeDetail()
                    { 
                        PatId = "GLAS00000002",
                        PatName = "Services"
                    }
                };
                SparePartTypeList = new List<Lookup>()
                {
                    new Lookup()
                    {
                        Identifier = "GLAS00000001",
                        Description = "N/A - Not Applicable"
                    }
                };
                DepartmentList = new List<Lookup>()
                {
                    new Lookup()
                    {
                        Identifier = "ACCT",
                        Description = "Accounts"
                    }
                };

                // These SharedData values reuse the ids of the sample entries above. Priority,
                // order type, spare part type and department each point at the single entry in
                // their own sample list.
                SharedData.AccountingCompanyId = "SMPL";
                SharedData.OrderTitle = "OVH - FICA Tax - USA";
                SharedData.PatIdPriority = "GLAS00000001";
                SharedData.PatIdOrderType = "GLAS00000002";
                SharedData.SparePartTypeId = "GLAS00000001";
                SharedData.DepId = "ACCT";
                SharedData.IsHazardous = true;
                SharedData.ExpectedDeliveryDate = DateTime.Now.Date;
            }
        }

        private void InitialiseDetails()
        {
            // Both lookups send selections back through the handlers below, which copy ids into
            // SharedData. AccountingCompany_SelectionChanged also resets AccountCodeLookup and
            // edits its Filter, checking it for null first.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
            AccountCodeLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, AccountCode_SelectionChanged, "EntityAccountCode");

            // The base account filter asks for the Heading posting key value, active accounts, PO
            // accounts only and non-paying accounts. ChartHeaderId is left unset here; it is
            // filled later from the chosen company.
            AccountCodeLookup.Filter = new ChartAccountDetailRequest
            {
                ChdPosting = AccountType.Heading.GetKeyValue(),
                IsPayingAccount = false,
                FetchOnlyActiveAccounts = true,
                IsPOAccountsOnly = true
            };

            ProjectLookupControl = new ProjectLookupControlViewModel(NavigationContext, ProjectCode_SelectionChanged);

            // The task is discarded, so the constructor returns at once and each list fills in
            // when its own load ends. Each load catches its own cancellation.
            _ = FillDropdown();
        }

        /// <summary>
        /// Keeps the account-code lookup in step with the company. Any company change, including
        /// clearing it, drops the selected account code, because the filter's chart header changes
        /// with the company. When SharedData is null, nothing changes, not even the account lookup.
        /// </summary>
        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            if (SharedData != null)
            {
                // A selection whose AccountingCompanyId is blank or whitespace counts as no
                // selection. That path nulls the company fields and the filter's ChartHeaderId.
                if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.AccountingCompanyId))
                {
                    SharedData.AccountingCompanyId = selectedItem.AccountingCompanyId;
                    SharedData.AccountingCompanyName = selectedItem.AccountingCompanyName;
                    if (AccountCodeLookup != null)
                    {
                        AccountCodeLookup.SelectedItem = null;
                        if (AccountCodeLookup.Filter != null)
                        {
                            AccountCodeLookup.Filter.ChartHeaderId = selectedItem.ChartHeaderId;
                        }
                    }
                }
                else
                {
                    SharedData.AccountingCompanyId = null;
                    SharedData.AccountingCompanyName = null;                    
                    if (AccountCodeLookup != null)
                    {
                        AccountCodeLookup.SelectedItem = null;
                        if (AccountCodeLookup.Filter != null)
                        {
                            AccountCodeLookup.Filter.ChartHeaderId = null;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Copies the chosen account into SharedData and then always starts the auxiliary fetch,
        /// even when the selection was cleared or SharedData is null. GetAuxCodeDetails checks both
        /// ids itself.
        /// </summary>
        private void AccountCode_SelectionChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            if (SharedData != null)
            {
                if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.AccountId))
                {
                    SharedData.AccId = selectedItem.AccountId;
                    SharedData.AccountCodeDescription = selectedItem.ChartDescription;

                    // OrderTitle is overwritten with the trimmed chart description, so "  Freight
                    // " becomes "Freight". A blank description leaves the current title alone, and
                    // so does clearing the account.
                    if (!string.IsNullOrWhiteSpace(selectedItem.ChartDescription))
                    {
                        SharedData.OrderTitle = selectedItem.ChartDescription.Trim();
                    }
                }
                else
                {
                    SharedData.AccId = null;
                    SharedData.AccountCodeDescription = null;
                }


            }
            // The task is discarded: the fetch runs in the background and reports its result
            // through IsAuxillaryApplicable and the rebuilt auxiliary lookups.
            _ = GetAuxCodeDetails();
        }

        /// <summary>
        /// Works out which auxiliary codes apply to the chosen account within the chosen company,
        /// rebuilds the auxiliary lookups and refreshes command state.
        /// </summary>
        private async Task GetAuxCodeDetails()
        {
            // Any auxiliary detail already on the entity is dropped on every call, so details from
            // an earlier account code don't carry over. This happens even when the fetch below is
            // skipped.
            if (SharedData != null && SharedData.Entity != null && SharedData.Entity.AuxiliaryDetail != null)
            {
                SharedData.Entity.AuxiliaryDetail = null;
            }
            // The fetch needs both ids. If either is blank, nothing is fetched, and the lookups
            // and IsAuxillaryApplicable keep their earlier state; only the entity's auxiliary
            // detail has been cleared.
            if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.AccId) && !string.IsNullOrWhiteSpace(SharedData.AccountingCompanyId))
            {
                AddIsBusy();
                // Uses its own token, so a quicker account change cancels this fetch without
                // touching the pending loads of FillDropdown and GetAccountingCompanyDetails.
                _auxCodeTokenSource?.Cancel();
                _auxCodeTokenSource = new CancellationTokenSource();
                CancellationToken token = _auxCodeTokenSource.Token;
                try
                {
                    // On cancellation this assignment never happens. ApplicableAuxFlags keeps its
                    // previous value, and the steps below still run with it.
                    SharedData.ApplicableAuxFlags = await VMService.DataService.AccountsServiceCoreAPI.GetAuxByAccCodeAndCoyId(SharedData.AccId, SharedData.AccountingCompanyId, token);
                }
                catch (OperationCanceledException) { }
                // This is in a finally block, so the busy count drops back whatever the outcome.
                finally
                {
                    RemoveIsBusy();
                }

                // All nine lookups are rebuilt for the current company whatever the flags say. The
                // flags decide only whether each handler writes its id.
                InitializeAllAuxCodeLookUp();
                // True if any flag is true, with a null flag counting as false. If only Project is
                // true, the result is true. If the flags object is null, or all nine flags are
                // false or null, the result is false.
                IsAuxillaryApplicable = (SharedData != null && SharedData.ApplicableAuxFlags != null
                    && (SharedData.ApplicableAuxFlags.Vessel.GetValueOrDefault() || SharedData.ApplicableAuxFlags.Department.GetValueOrDefault()
                        || SharedData.ApplicableAuxFlags.Expense.GetValueOrDefault() || SharedData.ApplicableAuxFlags.Group.GetValueOrDefault()
                        || SharedData.ApplicableAuxFlags.Project.GetValueOrDefault() || SharedData.ApplicableAuxFlags.Aux7.GetValueOrDefault()
                        || SharedData.ApplicableAuxFlags.Aux8.GetValueOrDefault() || SharedData.ApplicableAuxFlags.Employee.GetValueOrDefault()
                        || SharedData.ApplicableAuxFlags.Aux9.GetValueOrDefault()));
            }

            // This runs on every path, so command state is refreshed even when nothing was
            // fetched.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Replaces all nine auxiliary lookups with new ones scoped to
        /// SharedData.AccountingCompanyId. The pairs are: vessel with Entity_Vessel, expense with
        /// Seasonal, Aux7 with Nationality, Aux8 with Rank, group with Group, department with
        /// General1, project with General3, employee with General2, and Aux9 with UserAux2. Each
        /// lookup gets its own handler. Ids already written to SharedData are not cleared here;
        /// they change only when a handler fires.
        /// </summary>
        private void InitializeAllAuxCodeLookUp()
        {
            EntityVesselLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Entity_Vessel, SharedData.AccountingCompanyId, RaiseEntityVesselAuxilaryValueChanged, false);
            ExpenseAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Seasonal, SharedData.AccountingCompanyId, RaiseSeasonalAuxilaryValueChanged, false);
            Aux7Lookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Nationality, SharedData.AccountingCompanyId, RaiseNationalityAuxilaryValueChanged, false);
            Aux8Lookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Rank, SharedData.AccountingCompanyId, RaiseRankAuxilaryValueChanged, false);
            GroupLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Group, SharedData.AccountingCompanyId, RaiseVesselAuxilaryValueChanged, false);
            DepartmentLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.General1, SharedData.AccountingCompanyId, RaiseGeneral1AuxilaryValueChanged, false);
            ProjectLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.General3, SharedData.AccountingCompanyId, RaiseGeneral3AuxilaryValueChanged, false);
            EmployeeLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.General2, SharedData.AccountingCompanyId, RaiseEmployeeAuxilaryValueChanged, false);
            Aux9Lookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.UserAux2, SharedData.AccountingCompanyId, RaiseAux9AuxilaryValueChanged, false);
        }

        /// <summary>
        /// All nine auxiliary handlers follow this pattern. The id is copied only when its flag is
        /// exactly true (null counts as false) and the lookup's selection has an Entity; otherwise
        /// the id is set to null. For example, a null Aux9 flag with a selection present still
        /// gives Aux9Id = null. Command state is refreshed after every call.
        /// </summary>
        private void RaiseAux9AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (SharedData != null && SharedData.ApplicableAuxFlags != null && SharedData.ApplicableAuxFlags.Aux9 == true)
            {
                if (Aux9Lookup != null && Aux9Lookup.SelectedItem != null && Aux9Lookup.SelectedItem.Entity != null)
                {
                    SharedData.Aux9Id = Aux9Lookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    SharedData.Aux9Id = null;
                }
            }
            else
            {
                if (SharedData != null)
                {
                    SharedData.Aux9Id = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Writes EmployeeLookup's selection to EmployeeId under the Employee flag. It is
        /// registered for the General2 auxiliary kind.
        /// </summary>
        private void RaiseEmployeeAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (SharedData != null && SharedData.ApplicableAuxFlags != null && SharedData.ApplicableAuxFlags.Employee == true)
            {
                if (EmployeeLookup != null && EmployeeLookup.SelectedItem != null && EmployeeLookup.SelectedItem.Entity != null)
                {
                    SharedData.EmployeeId = EmployeeLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    SharedData.EmployeeId = null;
                }
            }
            else
            {
                if (SharedData != null)
                {
                    SharedData.EmployeeId = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Writes EntityVesselLookup's selection to EntityVesselId under the Vessel flag. It is
        /// registered for the Entity_Vessel kind.
        /// </summary>
        private void RaiseEntityVesselAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (SharedData != null && SharedData.ApplicableAuxFlags != null && SharedData.ApplicableAuxFlags.Vessel == true)
            {
                if (EntityVesselLookup != null && EntityVesselLookup.SelectedItem != null && EntityVesselLookup.SelectedItem.Entity != null)
                {
                    SharedData.EntityVesselId = EntityVesselLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    SharedData.EntityVesselId = null;
                }
            }
            else
            {
                if (SharedData != null)
                {
                    SharedData.EntityVesselId = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Writes Aux8Lookup's selection to Aux8Id under the Aux8 flag. It is registered for the
        /// Rank kind.
        /// </summary>
        private void RaiseRankAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (SharedData != null && SharedData.ApplicableAuxFlags != null && SharedData.ApplicableAuxFlags.Aux8 == true)
            {
                if (Aux8Lookup != null && Aux8Lookup.SelectedItem != null && Aux8Lookup.SelectedItem.Entity != null)
                {
                    SharedData.Aux8Id = Aux8Lookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    SharedData.Aux8Id = null;
                }
            }
            else
            {
                if (SharedData != null)
                {
                    SharedData.Aux8Id = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Serves GroupLookup: it writes GroupId under the Group flag and is the handler registered
        /// for the Group auxiliary kind.
        /// </summary>
        private void RaiseVesselAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (SharedData != null && SharedData.ApplicableAuxFlags != null && SharedData.ApplicableAuxFlags.Group == true)
            {
                if (GroupLookup != null && GroupLookup.SelectedItem != null && GroupLookup.SelectedItem.Entity != null)
                {
                    SharedData.GroupId = GroupLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    SharedData.GroupId = null;
                }
            }
            else
            {
                if (SharedData != null)
                {
                    SharedData.GroupId = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Serves DepartmentLookup for the General1 kind and writes DepartmentId under the
        /// Department flag. DepartmentId is a different property from the DepId used in the
        /// design-time sample.
        /// </summary>
        private void RaiseGeneral1AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (SharedData != null && SharedData.ApplicableAuxFlags != null && SharedData.ApplicableAuxFlags.Department == true)
            {
                if (DepartmentLookup != null && DepartmentLookup.SelectedItem != null && DepartmentLookup.SelectedItem.Entity != null)
                {
                    SharedData.DepartmentId = DepartmentLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    SharedData.DepartmentId = null;
                }
            }
            else
            {
                if (SharedData != null)
                {
                    SharedData.DepartmentId = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Serves ProjectLookup for the General3 kind and writes ProjectAuxId under the Project
        /// flag. ProjectAuxId is separate from ProjectId, which ProjectCode_SelectionChanged fills
        /// from ProjectLookupControl.
        /// </summary>
        private void RaiseGeneral3AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (SharedData != null && SharedData.ApplicableAuxFlags != null && SharedData.ApplicableAuxFlags.Project == true)
            {
                if (ProjectLookup != null && ProjectLookup.SelectedItem != null && ProjectLookup.SelectedItem.Entity != null)
                {
                    SharedData.ProjectAuxId = ProjectLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    SharedData.ProjectAuxId = null;
                }
            }
            else
            {
                if (SharedData != null)
                {
                    SharedData.ProjectAuxId = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Serves Aux7Lookup for the Nationality kind and writes Aux7Id under the Aux7 flag.
        /// </summary>
        private void RaiseNationalityAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (SharedData != null && SharedData.ApplicableAuxFlags != null && SharedData.ApplicableAuxFlags.Aux7 == true)
            {
                if (Aux7Lookup != null && Aux7Lookup.SelectedItem != null && Aux7Lookup.SelectedItem.Entity != null)
                {
                    SharedData.Aux7Id = Aux7Lookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    SharedData.Aux7Id = null;
                }
            }
            else
            {
                if (SharedData != null)
                {
                    SharedData.Aux7Id = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Serves ExpenseAuxLookup for the Seasonal kind and writes ExpenseId under the Expense
        /// flag.
        /// </summary>
        private void RaiseSeasonalAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (SharedData != null && SharedData.ApplicableAuxFlags != null && SharedData.ApplicableAuxFlags.Expense == true)
            {
                if (ExpenseAuxLookup != null && ExpenseAuxLookup.SelectedItem != null && ExpenseAuxLookup.SelectedItem.Entity != null)
                {
                    SharedData.ExpenseId = ExpenseAuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    SharedData.ExpenseId = null;
                }
            }
            else
            {
                if (SharedData != null)
                {
                    SharedData.ExpenseId = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Fills ProjectId and ProjectDescription from ProjectLookupControl, treating a blank
        /// Identifier as no selection. Unlike the auxiliary handlers, it does not refresh command
        /// state.
        /// </summary>
        private void ProjectCode_SelectionChanged(LookupViewModel selectedItem)
        {
            if (SharedData != null)
            {
                if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.Identifier))
                {
                    SharedData.ProjectId = selectedItem.Identifier;
                    SharedData.ProjectDescription = selectedItem.Description;
                }
                else
                {
                    SharedData.ProjectId = null;
                    SharedData.ProjectDescription = null;
                }
            }
        }

        /// <summary>
        /// Runs the three dropdown loads in parallel under one fresh token. A later token
        /// replacement, such as a dropdown refresh, cancels whichever loads are still pending.
        /// </summary>
        private async Task FillDropdown()
        {
            // Release the current cancellation token.
            ReleaseCurrentCancelationToken();

            // Create a new cancellation token.
            var token = CreateCurrentCancelationToken();

            // Each load catches its own cancellation, so WhenAll completes normally when the token
            // is cancelled. Other exceptions from a load propagate out of this task.
            await Task.WhenAll(GetPriorityAndTypes(token), GetSparePartTypes(token), GetDepartments(token));
        }

        /// <summary>
        /// Fetches the priority rows and order type rows in a single request and splits them by
        /// LookupCode.
        /// </summary>
        private async Task GetPriorityAndTypes(CancellationToken token)
        {
            List<PurchasingAttributeLookupCodeDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.PurchasingDataserviceAPI.GetPurchAttributeByLookupCode(new GetPurchAttributeByLookupCodeRequest()
                {
                    LookupCodeList = new List<PurchAttributeLookupCode>
                    {
                        PurchAttributeLookupCode.EntityPurchaseOrderPriority,
                        PurchAttributeLookupCode.EntityPurchaseOrderType
                    }
                }, token);

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves response null. The lists are replaced only when matching
            // rows came back, so a cancelled, empty or one-sided response keeps whatever list was
            // there. The null checks below turn a list that was never filled into an empty one.
            if (response != null && response.Any())
            {
                if (response.Any(x => x.LookupCode == PurchAttributeLookupCode.EntityPurchaseOrderPriority.GetKeyValue()))
                {
                    OrderPriorityList = response.Where(x => x.LookupCode == PurchAttributeLookupCode.EntityPurchaseOrderPriority.GetKeyValue()).ToList();
                }

                // Order types are narrowed to the Service row. Three type rows of which one is
                // Service give a one-item OrderTypeList. With no Service row, OrderTypeList stays
                // as it was.
                if (response.Any(x => x.LookupCode == PurchAttributeLookupCode.EntityPurchaseOrderType.GetKeyValue() && x.PatId == EntityPurchaseOrderType.Service.GetKeyValue()))
                {
                    OrderTypeList = response.Where(x => x.LookupCode == PurchAttributeLookupCode.EntityPurchaseOrderType.GetKeyValue() && x.PatId == EntityPurchaseOrderType.Service.GetKeyValue()).ToList();
                }
            }

            if (OrderPriorityList == null)
            {
                OrderPriorityList = new List<PurchasingAttributeLookupCodeDetail>();
            }

            if (OrderTypeList == null)
            {
                OrderTypeList = new List<PurchasingAttributeLookupCodeDetail>();
            }

            // Defaults go onto SharedData.Entity only when the wanted row exists. With no Normal
            // or Service row, the entity keeps its current value.
            if (SharedData != null && SharedData.Entity != null)
            {
                if (OrderPriorityList != null)
                {
                    // Default selection - Normal
                    var selectedPriority = OrderPriorityList.FirstOrDefault(x => x.PatId == EntityPurchaseOrderPriority.Normal.GetKeyValue());
                    if (selectedPriority != null && !string.IsNullOrWhiteSpace(selectedPriority.PatId))
                    {
                        SharedData.Entity.PatIdPriority = selectedPriority.PatId;
                    }
                }

                if (OrderTypeList != null)
                {
                    // Default selection - Services
                    var selectedType = OrderTypeList.FirstOrDefault(x => x.PatId == EntityPurchaseOrderType.Service.GetKeyValue());
                    if (selectedType != null && !string.IsNullOrWhiteSpace(selectedType.PatId))
                    {
                        SharedData.Entity.PatIdOrderType = selectedType.PatId;
                    }
                }

                // Raise changes.
                SharedData.RaisePropertiesChanged();
            }
        }

        /// <summary>
        /// Loads spare part types as Lookup items labelled with code and name. For example, SptCode
        /// "A" and SptName "Pump" give "A - Pump".
        /// </summary>
        private async Task GetSparePartTypes(CancellationToken token)
        {
            List<SparePartType> sparePartTypes = null;
            AddIsBusy();
            try
            {
                sparePartTypes = await VMService.DataService.PurchasingDataserviceAPI.GetSparePartTypes(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (sparePartTypes != null && sparePartTypes.Any())
            {
                SparePartTypeList = sparePartTypes.Select(x => new Lookup()
                {
                    Identifier = x.SptId,
                    Description = x.SptCode + " - " + x.SptName,
                    LongDescription = x.SptDescription
                }).ToList();
            }
            else
            {
                // A cancelled or empty load leaves an empty list, never null.
                SparePartTypeList = new List<Lookup>();
            }

            // When at least one type has loaded, the entity's spare part type is set to this fixed
            // id, whether or not a row with that id is in the list. An empty list leaves it
            // untouched.
            if (SparePartTypeList != null && SparePartTypeList.Any())
            {
                SharedData.Entity.SparePartTypeId = "GLAS00000005";
            }

            // Raise changes.
            SharedData.RaisePropertiesChanged();
        }

        /// <summary>
        /// Fetches the departments whose filter marks them valid for an entity. No default
        /// department is chosen, and a cancelled call leaves DepartmentList as it was.
        /// </summary>
        private async Task GetDepartments(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                DepartmentList = await VMService.DataService.SSSharedAPI.GetDepartmentList(new DepartmentFilter
                {
                    IsValidForEntity = true
                }, false, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Public entry for callers that have already set SharedData.AccountingCompanyId: it
        /// fetches that company and shows it in AccountingCompanyLookup. It does nothing when
        /// SharedData is null or the id is blank.
        /// </summary>
        public async Task GetAccountingCompanyDetails()
        {
            if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.AccountingCompanyId))
            {
                // This reuses the current shared token rather than replacing it. A dropdown
                // refresh started later will cancel this load.
                var token = GetCurrentCancellationToken();
                AccountingCompanyPreview company = null;
                AddIsBusy();
                try
                {
                    company = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest()
                    {
                        AccountingCompanyId = SharedData.AccountingCompanyId,
                        IsCalledFromAP = false
                    }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // No selection is set when the fetch was cancelled or returned nothing, so the
                // lookup keeps its current item.
                if (company != null && AccountingCompanyLookup != null)
                {
                    AccountingCompanyLookup.SelectedItem = new AccountingCompanyPreviewViewModel(company, NavigationContext);
                }
            }
        }

        /// <summary>
        /// The non-short-circuit &amp; makes base.Validate() run every time, even when SharedData
        /// is null or fails. The result is true only when both checks pass.
        /// </summary>
        public override bool Validate()
        {
            return (SharedData != null && SharedData.Validate()) & base.Validate();
        }

        /// <summary>
        /// Releases each lookup and list through its backing field, bypassing the property setters.
        /// The auxiliary fetch is cancelled before the auxiliary lookups are released, and
        /// base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }
            if (_accountCodeLookup != null)
            {
                _accountCodeLookup.Cleanup();
                _accountCodeLookup = null;
            }
            if (_projectLookupControl != null)
            {
                _projectLookupControl.Cleanup();
                _projectLookupControl = null;
            }
            if (_orderPriorityList != null)
            {
                _orderPriorityList.Clear();
                _orderPriorityList = null;
            }
            if (_orderTypeList != null)
            {
                _orderTypeList.Clear();
                _orderTypeList = null;
            }
            if (_departmentList != null)
            {
                _departmentList.Clear();
                _departmentList = null;
            }
            if (_sparePartTypeList != null)
            {
                _sparePartTypeList.Clear();
                _sparePartTypeList = null;
            }
            // This stops a pending auxiliary fetch. The dropdown and company loads use the
            // inherited token, not this one.
            _auxCodeTokenSource?.Cancel();
            CleanupAux();
            base.Cleanup();
        }
        /// <summary>
        /// Releases the nine auxiliary lookups. Each may still be null if no auxiliary fetch ever
        /// ran, which is why every one is checked first.
        /// </summary>
        private void CleanupAux()
        {
            if (_entityVesselLookup != null)
            {
                _entityVesselLookup.Cleanup();
                _entityVesselLookup = null;
            }
            if (_expenseAuxLookup != null)
            {
                _expenseAuxLookup.Cleanup();
                _expenseAuxLookup = null;
            }
            if (_aux7Lookup != null)
            {
                _aux7Lookup.Cleanup();
                _aux7Lookup = null;
            }
            if (_aux8Lookup != null)
            {
                _aux8Lookup.Cleanup();
                _aux8Lookup = null;
            }
            if (_groupLookup != null)
            {
                _groupLookup.Cleanup();
                _groupLookup = null;
            }
            if (_departmentLookup != null)
            {
                _departmentLookup.Cleanup();
                _departmentLookup = null;
            }
            if (_projectLookup != null)
            {
                _projectLookup.Cleanup();
                _projectLookup = null;
            }
            if (_employeeLookup != null)
            {
                _employeeLookup.Cleanup();
                _employeeLookup = null;
            }
            if (_aux9Lookup != null)
            {
                _aux9Lookup.Cleanup();
                _aux9Lookup = null;
            }
        }
    }
}
