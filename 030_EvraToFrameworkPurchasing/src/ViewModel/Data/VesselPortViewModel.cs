/*
 * Port entry on a vessel's route that adds a bindable Number and an IsSelected flag to the vessel
 * position base class; BuyerVesselPositionViewModel sets IsSelected to true when it navigates to
 * its next port.
 */
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class VesselPortViewModel : VesselPostionViewModel
    {
        private int _number;
        private bool _isSelected;
        public int Number
        {
            get { return _number; }
            set { Set(() => Number, ref _number, value); }
        }
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                Set(() => IsSelected, ref _isSelected, value);
            }
        }
        public VesselPortViewModel(VesselPosition entity, INavigationContext context) : base(entity, context)
        {

        }
    }
}
