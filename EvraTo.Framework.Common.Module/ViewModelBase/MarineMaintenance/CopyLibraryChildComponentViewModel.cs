using EvraTo.Framework.Common.Model.Marine.PMSComponent;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance
{
    /// <summary>
    /// A copy library child component, as its views show and edit it.
    /// </summary>
    public class CopyLibraryChildComponentViewModel : BaseEntityWrapper<CopyLibraryChildComponent>
    {
        #region Constructors

        public CopyLibraryChildComponentViewModel()
        {
        }

        public CopyLibraryChildComponentViewModel(CopyLibraryChildComponent entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CopyLibraryChildComponentViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CopyLibraryChildComponent(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CopyLibraryChildComponent.ComponentName"/>
        /// </summary>
        public string ComponentName
        {
            get { return Entity?.ComponentName; }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentName, value))
                {
                    Entity.ComponentName = value;
                    RaisePropertyChanged(() => ComponentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyLibraryChildComponent.ReferencePtrId"/>
        /// </summary>
        public string ReferencePtrId
        {
            get { return Entity?.ReferencePtrId; }
            set
            {
                if (Entity != null && !Equals(Entity.ReferencePtrId, value))
                {
                    Entity.ReferencePtrId = value;
                    RaisePropertyChanged(() => ReferencePtrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyLibraryChildComponent.ReferenceParentPtrId"/>
        /// </summary>
        public string ReferenceParentPtrId
        {
            get { return Entity != null ? Entity.ReferenceParentPtrId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ReferenceParentPtrId, value))
                {
                    Entity.ReferenceParentPtrId = value;
                    RaisePropertyChanged(() => ReferenceParentPtrId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="CopyLibraryChildComponent.ParentComponentName"/>
        /// </summary>
        public string ParentComponentName
        {
            get { return Entity?.ParentComponentName; }
        }

        /// <summary>
        /// Shows the parent's new name after the parent is renamed; the row itself is not changed by it.
        /// </summary>
        public void SetParentComponentName(string parentComponentName)
        {
            if (Entity != null)
            {
                Entity.ParentComponentName = parentComponentName;
                RaisePropertyChanged(() => ParentComponentName);
            }
        }

        private System.Action _externalChanges;
        /// <summary>
        /// Raised after any value of the row changes.
        /// </summary>
        public System.Action ExternalChanges
        {
            get { return _externalChanges; }
            set { _externalChanges = value; WatchOwnChanges(); }
        }

        private System.Action<CopyLibraryChildComponentViewModel> _onNameChanged;
        /// <summary>
        /// Called with the row after its <see cref="ComponentName"/> changes, so the rows under it can show the new name.
        /// </summary>
        public System.Action<CopyLibraryChildComponentViewModel> OnNameChanged
        {
            get { return _onNameChanged; }
            set { _onNameChanged = value; WatchOwnChanges(); }
        }

        private void WatchOwnChanges()
        {
            PropertyChanged -= OnOwnPropertyChanged;
            PropertyChanged += OnOwnPropertyChanged;
        }

        private void OnOwnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ComponentName))
            {
                _onNameChanged?.Invoke(this);
            }
            if (e.PropertyName != nameof(ParentComponentName))
            {
                _externalChanges?.Invoke();
            }
        }
    }
}
