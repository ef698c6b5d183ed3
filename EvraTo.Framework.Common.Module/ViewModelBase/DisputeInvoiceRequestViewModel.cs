/*
 * Wraps a DisputeInvoiceRequest so views can edit the dispute's invoice, reason, resolution flag,
 * recipient and copy list. Every property is a pass-through: the getter returns the entity's
 * value, or null or false when there is no entity. The setter writes only when an entity exists
 * and the value differs, then raises the property change and calls AddConditionalIsDirty. The
 * parameterless constructor leaves the entity unset, so all of these read defaults and ignore
 * writes until one is given.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A dispute invoice request, as its views show and edit it.
    /// </summary>
    public class DisputeInvoiceRequestViewModel : BaseEntityWrapper<DisputeInvoiceRequest>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument and forwards the caller's choices for dirty
        /// marking and delete confirmation.
        /// </summary>
        public DisputeInvoiceRequestViewModel(DisputeInvoiceRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public DisputeInvoiceRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DisputeInvoiceRequest.CCRecipients"/>
        /// </summary>
        public List<string> CCRecipients
        {
            get { return Entity != null ? Entity.CCRecipients : default(List<string>); }
            set
            {
                // List<string> does not override Equals, so this compares references: assigning a
                // new list with the same items counts as a change and marks the request dirty,
                // while adding items to the list already held passes through no setter and raises
                // no notification.
                if (Entity != null && !Equals(Entity.CCRecipients, value))
                {
                    Entity.CCRecipients = value;
                    RaisePropertyChanged(() => CCRecipients);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DisputeInvoiceRequest.InvoiceHeaderId"/>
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

        /// <summary>
        /// <see cref="DisputeInvoiceRequest.IsDisputeResolved"/>
        /// </summary>
        public bool IsDisputeResolved
        {
            get { return Entity != null ? Entity.IsDisputeResolved : default(bool); }
            set
            {
                // The bool values are boxed and compared by value, so setting the current flag
                // again is a no-op.
                if (Entity != null && !Equals(Entity.IsDisputeResolved, value))
                {
                    Entity.IsDisputeResolved = value;
                    RaisePropertyChanged(() => IsDisputeResolved);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DisputeInvoiceRequest.Reason"/>
        /// </summary>
        public string Reason
        {
            get { return Entity != null ? Entity.Reason : default(string); }
            set
            {
                // The reason is stored as given, blank text included; no check is made on it here.
                if (Entity != null && !Equals(Entity.Reason, value))
                {
                    Entity.Reason = value;
                    RaisePropertyChanged(() => Reason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DisputeInvoiceRequest.RecipientCompanyId"/>
        /// </summary>
        public string RecipientCompanyId
        {
            get { return Entity != null ? Entity.RecipientCompanyId : default(string); }
            set
            {
                // The recipient company, user, name and email are four separate setters; changing
                // one does not clear or update the others, so switching recipients takes a write
                // to each.
                if (Entity != null && !Equals(Entity.RecipientCompanyId, value))
                {
                    Entity.RecipientCompanyId = value;
                    RaisePropertyChanged(() => RecipientCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DisputeInvoiceRequest.RecipientEmail"/>
        /// </summary>
        public string RecipientEmail
        {
            get { return Entity != null ? Entity.RecipientEmail : default(string); }
            set
            {
                // The address is stored as given; no format check happens here.
                if (Entity != null && !Equals(Entity.RecipientEmail, value))
                {
                    Entity.RecipientEmail = value;
                    RaisePropertyChanged(() => RecipientEmail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DisputeInvoiceRequest.RecipientName"/>
        /// </summary>
        public string RecipientName
        {
            get { return Entity != null ? Entity.RecipientName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RecipientName, value))
                {
                    Entity.RecipientName = value;
                    RaisePropertyChanged(() => RecipientName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DisputeInvoiceRequest.RecipientUserId"/>
        /// </summary>
        public string RecipientUserId
        {
            get { return Entity != null ? Entity.RecipientUserId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RecipientUserId, value))
                {
                    Entity.RecipientUserId = value;
                    RaisePropertyChanged(() => RecipientUserId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DisputeInvoiceRequest.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                // Each assignment that changes a value calls AddConditionalIsDirty once, so
                // setting several properties in a row calls it once per changed property.
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
