/*
 * Wraps a vessel responsible user and exposes its vessel management identifier. Every constructor
 * hands the base a non-null entity, putting a new empty one in place of a null argument. The
 * constructors differ only in the navigation context and the isNew value they pass on.
 */
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="VesselResponsibleUser"/> for the pages that list and show it.
    /// </summary>
    public class VesselResponsibleUserViewModel : BaseEntityWrapper<VesselResponsibleUser>
    {
        #region Constructors

        /// <summary>
        /// Same as the three-argument form with isNew false.
        /// </summary>
        public VesselResponsibleUserViewModel(VesselResponsibleUser entity, INavigationContext context)
            : base(entity ?? new VesselResponsibleUser(), context, false)
        {
        }

        public VesselResponsibleUserViewModel(VesselResponsibleUser entity, INavigationContext context, bool isNew)
            : base(entity ?? new VesselResponsibleUser(), context, isNew)
        {
        }

        /// <summary>
        /// A blank responsible user.
        /// </summary>
        public VesselResponsibleUserViewModel(INavigationContext context, bool isNew)
            : base(new VesselResponsibleUser(), context, isNew)
        {
        }

        /// <summary>
        /// The base receives a null navigation context.
        /// </summary>
        public VesselResponsibleUserViewModel()
            : base(new VesselResponsibleUser(), null, false)
        {
        }

        #endregion

        /// <summary>
        /// <see cref="VesselResponsibleUser.VesselManagementIdentifier"/>
        /// </summary>
        public string VesselManagementIdentifier
        {
            get { return Entity != null ? Entity.VesselManagementIdentifier : default(string); }
            set
            {
                // Writes, notifies and then calls AddConditionalIsDirty only on a real change.
                // Assigning null over an empty string counts as one.
                if (Entity != null && !Equals(Entity.VesselManagementIdentifier, value))
                {
                    Entity.VesselManagementIdentifier = value;
                    RaisePropertyChanged(() => VesselManagementIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
