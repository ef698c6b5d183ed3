/*
 * Wraps an account company record for views and exposes its CoyId as a pass-through property. The
 * setter writes only when an entity exists and the id changes, then raises a change notification
 * and calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="MtsInterfaceAccCompany"/> for the pages that list and show it.
    /// </summary>
    public class MtsInterfaceAccCompanyViewModel : BaseEntityWrapper<MtsInterfaceAccCompany>
    {
        #region Constructors

        /// <summary>
        /// A null entity becomes an empty MtsInterfaceAccCompany, so CoyId reads null from that
        /// blank entity and can still be written.
        /// </summary>
        public MtsInterfaceAccCompanyViewModel(MtsInterfaceAccCompany entity, INavigationContext context)
            : base(entity ?? new MtsInterfaceAccCompany(), context, false)
        {
        }

        public MtsInterfaceAccCompanyViewModel()
            : base(new MtsInterfaceAccCompany(), null, false)
        {
        }

        #endregion

        /// <summary>
        /// <see cref="MtsInterfaceAccCompany.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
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
    }
}
