/*
 * Extends the earning and deduction detail view model with display state for one crew row. That
 * state is the amount columns, the leaver and excluded flags, an account status text with its
 * colour, and the payroll status. Every property raises change notification through Set, and the
 * amount columns are cleaned up together with the row.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class OBCrewEarningDeductionAndEditInputWrapperViewModel : OBCrewEarningDeductionDetailsResponseViewModel
    {
        /// <summary>
        /// Columns owned by this row; Cleanup cleans them and drops the reference.
        /// </summary>
        private SpecialisedObservableCollection<AmountGenericColumn> _columns;
        /// <summary>
        /// Nullable, so an unknown value can be told apart from false; the same applies to
        /// IsExcluded.
        /// </summary>
        private bool ? _isLeaver;
        private bool ? _isExcluded;
        private string _obAccountDetailsStatus;
        private Common.Model.KPI _obAccountDetailsStatusColour;
        private CrewPayrollVCAStatusResponse _crewStatus;
        
        public SpecialisedObservableCollection<AmountGenericColumn> Columns { get => _columns; set => Set(() => Columns, ref _columns, value); }
        public bool? IsLeaver { get => _isLeaver; set => Set(() => IsLeaver, ref _isLeaver, value); }
        public bool? IsExcluded { get => _isExcluded; set => Set(() => IsExcluded, ref _isExcluded, value); }
        /// <summary>
        /// The status of the crew member's account entries, and the colour it is shown in.
        /// </summary>
        public string ObAccountDetailsStatus { get => _obAccountDetailsStatus; set => Set(() => ObAccountDetailsStatus, ref _obAccountDetailsStatus, value); }
        public Common.Model.KPI ObAccountDetailsStatusColour { get => _obAccountDetailsStatusColour; set => Set(() => ObAccountDetailsStatusColour, ref _obAccountDetailsStatusColour, value); }
        /// <summary>
        /// The crew member's payroll and VCA status for the period.
        /// </summary>
        public CrewPayrollVCAStatusResponse CrewStatus { get => _crewStatus; set => Set(() => CrewStatus, ref _crewStatus, value); }
        /// <summary>
        /// Passes the entity, the context and the dirty-marking flag (true by default) straight to
        /// the base.
        /// </summary>
        public OBCrewEarningDeductionAndEditInputWrapperViewModel(OBCrewEarningDeductionDetailsResponse entity, INavigationContext context, bool isStartMarkingDirty = true) : base(entity, context, isStartMarkingDirty) { }
        /// <summary>
        /// Builds the row through the base's parameterless constructor, with no entity.
        /// </summary>
        public OBCrewEarningDeductionAndEditInputWrapperViewModel()
        {

        }
        public override void Cleanup()
        {
            // Cleans the columns before the base and nulls the field, so a repeated Cleanup skips
            // them.
            if (_columns!=null)
            {
                _columns.Cleanup();
                _columns = null;
            }
            base.Cleanup();
        }
    }
}
