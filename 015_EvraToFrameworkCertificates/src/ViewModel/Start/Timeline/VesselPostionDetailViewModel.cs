/*
 * Wraps one vessel position entity for the timeline and adds the display flags IsSelected,
 * ShowLabel and IsDisplayOnTop. Each is raised through Set so bindings update when
 * PostionListCollection toggles them. HubPort turns the hub flag of the departure port into a KPI
 * value, and SelectCommand marks the item as selected.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

using EvraTo.Framework.Common.Services.Default;


namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline
{
    public class VesselPostionDetailViewModel : VesselPositionViewModel
    {
        private bool _isSelected;
        private bool _showLabel;
        private bool _isDisplayOnTop;

        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }


        public bool ShowLabel
        {
            get { return _showLabel; }
            set { Set(() => ShowLabel, ref _showLabel, value); }
        }

        public bool IsDisplayOnTop
        {
            get { return _isDisplayOnTop; }
            set { Set(() => IsDisplayOnTop, ref _isDisplayOnTop, value); }
        }

        public KPI HubPort
        {
            // Only a value of exactly true gives KPI.Target; every other value gives KPI.NoTarget.
            get { return FromPortIsHub == true ? KPI.Target : KPI.NoTarget; }
        }

        private RelayCommand _selectCommand;

        public RelayCommand SelectCommand
        {
            // The command is created on first access and cached. Cleanup drops it, so a later
            // access builds a new one.
            get { return _selectCommand ?? (_selectCommand = new RelayCommand(Select)); }
        }

        public VesselPostionDetailViewModel(INavigationContext context, VesselPosition vesselPositionEntity)
            : base(vesselPositionEntity, context)
        {
        }

        public VesselPostionDetailViewModel()
            : base(NavigationContext.DesignContext())
        {
            // The design-time instance starts with both flags on, unlike entity-backed instances,
            // whose flags start false.
            IsDisplayOnTop = true;
            IsSelected = true;
        }

        private void Select()
        {
            // The command only ever sets the flag to true; nothing in this class sets it back to
            // false.
            IsSelected = true;
        }

        public override void Cleanup()
        {
            if (_selectCommand != null)
            {
                _selectCommand = null;
            }
            base.Cleanup();
        }
    }
}
