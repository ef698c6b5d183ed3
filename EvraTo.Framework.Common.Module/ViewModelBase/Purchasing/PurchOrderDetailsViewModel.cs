/*
 * Exposes a purchase order details record to the views as bindable properties that pass straight
 * through to the wrapped entity, plus two values held only on the view model. Every entity-backed
 * setter follows one order: skip when Entity is null or the value is unchanged, write the entity,
 * raise PropertyChanged, then call AddConditionalIsDirty. Getters return null, or the type's
 * default, when there is no entity, and setters then drop the value silently. ApplicableAuxFlags
 * and CanShowReasonAndJustification live in fields and go through Set instead, so they never reach
 * the entity or AddConditionalIsDirty.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A purch order details, as its views show and edit it.
    /// </summary>
    public class PurchOrderDetailsViewModel : BaseEntityWrapper<PurchOrderDetails>
    {
        #region Constructors

        /// <summary>
        /// The entity is passed on as given, with no fallback to a new instance, and the third base
        /// argument is fixed to false. isStartMarkingDirty and showDeleteConfirmation default to
        /// true and are forwarded unchanged.
        /// </summary>
        public PurchOrderDetailsViewModel(PurchOrderDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Runs the base class's parameterless constructor with no entity or navigation context
        /// supplied here. Until Entity is set, every entity-backed property reads null or default
        /// and ignores writes.
        /// </summary>
        public PurchOrderDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PurchOrderDetails.CoyId"/>
        /// </summary>
        public string CoyId
        {
            // The null-conditional read yields null both when Entity is null and when CoyId itself
            // is null, so a binding cannot tell the two apart.
            get { return Entity?.CoyId; }
            set
            {
                // The comparison uses Equals(object, object), where two nulls count as equal, so
                // assigning null over null is a no-op with no notification.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    // The entity is written before the notification so that handlers reading CoyId
                    // see the new value; AddConditionalIsDirty runs last, after listeners have
                    // been told.
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.OrdNotes"/>
        /// </summary>
        public string OrdNotes
        {
            get { return Entity?.OrdNotes; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdNotes, value))
                {
                    Entity.OrdNotes = value;
                    RaisePropertyChanged(() => OrdNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.OrdStage"/>
        /// </summary>
        public PurchaseOrderStage? OrdStage
        {
            // Entity?.OrdStage is already a nullable enum, so with no entity the property reads
            // null rather than any member of the enum.
            get { return Entity?.OrdStage; }
            set
            {
                // Both sides are boxed for Equals. A null nullable boxes to null and two equal
                // enum members compare equal, so only a real change of stage gets past this check.
                if (Entity != null && !Equals(Entity.OrdStage, value))
                {
                    Entity.OrdStage = value;
                    RaisePropertyChanged(() => OrdStage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.OrdType"/>
        /// </summary>
        public PurchaseOrderType? OrdType
        {
            get { return Entity?.OrdType; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdType, value))
                {
                    Entity.OrdType = value;
                    RaisePropertyChanged(() => OrdType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.OrdOrderNo"/>
        /// </summary>
        public string OrdOrderNo
        {
            // The setter does no format, length or emptiness check, and an empty string differs
            // from null for Equals, so switching between them counts as a change.
            get { return Entity?.OrdOrderNo; }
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
        /// <see cref="PurchOrderDetails.OrdNationality"/>
        /// </summary>
        public string OrdNationality
        {
            get { return Entity?.OrdNationality; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdNationality, value))
                {
                    Entity.OrdNationality = value;
                    RaisePropertyChanged(() => OrdNationality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.OrdSeasonal"/>
        /// </summary>
        public string OrdSeasonal
        {
            get { return Entity?.OrdSeasonal; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdSeasonal, value))
                {
                    Entity.OrdSeasonal = value;
                    RaisePropertyChanged(() => OrdSeasonal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.OrdClaims"/>
        /// </summary>
        public string OrdClaims
        {
            get { return Entity?.OrdClaims; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdClaims, value))
                {
                    Entity.OrdClaims = value;
                    RaisePropertyChanged(() => OrdClaims);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.OrdRank"/>
        /// </summary>
        public string OrdRank
        {
            get { return Entity?.OrdRank; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdRank, value))
                {
                    Entity.OrdRank = value;
                    RaisePropertyChanged(() => OrdRank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.OrdAuxvessel"/>
        /// </summary>
        public string OrdAuxvessel
        {
            // The auxiliary text fields are stored as given; nothing here checks them against
            // ApplicableAuxFlags.
            get { return Entity?.OrdAuxvessel; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdAuxvessel, value))
                {
                    Entity.OrdAuxvessel = value;
                    RaisePropertyChanged(() => OrdAuxvessel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.OrdAuxgen1"/>
        /// </summary>
        public string OrdAuxgen1
        {
            get { return Entity?.OrdAuxgen1; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdAuxgen1, value))
                {
                    Entity.OrdAuxgen1 = value;
                    RaisePropertyChanged(() => OrdAuxgen1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.OrdAuxgen3"/>
        /// </summary>
        public string OrdAuxgen3
        {
            get { return Entity?.OrdAuxgen3; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdAuxgen3, value))
                {
                    Entity.OrdAuxgen3 = value;
                    RaisePropertyChanged(() => OrdAuxgen3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.OrdDateExpectDelivery"/>
        /// </summary>
        public DateTime? OrdDateExpectDelivery
        {
            // For dates, Equals compares the full DateTime value including the time of day, so the
            // same date with a different time counts as a change.
            get { return Entity?.OrdDateExpectDelivery; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdDateExpectDelivery, value))
                {
                    Entity.OrdDateExpectDelivery = value;
                    RaisePropertyChanged(() => OrdDateExpectDelivery);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.Port1"/>
        /// </summary>
        public PortDetails Port1
        {
            // With no entity this returns default(PortDetails), whatever that value is for the
            // type.
            get { return Entity != null ? Entity.Port1 : default(PortDetails); }
            set
            {
                // Equals uses whatever equality PortDetails defines, or reference equality if it
                // defines none; in that case, assigning a different object that holds the same
                // port counts as a change.
                if (Entity != null && !Equals(Entity.Port1, value))
                {
                    Entity.Port1 = value;
                    RaisePropertyChanged(() => Port1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.Project"/>
        /// </summary>
        public ProjectDetails Project
        {
            get { return Entity != null ? Entity.Project : default(ProjectDetails); }
            set
            {
                // Project and OrdProjectNo are separate entity fields, and setting one does not
                // update the other.
                if (Entity != null && !Equals(Entity.Project, value))
                {
                    Entity.Project = value;
                    RaisePropertyChanged(() => Project);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.OrdProjectNo"/>
        /// </summary>
        public string OrdProjectNo
        {
            get { return Entity?.OrdProjectNo; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdProjectNo, value))
                {
                    Entity.OrdProjectNo = value;
                    RaisePropertyChanged(() => OrdProjectNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.LongTermStorage"/>
        /// </summary>
        public bool? LongTermStorage
        {
            // A nullable bool has three states. False and null are different values for the Equals
            // check, so switching between them counts as a change.
            get { return Entity?.LongTermStorage; }
            set
            {
                if (Entity != null && !Equals(Entity.LongTermStorage, value))
                {
                    Entity.LongTermStorage = value;
                    RaisePropertyChanged(() => LongTermStorage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.OrdStatus"/>
        /// </summary>
        public PurchaseOrderStatus OrdStatus
        {
            // OrdStatus is not nullable, so with no entity it reads default(PurchaseOrderStatus),
            // the enum's zero value, which a view cannot tell apart from a stored status of zero.
            get { return Entity != null ? Entity.OrdStatus : default(PurchaseOrderStatus); }
            set
            {
                if (Entity != null && !Equals(Entity.OrdStatus, value))
                {
                    Entity.OrdStatus = value;
                    RaisePropertyChanged(() => OrdStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.PatIdPriorityReason"/>
        /// </summary>
        public string PatIdPriorityReason
        {
            // Nothing here links this value to CanShowReasonAndJustification; the text stays on
            // the entity whether or not that flag is set.
            get { return Entity?.PatIdPriorityReason; }
            set
            {
                if (Entity != null && !Equals(Entity.PatIdPriorityReason, value))
                {
                    Entity.PatIdPriorityReason = value;
                    RaisePropertyChanged(() => PatIdPriorityReason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.OrdOrderStatus"/>
        /// </summary>
        public PurchaseOrderPriority? OrdOrderStatus
        {
            // Holds a PurchaseOrderPriority? value that is independent of OrdStatus; setting one
            // never changes the other.
            get { return Entity?.OrdOrderStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdOrderStatus, value))
                {
                    Entity.OrdOrderStatus = value;
                    RaisePropertyChanged(() => OrdOrderStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.SptId"/>
        /// </summary>
        public string SptId
        {
            get { return Entity?.SptId; }
            set
            {
                if (Entity != null && !Equals(Entity.SptId, value))
                {
                    Entity.SptId = value;
                    RaisePropertyChanged(() => SptId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.OrdExpectLocation"/>
        /// </summary>
        public string OrdExpectLocation
        {
            get { return Entity?.OrdExpectLocation; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdExpectLocation, value))
                {
                    Entity.OrdExpectLocation = value;
                    RaisePropertyChanged(() => OrdExpectLocation);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.AccId"/>
        /// </summary>
        public string AccId
        {
            // AccId and ApplicableAuxFlags are independent here. Changing the account neither
            // clears nor refreshes the flags, so flags looked up for an earlier account stay until
            // the owner replaces them.
            get { return Entity?.AccId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccId, value))
                {
                    Entity.AccId = value;
                    RaisePropertyChanged(() => AccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.OrdDelivery"/>
        /// </summary>
        public DateTime? OrdDelivery
        {
            get { return Entity?.OrdDelivery; }
            set
            {
                // This date is separate from OrdDateExpectDelivery. The two are stored and
                // notified independently, with no ordering check between them.
                if (Entity != null && !Equals(Entity.OrdDelivery, value))
                {
                    Entity.OrdDelivery = value;
                    RaisePropertyChanged(() => OrdDelivery);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.OrdPriorityJustification"/>
        /// </summary>
        public string OrdPriorityJustification
        {
            get { return Entity?.OrdPriorityJustification; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdPriorityJustification, value))
                {
                    Entity.OrdPriorityJustification = value;
                    RaisePropertyChanged(() => OrdPriorityJustification);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrderDetails.VesId"/>
        /// </summary>
        public string VesId
        {
            // Setting VesId only updates this entity field; it does not refresh
            // ApplicableAuxFlags, Port1 or Project.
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

        #endregion

        /// <summary>
        /// Held only on the view model and never written to the entity. It starts as null for each
        /// new instance until the owner sets it.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Accounts.ApplicableAccountAuxiliaries _applicableAuxFlags;
        /// <summary>
        /// The auxiliary codes that the order's account takes; null when none was looked up.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Accounts.ApplicableAccountAuxiliaries ApplicableAuxFlags
        {
            get { return _applicableAuxFlags; }
            // Goes through the base class's Set helper with the property expression instead of the
            // entity pattern, and AddConditionalIsDirty is not called.
            set { Set(() => ApplicableAuxFlags, ref _applicableAuxFlags, value); }
        }

        /// <summary>
        /// Starts false until the owner sets it.
        /// </summary>
        private bool _canShowReasonAndJustification;
        /// <summary>
        /// The order's reason and justification fields are shown.
        /// </summary>
        public bool CanShowReasonAndJustification
        {
            get { return _canShowReasonAndJustification; }
            // Changing this flag does not touch PatIdPriorityReason or OrdPriorityJustification
            // and does not call AddConditionalIsDirty.
            set { Set(() => CanShowReasonAndJustification, ref _canShowReasonAndJustification, value); }
        }
    }
}
