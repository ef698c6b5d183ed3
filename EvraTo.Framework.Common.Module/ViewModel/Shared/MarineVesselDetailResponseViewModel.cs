using System;
using EvraTo.Framework.Common.Model.Marine.Shared;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Shared
{
    /// <summary>
    /// A vessel (or office) of a mapping list, ticked or not: the details of the
    /// <see cref="MarineVesselDetailResponse"/> it wraps and its tick. A tick by the user marks
    /// the screen dirty and raises <see cref="IsSelectedChanged"/>; a tick set by code through
    /// <see cref="SetIsSelectedInternally"/> does neither.
    /// </summary>
    public class MarineVesselDetailResponseViewModel : BaseWrapper<MarineVesselDetailResponse>
    {
        private bool? _isSelected;

        public MarineVesselDetailResponseViewModel(MarineVesselDetailResponse entity, INavigationContext context)
            : base(entity, context)
        {
        }

        /// <summary>
        /// Raised when the user changes the tick.
        /// </summary>
        public event EventHandler IsSelectedChanged;

        public bool? IsSelected
        {
            get => _isSelected;
            set
            {
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    AddIsDirty();
                    IsSelectedChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public string VesselId => Entity?.VesselId;

        public string VesselName => Entity?.VesselName;

        public string VesselType => Entity?.VesselType;

        public string ImoNumber => Entity?.ImoNumber;

        public string OfficeName => Entity?.OfficeName;

        public string Flag => Entity?.Flag;

        /// <summary>
        /// Sets the tick without marking the screen dirty and without raising
        /// <see cref="IsSelectedChanged"/> (a select-all, or a tick restored from saved data).
        /// </summary>
        public void SetIsSelectedInternally(bool isSelected)
        {
            _isSelected = isSelected;
            RaisePropertyChanged(() => IsSelected);
        }

        /// <summary>
        /// Takes back the dirty mark of this item (a tick restored from saved data is no edit).
        /// </summary>
        public void RemoveIsDirty()
        {
            ClearIsDirty();
        }

        protected override void OnEntityChanged()
        {
            RaisePropertyChanged(string.Empty);
        }

        public override void Cleanup()
        {
            IsSelectedChanged = null;
            base.Cleanup();
        }
    }
}
