/*
 * Wraps an entity quote approval request for the wizard steps. The account and auxiliary detail
 * are read and written straight through to the request, while the eleven auxiliary codes live only
 * in this view model's fields, and no setter here copies them onto the request. The constructor
 * ties each code to its flag in ApplicableAuxFlags, so a code reports an error only while its flag
 * is true and the code is blank. GetEntSupDetails loads the supplier's quote details for whatever
 * AccountId holds at the time of the call, so the account should be chosen first. Cleanup drops
 * the flags before the base cleanup runs.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.Patterns.Wizard
{
    /// <summary>
    /// The data the entity quote approval wizard shares: the approval request (the order, its
    /// account, lines and auxiliaries), the order's type and currency, and the auxiliary codes the
    /// buyer picks. An auxiliary is required when the chosen account applies it
    /// (ApplicableAuxFlags); a step drops these rules when the lines carry their own accounts.
    /// </summary>
    public class AuthoriseEntityQuoteRequestViewModel : BaseEntityWrapper<AuthoriseEntityQuoteRequest>
    {
        #region Fields

        /// <summary>
        /// Stays null until a step assigns it; the ?. in every validation rule turns null into "not
        /// applicable", so with no flags no auxiliary is ever reported as required.
        /// </summary>
        private ApplicableAccountAuxiliaries _applicableAuxFlags;
        private string _orderType;
        private string _companyCurrencyId;
        private string _entityVesselId;
        private string _departmentId;
        private string _projectId;
        private string _groupId;
        private string _employeeId;
        private string _aux7Id;
        private string _aux8Id;
        private string _aux9Id;
        private string _expenseId;
        private string _hfmC1;
        private string _hfmC3;

        #endregion

        #region Constructors

        /// <summary>
        /// The rules are registered as lambdas, so each one reads the flags and the code as they
        /// stand when validation runs, not as they were during construction.
        /// </summary>
        public AuthoriseEntityQuoteRequestViewModel(AuthoriseEntityQuoteRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
            CreateValidations();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The auxiliaries the chosen account applies; none when no account is chosen.
        /// </summary>
        public ApplicableAccountAuxiliaries ApplicableAuxFlags
        {
            get { return _applicableAuxFlags; }
            // Unlike the code setters, replacing the flags does not call AddConditionalIsDirty.
            set { Set(() => ApplicableAuxFlags, ref _applicableAuxFlags, value); }
        }

        public string AccountId
        {
            get { return Entity.AccountId; }
            // The value is written onto the request and change is raised and dirty marked on every
            // assignment, even when the value is the same; GetEntSupDetails later sends this value
            // with its request.
            set
            {
                Entity.AccountId = value;
                RaisePropertyChanged(() => AccountId);
                AddConditionalIsDirty();
            }
        }

        public AuxiliaryDetail AuxiliaryDetail
        {
            get { return Entity.AuxiliaryDetail; }
            set
            {
                // The whole AuxiliaryDetail object is replaced; edits made inside the current
                // object never pass through this setter.
                Entity.AuxiliaryDetail = value;
                RaisePropertyChanged(() => AuxiliaryDetail);
                AddConditionalIsDirty();
            }
        }

        /// <summary>
        /// The order's purchase order type, which filters the account lookup.
        /// </summary>
        public string OrderType
        {
            get { return _orderType; }
            set { Set(() => OrderType, ref _orderType, value); }
        }

        public string CompanyCurrencyId
        {
            get { return _companyCurrencyId; }
            set { Set(() => CompanyCurrencyId, ref _companyCurrencyId, value); }
        }

        public string EntityVesselId
        {
            get { return _entityVesselId; }
            set
            {
                // Set's result is true only when the value actually changed, so assigning the same
                // vessel again leaves the dirty state alone; the other ten code setters follow the
                // same pattern.
                if (Set(() => EntityVesselId, ref _entityVesselId, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }
        public string DepartmentId
        {
            get { return _departmentId; }
            set
            {
                if (Set(() => DepartmentId, ref _departmentId, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }
        public string ProjectId
        {
            get { return _projectId; }
            set
            {
                if (Set(() => ProjectId, ref _projectId, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }
        public string GroupId
        {
            get { return _groupId; }
            set
            {
                if (Set(() => GroupId, ref _groupId, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }
        public string EmployeeId
        {
            get { return _employeeId; }
            set
            {
                if (Set(() => EmployeeId, ref _employeeId, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }
        public string Aux7Id
        {
            get { return _aux7Id; }
            set
            {
                if (Set(() => Aux7Id, ref _aux7Id, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }
        public string Aux8Id
        {
            get { return _aux8Id; }
            set
            {
                if (Set(() => Aux8Id, ref _aux8Id, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }
        public string Aux9Id
        {
            get { return _aux9Id; }
            set
            {
                if (Set(() => Aux9Id, ref _aux9Id, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }
        public string ExpenseId
        {
            get { return _expenseId; }
            set
            {
                if (Set(() => ExpenseId, ref _expenseId, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }
        public string HfmC1
        {
            get { return _hfmC1; }
            set
            {
                if (Set(() => HfmC1, ref _hfmC1, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }
        public string HfmC3
        {
            get { return _hfmC3; }
            set
            {
                if (Set(() => HfmC3, ref _hfmC3, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Backing field for EntSupDetails; it stays null until GetEntSupDetails completes without
        /// cancellation.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModelBase.EntSupDetailsForQuoteAuthorizationViewModel _entSupDetails;
        /// <summary>
        /// The quote of the supplier being authorised.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModelBase.EntSupDetailsForQuoteAuthorizationViewModel EntSupDetails
        {
            get { return _entSupDetails; }
            set { Set(() => EntSupDetails, ref _entSupDetails, value); }
        }

        /// <summary>
        /// Loads <see cref="EntSupDetails"/> for the supplier order, for the request's account; a cancelled call keeps the current one.
        /// </summary>
        public async System.Threading.Tasks.Task GetEntSupDetails(string supplierOrderId)
        {
            // Paired with RemoveIsBusy in the finally block, so the busy mark is removed whether
            // the call completes, is cancelled or throws.
            AddIsBusy();
            // An OperationCanceledException is swallowed and EntSupDetails keeps its old value;
            // any other exception reaches the caller after the finally block has run.
            try
            {
                // The previous token is released before a new one is created, so each call runs
                // under its own token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // The request carries the given supplier order id together with the current
                // AccountId; a null AccountId is sent as it is.
                var details = await VMService.DataService.PurchasingDataserviceAPI.GetEntSupDetailsForQuoteAuth(new EvraTo.Framework.Common.Model.Purchasing.GetEntSupDetailsForQuoteAuthRequest() { SupplierOrderId = supplierOrderId, AccountId = AccountId }, token);
                // The result is wrapped in a new view model that shares this view model's
                // navigation context, replacing any earlier details.
                EntSupDetails = new EvraTo.Framework.Common.Module.ViewModelBase.EntSupDetailsForQuoteAuthorizationViewModel(details, NavigationContext);
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        #region Validation

        private void CreateValidations()
        {
            // Example: with ApplicableAuxFlags.Vessel true and EntityVesselId set to " ", the rule
            // returns "Vessel is required."; if Vessel is false or null, or the flags are null, it
            // returns an empty string, which means no error.
            AddPropertyValidation(() => EntityVesselId, () => IsAuxiliaryRequired(ApplicableAuxFlags?.Vessel, EntityVesselId) ? "Vessel is required." : string.Empty);
            AddPropertyValidation(() => DepartmentId, () => IsAuxiliaryRequired(ApplicableAuxFlags?.Department, DepartmentId) ? "Department is required." : string.Empty);
            AddPropertyValidation(() => ProjectId, () => IsAuxiliaryRequired(ApplicableAuxFlags?.Project, ProjectId) ? "Project is required." : string.Empty);
            AddPropertyValidation(() => GroupId, () => IsAuxiliaryRequired(ApplicableAuxFlags?.Group, GroupId) ? "Group is required." : string.Empty);
            AddPropertyValidation(() => EmployeeId, () => IsAuxiliaryRequired(ApplicableAuxFlags?.Employee, EmployeeId) ? "Employee is required." : string.Empty);
            AddPropertyValidation(() => Aux7Id, () => IsAuxiliaryRequired(ApplicableAuxFlags?.Aux7, Aux7Id) ? "Aux 7 is required." : string.Empty);
            AddPropertyValidation(() => Aux8Id, () => IsAuxiliaryRequired(ApplicableAuxFlags?.Aux8, Aux8Id) ? "Aux 8 is required." : string.Empty);
            AddPropertyValidation(() => Aux9Id, () => IsAuxiliaryRequired(ApplicableAuxFlags?.Aux9, Aux9Id) ? "Aux 9 is required." : string.Empty);
            AddPropertyValidation(() => ExpenseId, () => IsAuxiliaryRequired(ApplicableAuxFlags?.Expense, ExpenseId) ? "Expense is required." : string.Empty);
            AddPropertyValidation(() => HfmC1, () => IsAuxiliaryRequired(ApplicableAuxFlags?.Hfmc1, HfmC1) ? "HFM C1 is required." : string.Empty);
            AddPropertyValidation(() => HfmC3, () => IsAuxiliaryRequired(ApplicableAuxFlags?.Hfmc3, HfmC3) ? "HFM C3 is required." : string.Empty);
        }

        /// <summary>
        /// GetValueOrDefault turns a null flag into false, so an auxiliary counts as required only
        /// when its flag is explicitly true and the value is null, empty or whitespace.
        /// </summary>
        private static bool IsAuxiliaryRequired(bool? isApplicable, string value)
        {
            return isApplicable.GetValueOrDefault() && string.IsNullOrWhiteSpace(value);
        }

        #endregion

        public override void Cleanup()
        {
            // The flags are cleared before the base cleanup.
            _applicableAuxFlags = null;
            base.Cleanup();
        }
    }
}
