/*
 * Wraps a GoodReceipt so bindings can read and edit it. Each getter returns the entity's value, or
 * the type's default while no entity is wrapped. Each setter writes to the entity only when the
 * new value differs, then raises the property change and calls AddConditionalIsDirty. The two
 * constructors differ in the third base argument: false when wrapping a given receipt with the
 * caller's dirty flag, true for a new empty receipt.
 */
using System;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder
{
    /// <summary>
    /// A goods receipt of a vessel order, as the receipt wizard edits it.
    /// </summary>
    public class GoodReceiptViewModel : BaseEntityWrapper<GoodReceipt>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing receipt and passes the caller's isStartMarkingDirty through to the
        /// base.
        /// </summary>
        public GoodReceiptViewModel(GoodReceipt entity, INavigationContext navigationContext, bool isStartMarkingDirty)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A new receipt; the entity starts empty.
        /// </summary>
        public GoodReceiptViewModel(INavigationContext navigationContext)
            : base(new GoodReceipt(), navigationContext, true, true, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GoodReceipt.OrderNo"/>
        /// </summary>
        public string OrderNo
        {
            // While no entity is wrapped this yields null, and the setter ignores writes.
            get { return Entity != null ? Entity.OrderNo : default(string); }
            set
            {
                // The static Equals accepts null on either side; an unchanged value, such as
                // setting "A" over "A", raises no notification and reaches no dirty marking.
                if (Entity != null && !Equals(Entity.OrderNo, value))
                {
                    // The entity is updated before the notification, so a listener that reads
                    // OrderNo gets the new value.
                    Entity.OrderNo = value;
                    RaisePropertyChanged(() => OrderNo);
                    // This is reached only after a real change to the entity.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceipt.CoyId"/>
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
        /// <see cref="GoodReceipt.ReceivedDate"/>
        /// </summary>
        public DateTime ReceivedDate
        {
            // DateTime is not nullable, so with no entity this returns default(DateTime) rather
            // than null.
            get { return Entity != null ? Entity.ReceivedDate : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // counts as unchanged and is not written.
                if (Entity != null && !Equals(Entity.ReceivedDate, value))
                {
                    Entity.ReceivedDate = value;
                    RaisePropertyChanged(() => ReceivedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceipt.DelieveryNotes"/>
        /// </summary>
        public string DelieveryNotes
        {
            get { return Entity != null ? Entity.DelieveryNotes : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DelieveryNotes, value))
                {
                    Entity.DelieveryNotes = value;
                    RaisePropertyChanged(() => DelieveryNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceipt.CertificateReceived"/>
        /// </summary>
        public bool? CertificateReceived
        {
            // Null comes back both with no entity and when the entity holds null; callers cannot
            // tell the two apart.
            get { return Entity != null ? Entity.CertificateReceived : default(bool?); }
            set
            {
                // Nullable comparison treats null and false as different, so moving from null to
                // false is a change and marks dirty.
                if (Entity != null && !Equals(Entity.CertificateReceived, value))
                {
                    Entity.CertificateReceived = value;
                    RaisePropertyChanged(() => CertificateReceived);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// <see cref="GoodReceipt.CloseOrder"/>
        /// </summary>
        public bool CloseOrder
        {
            // With no entity this reads as false, the same as a receipt whose CloseOrder is false.
            get { return Entity != null ? Entity.CloseOrder : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CloseOrder, value))
                {
                    Entity.CloseOrder = value;
                    RaisePropertyChanged(() => CloseOrder);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
