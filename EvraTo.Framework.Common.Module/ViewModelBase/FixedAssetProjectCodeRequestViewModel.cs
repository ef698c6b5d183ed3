/*
 * Wraps a FixedAssetProjectCodeRequest entity and exposes its Active flag and CoyId for binding.
 * Each setter writes to the entity only when one exists and the value differs, then raises
 * PropertyChanged and calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fixed asset project code request, as its views show and edit it.
    /// </summary>
    public class FixedAssetProjectCodeRequestViewModel : BaseEntityWrapper<FixedAssetProjectCodeRequest>
    {
        #region Constructors

        public FixedAssetProjectCodeRequestViewModel(FixedAssetProjectCodeRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Relies on the base parameterless constructor; with no entity, Active reads false and
        /// CoyId reads null, and writes to either are ignored.
        /// </summary>
        public FixedAssetProjectCodeRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FixedAssetProjectCodeRequest.Active"/>
        /// </summary>
        public bool Active
        {
            // Reads false when there is no entity, the same as a stored false.
            get { return Entity != null ? Entity.Active : default(bool); }
            set
            {
                // For a bool, Equals boxes both sides: setting true over true is ignored, while
                // true over false writes, notifies and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.Active, value))
                {
                    Entity.Active = value;
                    RaisePropertyChanged(() => Active);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetProjectCodeRequest.CoyId"/>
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

        #endregion
    }
}
