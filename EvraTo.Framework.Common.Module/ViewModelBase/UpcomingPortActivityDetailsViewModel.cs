using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An upcoming port activity details, as its views show and edit it.
    /// </summary>
    public class UpcomingPortActivityDetailsViewModel : BaseEntityWrapper<UpcomingPortActivityDetails>
    {
        #region Constructors

        public UpcomingPortActivityDetailsViewModel(UpcomingPortActivityDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="UpcomingPortActivityDetails.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity != null ? Entity.PosId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UpcomingPortActivityDetails.PortFullName"/>
        /// </summary>
        public string PortFullName
        {
            get { return Entity != null ? Entity.PortFullName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PortFullName, value))
                {
                    Entity.PortFullName = value;
                    RaisePropertyChanged(() => PortFullName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Called with the activity's PosId and its new state when the user ticks or unticks it.
        /// </summary>
        public Action<string, bool> OnSelectionChanged { get; set; }

        private bool _isSelected;
        /// <summary>
        /// True while the activity is ticked.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    OnSelectionChanged?.Invoke(PosId, value);
                }
            }
        }

        private bool _isEnabled = true;
        /// <summary>
        /// False while another activity is ticked, so only one can be picked.
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { Set(() => IsEnabled, ref _isEnabled, value); }
        }

        /// <summary>
        /// Unticks the activity without reporting it back.
        /// </summary>
        public void UnSelectActivity()
        {
            Set(() => IsSelected, ref _isSelected, false);
        }

        /// <summary>
        /// Makes the activity unavailable for ticking.
        /// </summary>
        public void DisableActivity()
        {
            IsEnabled = false;
        }

        /// <summary>
        /// Makes the activity available for ticking again.
        /// </summary>
        public void EnableActivity()
        {
            IsEnabled = true;
        }
        #endregion
    }
}
