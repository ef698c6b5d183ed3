/*
 * Wraps a VoyageCodeMaintainerRequest for display. Both constructors hand the base a non-null
 * entity, using an empty request in place of null. CoyId forwards to that entity and notifies and
 * marks dirty only on a real change.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="VoyageCodeMaintainerRequest"/> for the pages that list and show it.
    /// </summary>
    public class VoyageCodeMaintainerRequestViewModel : BaseEntityWrapper<VoyageCodeMaintainerRequest>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by a new empty request, so later CoyId writes land on that
        /// request. isNew is passed straight to the base.
        /// </summary>
        public VoyageCodeMaintainerRequestViewModel(VoyageCodeMaintainerRequest entity, INavigationContext context, bool isNew)
            : base(entity ?? new VoyageCodeMaintainerRequest(), context, isNew)
        {
        }

        /// <summary>
        /// Builds an empty request with no navigation context, and the base's third argument is
        /// false.
        /// </summary>
        public VoyageCodeMaintainerRequestViewModel()
            : base(new VoyageCodeMaintainerRequest(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageCodeMaintainerRequest.CoyId"/>
        /// </summary>
        public string CoyId
        {
            // Reads null until a company id is set on the wrapped request.
            get { return Entity?.CoyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
