/*
 * Builds one lookup control for each auxiliary code an account line can carry, but only for codes
 * the account's flags mark as required; the rest stay null. BuildLookups reads the line's current
 * codes from Entity.Auxiliary, seeds each lookup with its code as the selected item, and gives
 * every lookup the same callback for picks. The constructor keeps a Clone of the line's codes so
 * RestoreAuxiliary can assign them back and rebuild, while GetAuxiliaries rebuilds from the codes
 * the line holds now. Each rebuild, and Cleanup, first cleans up the lookups already held.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.AuxiliaryControls
{
    /// <summary>
    /// The auxiliary code lookups of an account line: one lookup for each code the account's flags
    /// require, showing the code the line holds; a pick is passed to the line's callback.
    /// </summary>
    public class AuxiliaryLookupsViewModel : BaseViewModel
    {
        /// <summary>
        /// Handed unchanged to every lookup this class creates.
        /// </summary>
        private readonly string _accountingCompanyId;
        /// <summary>
        /// May be null; then every Is...Required property is false and BuildLookups creates no
        /// lookups.
        /// </summary>
        private readonly ApplicableAccountAuxiliariesViewModel _flags;
        /// <summary>
        /// The class never invokes this itself; it only passes the same delegate to each lookup it
        /// creates.
        /// </summary>
        private readonly Action<Auxiliary, AuxiliaryListLookupWrapper> _auxiliaryChanged;
        /// <summary>
        /// Null when the entity or its Auxiliary was null at construction, and then
        /// RestoreAuxiliary does nothing.
        /// </summary>
        private readonly AuxiliaryDetail _originalAuxiliary;

        /// <summary>
        /// Each lookup field stays null while its code is not required; AllLookups, the cleanup and
        /// the missing check all skip nulls.
        /// </summary>
        private AuxiliaryListLookupControlViewModel _entityVesselLookup;
        private AuxiliaryListLookupControlViewModel _departmentLookup;
        private AuxiliaryListLookupControlViewModel _employeeLookup;
        private AuxiliaryListLookupControlViewModel _projectLookup;
        private AuxiliaryListLookupControlViewModel _groupLookup;
        private AuxiliaryListLookupControlViewModel _expenseLookup;
        private AuxiliaryListLookupControlViewModel _aux7Lookup;
        private AuxiliaryListLookupControlViewModel _aux8Lookup;
        private AuxiliaryListLookupControlViewModel _aux9Lookup;
        private AuxiliaryListLookupControlViewModel _hfmc1Lookup;
        private AuxiliaryListLookupControlViewModel _hfmc3Lookup;

        #region Constructors

        /// <summary>
        /// The line's codes as they are now are kept, so that RestoreAuxiliary can put them back.
        /// </summary>
        public AuxiliaryLookupsViewModel(string accountingCompanyId, GeneralLedgerVoucherAccount entity, ApplicableAccountAuxiliariesViewModel flags,
            INavigationContext navigationContext, Action<Auxiliary, AuxiliaryListLookupWrapper> auxiliaryChanged, string header, bool isReadOnly)
            : base(navigationContext)
        {
            _accountingCompanyId = accountingCompanyId;
            _flags = flags;
            _auxiliaryChanged = auxiliaryChanged;
            Entity = entity;
            Header = header;
            IsReadOnly = isReadOnly;
            // Taken before BuildLookups runs, so the snapshot holds the codes as the caller passed
            // them in.
            _originalAuxiliary = entity?.Auxiliary?.Clone();
            // On this first build CleanupLookups finds every field still null and does nothing.
            BuildLookups();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The account line whose codes the lookups show and set.
        /// </summary>
        public GeneralLedgerVoucherAccount Entity { get; }

        public string Header { get; }

        public bool IsReadOnly { get; }

        /// <summary>
        /// Comparing with true makes a null flag and a null _flags both count as not required.
        /// </summary>
        public bool IsAuxiliaryEntityVesselRequired => _flags?.Vessel == true;

        public bool IsAuxiliaryDepartmentRequired => _flags?.Department == true;

        public bool IsAuxiliaryEmployeeRequired => _flags?.Employee == true;

        public bool IsAuxiliaryProjectRequired => _flags?.Project == true;

        public bool IsAuxiliaryGroupRequired => _flags?.Group == true;

        /// <summary>
        /// The seasonal code is the line's expense code.
        /// </summary>
        public bool IsAuxiliarySeasonalRequired => _flags?.Expense == true;

        public bool IsAuxiliaryAux7Required => _flags?.Aux7 == true;

        public bool IsAuxiliaryAux8Required => _flags?.Aux8 == true;

        public bool IsAuxiliaryAux9Required => _flags?.Aux9 == true;

        public bool IsAuxiliaryHfmc1Required => _flags?.Hfmc1 == true;

        public bool IsAuxiliaryHfmc3Required => _flags?.Hfmc3 == true;

        public AuxiliaryListLookupControlViewModel EntityVesselLookup
        {
            get { return _entityVesselLookup; }
            // Assigned only by BuildLookups, which has already cleaned up the lookup being
            // replaced.
            set { Set(() => EntityVesselLookup, ref _entityVesselLookup, value); }
        }

        public AuxiliaryListLookupControlViewModel DepartmentLookup
        {
            get { return _departmentLookup; }
            set { Set(() => DepartmentLookup, ref _departmentLookup, value); }
        }

        public AuxiliaryListLookupControlViewModel EmployeeLookup
        {
            get { return _employeeLookup; }
            set { Set(() => EmployeeLookup, ref _employeeLookup, value); }
        }

        public AuxiliaryListLookupControlViewModel ProjectLookup
        {
            get { return _projectLookup; }
            set { Set(() => ProjectLookup, ref _projectLookup, value); }
        }

        public AuxiliaryListLookupControlViewModel GroupLookup
        {
            get { return _groupLookup; }
            set { Set(() => GroupLookup, ref _groupLookup, value); }
        }

        public AuxiliaryListLookupControlViewModel ExpenseLookup
        {
            get { return _expenseLookup; }
            set { Set(() => ExpenseLookup, ref _expenseLookup, value); }
        }

        public AuxiliaryListLookupControlViewModel Aux7Lookup
        {
            get { return _aux7Lookup; }
            set { Set(() => Aux7Lookup, ref _aux7Lookup, value); }
        }

        public AuxiliaryListLookupControlViewModel Aux8Lookup
        {
            get { return _aux8Lookup; }
            set { Set(() => Aux8Lookup, ref _aux8Lookup, value); }
        }

        public AuxiliaryListLookupControlViewModel Aux9Lookup
        {
            get { return _aux9Lookup; }
            set { Set(() => Aux9Lookup, ref _aux9Lookup, value); }
        }

        public AuxiliaryListLookupControlViewModel Hfmc1Lookup
        {
            get { return _hfmc1Lookup; }
            set { Set(() => Hfmc1Lookup, ref _hfmc1Lookup, value); }
        }

        public AuxiliaryListLookupControlViewModel Hfmc3Lookup
        {
            get { return _hfmc3Lookup; }
            set { Set(() => Hfmc3Lookup, ref _hfmc3Lookup, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds the lookups from the flags and the codes the line holds now.
        /// </summary>
        public Task GetAuxiliaries()
        {
            // Nothing is fetched: the rebuild runs synchronously and an already completed task is
            // returned.
            BuildLookups();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Puts back the codes the line held when the lookups were made.
        /// </summary>
        public void RestoreAuxiliary()
        {
            // Without a snapshot there is nothing to put back, and without an entity there is
            // nowhere to put it.
            if (Entity != null && _originalAuxiliary != null)
            {
                // The line gets a Clone of the snapshot rather than the snapshot object itself,
                // and the lookups are then rebuilt so they show the restored codes.
                Entity.Auxiliary = _originalAuxiliary.Clone();
                BuildLookups();
            }
        }

        /// <summary>
        /// True when a code the account requires has not been picked.
        /// </summary>
        public bool IsSalesAuxiliaryMissing()
        {
            // Null lookups are codes the account does not require, so they never count. Example:
            // the Vessel and Department flags are true, and the line holds an EntityVesselId but
            // no DepartmentId. DepartmentLookup was built with no selected item, so the result is
            // true if nothing has been picked since. With no flags at all, every lookup is null
            // and the result is false.
            return AllLookups().Any(x => x != null && x.SelectedItem == null);
        }

        private AuxiliaryListLookupControlViewModel[] AllLookups()
        {
            // The eleven lookups in a fixed order. The cleanup and the missing check walk this
            // array; BuildLookups sets each field by name instead.
            return new[] { EntityVesselLookup, DepartmentLookup, EmployeeLookup, ProjectLookup, GroupLookup, ExpenseLookup, Aux7Lookup, Aux8Lookup, Aux9Lookup, Hfmc1Lookup, Hfmc3Lookup };
        }

        private void BuildLookups()
        {
            // Releases the lookups this rebuild is about to replace.
            CleanupLookups();
            // A line with no Auxiliary gets an empty detail, so required lookups are still created
            // rather than the reads failing on null.
            var aux = Entity?.Auxiliary ?? new AuxiliaryDetail();
            EntityVesselLookup = CreateLookup(IsAuxiliaryEntityVesselRequired, Auxiliary.EntityVessel, aux.EntityVesselId, aux.EntityVesselName);
            DepartmentLookup = CreateLookup(IsAuxiliaryDepartmentRequired, Auxiliary.Department, aux.DepartmentId, aux.DepartmentName);
            EmployeeLookup = CreateLookup(IsAuxiliaryEmployeeRequired, Auxiliary.Employee, aux.EmployeeId, aux.EmployeeName);
            ProjectLookup = CreateLookup(IsAuxiliaryProjectRequired, Auxiliary.Project, aux.ProjectId, aux.ProjectName);
            GroupLookup = CreateLookup(IsAuxiliaryGroupRequired, Auxiliary.Group, aux.GroupId, aux.GroupName);
            // The Expense flag decides this lookup, read through IsAuxiliarySeasonalRequired.
            ExpenseLookup = CreateLookup(IsAuxiliarySeasonalRequired, Auxiliary.Expense, aux.ExpenseId, aux.ExpenseName);
            // The Aux7 lookup is seeded from the nationality fields of the detail.
            Aux7Lookup = CreateLookup(IsAuxiliaryAux7Required, Auxiliary.Aux7, aux.NationalityId, aux.NationalityDescription);
            Aux8Lookup = CreateLookup(IsAuxiliaryAux8Required, Auxiliary.Aux8, aux.Aux8Id, aux.Aux8Name);
            Aux9Lookup = CreateLookup(IsAuxiliaryAux9Required, Auxiliary.Aux9, aux.Aux9Id, aux.Aux9Name);
            // The two Hfmc lookups are seeded from short codes rather than ids.
            Hfmc1Lookup = CreateLookup(IsAuxiliaryHfmc1Required, Auxiliary.Hfmc1, aux.Hfmc1ShortCode, aux.Hfmc1Name);
            Hfmc3Lookup = CreateLookup(IsAuxiliaryHfmc3Required, Auxiliary.Hfmc3, aux.Hfmc3ShortCode, aux.Hfmc3Name);
        }

        /// <summary>
        /// A lookup for a required code, showing the line's code as selected; none for a code the
        /// account does not require.
        /// </summary>
        private AuxiliaryListLookupControlViewModel CreateLookup(bool isRequired, Auxiliary auxiliary, string shortCode, string name)
        {
            // A code the account does not require gets no lookup at all.
            if (!isRequired)
            {
                return null;
            }

            // A null or empty short code means the line holds no code, so the lookup starts with
            // no selection and the name is ignored.
            var selectedItem = string.IsNullOrEmpty(shortCode) ? null : new AuxiliaryListLookupWrapper(new AuxiliaryResponse { ShortCode = shortCode, Description = name }, auxiliary);
            // Every lookup gets the same company id and callback, plus its own Auxiliary kind,
            // which also tags the seeded wrapper.
            return new AuxiliaryListLookupControlViewModel(NavigationContext, selectedItem, auxiliary, _accountingCompanyId, _auxiliaryChanged);
        }

        private void CleanupLookups()
        {
            foreach (var lookup in AllLookups().Where(x => x != null))
            {
                lookup.Cleanup();
            }
        }

        public override void Cleanup()
        {
            // The lookups are cleaned up before the base cleanup runs.
            CleanupLookups();
            base.Cleanup();
        }

        #endregion
    }
}
