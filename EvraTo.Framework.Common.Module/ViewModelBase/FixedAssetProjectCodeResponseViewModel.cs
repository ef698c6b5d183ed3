/*
 * Wraps a FixedAssetProjectCodeResponse entity and exposes its CoyId, CoyName and FapId for
 * binding. All three setters share one path: no entity or an equal value means no action, and
 * otherwise the entity is updated, PropertyChanged is raised for that property and
 * AddConditionalIsDirty is called. The parameterless constructor leaves Entity to the base class,
 * and the getters return null while it is absent.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fixed asset project code response, as its views show and edit it.
    /// </summary>
    public class FixedAssetProjectCodeResponseViewModel : BaseEntityWrapper<FixedAssetProjectCodeResponse>
    {
        #region Constructors

        public FixedAssetProjectCodeResponseViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing response, passing false as the base's third argument and forwarding
        /// both flags, which default to true.
        /// </summary>
        public FixedAssetProjectCodeResponseViewModel(FixedAssetProjectCodeResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FixedAssetProjectCodeResponse.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                // Ordinal comparison decides whether this is a change, so "C1" replacing "c1" is
                // written and notified.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetProjectCodeResponse.CoyName"/>
        /// </summary>
        public string CoyName
        {
            get { return Entity?.CoyName; }
            set
            {
                // CoyName is stored independently of CoyId; changing one does not update or notify
                // the other.
                if (Entity != null && !Equals(Entity.CoyName, value))
                {
                    Entity.CoyName = value;
                    RaisePropertyChanged(() => CoyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetProjectCodeResponse.FapId"/>
        /// </summary>
        public string FapId
        {
            // Gives the same null result as the ?. getters above.
            get { return Entity != null ? Entity.FapId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FapId, value))
                {
                    Entity.FapId = value;
                    RaisePropertyChanged(() => FapId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
