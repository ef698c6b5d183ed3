/*
 * Wraps an invoice payee response entity so views can bind to its four text fields. Each property
 * reads straight from the wrapped entity and writes back to it. A write that changes the value
 * stores it on the entity, raises that property's change notification, then calls
 * AddConditionalIsDirty, in that order. With no entity, reads give null and writes are dropped.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An invoice payee response, as its views show and edit it.
    /// </summary>
    public class InvoicePayeeResponseViewModel : BaseEntityWrapper<InvoicePayeeResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes the entity and options to the base with false fixed as the base's third argument;
        /// isStartMarkingDirty and showDeleteConfirmation are forwarded unchanged.
        /// </summary>
        public InvoicePayeeResponseViewModel(InvoicePayeeResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Supplies no entity itself, so the null guard in every property decides what an instance
        /// built this way reads and writes.
        /// </summary>
        public InvoicePayeeResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InvoicePayeeResponse.InvoiceCurrency"/>
        /// </summary>
        public string InvoiceCurrency
        {
            get { return Entity != null ? Entity.InvoiceCurrency : default(string); }
            set
            {
                // object.Equals compares strings by ordinal value and treats two nulls as equal,
                // so assigning the same text again does nothing, while "eur" to "EUR" or null to
                // "" counts as a change.
                if (Entity != null && !Equals(Entity.InvoiceCurrency, value))
                {
                    Entity.InvoiceCurrency = value;
                    // The notification is raised only after the entity holds the new value, so a
                    // listener that reads the property back sees it.
                    RaisePropertyChanged(() => InvoiceCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoicePayeeResponse.PayeeId"/>
        /// </summary>
        public string PayeeId
        {
            get { return Entity != null ? Entity.PayeeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayeeId, value))
                {
                    Entity.PayeeId = value;
                    RaisePropertyChanged(() => PayeeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoicePayeeResponse.PayeeName"/>
        /// </summary>
        public string PayeeName
        {
            get { return Entity != null ? Entity.PayeeName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayeeName, value))
                {
                    Entity.PayeeName = value;
                    RaisePropertyChanged(() => PayeeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoicePayeeResponse.InvoiceHeaderId"/>
        /// </summary>
        public string InvoiceHeaderId
        {
            get { return Entity != null ? Entity.InvoiceHeaderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceHeaderId, value))
                {
                    Entity.InvoiceHeaderId = value;
                    RaisePropertyChanged(() => InvoiceHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
