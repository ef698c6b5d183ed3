using System;
using EvraTo.DataServices.Shared.Contracts.Common.EFormMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An e form template vessel mapping, as its views show and edit it.
    /// </summary>
    public class EFormTemplateVesselMappingViewModel : BaseEntityWrapper<EFormTemplateVesselMapping>
    {
        #region Constructors

        public EFormTemplateVesselMappingViewModel(EFormTemplateVesselMapping entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EFormTemplateVesselMapping.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="EFormTemplateVesselMapping.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
        }

        private bool? _isSelected;

        /// <summary>
        /// Raised when the user ticks or unticks the vessel.
        /// </summary>
        public event System.EventHandler IsSelectedChanged;

        /// <summary>
        /// The user's tick: it marks the row dirty and raises IsSelectedChanged.
        /// </summary>
        public new bool? IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    AddConditionalIsDirty();
                    IsSelectedChanged?.Invoke(this, System.EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Ticks the row as loaded, without marking it dirty or raising IsSelectedChanged.
        /// </summary>
        public void SetIsSelectedInternally(bool value)
        {
            _isSelected = value;
            RaisePropertyChanged(() => IsSelected);
        }

        private bool _isCheckble = true;
        /// <summary>
        /// False when the vessel cannot be ticked.
        /// </summary>
        public bool IsCheckble
        {
            get { return _isCheckble; }
            set { Set(() => IsCheckble, ref _isCheckble, value); }
        }
    }
}
