/*
 * Wraps an order freight record, exposing three identifier fields that write through to the
 * entity, and relays every property change to the owning screen through the RaiseCommandChange
 * callback. Both constructors subscribe to the wrapper's own PropertyChanged event, so any
 * notification, whether from these setters or from the base, triggers the callback. The owner must
 * assign RaiseCommandChange after construction; changes raised before that find it null and are
 * ignored.
 */
using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// An order freight entity details, as its views show and edit it.
    /// </summary>
    public class OrderFreightEntityDetailsViewModel : BaseEntityWrapper<OrderFreightEntityDetails>
    {
        #region Constructors

        public OrderFreightEntityDetailsViewModel(OrderFreightEntityDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // The handler captures no callback; it reads the field at each event, so a callback
            // assigned or replaced later is the one invoked.
            PropertyChanged += (s, e) => RaiseCommandChange?.Invoke();
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OrderFreightEntityDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OrderFreightEntityDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
            // Same subscription as the other constructor, which this one does not chain to, so
            // both must keep it.
            PropertyChanged += (s, e) => RaiseCommandChange?.Invoke();
        }

        /// <summary>
        /// Raised when a field changes, so the owning screen re-evaluates its commands.
        /// </summary>
        public Action RaiseCommandChange;

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OrderFreightEntityDetails.TmdId"/>
        /// </summary>
        public string TmdId
        {
            get { return Entity?.TmdId; }
            set
            {
                if (Entity != null && !Equals(Entity.TmdId, value))
                {
                    Entity.TmdId = value;
                    // This notification also fires RaiseCommandChange through the handler added in
                    // the constructor.
                    RaisePropertyChanged(() => TmdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderFreightEntityDetails.OfhId"/>
        /// </summary>
        public string OfhId
        {
            get { return Entity?.OfhId; }
            set
            {
                if (Entity != null && !Equals(Entity.OfhId, value))
                {
                    Entity.OfhId = value;
                    RaisePropertyChanged(() => OfhId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderFreightEntityDetails.OtdId"/>
        /// </summary>
        public string OtdId
        {
            get { return Entity?.OtdId; }
            set
            {
                if (Entity != null && !Equals(Entity.OtdId, value))
                {
                    Entity.OtdId = value;
                    RaisePropertyChanged(() => OtdId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
