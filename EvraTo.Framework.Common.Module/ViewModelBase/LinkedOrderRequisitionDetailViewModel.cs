/*
 * Wraps a LinkedOrderRequisitionDetail entity for link lists and holds two kinds of state. Four
 * ids and the order number live on the entity: each setter writes through, raises the change and
 * calls AddConditionalIsDirty, and each getter yields null with no entity. VesselId and the link
 * state (IsLink, IsDeleted, DuplicateLinks) live only in fields of this view model and are never
 * written to the entity. Of these field-backed members, only IsDeleted calls
 * AddConditionalIsDirty, and only when its value actually changes.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An order or requisition linked to a record.
    /// </summary>
    public class LinkedOrderRequisitionDetailViewModel : BaseEntityWrapper<LinkedOrderRequisitionDetail>, ILinkState
    {
        #region Constructors

        /// <summary>
        /// Supplies no entity. The null-guarded getters and setters cope if none is ever set, and
        /// the field-backed members work either way.
        /// </summary>
        public LinkedOrderRequisitionDetailViewModel()
        {
        }

        /// <summary>
        /// Passes the entity, the context and the caller's flags to the base, with a fixed false as
        /// its third argument.
        /// </summary>
        public LinkedOrderRequisitionDetailViewModel(LinkedOrderRequisitionDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="LinkedOrderRequisitionDetail.VmaId"/>
        /// </summary>
        public string VmaId
        {
            get { return Entity?.VmaId; }
            set
            {
                // The static Equals treats two nulls as equal and otherwise compares strings by
                // value, so setting the current value is a no-op. With no entity, the write is
                // lost without error.
                if (Entity != null && !Equals(Entity.VmaId, value))
                {
                    Entity.VmaId = value;
                    // The event is raised after the entity holds the new value, so listeners read
                    // the updated id.
                    RaisePropertyChanged(() => VmaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LinkedOrderRequisitionDetail.OrderId"/>
        /// </summary>
        public string OrderId
        {
            get { return Entity?.OrderId; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderId, value))
                {
                    Entity.OrderId = value;
                    RaisePropertyChanged(() => OrderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LinkedOrderRequisitionDetail.SourceId"/>
        /// </summary>
        public string SourceId
        {
            get { return Entity?.SourceId; }
            set
            {
                if (Entity != null && !Equals(Entity.SourceId, value))
                {
                    Entity.SourceId = value;
                    RaisePropertyChanged(() => SourceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LinkedOrderRequisitionDetail.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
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
        /// <see cref="LinkedOrderRequisitionDetail.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity?.OrderNumber; }
            set
            {
                // OrderNumber is stored apart from OrderId, so setting one neither changes nor
                // notifies the other.
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// This value is held here rather than on the entity, so it works without an entity and
        /// writing it leaves the entity untouched.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// The vessel of the linked record.
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            // Unlike the entity-backed properties, a change here does not call
            // AddConditionalIsDirty.
            set { Set(() => VesselId, ref _vesselId, value); }
        }
        #endregion

        #region Link state

        /// <summary>
        /// These fields default to false, false and null, so a new wrapper starts unlinked, not
        /// deleted and with no duplicate list.
        /// </summary>
        private bool _isLink;
        private bool _isDeleted;
        private List<MOCLinksDetail> _duplicateLinks;

        /// <summary>
        /// Whether the item is already linked (read back from the server) rather than newly picked.
        /// </summary>
        public bool IsLink
        {
            get { return _isLink; }
            // Flipping IsLink raises only the property change and does not call
            // AddConditionalIsDirty.
            set { Set(() => IsLink, ref _isLink, value); }
        }

        /// <summary>
        /// Whether the user removed the link; the item stays in the list until the links are saved.
        /// </summary>
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set
            {
                // Set's result gates the dirty call, so AddConditionalIsDirty runs only when Set
                // reports a change. For example, going from false to true calls it once, and
                // assigning true a second time does nothing.
                if (Set(() => IsDeleted, ref _isDeleted, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The other records (the change or its tasks) the item is also linked to.
        /// </summary>
        public List<MOCLinksDetail> DuplicateLinks
        {
            get { return _duplicateLinks; }
            // Only assigning a new list goes through this setter. Adding to or removing from the
            // list already held raises nothing and calls nothing.
            set { Set(() => DuplicateLinks, ref _duplicateLinks, value); }
        }

        #endregion
    }
}
