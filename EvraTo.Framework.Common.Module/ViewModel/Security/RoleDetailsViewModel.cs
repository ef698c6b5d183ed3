using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Security
{
    /// <summary>
    /// A user role as the role lists show it (role maps of inspection types, the escalation
    /// role choice): its identifier and name from the <see cref="RoleDetails"/> it wraps.
    /// </summary>
    public class RoleDetailsViewModel : BaseWrapper<RoleDetails>
    {
        private bool _isDisableRole;

        public RoleDetailsViewModel(RoleDetails entity, INavigationContext context)
            : this(entity, context, false)
        {
        }

        /// <param name="isMapped">true for a role already mapped when the list is built.</param>
        public RoleDetailsViewModel(RoleDetails entity, INavigationContext context, bool isMapped)
            : base(entity, context)
        {
            IsMapped = isMapped;
        }

        /// <summary>
        /// The role was mapped before the list was built (not added by the user since).
        /// </summary>
        public bool IsMapped { get; }

        /// <summary>
        /// The role is shown but cannot be chosen or moved.
        /// </summary>
        public bool IsDisableRole
        {
            get => _isDisableRole;
            set => Set(() => IsDisableRole, ref _isDisableRole, value);
        }

        public string RoleIdentifier => Entity?.RoleIdentifier;

        public string RoleName
        {
            get => Entity?.RoleName;
            set
            {
                if (Entity != null && Entity.RoleName != value)
                {
                    Entity.RoleName = value;
                    RaisePropertyChanged(nameof(RoleName));
                }
            }
        }

        protected override void OnEntityChanged()
        {
            RaisePropertyChanged(nameof(RoleIdentifier));
            RaisePropertyChanged(nameof(RoleName));
        }

        /// <summary>
        /// A role not read from the role list (a placeholder whose name the caller sets).
        /// </summary>
        public RoleDetailsViewModel(INavigationContext context)
            : this(new RoleDetails(), context)
        {
        }
    }
}
