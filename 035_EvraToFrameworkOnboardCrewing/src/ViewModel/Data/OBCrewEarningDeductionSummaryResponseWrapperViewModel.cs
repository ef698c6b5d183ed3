/*
 * Adds display state to the earning and deduction summary view model: a column collection, leaver
 * and excluded flags, provident fund column visibility and maximum, and the crew's vessel cash
 * account payroll status. None of these are set in this class. The constructor passes the entity,
 * context and dirty-marking flag straight to the base. Cleanup cleans and releases the columns
 * before base cleanup.
 */
using System.Linq.Expressions;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class OBCrewEarningDeductionSummaryResponseWrapperViewModel : OBCrewEarningDeductionSummaryResponseViewModel
    {
        #region Properties

        #region Columns
        /// <summary>
        /// Set raises change notification when replaced, but Cleanup bypasses it by writing the
        /// field directly.
        /// </summary>
        private SpecialisedObservableCollection<AmountGenericColumn> _columns;
        public SpecialisedObservableCollection<AmountGenericColumn> Columns
        {
            get { return _columns; }
            set { Set(() => Columns, ref _columns,value); }
        }
        #endregion

        #region IsLeaver
        private bool? _isLeaver;
        public bool? IsLeaver
        {
            get { return _isLeaver; }
            set { Set(() => IsLeaver, ref _isLeaver,value); }
        }
        #endregion
        #region IsExcluded
        private bool? _isExcluded;
        public bool? IsExcluded
        {
            get { return _isExcluded; }
            set { Set(() => IsExcluded, ref _isExcluded,value); }
        }
        #endregion
        #endregion

        private bool? _isPFColumnVisible;
        /// <summary>
        /// Whether the provident fund column shows.
        /// </summary>
        public bool? IsPFColumnVisible
        {
            get { return _isPFColumnVisible; }
            set { Set(() => IsPFColumnVisible, ref _isPFColumnVisible, value); }
        }

        private decimal? _pFMax;
        /// <summary>
        /// The client's maximum provident fund contribution.
        /// </summary>
        public decimal? PFMax
        {
            get { return _pFMax; }
            set { Set(() => PFMax, ref _pFMax, value); }
        }

        private EvraTo.Framework.Common.Model.Marine.OnboardCrewing.CrewPayrollVCAStatusResponse _crewStatus;
        /// <summary>
        /// The crew member's payroll status on the vessel cash account.
        /// </summary>
        public EvraTo.Framework.Common.Model.Marine.OnboardCrewing.CrewPayrollVCAStatusResponse CrewStatus
        {
            get { return _crewStatus; }
            set { Set(() => CrewStatus, ref _crewStatus, value); }
        }
        #region Constructors

        /// <summary>
        /// isStartMarkingDirty defaults to true and is handed to the base unchanged.
        /// </summary>
        public OBCrewEarningDeductionSummaryResponseWrapperViewModel(OBCrewEarningDeductionSummaryResponse entity, INavigationContext context,
            bool isStartMarkingDirty = true)
            : base(entity, context, isStartMarkingDirty)
        {
        }

        public OBCrewEarningDeductionSummaryResponseWrapperViewModel()
        {
            // Required for Blend
        }

        #endregion

        #region Methods

        public override void Cleanup()
        {

            // The collection is cleaned before the reference is dropped, and the field is written
            // directly, so no Columns property change is raised during teardown.
            if (_columns!= null)
            {
                _columns.Cleanup();
                _columns = null;
            }
            base.Cleanup();

        }

        #endregion
    }
}
