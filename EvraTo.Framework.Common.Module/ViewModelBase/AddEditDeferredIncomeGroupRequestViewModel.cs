/*
 * Exposes an add/edit deferred income group request to its views, built either around an existing
 * request or around a freshly created one. Its five string properties pass straight through to the
 * wrapped Entity. They write only when an entity exists and the value changes, then raise the
 * change and call AddConditionalIsDirty. No validation or loading happens in this class.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A add edit deferred income group request, as its views show and edit it.
    /// </summary>
    public class AddEditDeferredIncomeGroupRequestViewModel : BaseEntityWrapper<AddEditDeferredIncomeGroupRequest>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument, whereas the constructor below, which creates
        /// the request itself, passes true there and always passes true for the delete
        /// confirmation.
        /// </summary>
        public AddEditDeferredIncomeGroupRequestViewModel(AddEditDeferredIncomeGroupRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty add edit deferred income group request; the caller fills it in.
        /// </summary>
        public AddEditDeferredIncomeGroupRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AddEditDeferredIncomeGroupRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves Entity unset, so every property reads null and setters are ignored, unlike the
        /// constructor above, which always supplies an entity.
        /// </summary>
        public AddEditDeferredIncomeGroupRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AddEditDeferredIncomeGroupRequest.AccountCode"/>
        /// </summary>
        public string AccountCode
        {
            get { return Entity != null ? Entity.AccountCode : default(string); }
            set
            {
                // Comparison is ordinal, so changing only letter case, as "4000a" to "4000A",
                // counts as a change and is written.
                if (Entity != null && !Equals(Entity.AccountCode, value))
                {
                    Entity.AccountCode = value;
                    RaisePropertyChanged(() => AccountCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddEditDeferredIncomeGroupRequest.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                // Two nulls compare equal, so assigning null to an unset id neither raises a
                // notification nor calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddEditDeferredIncomeGroupRequest.DgcId"/>
        /// </summary>
        public string DgcId
        {
            get { return Entity != null ? Entity.DgcId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DgcId, value))
                {
                    Entity.DgcId = value;
                    RaisePropertyChanged(() => DgcId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddEditDeferredIncomeGroupRequest.DigId"/>
        /// </summary>
        public string DigId
        {
            get { return Entity != null ? Entity.DigId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DigId, value))
                {
                    Entity.DigId = value;
                    RaisePropertyChanged(() => DigId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddEditDeferredIncomeGroupRequest.AccountDescription"/>
        /// </summary>
        public string AccountDescription
        {
            get { return Entity != null ? Entity.AccountDescription : default(string); }
            set
            {
                // Each setter touches only its own property: AccountDescription is not derived
                // from AccountCode here, so changing the code leaves the description as it was.
                if (Entity != null && !Equals(Entity.AccountDescription, value))
                {
                    Entity.AccountDescription = value;
                    RaisePropertyChanged(() => AccountDescription);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
