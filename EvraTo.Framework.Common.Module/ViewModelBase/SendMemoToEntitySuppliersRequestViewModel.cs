/*
 * Wraps a SendMemoToEntitySuppliersRequest so a page can fill in its category, title and message,
 * with every write skipped when there is no entity or the value is unchanged. Its setters call
 * AddConditionalIsDirty before announcing the change, the reverse of the order used by the other
 * wrappers in this folder.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="SendMemoToEntitySuppliersRequest"/> for the page that fills it in and sends it.
    /// </summary>
    public class SendMemoToEntitySuppliersRequestViewModel : BaseEntityWrapper<SendMemoToEntitySuppliersRequest>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by an empty one, so the properties have an instance to read
        /// and write; the item is treated as existing, not new.
        /// </summary>
        public SendMemoToEntitySuppliersRequestViewModel(SendMemoToEntitySuppliersRequest entity, INavigationContext context)
            : base(entity ?? new SendMemoToEntitySuppliersRequest(), context, false)
        {
        }

        /// <summary>
        /// A new, empty item; <paramref name="isStartMarkingDirty"/> false keeps its filling in
        /// from marking it dirty.
        /// </summary>
        public SendMemoToEntitySuppliersRequestViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new SendMemoToEntitySuppliersRequest(), context, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Builds an empty entity with no navigation context, not marked as new.
        /// </summary>
        public SendMemoToEntitySuppliersRequestViewModel()
            : base(new SendMemoToEntitySuppliersRequest(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SendMemoToEntitySuppliersRequest.CategoryId"/>
        /// </summary>
        public string CategoryId
        {
            get { return Entity?.CategoryId; }
            set
            {
                // A change is made only when the value differs, so sending the same text again
                // neither raises a notice nor calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CategoryId, value))
                {
                    Entity.CategoryId = value;
                    // Dirty handling runs before the change notice here, so PropertyChanged
                    // handlers for CategoryId run after AddConditionalIsDirty has returned.
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => CategoryId);
                }
            }
        }

        /// <summary>
        /// <see cref="SendMemoToEntitySuppliersRequest.Title"/>
        /// </summary>
        public string Title
        {
            get { return Entity?.Title; }
            set
            {
                if (Entity != null && !Equals(Entity.Title, value))
                {
                    Entity.Title = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Title);
                }
            }
        }

        /// <summary>
        /// <see cref="SendMemoToEntitySuppliersRequest.Message"/>
        /// </summary>
        public string Message
        {
            get { return Entity?.Message; }
            set
            {
                if (Entity != null && !Equals(Entity.Message, value))
                {
                    Entity.Message = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Message);
                }
            }
        }
        #endregion
    }
}
