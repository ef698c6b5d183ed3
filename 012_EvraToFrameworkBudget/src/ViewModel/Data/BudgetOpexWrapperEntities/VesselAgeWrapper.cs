using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Data.BudgetOpexWrapperEntities
{
    /// <summary>
    /// A vessel age band of the budget comparator's filter, ticked or not.
    /// </summary>
    public class VesselAgeWrapper : BaseViewModel
    {
        private Lookup _vesselAge;
        private bool _isSelected;

        public Lookup VesselAge
        {
            get { return _vesselAge; }
            set { Set(() => VesselAge, ref _vesselAge, value); }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }
    }
}
