using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A voyage fuel tank detail, as its views show and edit it.
    /// </summary>
    public class VoyageFuelTankDetailViewModel : BaseEntityWrapper<VoyageFuelTankDetail>
    {
        #region Constructors

        public VoyageFuelTankDetailViewModel(VoyageFuelTankDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public VoyageFuelTankDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageFuelTankDetail.TankId"/>
        /// </summary>
        public string TankId
        {
            get { return Entity != null ? Entity.TankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TankId, value))
                {
                    Entity.TankId = value;
                    RaisePropertyChanged(() => TankId);
                    AddConditionalIsDirty();
                }
            }
        }


        private bool _isChecked;
        /// <summary>
        /// True when the tank is ticked.
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                if (Set(() => IsChecked, ref _isChecked, value))
                {
                    OnSelectedItemChange?.Invoke();
                }
            }
        }

        private bool _isSelectionEnable;
        /// <summary>
        /// True while the tank can be ticked.
        /// </summary>
        public bool IsSelectionEnable
        {
            get { return _isSelectionEnable; }
            set { Set(() => IsSelectionEnable, ref _isSelectionEnable, value); }
        }

        /// <summary>
        /// Called when the tank is ticked or unticked, so the list can refresh its commands.
        /// </summary>
        public System.Action OnSelectedItemChange { get; set; }
        #endregion
    }
}
