/*
 * Presents a CrewAccountsPayableInvoice to its views, with every property reading from and writing
 * into the wrapped invoice. A setter updates the entity only when it exists and the value differs
 * by Equals, then raises the property's notification and calls AddConditionalIsDirty. The third
 * constructor serves selectable rows: it can seed the posting validation errors, and it forwards
 * every change of the inherited IsSelected to a callback so a parent can react when rows are
 * ticked or cleared. The parameterless constructor supplies no entity, so if Entity stays null,
 * reads return null and writes are dropped.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew accounts payable invoice, as its views show and edit it.
    /// </summary>
    public class CrewAccountsPayableInvoiceViewModel : BaseEntityWrapper<CrewAccountsPayableInvoice>
    {
        #region Constructors

        /// <summary>
        /// Supplies no entity; if Entity is left null, every getter returns null and every setter
        /// returns without effect.
        /// </summary>
        public CrewAccountsPayableInvoiceViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing invoice with isNew false; the two flags pass through to the base and
        /// default to true.
        /// </summary>
        public CrewAccountsPayableInvoiceViewModel(CrewAccountsPayableInvoice entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A row whose selection changes call selectionChanged, with the posting errors it shows.
        /// </summary>
        public CrewAccountsPayableInvoiceViewModel(CrewAccountsPayableInvoice entity, INavigationContext navigationContext, Action selectionChanged, List<string> postingValidationErrors = null)
            : base(entity, navigationContext, false, false, true)
        {
            // A null list leaves the invoice's own PostingValidationErrorsList as it is rather
            // than clearing it.
            if (postingValidationErrors != null)
            {
                // This assignment runs through the property setter, so when the list differs from
                // the entity's it notifies and calls AddConditionalIsDirty as an edit would; it
                // happens before the handler below is attached, and that handler reacts only to
                // IsSelected anyway.
                PostingValidationErrorsList = postingValidationErrors;
            }

            if (selectionChanged != null)
            {
                // The handler filters by name. A change to VoucherNumber, for example, also raises
                // PropertyChanged but does not reach selectionChanged; only IsSelected does, once
                // per notification. The handler stays attached to this wrapper's own event for the
                // wrapper's whole lifetime.
                PropertyChanged += (sender, e) =>
                {
                    if (e.PropertyName == nameof(IsSelected))
                    {
                        selectionChanged();
                    }
                };
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewAccountsPayableInvoice.VoucherNumber"/>
        /// </summary>
        public string VoucherNumber
        {
            get { return Entity?.VoucherNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.VoucherNumber, value))
                {
                    Entity.VoucherNumber = value;
                    RaisePropertyChanged(() => VoucherNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAccountsPayableInvoice.InvoiceHeaderId"/>
        /// </summary>
        public string InvoiceHeaderId
        {
            get { return Entity?.InvoiceHeaderId; }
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
        /// <see cref="CrewAccountsPayableInvoice.AccountingCompanyID"/>
        /// </summary>
        public string AccountingCompanyID
        {
            get { return Entity?.AccountingCompanyID; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyID, value))
                {
                    Entity.AccountingCompanyID = value;
                    RaisePropertyChanged(() => AccountingCompanyID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAccountsPayableInvoice.InvoiceNumber"/>
        /// </summary>
        public string InvoiceNumber
        {
            get { return Entity != null ? Entity.InvoiceNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceNumber, value))
                {
                    Entity.InvoiceNumber = value;
                    RaisePropertyChanged(() => InvoiceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAccountsPayableInvoice.PtaId"/>
        /// </summary>
        public string PtaId
        {
            get { return Entity != null ? Entity.PtaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PtaId, value))
                {
                    Entity.PtaId = value;
                    RaisePropertyChanged(() => PtaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAccountsPayableInvoice.BeneficiaryName"/>
        /// </summary>
        public string BeneficiaryName
        {
            get { return Entity != null ? Entity.BeneficiaryName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BeneficiaryName, value))
                {
                    Entity.BeneficiaryName = value;
                    RaisePropertyChanged(() => BeneficiaryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAccountsPayableInvoice.PostingValidationErrorsList"/>
        /// </summary>
        public System.Collections.Generic.List<string> PostingValidationErrorsList
        {
            // Hands out the entity's list itself. The setter compares lists by reference, since
            // List<string> does not override Equals, so adding to the returned list in place
            // raises no notification and no AddConditionalIsDirty call. Assigning a different
            // list, even one with the same items, does both.
            get { return Entity != null ? Entity.PostingValidationErrorsList : default(System.Collections.Generic.List<string>); }
            set
            {
                if (Entity != null && !Equals(Entity.PostingValidationErrorsList, value))
                {
                    Entity.PostingValidationErrorsList = value;
                    RaisePropertyChanged(() => PostingValidationErrorsList);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
