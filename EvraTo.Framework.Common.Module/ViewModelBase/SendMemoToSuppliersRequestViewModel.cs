/*
 * Exposes a SendMemoToSuppliersRequest to its views: the memo category, whether order notes are
 * included, the title and the message. Each setter writes to the entity only when one is present
 * and the value differs, then raises the change notice and calls AddConditionalIsDirty.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A send memo to suppliers request, as its views show and edit it.
    /// </summary>
    public class SendMemoToSuppliersRequestViewModel : BaseEntityWrapper<SendMemoToSuppliersRequest>
    {
        #region Constructors

        /// <summary>
        /// The only constructor: the entity is taken as given and the wrapper is marked as not new;
        /// isStartMarkingDirty and showDeleteConfirmation default to true.
        /// </summary>
        public SendMemoToSuppliersRequestViewModel(SendMemoToSuppliersRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SendMemoToSuppliersRequest.Category"/>
        /// </summary>
        public OrderMemoType? Category
        {
            // Nullable, so no category chosen and no entity both read as null.
            get { return Entity != null ? Entity.Category : default(OrderMemoType?); }
            set
            {
                // Equals on two nullable enums is true when both are null or both hold the same
                // member, so clearing an already empty category does nothing.
                if (Entity != null && !Equals(Entity.Category, value))
                {
                    Entity.Category = value;
                    RaisePropertyChanged(() => Category);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SendMemoToSuppliersRequest.IncludeOrderNotes"/>
        /// </summary>
        public bool IncludeOrderNotes
        {
            // Without an entity this reads false, the same as a stored false, so the two cannot be
            // told apart here.
            get { return Entity != null ? Entity.IncludeOrderNotes : default(bool); }
            set
            {
                // Setting false while the entity already holds false is ignored, so no notice is
                // raised and the dirty state is not touched.
                if (Entity != null && !Equals(Entity.IncludeOrderNotes, value))
                {
                    Entity.IncludeOrderNotes = value;
                    RaisePropertyChanged(() => IncludeOrderNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SendMemoToSuppliersRequest.Message"/>
        /// </summary>
        public string Message
        {
            get { return Entity != null ? Entity.Message : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Message, value))
                {
                    Entity.Message = value;
                    RaisePropertyChanged(() => Message);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SendMemoToSuppliersRequest.Title"/>
        /// </summary>
        public string Title
        {
            get { return Entity != null ? Entity.Title : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Title, value))
                {
                    Entity.Title = value;
                    RaisePropertyChanged(() => Title);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
