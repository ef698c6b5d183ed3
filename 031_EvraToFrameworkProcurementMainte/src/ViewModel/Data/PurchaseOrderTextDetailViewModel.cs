/*
 * Wraps one purchase order text entity for binding. Each getter reads the matching field of
 * Entity. Each setter writes that field back and raises a change notification only when the value
 * actually differs. The three entity-taking constructors differ only in the flags they pass to
 * BaseEntityWrapper. The one that builds a fresh PurchaseOrderTextDetail is the only one passing
 * true as the third base argument.
 */
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    /// <summary>
    /// One purchase order text, as the PO text maintainer lists it.
    /// Its properties read from and write to the wrapped PurchaseOrderTextDetail;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class PurchaseOrderTextDetailViewModel : BaseEntityWrapper<PurchaseOrderTextDetail>
    {
        /// <summary>
        /// Passes false as the third base argument and uses the base overload that takes no
        /// dirty-marking flags.
        /// </summary>
        public PurchaseOrderTextDetailViewModel(PurchaseOrderTextDetail entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        /// <summary>
        /// Works like the two-argument form, but forwards isStartMarkingDirty and passes true as
        /// the last base argument.
        /// </summary>
        public PurchaseOrderTextDetailViewModel(PurchaseOrderTextDetail entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public PurchaseOrderTextDetailViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new PurchaseOrderTextDetail(), context, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Hands no entity to the base class, so Entity holds whatever BaseEntityWrapper's own
        /// parameterless constructor leaves in it.
        /// </summary>
        public PurchaseOrderTextDetailViewModel()
        {
        }

        /// <summary>
        /// <see cref="PurchaseOrderTextDetail.CoyId"/>
        /// </summary>
        public string CoyId
        {
            // The null-conditional read yields null instead of throwing when no entity is wrapped.
            get { return Entity?.CoyId; }
            set
            {
                // object.Equals handles null on either side and compares strings ordinally.
                // Changing "abc" to "ABC" counts as a change and raises the notification, while
                // writing the same text again raises nothing.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    // The notification fires after the entity is updated, so handlers that read
                    // CoyId see the new value.
                    RaisePropertyChanged(() => CoyId);
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseOrderTextDetail.CoyName"/>
        /// </summary>
        public string CoyName
        {
            get { return Entity?.CoyName; }
            set
            {
                if (Entity != null && !Equals(Entity.CoyName, value))
                {
                    Entity.CoyName = value;
                    RaisePropertyChanged(() => CoyName);
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseOrderTextDetail.PotId"/>
        /// </summary>
        public string PotId
        {
            get { return Entity?.PotId; }
            set
            {
                if (Entity != null && !Equals(Entity.PotId, value))
                {
                    Entity.PotId = value;
                    RaisePropertyChanged(() => PotId);
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseOrderTextDetail.Text1"/>
        /// </summary>
        public string Text1
        {
            get { return Entity?.Text1; }
            set
            {
                if (Entity != null && !Equals(Entity.Text1, value))
                {
                    Entity.Text1 = value;
                    RaisePropertyChanged(() => Text1);
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseOrderTextDetail.Text2"/>
        /// </summary>
        public string Text2
        {
            get { return Entity?.Text2; }
            set
            {
                if (Entity != null && !Equals(Entity.Text2, value))
                {
                    Entity.Text2 = value;
                    RaisePropertyChanged(() => Text2);
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseOrderTextDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseOrderTextDetail.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                // VesselName is written independently of VesselId, and nothing here keeps the two
                // in step.
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                }
            }
        }
    }
}
