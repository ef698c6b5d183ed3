/*
 * Wraps a GeneralAuxiliaryRequest so views can bind to its code type id and active flag. One
 * constructor takes an existing record and one starts a new, empty one. Setters write through to
 * the entity only when the value differs, and then raise the change notice and call
 * AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A general auxiliary request, as its views show and edit it.
    /// </summary>
    public class GeneralAuxiliaryRequestViewModel : BaseEntityWrapper<GeneralAuxiliaryRequest>
    {
        #region Constructors

        /// <summary>
        /// Passes isNew as false. The caller's entity goes to the base as given, null included, so
        /// a null here leaves the setters with nothing to write to.
        /// </summary>
        public GeneralAuxiliaryRequestViewModel(GeneralAuxiliaryRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public GeneralAuxiliaryRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new GeneralAuxiliaryRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GeneralAuxiliaryRequest.CodeTypeId"/>
        /// </summary>
        public string CodeTypeId
        {
            get { return Entity?.CodeTypeId; }
            set
            {
                // Ordinal, case-sensitive comparison: changing "ab" to "AB" is written and
                // notified, while writing the same string again is not.
                if (Entity != null && !Equals(Entity.CodeTypeId, value))
                {
                    Entity.CodeTypeId = value;
                    RaisePropertyChanged(() => CodeTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralAuxiliaryRequest.Active"/>
        /// </summary>
        public bool Active
        {
            get { return Entity != null ? Entity.Active : default(bool); }
            set
            {
                // With no entity the getter reads false, and a set to true is dropped without a
                // notice.
                if (Entity != null && !Equals(Entity.Active, value))
                {
                    Entity.Active = value;
                    RaisePropertyChanged(() => Active);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
