/*
 * Wraps an AcccompanyAuxSearchRequest so views can bind to its three string fields. Each property
 * reads straight through to the wrapped entity. On a real change it writes the entity, raises a
 * change notification and then calls AddConditionalIsDirty. When Entity is null, reads give null
 * and writes are dropped.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A acccompany aux search request, as its views show and edit it.
    /// </summary>
    public class AcccompanyAuxSearchRequestViewModel : BaseEntityWrapper<AcccompanyAuxSearchRequest>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the base's third argument. The constructor
        /// below passes true, always with a freshly made entity and with delete confirmation forced
        /// on.
        /// </summary>
        public AcccompanyAuxSearchRequestViewModel(AcccompanyAuxSearchRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty acccompany aux search request; the caller fills it in.
        /// </summary>
        public AcccompanyAuxSearchRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AcccompanyAuxSearchRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Sets no entity here, which is why every property below checks Entity for null before
        /// touching it.
        /// </summary>
        public AcccompanyAuxSearchRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AcccompanyAuxSearchRequest.AccountCode"/>
        /// </summary>
        public string AccountCode
        {
            get { return Entity != null ? Entity.AccountCode : default(string); }
            set
            {
                // object.Equals treats two nulls as equal and compares strings by content. Setting
                // the same code again, or null over null, therefore raises nothing and leaves the
                // dirty state alone.
                if (Entity != null && !Equals(Entity.AccountCode, value))
                {
                    Entity.AccountCode = value;
                    // Raised after the entity is written, so listeners that read AccountCode back
                    // see the new value.
                    RaisePropertyChanged(() => AccountCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AcccompanyAuxSearchRequest.AccountDescription"/>
        /// </summary>
        public string AccountDescription
        {
            get { return Entity != null ? Entity.AccountDescription : default(string); }
            set
            {
                // Comparison is ordinal and case-sensitive, so changing only the letter case still
                // counts as an edit.
                if (Entity != null && !Equals(Entity.AccountDescription, value))
                {
                    Entity.AccountDescription = value;
                    RaisePropertyChanged(() => AccountDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AcccompanyAuxSearchRequest.CoyId"/>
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
