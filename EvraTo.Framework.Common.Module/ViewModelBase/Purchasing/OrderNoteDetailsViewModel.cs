/*
 * Wraps an order note record so views can bind to its company, its MorId, the order number and
 * whether a reply is pending. All four properties read from and write through to the entity and
 * hold no state of their own. Setters share one sequence: skip when no entity is attached or the
 * value is unchanged, write the entity, raise the notification, then call AddConditionalIsDirty.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// An order note details, as its views show and edit it.
    /// </summary>
    public class OrderNoteDetailsViewModel : BaseEntityWrapper<OrderNoteDetails>
    {
        #region Constructors

        /// <summary>
        /// Only an existing entity can be wrapped; the third base argument is false and the two
        /// flags default to true.
        /// </summary>
        public OrderNoteDetailsViewModel(OrderNoteDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OrderNoteDetails.CoyId"/>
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

        /// <summary>
        /// <see cref="OrderNoteDetails.MorId"/>
        /// </summary>
        public string MorId
        {
            get { return Entity != null ? Entity.MorId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MorId, value))
                {
                    Entity.MorId = value;
                    RaisePropertyChanged(() => MorId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderNoteDetails.OrdOrderNo"/>
        /// </summary>
        public string OrdOrderNo
        {
            get { return Entity != null ? Entity.OrdOrderNo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrdOrderNo, value))
                {
                    Entity.OrdOrderNo = value;
                    RaisePropertyChanged(() => OrdOrderNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderNoteDetails.ReplyPending"/>
        /// </summary>
        public bool ReplyPending
        {
            // With no entity the getter returns false, the same as an entity whose ReplyPending is
            // false, so a view cannot tell the two apart.
            get { return Entity != null ? Entity.ReplyPending : default(bool); }
            set
            {
                // Equals compares the boxed bools: toggling from false to true writes and marks
                // the record, while setting true on a true value does nothing.
                if (Entity != null && !Equals(Entity.ReplyPending, value))
                {
                    Entity.ReplyPending = value;
                    RaisePropertyChanged(() => ReplyPending);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
