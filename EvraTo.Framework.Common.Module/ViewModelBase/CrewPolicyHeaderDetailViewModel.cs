using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew policy header detail, as its views show and edit it.
    /// </summary>
    public class CrewPolicyHeaderDetailViewModel : BaseEntityWrapper<CrewPolicyHeaderDetail>
    {
        #region Constructors

        public CrewPolicyHeaderDetailViewModel(CrewPolicyHeaderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewPolicyHeaderDetail.SfcId"/>
        /// </summary>
        public string SfcId
        {
            get { return Entity != null ? Entity.SfcId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SfcId, value))
                {
                    Entity.SfcId = value;
                    RaisePropertyChanged(() => SfcId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPolicyHeaderDetail.SfpId"/>
        /// </summary>
        public string SfpId
        {
            get { return Entity != null ? Entity.SfpId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SfpId, value))
                {
                    Entity.SfpId = value;
                    RaisePropertyChanged(() => SfpId);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isMapped;
        /// <summary>
        /// True when the policy header is mapped.
        /// </summary>
        public bool IsMapped
        {
            get { return _isMapped; }
            set { Set(() => IsMapped, ref _isMapped, value); }
        }

        private bool _isHeaderSelected;
        /// <summary>
        /// Whether the row is ticked. A tick by the user calls OnSelectionChanged with the row's
        /// SfcId.
        /// </summary>
        public bool IsHeaderSelected
        {
            get { return _isHeaderSelected; }
            set
            {
                if (Set(() => IsHeaderSelected, ref _isHeaderSelected, value))
                {
                    OnSelectionChanged?.Invoke(SfcId);
                }
            }
        }

        private bool _isGroupSelected;
        /// <summary>
        /// The SfcId group's tick, held by the group's first row. A tick by the user calls
        /// OnGroupSelectionChanged with the SfcId and the value.
        /// </summary>
        public bool IsGroupSelected
        {
            get { return _isGroupSelected; }
            set
            {
                if (Set(() => IsGroupSelected, ref _isGroupSelected, value))
                {
                    OnGroupSelectionChanged?.Invoke(SfcId, value);
                }
            }
        }

        /// <summary>
        /// Called with the row's SfcId when the user ticks or clears the row.
        /// </summary>
        public System.Action<string> OnSelectionChanged { get; set; }

        /// <summary>
        /// Called with the SfcId and the value when the user ticks or clears the group.
        /// </summary>
        public System.Action<string, bool> OnGroupSelectionChanged { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Sets IsHeaderSelected without calling OnSelectionChanged (the list's own updates).
        /// </summary>
        public void UpdateIsHeaderSelectedInternally(bool value)
        {
            _isHeaderSelected = value;
            RaisePropertyChanged(() => IsHeaderSelected);
        }

        /// <summary>
        /// Sets IsGroupSelected without calling OnGroupSelectionChanged (the list's own updates).
        /// </summary>
        public void UpdateIsGroupSelectedInternally(bool value)
        {
            _isGroupSelected = value;
            RaisePropertyChanged(() => IsGroupSelected);
        }

        #endregion
    }
}
