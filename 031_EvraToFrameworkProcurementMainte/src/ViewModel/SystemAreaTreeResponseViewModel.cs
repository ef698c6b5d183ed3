using System;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel
{
    /// <summary>
    /// System area tree response, as its maintainer screen shows and edits it.
    /// Its properties read from and write to the wrapped SystemAreaTreeResponse;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class SystemAreaTreeResponseViewModel : BaseEntityWrapper<SystemAreaTreeResponse>
    {
        public SystemAreaTreeResponseViewModel(SystemAreaTreeResponse entity, INavigationContext context, bool isNew)
            : base(entity, context, isNew)
        {
            PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == nameof(IsSelected))
                {
                    OnIsSelectionChanged?.Invoke(this);
                }
            };
        }

        /// <summary>
        /// <see cref="SystemAreaTreeResponse.ParentSystemAreaId"/>
        /// </summary>
        public string ParentSystemAreaId
        {
            get { return Entity?.ParentSystemAreaId; }
            set
            {
                if (Entity != null && !Equals(Entity.ParentSystemAreaId, value))
                {
                    Entity.ParentSystemAreaId = value;
                    RaisePropertyChanged(() => ParentSystemAreaId);
                }
            }
        }

        /// <summary>
        /// <see cref="SystemAreaTreeResponse.SystemAreaId"/>
        /// </summary>
        public string SystemAreaId
        {
            get { return Entity?.SystemAreaId; }
            set
            {
                if (Entity != null && !Equals(Entity.SystemAreaId, value))
                {
                    Entity.SystemAreaId = value;
                    RaisePropertyChanged(() => SystemAreaId);
                }
            }
        }

        private SpecialisedObservableCollection<SystemAreaTreeResponseViewModel> _items;
        private bool _isChildDataLoaded;
        private bool _isEnabled = true;
        private bool _isExpanded;

        /// <summary>
        /// Raised when the node is expanded; the owner loads its child system areas then.
        /// </summary>
        public event Action<SystemAreaTreeResponseViewModel> OnExpandSytemArea;

        /// <summary>
        /// Raised when the node is selected or unselected.
        /// </summary>
        public event Action<SystemAreaTreeResponseViewModel> OnIsSelectionChanged;

        /// <summary>
        /// The child system areas, once loaded.
        /// </summary>
        public SpecialisedObservableCollection<SystemAreaTreeResponseViewModel> Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// True once the children were fetched, so expanding again does not fetch them twice.
        /// </summary>
        public bool IsChildDataLoaded
        {
            get { return _isChildDataLoaded; }
            set { Set(() => IsChildDataLoaded, ref _isChildDataLoaded, value); }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { Set(() => IsEnabled, ref _isEnabled, value); }
        }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                if (Set(() => IsExpanded, ref _isExpanded, value) && value)
                {
                    OnExpandSytemArea?.Invoke(this);
                }
            }
        }
        //@@members
    }
}
