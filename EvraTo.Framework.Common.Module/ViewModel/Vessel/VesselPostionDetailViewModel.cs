using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModel.Vessel
{
    /// <summary>
    /// A port call of a vessel on a timeline: the position, whether it is picked, and how its
    /// label is shown (shown or not, above or below the line).
    /// </summary>
    public class VesselPostionDetailViewModel : VesselPostionViewModel
    {
        private bool _isSelected;
        private bool _showLabel = true;
        private bool _isDisplayOnTop;

        public VesselPostionDetailViewModel()
            : base(new VesselPosition(), null)
        {
        }

        public VesselPostionDetailViewModel(INavigationContext context, VesselPosition entity)
            : base(entity, context)
        {
        }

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

        /// <summary>
        /// The label is shown above the timeline rather than below.
        /// </summary>
        public bool IsDisplayOnTop
        {
            get { return _isDisplayOnTop; }
            set { Set(() => IsDisplayOnTop, ref _isDisplayOnTop, value); }
        }
    }
}
