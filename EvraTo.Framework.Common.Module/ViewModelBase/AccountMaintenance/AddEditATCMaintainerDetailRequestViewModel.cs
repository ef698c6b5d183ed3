/*
 * Binds the ACCID of an AddEditATCMaintainerDetailRequest, reading through to the entity and
 * writing back only on a real change when an entity exists.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance
{
    /// <summary>
    /// An add edit ATC maintainer detail request, as its views show and edit it.
    /// </summary>
    public class AddEditATCMaintainerDetailRequestViewModel : BaseEntityWrapper<AddEditATCMaintainerDetailRequest>
    {
        #region Constructors

        /// <summary>
        /// An entity must be given; false goes to the base's third argument.
        /// </summary>
        public AddEditATCMaintainerDetailRequestViewModel(AddEditATCMaintainerDetailRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AddEditATCMaintainerDetailRequest.ACCID"/>
        /// </summary>
        public string ACCID
        {
            // The ?. makes the read null when Entity is null.
            get { return Entity?.ACCID; }
            set
            {
                // Setting null over null, or the same text again, does nothing at all.
                if (Entity != null && !Equals(Entity.ACCID, value))
                {
                    Entity.ACCID = value;
                    RaisePropertyChanged(() => ACCID);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
