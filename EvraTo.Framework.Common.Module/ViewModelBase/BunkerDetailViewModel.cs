/*
 * Wraps a BunkerDetail entity for binding. Entity-backed properties read through Entity with null
 * or default fallbacks; on a real change they write the entity, raise the notification and call
 * AddConditionalIsDirty. The attachments and the status fields live only on the view model, are
 * set through Set, and are neither written to the entity nor followed by AddConditionalIsDirty.
 * The single constructor needs an entity, so this class offers no way to build an empty new
 * record.
 */
using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A bunker detail, as its views show and edit it.
    /// </summary>
    public class BunkerDetailViewModel : BaseEntityWrapper<BunkerDetail>
    {
        #region Constructors

        /// <summary>
        /// False goes into the base slot that BudgetedCrewListDetailViewModel fills from isNew, so
        /// a wrapped bunker detail is never treated as new. The other two flags pass straight
        /// through.
        /// </summary>
        public BunkerDetailViewModel(BunkerDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BunkerDetail.EalIdStatus"/>
        /// </summary>
        public string EalIdStatus
        {
            get { return Entity?.EalIdStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.EalIdStatus, value))
                {
                    Entity.EalIdStatus = value;
                    RaisePropertyChanged(() => EalIdStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BunkerDetail.PbnId"/>
        /// </summary>
        public string PbnId
        {
            get { return Entity?.PbnId; }
            set
            {
                if (Entity != null && !Equals(Entity.PbnId, value))
                {
                    Entity.PbnId = value;
                    RaisePropertyChanged(() => PbnId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BunkerDetail.PlkIdBunkerActivtyType"/>
        /// </summary>
        public string PlkIdBunkerActivtyType
        {
            get { return Entity?.PlkIdBunkerActivtyType; }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdBunkerActivtyType, value))
                {
                    Entity.PlkIdBunkerActivtyType = value;
                    RaisePropertyChanged(() => PlkIdBunkerActivtyType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BunkerDetail.SupplyStarted"/>
        /// </summary>
        public DateTime? SupplyStarted
        {
            get { return Entity?.SupplyStarted; }
            set
            {
                if (Entity != null && !Equals(Entity.SupplyStarted, value))
                {
                    Entity.SupplyStarted = value;
                    RaisePropertyChanged(() => SupplyStarted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BunkerDetail.PbnDeleted"/>
        /// </summary>
        public bool? PbnDeleted
        {
            // A nullable bool, so null means either that there is no entity or that the entity's
            // flag is unset. Null and false are different values to Equals, so switching between
            // them counts as a change and marks the record dirty.
            get { return Entity?.PbnDeleted; }
            set
            {
                if (Entity != null && !Equals(Entity.PbnDeleted, value))
                {
                    Entity.PbnDeleted = value;
                    RaisePropertyChanged(() => PbnDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BunkerDetail.UniqueIdentifier"/>
        /// </summary>
        public Guid UniqueIdentifier
        {
            // With no entity this reads Guid.Empty. Equals compares Guids by value, so reassigning
            // the same identifier neither notifies nor marks dirty.
            get { return Entity != null ? Entity.UniqueIdentifier : default(Guid); }
            set
            {
                if (Entity != null && !Equals(Entity.UniqueIdentifier, value))
                {
                    Entity.UniqueIdentifier = value;
                    RaisePropertyChanged(() => UniqueIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BunkerDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BunkerDetail.DeleteComment"/>
        /// </summary>
        public string DeleteComment
        {
            // default(string) makes this identical to the ?. getters: null when there is no
            // entity.
            get { return Entity != null ? Entity.DeleteComment : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DeleteComment, value))
                {
                    Entity.DeleteComment = value;
                    RaisePropertyChanged(() => DeleteComment);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// Replacing the collection raises a notification, but adding or removing items in it does
        /// not mark the bunker detail dirty through this class.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel _items;
        /// <summary>The attachments of the bunker detail.</summary>
        public EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// Kept apart from the entity, so it is not saved with the bunker detail and must be
        /// assigned by whatever code fills the list.
        /// </summary>
        private string _status;
        /// <summary>The approval status of the record, as the list shows it.</summary>
        public string Status
        {
            get { return _status; }
            set { Set(() => Status, ref _status, value); }
        }

        /// <summary>
        /// Set independently of Status. Nothing here keeps the short code, the status text and
        /// StatusKPI in step, so a caller that changes one must update the others itself.
        /// </summary>
        private string _statusShortCode;
        public string StatusShortCode
        {
            get { return _statusShortCode; }
            set { Set(() => StatusShortCode, ref _statusShortCode, value); }
        }

        /// <summary>
        /// Changing the colour raises its notification but leaves the dirty state untouched, since
        /// no AddConditionalIsDirty follows.
        /// </summary>
        private EvraTo.Framework.Common.Model.KPI _statusKPI;
        /// <summary>The colour the status is shown in.</summary>
        public EvraTo.Framework.Common.Model.KPI StatusKPI
        {
            get { return _statusKPI; }
            set { Set(() => StatusKPI, ref _statusKPI, value); }
        }
    }
}
