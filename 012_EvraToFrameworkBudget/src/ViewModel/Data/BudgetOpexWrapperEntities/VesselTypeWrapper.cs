using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Data.BudgetOpexWrapperEntities
{
    /// <summary>
    /// A vessel type of the budget comparator's filter, ticked or not.
    /// </summary>
    public class VesselTypeWrapper : BaseViewModel
    {
        private Lookup _vesType;
        private bool _isSelected;

        public Lookup VesType
        {
            get { return _vesType; }
            set { Set(() => VesType, ref _vesType, value); }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }
    }
}
